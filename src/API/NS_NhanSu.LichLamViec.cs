/*
 * Serves an employee's own work schedule in two forms: a day-by-day view of one month and a
 * summary of one year. Both operations first check through clsFunctions.WCF that the service is
 * operating, then authenticate with clsBaoMat.checkLogin and read data only for the id of the user
 * that call returns. The monthly path loads that user's schedule rows for the month, places each
 * row in the slot for its day via clsNhanSu.ThongTinCa, and then lets clsNhanSu.ThongKeLLV add the
 * totals. The yearly path builds a one-row DataTable of empty columns, passes it to
 * clsNhanSu.ThongKeNam with the year's rows, and afterwards copies the totals out of that row. Any
 * exception is turned into Success = false with the exception's message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Security.Cryptography;

using WCF.Controllers;
using WCF.Models;

namespace WCF.API
{
    public partial class NS_NhanSu : NS_NhanSu_I
    {
        /// <summary>
        /// Returns a list holding at most one monthly entry, built for the authenticated user; the
        /// request carries no employee id of its own.
        /// </summary>
        public mNS_LichLamViec_output LLV_Thang(mNS_LichLamViec_input model)
        {
            mNS_LichLamViec_output output = new mNS_LichLamViec_output();
            try
            {
                // When the service is not operating, this returns the status text as the error
                // before any database access.
                if (!clsFunctions.WCF())
                {
                    output.Success = false;
                    output.Error = clsFunctions.TrangThaiHoatDong;
                    return output;
                }
                // Success is set here and overwritten in the catch block if any later step throws.
                output.Success = true;
                output.Error = null;

                int _nam = model.Nam;
                int _thang = model.Thang;
                // DaysInMonth throws for a month outside 1–12 or an out-of-range year, and the
                // catch block returns that as the error; for example, Nam 2024 and Thang 2 give
                // 29, so the range below ends on 29 February.
                int _songay = DateTime.DaysInMonth(_nam, _thang);

                var _db = dbDataContext.New();
                var user = clsBaoMat.checkLogin(_db, model.checkLogin.username, model.checkLogin.password);

                // The filter is sent to the database and ToList loads the rows, so the loop and
                // ThongKeLLV below work on one in-memory list.
                var llv = _db
                    .tbNS_LLV_LichLamViecs
                    .Where(p => 
                        p.idNhanVien == user.id && 
                        p.Ngay >= new DateTime(_nam, _thang, 1) && 
                        p.Ngay <= new DateTime(_nam, _thang, _songay)
                        )
                    .ToList()
                    ;

                // A month with no rows is reported as an error rather than an empty result; this
                // check also keeps the llv[0] reads below from running on an empty list.
                if (llv.Count == 0)
                    throw new Exception("Không tìm thấy lịch làm việc.");

                output.LichLamViecThang = new List<mNS_LichLamViec_Thang>();
                var outN = new mNS_LichLamViec_Thang();
                outN.idNhanVien = user.id;
                // Every row matched idNhanVien == user.id, so the employee record reached from the
                // first row is the same one that any other row would give.
                outN.MaNhanVien = llv[0].tbNS_NV_NhanVien.MaNhanVien;
                outN.TenNhanVien = llv[0].tbNS_NV_NhanVien.TenNhanVien;
                #region Tính ngày chi tiết
                // Each row fills the slot that matches its day of the month. If two rows fall on
                // the same day, the later one in list order wins. Slots for days with no row keep
                // the default value of the new object.
                foreach (var item in llv)
                {
                    if (item.Ngay.Day == 1) outN.Ngay01 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 2) outN.Ngay02 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 3) outN.Ngay03 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 4) outN.Ngay04 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 5) outN.Ngay05 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 6) outN.Ngay06 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 7) outN.Ngay07 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 8) outN.Ngay08 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 9) outN.Ngay09 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 10) outN.Ngay10 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 11) outN.Ngay11 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 12) outN.Ngay12 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 13) outN.Ngay13 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 14) outN.Ngay14 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 15) outN.Ngay15 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 16) outN.Ngay16 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 17) outN.Ngay17 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 18) outN.Ngay18 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 19) outN.Ngay19 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 20) outN.Ngay20 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 21) outN.Ngay21 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 22) outN.Ngay22 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 23) outN.Ngay23 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 24) outN.Ngay24 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 25) outN.Ngay25 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 26) outN.Ngay26 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 27) outN.Ngay27 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 28) outN.Ngay28 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 29) outN.Ngay29 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 30) outN.Ngay30 = clsNhanSu.ThongTinCa(item);
                    if (item.Ngay.Day == 31) outN.Ngay31 = clsNhanSu.ThongTinCa(item);
                }
                #endregion
                // Runs after every day slot is set, and receives both the filled object and the
                // raw rows.
                clsNhanSu.ThongKeLLV(outN, llv);
                output.LichLamViecThang.Add(outN);
            }
            catch (Exception ex)
            {
                // If the failure comes after the list was created, LichLamViecThang is returned as
                // an empty list; if it comes before, the list stays unset.
                output.Success = false;
                output.Error = ex.Message;
            }
            return output;
        }
        /// <summary>
        /// Yearly summary for the authenticated user, with the same service check, login step and
        /// error handling as LLV_Thang.
        /// </summary>
        public mNS_LLV_ThongKeNam_output LLV_ThongKeNam(mNS_LLV_ThongKeNam_input model)
        {
            mNS_LLV_ThongKeNam_output output = new mNS_LLV_ThongKeNam_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    output.Success = false;
                    output.Error = clsFunctions.TrangThaiHoatDong;
                    return output;
                }
                output.Success = true;
                output.Error = null;

                // The year is not range-checked here; an invalid value makes the DateTime
                // constructors below throw, and the catch block reports it.
                int _nam = model.Nam;
                var _db = dbDataContext.New();
                var user = clsBaoMat.checkLogin(_db, model.checkLogin.username, model.checkLogin.password);

                // Because of the WHERE on one employee and the GROUP BY on that employee's
                // columns, this returns at most one row. For each month 1–12 it has ten columns
                // named with that month's number, all typed as float and set to NULL, followed by
                // ten total columns without a number. Of the totals, CongDu and PhepNamDu are
                // varchar(50). The query has no year filter, so a row exists whenever the user has
                // any schedule row at all.
                string truyvan = @"select idNhanVien,nv.MaNhanVien,nv.TenNhanVien,nv.NgayVaoTapDoan,nv.NgayNghiViec
	,CONVERT(float,null) as 'NgayLamViec1', CONVERT(float,null) as 'NghiPhepNam1', CONVERT(float,null) as 'NghiBu1', CONVERT(float,null) as 'CaNhan1', CONVERT(float,null) as 'CongTac1', CONVERT(float,null) as 'KhongLuong1', CONVERT(float,null) as 'BHXH1', CONVERT(float,null) as 'ThaiSan1', CONVERT(float,null) as 'CongDu1', CONVERT(float,null) as 'PhepNamDu1'
	,CONVERT(float,null) as 'NgayLamViec2', CONVERT(float,null) as 'NghiPhepNam2', CONVERT(float,null) as 'NghiBu2', CONVERT(float,null) as 'CaNhan2', CONVERT(float,null) as 'CongTac2', CONVERT(float,null) as 'KhongLuong2', CONVERT(float,null) as 'BHXH2', CONVERT(float,null) as 'ThaiSan2', CONVERT(float,null) as 'CongDu2', CONVERT(float,null) as 'PhepNamDu2'
	,CONVERT(float,null) as 'NgayLamViec3', CONVERT(float,null) as 'NghiPhepNam3', CONVERT(float,null) as 'NghiBu3', CONVERT(float,null) as 'CaNhan3', CONVERT(float,null) as 'CongTac3', CONVERT(float,null) as 'KhongLuong3', CONVERT(float,null) as 'BHXH3', CONVERT(float,null) as 'ThaiSan3', CONVERT(float,null) as 'CongDu3', CONVERT(float,null) as 'PhepNamDu3'
	,CONVERT(float,null) as 'NgayLamViec4', CONVERT(float,null) as 'NghiPhepNam4', CONVERT(float,null) as 'NghiBu4', CONVERT(float,null) as 'CaNhan4', CONVERT(float,null) as 'CongTac4', CONVERT(float,null) as 'KhongLuong4', CONVERT(float,null) as 'BHXH4', CONVERT(float,null) as 'ThaiSan4', CONVERT(float,null) as 'CongDu4', CONVERT(float,null) as 'PhepNamDu4'
	,CONVERT(float,null) as 'NgayLamViec5', CONVERT(float,null) as 'NghiPhepNam5', CONVERT(float,null) as 'NghiBu5', CONVERT(float,null) as 'CaNhan5', CONVERT(float,null) as 'CongTac5', CONVERT(float,null) as 'KhongLuong5', CONVERT(float,null) as 'BHXH5', CONVERT(float,null) as 'ThaiSan5', CONVERT(float,null) as 'CongDu5', CONVERT(float,null) as 'PhepNamDu5'
	,CONVERT(float,null) as 'NgayLamViec6', CONVERT(float,null) as 'NghiPhepNam6', CONVERT(float,null) as 'NghiBu6', CONVERT(float,null) as 'CaNhan6', CONVERT(float,null) as 'CongTac6', CONVERT(float,null) as 'KhongLuong6', CONVERT(float,null) as 'BHXH6', CONVERT(float,null) as 'ThaiSan6', CONVERT(float,null) as 'CongDu6', CONVERT(float,null) as 'PhepNamDu6'
	,CONVERT(float,null) as 'NgayLamViec7', CONVERT(float,null) as 'NghiPhepNam7', CONVERT(float,null) as 'NghiBu7', CONVERT(float,null) as 'CaNhan7', CONVERT(float,null) as 'CongTac7', CONVERT(float,null) as 'KhongLuong7', CONVERT(float,null) as 'BHXH7', CONVERT(float,null) as 'ThaiSan7', CONVERT(float,null) as 'CongDu7', CONVERT(float,null) as 'PhepNamDu7'
	,CONVERT(float,null) as 'NgayLamViec8', CONVERT(float,null) as 'NghiPhepNam8', CONVERT(float,null) as 'NghiBu8', CONVERT(float,null) as 'CaNhan8', CONVERT(float,null) as 'CongTac8', CONVERT(float,null) as 'KhongLuong8', CONVERT(float,null) as 'BHXH8', CONVERT(float,null) as 'ThaiSan8', CONVERT(float,null) as 'CongDu8', CONVERT(float,null) as 'PhepNamDu8'
	,CONVERT(float,null) as 'NgayLamViec9', CONVERT(float,null) as 'NghiPhepNam9', CONVERT(float,null) as 'NghiBu9', CONVERT(float,null) as 'CaNhan9', CONVERT(float,null) as 'CongTac9', CONVERT(float,null) as 'KhongLuong9', CONVERT(float,null) as 'BHXH9', CONVERT(float,null) as 'ThaiSan9', CONVERT(float,null) as 'CongDu9', CONVERT(float,null) as 'PhepNamDu9'
	,CONVERT(float,null) as 'NgayLamViec10', CONVERT(float,null) as 'NghiPhepNam10', CONVERT(float,null) as 'NghiBu10', CONVERT(float,null) as 'CaNhan10', CONVERT(float,null) as 'CongTac10', CONVERT(float,null) as 'KhongLuong10', CONVERT(float,null) as 'BHXH10', CONVERT(float,null) as 'ThaiSan10', CONVERT(float,null) as 'CongDu10', CONVERT(float,null) as 'PhepNamDu10'
	,CONVERT(float,null) as 'NgayLamViec11', CONVERT(float,null) as 'NghiPhepNam11', CONVERT(float,null) as 'NghiBu11', CONVERT(float,null) as 'CaNhan11', CONVERT(float,null) as 'CongTac11', CONVERT(float,null) as 'KhongLuong11', CONVERT(float,null) as 'BHXH11', CONVERT(float,null) as 'ThaiSan11', CONVERT(float,null) as 'CongDu11', CONVERT(float,null) as 'PhepNamDu11'
	,CONVERT(float,null) as 'NgayLamViec12', CONVERT(float,null) as 'NghiPhepNam12', CONVERT(float,null) as 'NghiBu12', CONVERT(float,null) as 'CaNhan12', CONVERT(float,null) as 'CongTac12', CONVERT(float,null) as 'KhongLuong12', CONVERT(float,null) as 'BHXH12', CONVERT(float,null) as 'ThaiSan12', CONVERT(float,null) as 'CongDu12', CONVERT(float,null) as 'PhepNamDu12'
	,CONVERT(float,null) as 'NgayLamViec', CONVERT(float,null) as 'NghiPhepNam', CONVERT(float,null) as 'NghiBu', CONVERT(float,null) as 'CaNhan', CONVERT(float,null) as 'CongTac', CONVERT(float,null) as 'KhongLuong', CONVERT(float,null) as 'BHXH', CONVERT(float,null) as 'ThaiSan', CONVERT(varchar(50),null) as 'CongDu', CONVERT(varchar(50),null) as 'PhepNamDu'
	from tbNS_LLV_LichLamViec llv 
	left join tbNS_NV_NhanVien nv on nv.id = llv.idNhanVien
	where llv.idNhanVien = " + user.id + @"
	group by idNhanVien,nv.MaNhanVien,nv.TenNhanVien,nv.NgayVaoTapDoan,nv.NgayNghiViec";
                // Runs the text on the dbDataContext.kn connection and returns a DataTable whose
                // single row is filled in below.
                var dt = clsFunctions.TruyVanSQL(truyvan, dbDataContext.kn);
                // Only a user with no schedule rows in any year fails here; a user with rows in
                // other years but none in the chosen year passes on with an empty year list.
                if (dt.Rows.Count == 0)
                    throw new Exception("Không tìm thấy lịch làm việc của nhân viên này.");
                // Comparing on .Date includes all of 1 January through 31 December whatever the
                // time of day. The id read back from the row equals user.id because of the query's
                // WHERE.
                var cn = _db.tbNS_LLV_LichLamViecs.Where(p => p.idNhanVien == Convert.ToInt32(dt.Rows[0]["idNhanVien"]) && p.Ngay.Date >= new DateTime(_nam, 1, 1).Date && p.Ngay.Date <= new DateTime(_nam, 12, 31).Date).ToList();
                // DateTime.Now is passed as the reference date, so results for the current year
                // depend on the day of the call. The row is read back below, so this call has to
                // come before those reads.
                clsNhanSu.ThongKeNam(cn, _nam, DateTime.Now, dt.Rows[0], _db);

                output.LLV_ThongKeNam = new List<mNS_LLV_ThongKeNamChiTiet>();
                var o = new mNS_LLV_ThongKeNamChiTiet();
                o.idNhanVien = user.id;
                // Only the yearly totals are copied, as raw cell objects; the per-month columns
                // stay in the DataTable. Any cell that ThongKeNam leaves unset is DBNull.Value.
                o.NgayLamViec = dt.Rows[0]["NgayLamViec"];
                o.NghiPhepNam = dt.Rows[0]["NghiPhepNam"];
                o.NghiBu = dt.Rows[0]["NghiBu"];
                o.CaNhan = dt.Rows[0]["CaNhan"];
                o.CongTac = dt.Rows[0]["CongTac"];
                o.KhongLuong = dt.Rows[0]["KhongLuong"];
                o.BHXH = dt.Rows[0]["BHXH"];
                o.ThaiSan = dt.Rows[0]["ThaiSan"];
                // CongDu and PhepNamDu come from varchar columns, so these two hold strings when
                // set, while the other totals hold doubles.
                o.PhepNamDu = dt.Rows[0]["PhepNamDu"];
                o.CongDu = dt.Rows[0]["CongDu"];
                output.LLV_ThongKeNam.Add(o);
            }
            catch (Exception ex)
            {
                // Unlike LLV_Thang, which may still return an empty list, a failure here always
                // clears the result list to null.
                output.LLV_ThongKeNam = null;
                output.Success = false;
                output.Error = ex.Message;
            }
            return output;
        }
    }
}
