/*
 * Static helpers shared by the service: reading values from the tbBM_HT_Settings table (creating a
 * missing row with a default), running raw SQL into a DataTable, appending audit rows to two log
 * tables, and small conversions for dates, numbers and text. Methods that take a dbDataContext
 * work on the caller's context and submit it, while the others open their own with
 * dbDataContext.New(). The log writers catch and discard any exception, whereas the setting and
 * lookup methods rethrow.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Globalization;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;

using WCF.Models;
using WCF.Controllers;

namespace WCF.Controllers
{
    public class clsFunctions
    {
        public static string TrangThaiHoatDong = "Dịch vụ đang bị tắt hoặc bảo trì";
        public static string RootFolder = "http://203.0.113.10:8700/QuanLyTrangTrai";

        #region -= BM =-
        /// <summary>
        /// Returns true only when the "WCF" setting row has GiaTri1 exactly "1", so any other
        /// value, including null, gives false. A missing row is created with "0" and saved, so the
        /// first call on a fresh database reports false and keeps doing so until the value is
        /// changed.
        /// </summary>
        public static bool WCF()
        {
            dbDataContext db = dbDataContext.New();
            try
            {
                var st = db.tbBM_HT_Settings.SingleOrDefault(p => p.id == "WCF");
                if (st == null)
                {
                    st = new tbBM_HT_Setting();
                    st.id = "WCF";
                    st.GiaTri1 = "0";
                    db.tbBM_HT_Settings.InsertOnSubmit(st);
                    db.SubmitChanges();
                    return false;
                }
                if (st.GiaTri1 == "1")
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs sqlText unchanged through a provider-created adapter on the connection from
        /// dbDataContext.KetNoi(kn) and returns the result rows in a new DataTable. Fill opens and
        /// closes that connection itself if it is closed. Exceptions propagate to the caller.
        /// </summary>
        public static DataTable TruyVanSQL(string sqlText, string kn)
        {
            try
            {
                System.Data.Common.DbDataAdapter adap = dbDataContext.Provider.CreateDataAdapter();
                adap.SelectCommand = dbDataContext.KetNoi(kn).CreateCommand();
                adap.SelectCommand.CommandText = sqlText;
                DataTable thisData = new DataTable();
                adap.Fill(thisData);

                return thisData;
            }
            catch (Exception)
            {
                throw;
            }
        }
         
        /// <summary>
        /// The id is parsed with Convert.ToInt32, where null gives 0 and a non-numeric string
        /// throws. That exception is swallowed here, so no log row is written. A fresh context is
        /// used, so only this row is submitted.
        /// </summary>
        public static void Logs(string idNhanVien, string ThaoTac, string ChiTiet)
        {
            try
            {  
                dbDataContext db = dbDataContext.New();

                tbBM_HT_Log obj = new tbBM_HT_Log();
                obj.idNhanVien = Convert.ToInt32(idNhanVien);
                obj.IP = "";
                obj.TenMay = "";
                obj.TaiKhoan = "";
                obj.ThoiGian = DateTime.Now;
                obj.ThaoTac = ThaoTac;
                obj.ChiTiet = ChiTiet;
                obj.PhienBan = "API";
                db.tbBM_HT_Logs.InsertOnSubmit(obj);
                db.SubmitChanges();
            }
            catch (Exception)
            {  
            }
        }
        /// <summary>
        /// Same as the string overload, but takes the id directly, so no parsing can fail.
        /// </summary>
        public static void Logs(int idNhanVien, string ThaoTac, string ChiTiet)
        {
            try
            {
                dbDataContext db = dbDataContext.New();

                tbBM_HT_Log obj = new tbBM_HT_Log();
                obj.idNhanVien = idNhanVien;
                obj.IP = "";
                obj.TenMay = "";
                obj.TaiKhoan = "";
                obj.ThoiGian = DateTime.Now;
                obj.ThaoTac = ThaoTac;
                obj.ChiTiet = ChiTiet;
                obj.PhienBan = "API";
                db.tbBM_HT_Logs.InsertOnSubmit(obj);
                db.SubmitChanges();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds the row to the caller's context and calls SubmitChanges on it, which also commits
        /// any other changes pending there. If that submit fails, the error is swallowed and the
        /// caller is not told.
        /// </summary>
        public static void Logs(dbDataContext db,string idNhanVien, string ThaoTac, string ChiTiet)
        {
            try
            { 
                tbBM_HT_Log obj = new tbBM_HT_Log();
                obj.idNhanVien = Convert.ToInt32(idNhanVien);
                obj.IP = "";
                obj.TenMay = "";
                obj.TaiKhoan = "";
                obj.ThoiGian = DateTime.Now;
                obj.ThaoTac = ThaoTac;
                obj.ChiTiet = ChiTiet;
                obj.PhienBan = "API";
                db.tbBM_HT_Logs.InsertOnSubmit(obj);
                db.SubmitChanges();
            }
            catch (Exception)
            {
            }
        }
        public static void Logs(dbDataContext db, int idNhanVien, string ThaoTac, string ChiTiet)
        {
            try
            { 
                tbBM_HT_Log obj = new tbBM_HT_Log();
                obj.idNhanVien = Convert.ToInt32(idNhanVien);
                obj.IP = "";
                obj.TenMay = "";
                obj.TaiKhoan = "";
                obj.ThoiGian = DateTime.Now;
                obj.ThaoTac = ThaoTac;
                obj.ChiTiet = ChiTiet;
                obj.PhienBan = "API";
                db.tbBM_HT_Logs.InsertOnSubmit(obj);
                db.SubmitChanges();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes to the separate tbNS_NA_Logs table through the caller's context. It submits
        /// everything pending and swallows failures, like the Logs overloads that take a context.
        /// </summary>
        public static void LogsDatAn(dbDataContext db, int idNhanVien, string thaotac)
        {
            try
            {
                tbNS_NA_Log obj = new tbNS_NA_Log();
                obj.idNhanVien = idNhanVien;
                obj.IP = "";
                obj.TenMay = "";
                obj.TaiKhoanMay = "";
                obj.ThoiGian = DateTime.Now;
                obj.ThaoTac = thaotac;
                obj.PhienBan = "API";
                db.tbNS_NA_Logs.InsertOnSubmit(obj);
                db.SubmitChanges();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A missing "FolderShared" row is inserted with an empty value, and "" is returned. An
        /// existing row whose GiaTri1 is null returns null.
        /// </summary>
        public static string FolderShared(dbDataContext db)
        {
            try
            {
                var st = db.tbBM_HT_Settings.SingleOrDefault(p => p.id == "FolderShared");
                if (st == null)
                {
                    st = new tbBM_HT_Setting();
                    st.id = "FolderShared";
                    st.GiaTri1 = "";
                    db.tbBM_HT_Settings.InsertOnSubmit(st);
                    db.SubmitChanges();
                }
                return st.GiaTri1;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Steps back to the Monday of the same week and treats Sunday as the last day. For
        /// example, a Wednesday at 10:30 gives the preceding Monday at 10:30, and a Sunday goes
        /// back six days. Only the weekday test uses Ngay.Date, so the time of day is kept.
        /// </summary>
        public static DateTime LayNgayDauTuan(DateTime Ngay)
        {
            if (Ngay.Date.DayOfWeek == DayOfWeek.Monday)
                return Ngay;
            if (Ngay.Date.DayOfWeek == DayOfWeek.Tuesday)
                return Ngay.AddDays(-1);
            if (Ngay.Date.DayOfWeek == DayOfWeek.Wednesday)
                return Ngay.AddDays(-2);
            if (Ngay.Date.DayOfWeek == DayOfWeek.Thursday)
                return Ngay.AddDays(-3);
            if (Ngay.Date.DayOfWeek == DayOfWeek.Friday)
                return Ngay.AddDays(-4);
            if (Ngay.Date.DayOfWeek == DayOfWeek.Saturday)
                return Ngay.AddDays(-5);
            return Ngay.AddDays(-6);
        }

        public static double DoubleOrZero(object value)
        {
            try { return Convert.ToDouble(value); }
            catch (Exception) { return 0; }
        }

        /// <summary>
        /// Spaces become underscores and the listed symbols become hyphens. FormD then splits each
        /// accented letter into a base letter plus combining marks, and the loop drops those marks.
        /// Đ and đ have no decomposition, so they are mapped by hand. Example: "Trại gà #1" becomes
        /// "Trai_ga_-1". A null s throws.
        /// </summary>
        public static string ChuyenKhongDau(string s)
        {
            s = s.Replace(" ", "_").Replace("~", "-").Replace("`", "-").Replace("!", "-").Replace("@", "-").Replace("#", "-").Replace("$", "-").Replace("%", "-").Replace("^", "-").Replace("&", "-").Replace("*", "-").Replace("(", "-").Replace(")", "-").Replace("+", "-").Replace("=", "-").Replace("'", "-");
            string stFormD = s.Normalize(System.Text.NormalizationForm.FormD);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int ich = 0; ich < stFormD.Length; ich++)
            {
                System.Globalization.UnicodeCategory uc = System.Globalization.CharUnicodeInfo.GetUnicodeCategory(stFormD[ich]);
                if (uc != System.Globalization.UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(stFormD[ich]);
                }
            }
            sb = sb.Replace('Đ', 'D');
            sb = sb.Replace('đ', 'd');
            return (sb.ToString().Normalize(System.Text.NormalizationForm.FormD));
        }

        #region -- NS --
        /// <summary>
        /// Returns "" for a null or empty id. Otherwise the id is converted to int for the query,
        /// so a value that cannot convert throws. An id with no matching employee throws an
        /// Exception instead of returning "".
        /// </summary>
        public static string getTenNhanVien(dbDataContext db, Object idNhanVien)
        {
            try
            {
                if (idNhanVien == null)
                    return "";
                if (idNhanVien.ToString() == "")
                    return "";

                var obj = db.tbNS_NV_NhanViens.Where(p => p.id == Convert.ToInt32(idNhanVien))
                    .Select(p => new
                    {
                        TenNhanVien = p.TenNhanVien
                    }).SingleOrDefault();
                if (obj == null)
                    throw new Exception("Không tìm thấy idNhanVien này.");
                return obj.TenNhanVien;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
