/*
 * Answers login and permission questions against the database through a caller-supplied
 * dbDataContext. checkLogin finds the employee row by code and password, then calls
 * checkTaiKhoanBiChan, which throws if that employee's id is in a comma-separated blocked list
 * kept in a settings row. The Quyen_* methods each test one boolean column of the employee's
 * permission row for a function code. Failures reach the caller as exceptions carrying a message,
 * while a missing permission comes back as false.
 */
using System;
using System.Linq;
using WCF.Models;
using System.Security.Cryptography;

namespace WCF.Controllers
{
    public class clsBaoMat
    {
        /// <summary>
        /// Returns true or throws, and never returns false. Callers must treat a thrown exception
        /// as the blocked outcome.
        /// </summary>
        public static bool checkTaiKhoanBiChan(dbDataContext db, int idLogin)
        {
            try
            {
                var q = db.tbBM_HT_Settings.SingleOrDefault(p => p.id == "idNhanVienBiChan");
                // If the settings row is missing, it is created with an empty list and saved at
                // once. The first call therefore writes to the database, and later calls find the
                // row.
                if (q == null)
                {
                    q = new tbBM_HT_Setting();
                    q.id = "idNhanVienBiChan";
                    q.GiaTri1 = "";
                    db.tbBM_HT_Settings.InsertOnSubmit(q);
                    db.SubmitChanges();
                }
                // GiaTri1 holds employee ids separated by commas, and RemoveEmptyEntries drops
                // blanks. For example, "3,,7" yields "3" and "7", and an empty string yields
                // nothing, so no one is blocked. A non-numeric entry makes Convert.ToInt32 throw
                // FormatException.
                string[] chs = q.GiaTri1.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string item in chs)
                {
                    if (Convert.ToInt32(item) == idLogin)
                    {
                        // With GiaTri1 "3,,7" and idLogin 7, the second entry matches and this
                        // exception is thrown.
                        throw new Exception("Tài khoản của bạn không có quyền thực hiện chức năng này.");
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Rethrows with the stack trace preserved, so callers receive the original
                // exception.
                throw;
            }
        }

        /// <summary>
        /// Returns the matching employee only if the credentials match and the account is not
        /// blocked. Otherwise it throws.
        /// </summary>
        public static tbNS_NV_NhanVien checkLogin(dbDataContext db, string username, string password)
        {
            try
            {
                // Only the username is trimmed, and the password must match exactly as given.
                // SingleOrDefault throws InvalidOperationException if more than one row matches.
                tbNS_NV_NhanVien q = db.tbNS_NV_NhanViens.SingleOrDefault(p => p.MaNhanVien == username.Trim() && p.MatKhau == password);
                if (q == null)
                {
                    throw new Exception("Sai tên đăng nhập hoặc mật khẩu.");
                }
                // The return value is ignored. A blocked account is rejected by the exception this
                // call throws.
                checkTaiKhoanBiChan(db, q.id);
                return q;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// True when exactly one permission row for this employee and function code has Xem set. No
        /// such row gives false. More than one gives InvalidOperationException from
        /// SingleOrDefault.
        /// </summary>
        public static bool Quyen_Xem(dbDataContext db, int idNhanVien, string MaChucNang)
        {
            try
            {
                var q = db.tbBM_PQ_PhanQuyenChucNangs.SingleOrDefault(p => p.idNhanVien == idNhanVien && p.tbBM_PQ_ChucNang.MaChucNang == MaChucNang && p.Xem == true);
                if (q == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup as Quyen_Xem, testing the Them column.
        /// </summary>
        public static bool Quyen_Them(dbDataContext db, int idNhanVien, string MaChucNang)
        {
            try
            {
                var q = db.tbBM_PQ_PhanQuyenChucNangs.SingleOrDefault(p => p.idNhanVien == idNhanVien && p.tbBM_PQ_ChucNang.MaChucNang == MaChucNang && p.Them == true);
                if (q == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup, testing the Sua column.
        /// </summary>
        public static bool Quyen_Sua(dbDataContext db, int idNhanVien, string MaChucNang)
        {
            try
            {
                var q = db.tbBM_PQ_PhanQuyenChucNangs.SingleOrDefault(p => p.idNhanVien == idNhanVien && p.tbBM_PQ_ChucNang.MaChucNang == MaChucNang && p.Sua == true);
                if (q == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup, testing the Xoa column.
        /// </summary>
        public static bool Quyen_Xoa(dbDataContext db, int idNhanVien, string MaChucNang)
        {
            try
            {
                var q = db.tbBM_PQ_PhanQuyenChucNangs.SingleOrDefault(p => p.idNhanVien == idNhanVien && p.tbBM_PQ_ChucNang.MaChucNang == MaChucNang && p.Xoa == true);
                if (q == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
      
        /// <summary>
        /// Same lookup, testing the InPhieu column.
        /// </summary>
        public static bool Quyen_InPhieu(dbDataContext db, int idNhanVien, string MaChucNang)
        {
            try
            {
                var q = db.tbBM_PQ_PhanQuyenChucNangs.SingleOrDefault(p => p.idNhanVien == idNhanVien && p.tbBM_PQ_ChucNang.MaChucNang == MaChucNang && p.InPhieu == true);
                if (q == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup, testing the Duyet column.
        /// </summary>
        public static bool Quyen_Duyet(dbDataContext db, int idNhanVien, string MaChucNang)
        {
            try
            {
                var q = db.tbBM_PQ_PhanQuyenChucNangs.SingleOrDefault(p => p.idNhanVien == idNhanVien && p.tbBM_PQ_ChucNang.MaChucNang == MaChucNang && p.Duyet == true);
                if (q == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup, testing the Khac1 column.
        /// </summary>
        public static bool Quyen_Khac1(dbDataContext db, int idNhanVien, string MaChucNang)
        {
            try
            {
                var q = db.tbBM_PQ_PhanQuyenChucNangs.SingleOrDefault(p => p.idNhanVien == idNhanVien && p.tbBM_PQ_ChucNang.MaChucNang == MaChucNang && p.Khac1 == true);
                if (q == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup, testing the Khac2 column.
        /// </summary>
        public static bool Quyen_Khac2(dbDataContext db, int idNhanVien, string MaChucNang)
        {
            try
            {
                var q = db.tbBM_PQ_PhanQuyenChucNangs.SingleOrDefault(p => p.idNhanVien == idNhanVien && p.tbBM_PQ_ChucNang.MaChucNang == MaChucNang && p.Khac2 == true);
                if (q == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same lookup, testing the Khac3 column. As in its siblings, a flag that is null or false
        /// counts as not granted.
        /// </summary>
        public static bool Quyen_Khac3(dbDataContext db, int idNhanVien, string MaChucNang)
        {
            try
            {
                var q = db.tbBM_PQ_PhanQuyenChucNangs.SingleOrDefault(p => p.idNhanVien == idNhanVien && p.tbBM_PQ_ChucNang.MaChucNang == MaChucNang && p.Khac3 == true);
                if (q == null)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
