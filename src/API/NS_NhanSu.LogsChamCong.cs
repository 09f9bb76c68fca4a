/*
 * Serves attendance logs for active employees whose type is NhanVien, SinhVien or CongNhat. Two
 * list methods return logs whose clock-in falls within a date range: one takes an employee id and
 * compact date strings, the other takes a mobile input model with login credentials.
 * BarcodeChamCong records a scan as either a clock-in or a clock-out. Each method first checks
 * clsFunctions.WCF(), then a clsBaoMat permission, then reads or writes tbNS_NV_Logs through a new
 * dbDataContext. Failures inside the try block are returned in the result object rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WCF.Models;
using WCF.Controllers;
using System.Runtime.Serialization.Json;

namespace WCF.API
{
    public partial class NS_NhanSu : NS_NhanSu_I
    {
        #region Logs

        /// <summary>
        /// Danh sách logs chấm công của tất cả nhân viên đang làm việc trong khoảng ngày.
        /// </summary>
        public mNS_lsLogs_output lsLogsChamCong(string idNhanVien, string TuNgay, string DenNgay)
        {
            // The first Insert turns "YYYYMMDD" into "YYYY/MMDD", and the second, at index 7,
            // gives "YYYY/MM/DD". These calls run before the try block, so a null or too-short
            // string throws to the caller instead of being reported in re.Error.
            TuNgay = TuNgay.Insert(4, "/").Insert(7, "/");
            DenNgay = DenNgay.Insert(4, "/").Insert(7, "/");
            mNS_lsLogs_output re = new mNS_lsLogs_output();
            try
            {
                // When WCF() is false, the method returns early with Success false and
                // TrangThaiHoatDong as the error, leaving lsLogs unset.
                if (clsFunctions.WCF() == false)
                {
                    re.Success = false;
                    re.Error = clsFunctions.TrangThaiHoatDong;
                    return re;
                }

                dbDataContext db = dbDataContext.New();
                // A non-numeric idNhanVien makes Convert.ToInt32 throw, and the catch below
                // reports the exception message as Error.
                if (clsBaoMat.Quyen_Xem(db, Convert.ToInt32(idNhanVien), "Views.NhanSu.ucNV_LogsChamCong") == false)
                {
                    throw new Exception("Bạn không có quyền thực hiện thao tác này.");
                }
                re.Success = true;
                re.Error = null;

                // Only the date parts are compared, so both bounds cover whole days. Logs come
                // back newest first, and the range filters on ThoiGianVao only, not on clock-out
                // time.
                List<tbNS_NV_Log> cn = (from p in db.tbNS_NV_Logs
                                        where p.ThoiGianVao.Date >= Convert.ToDateTime(TuNgay).Date
                                        && p.ThoiGianVao.Date <= Convert.ToDateTime(DenNgay).Date
                                        && (p.tbNS_NV_NhanVien.LoaiNhanVien == "NhanVien"
                                        || (p.tbNS_NV_NhanVien.LoaiNhanVien == "SinhVien")
                                        || (p.tbNS_NV_NhanVien.LoaiNhanVien == "CongNhat"))
                                        && p.tbNS_NV_NhanVien.TrangThai == "DangLamViec"
                                        orderby p.ThoiGianVao descending
                                        select p).ToList();

                re.lsLogs = new List<mNS_Logs>();
                foreach (tbNS_NV_Log item in cn)
                {
                    mNS_Logs ls = new mNS_Logs();
                    ls.idNhanVien = item.idNhanVien;
                    ls.MaNhanVien = item.tbNS_NV_NhanVien.MaNhanVien;
                    ls.TenNhanVien = item.tbNS_NV_NhanVien.TenNhanVien;
                    // The department name is reached through two navigation properties from the
                    // log.
                    ls.BoPhan = item.tbNS_NV_NhanVien.tbNS_NV_DM_BoPhan.BoPhan;
                    ls.ThoiGianVao = item.ThoiGianVao.ToString("dd/MM/yyyy HH:mm:ss");
                    // A log with no clock-out yet leaves ThoiGianRa empty in the output, while
                    // ThoiGianVao is always formatted.
                    if (item.ThoiGianRa != null)
                    {
                        ls.ThoiGianRa = Convert.ToDateTime(item.ThoiGianRa).ToString("dd/MM/yyyy HH:mm:ss");
                    }
                    ls.LyDoVao = item.LyDoVao;
                    ls.LyDoRa = item.LyDoRa;

                    re.lsLogs.Add(ls);
                }
            }
            catch (Exception message)
            {
                // Any exception discards the partly built list, so callers get either the full
                // list or null.
                re.lsLogs = null;
                re.Success = false;
                re.Error = message.Message;
            }
            return re;
        }

        /// <summary>
        /// Tạo log chấm công bằng cách scan Barcode (mã nhân viên).
        /// 
        /// - Nếu nhân viên chưa có log vào đang mở thì INSERT log vào (giờ vào + lý do vào).
        /// - Ngược lại UPDATE log đó với giờ ra + lý do ra.
        /// </summary>
        public mHT_Success BarcodeChamCong(string idNhanVien, string Barcode, string LyDo)
        {
            mHT_Success re = new mHT_Success();
            try
            {
                // Every "NULL" substring is removed, even inside a longer reason. A null LyDo
                // throws here, and the catch returns that as the Message.
                LyDo = LyDo.Replace("NULL", "");

                if (clsFunctions.WCF() == false)
                {
                    re.Success = false;
                    re.Message = clsFunctions.TrangThaiHoatDong;
                    return re;
                }
                // Success is set before the permission check and the lookup, and the catch turns
                // it back to false if either fails.
                re.Success = true;

                dbDataContext db = dbDataContext.New();
                if (clsBaoMat.Quyen_Them(db, Convert.ToInt32(idNhanVien), "Views.NhanSu.ucNV_LogsBamThe") == false)
                {
                    throw new Exception("Bạn không có quyền scan barcode chấm công.");
                }

                DateTime now = DateTime.Now;

                // The barcode is matched against MaNhanVien. SingleOrDefault throws if more than
                // one active employee shares the code, and that message is returned.
                tbNS_NV_NhanVien nhanvien = db.tbNS_NV_NhanViens.Where(p => p.MaNhanVien == Barcode && (p.LoaiNhanVien == "NhanVien" || p.LoaiNhanVien == "SinhVien" || p.LoaiNhanVien == "CongNhat") && p.TrangThai == "DangLamViec").SingleOrDefault();
                if (nhanvien == null)
                {
                    throw new Exception("Kiểm tra lại thông tin nhân viên.");
                }

                tbNS_NV_Log Log = null;

                // A result of 0 starts a new clock-in. Any other value is treated as the id of the
                // log that this scan closes.
                long Vao0Ra = clsNhanSu.LogsBamThe_VaoRa(db, nhanvien.id);
                if (Vao0Ra == 0)
                {
                    Log = new tbNS_NV_Log();
                    Log.idNhanVien = nhanvien.id;
                    Log.ThoiGianVao = now;
                    Log.LyDoVao = LyDo;

                    // The id of the user who performs the scan is stored apart from the employee
                    // being logged; a clock-out stores it in api_idNhanVienBamTheRa instead.
                    Log.api_idNhanVienBamTheVao = Convert.ToInt32(idNhanVien);
                    db.tbNS_NV_Logs.InsertOnSubmit(Log);
                    re.Message = nhanvien.TenNhanVien + " đã VÀO (" + LyDo + ")";
                }
                else
                {
                    // Single throws if no log has this id, so nothing is saved in that case.
                    Log = db.tbNS_NV_Logs.Where(p => p.id == Vao0Ra).Single();
                    Log.ThoiGianRa = now;
                    Log.LyDoRa = LyDo;

                    Log.api_idNhanVienBamTheRa = Convert.ToInt32(idNhanVien);
                    re.Message = nhanvien.TenNhanVien + " đã RA (" + LyDo + ")";
                }
                // A single SubmitChanges saves either the insert or the update. An exception
                // before this line leaves the database unchanged.
                db.SubmitChanges();
            }
            catch (Exception message)
            {
                re.Success = false;
                re.Message = message.Message;
            }
            return re;
        }

        /// <summary>
        /// Danh sách logs chấm công (Cho App mobile)
        /// </summary>
        public mNS_lsLogs_output LogsChamCong_DanhSach(mNS_lsLogs_input model)
        {
            mNS_lsLogs_output re = new mNS_lsLogs_output();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    re.Success = false;
                    re.Error = clsFunctions.TrangThaiHoatDong;
                    return re;
                }

                
                dbDataContext db = dbDataContext.New();

                // Permission is checked for the employee returned by this login, not for an id
                // passed by the caller.
                tbNS_NV_NhanVien nhanvien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                if (clsBaoMat.Quyen_Xem(db, nhanvien.id, "Views.NhanSu.ucNV_LogsChamCong") == false)
                {
                    throw new Exception("Bạn không có quyền thực hiện thao tác này.");
                }
                re.Success = true;
                re.Error = null;

                // Uses the same filter and ordering as lsLogsChamCong. Here TuNgay and DenNgay get
                // no slash insertion, so they must already be strings that Convert.ToDateTime can
                // parse.
                List<tbNS_NV_Log> cn = (from p in db.tbNS_NV_Logs
                                           where p.ThoiGianVao.Date >= Convert.ToDateTime(model.TuNgay).Date
                                           && p.ThoiGianVao.Date <= Convert.ToDateTime(model.DenNgay).Date
                                           && (p.tbNS_NV_NhanVien.LoaiNhanVien == "NhanVien"
                                           || (p.tbNS_NV_NhanVien.LoaiNhanVien == "SinhVien")
                                           || (p.tbNS_NV_NhanVien.LoaiNhanVien == "CongNhat"))
                                           && p.tbNS_NV_NhanVien.TrangThai == "DangLamViec"
                                        orderby p.ThoiGianVao descending
                                        select p).ToList();

                re.lsLogs = new List<mNS_Logs>();
                foreach (tbNS_NV_Log item in cn)
                {
                    mNS_Logs ls = new mNS_Logs();
                    ls.idNhanVien = item.idNhanVien;
                    ls.MaNhanVien = item.tbNS_NV_NhanVien.MaNhanVien;
                    ls.TenNhanVien = item.tbNS_NV_NhanVien.TenNhanVien;
                    ls.BoPhan = item.tbNS_NV_NhanVien.tbNS_NV_DM_BoPhan.BoPhan;
                    ls.ThoiGianVao = item.ThoiGianVao.ToString("dd/MM/yyyy HH:mm:ss");
                    if (item.ThoiGianRa != null)
                    {
                        ls.ThoiGianRa = Convert.ToDateTime(item.ThoiGianRa).ToString("dd/MM/yyyy HH:mm:ss");
                    }
                    ls.LyDoVao = item.LyDoVao;
                    ls.LyDoRa = item.LyDoRa;

                    re.lsLogs.Add(ls);
                }
            }
            catch (Exception message)
            {
                // As in lsLogsChamCong, a failure returns a null list with the exception message
                // as Error.
                re.lsLogs = null;
                re.Success = false;
                re.Error = message.Message;
            }
            return re;
        }

        #endregion
    }
}
