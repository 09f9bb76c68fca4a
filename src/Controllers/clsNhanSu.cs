/*
 * Computes attendance and leave figures for employees from work-schedule rows
 * (tbNS_LLV_LichLamViec) and related tables in dbDataContext. Schedule rows are tallied into
 * worked days, per-type leave days and summed CongDu/PhepNamDu values divided by 12. The results
 * go either into a typed monthly model or, through ThongKeNam, into month-suffixed DataRow columns
 * plus yearly totals. ThongKeNam then adds the previous year's carried-over amounts from
 * TinhNgayPhepBaoLuu, which returns an "a - b" string that ThongKeNam splits, and the yearly
 * entitlement from TinhPhepNam, writing each sum as a readable formula string. Other helpers find
 * an employee's open clock log and format one schedule day as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using WCF.Models;

namespace WCF.Controllers
{
    public class clsNhanSu
    {
        #region Ngày công
        /// <summary>
        /// Returns the id of the employee's most recent log row (highest id) when it has no
        /// ThoiGianRa yet. It returns 0 when the employee has no logs or the latest one is closed.
        /// Only the latest row is checked, so an older row without ThoiGianRa is ignored.
        /// </summary>
        public static long LogsBamThe_VaoRa(dbDataContext db, int idNhanVien)
        {
            try
            {
                tbNS_NV_Log modelLogs = db.tbNS_NV_Logs
                    .Where(p=>p.idNhanVien==idNhanVien)
                    .OrderByDescending(p=>p.id)
                    .FirstOrDefault();

                if (modelLogs == null || modelLogs.ThoiGianRa != null) return 0;

                return modelLogs.id;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a summary of one schedule day from the shift code, then NghiPhep-HinhThucNghi
        /// when either is non-empty, then signed PhepNamDu and CongDu. Example: MaCa "A", NghiPhep
        /// "SA", HinhThucNghi "PN", PhepNamDu -6 and CongDu 0 give "A ; SA-PN ; - 6".
        /// </summary>
        public static string ThongTinCa(tbNS_LLV_LichLamViec lv)
        {
            try
            {
                string text = "";
                
                if (lv.tbNS_LLV_DM_Ca != null)
                   text += lv.tbNS_LLV_DM_Ca.MaCa;

                if (lv.NghiPhep != "" || lv.HinhThucNghi != "")
                {
                    // The separator is added only when something precedes it, so the text never
                    // starts with " ; ".
                    if (text != "") text += " ; ";
                    text += lv.NghiPhep + "-" + lv.HinhThucNghi;
                }

                // Non-zero amounts print as a spaced sign plus the absolute value, e.g. 6 as "+ 6"
                // and -6 as "- 6"; zero is left out entirely.
                if (lv.PhepNamDu != 0)
                {
                    if (text != "") text += " ; ";
                    if (lv.PhepNamDu > 0)
                        text += "+ " + lv.PhepNamDu;
                    else
                        text += "- " + (lv.PhepNamDu * -1);
                }

                if (lv.CongDu != 0)
                {
                    if (text != "") text += " ; ";
                    if (lv.CongDu > 0)
                        text += "+ " + lv.CongDu;
                    else
                        text += "- " + (lv.CongDu * -1);
                }

                return text;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the monthly model from one list of schedule rows. The private DataRow overload
        /// repeats the same tallying, so a rule changed here has to be changed there as well.
        /// </summary>
        public static void ThongKeLLV(mNS_LichLamViec_Thang row, List<tbNS_LLV_LichLamViec> ls)
        {
            try
            {
                double dSoCong = 0, dNghiPhepNam = 0, dNghiBu = 0, dNghiCaNhan = 0, dCongTac = 0, dKhongLuong = 0, dNghiBHXH = 0, dNghiThaiSan = 0, iCongDu = 0, iPhepNamDu = 0;
                foreach (tbNS_LLV_LichLamViec item in ls)
                {
                    // Worked days count only rows with a shift whose NghiLe is false, and the
                    // shift navigation is read whenever idCa is set. An empty NghiPhep counts as a
                    // full day and SA or CH as a half day, while NP adds nothing. A half-day row
                    // therefore counts 0.5 worked here and 0.5 leave below.
                    if (item.idCa != null && item.tbNS_LLV_DM_Ca.NghiLe == false)
                    {
                        if (item.NghiPhep == "")
                            dSoCong += 1;
                        else if (item.NghiPhep == "SA" || item.NghiPhep == "CH")
                            dSoCong += 0.5;
                    }


                    // Leave is tallied by HinhThucNghi code: 1 for NP and 0.5 for SA/CH. A code
                    // outside the seven listed is not counted in any total.
                    if (item.NghiPhep == "NP")
                    {
                        if (item.HinhThucNghi == "PN")
                            dNghiPhepNam += 1;
                        else if (item.HinhThucNghi == "NB")
                            dNghiBu += 1;
                        else if (item.HinhThucNghi == "CN")
                            dNghiCaNhan += 1;
                        else if (item.HinhThucNghi == "CT")
                            dCongTac += 1;
                        else if (item.HinhThucNghi == "KL")
                            dKhongLuong += 1;
                        else if (item.HinhThucNghi == "BH")
                            dNghiBHXH += 1;
                        else if (item.HinhThucNghi == "TS")
                            dNghiThaiSan += 1;
                    }
                    else if (item.NghiPhep == "SA" || item.NghiPhep == "CH")
                    {
                        if (item.HinhThucNghi == "PN")
                            dNghiPhepNam += 0.5;
                        else if (item.HinhThucNghi == "NB")
                            dNghiBu += 0.5;
                        else if (item.HinhThucNghi == "CN")
                            dNghiCaNhan += 0.5;
                        else if (item.HinhThucNghi == "CT")
                            dCongTac += 0.5;
                        else if (item.HinhThucNghi == "KL")
                            dKhongLuong += 0.5;
                        else if (item.HinhThucNghi == "BH")
                            dNghiBHXH += 0.5;
                        else if (item.HinhThucNghi == "TS")
                            dNghiThaiSan += 0.5;
                    }

                    // CongDu and PhepNamDu are summed as whole numbers for every row, whether or
                    // not it has a shift or leave.
                    iCongDu += Convert.ToInt32(item.CongDu);
                    iPhepNamDu += Convert.ToInt32(item.PhepNamDu);
                }

                row.NgayLamViec = dSoCong;
                row.NghiPhepNam = dNghiPhepNam;
                row.NghiBu = dNghiBu;
                row.CaNhan = dNghiCaNhan;
                row.CongTac = dCongTac;
                row.KhongLuong = dKhongLuong;
                row.BHXH = dNghiBHXH;
                row.ThaiSan = dNghiThaiSan;
                // The sums are divided by 12 and formatted with group separators and at most two
                // decimals. For example, 18 becomes "1.5", 5 becomes "0.42" and -24 becomes "-2".
                row.CongDu = string.Format("{0:#,0.##}", (iCongDu / 12.0));
                row.PhepNamDu = string.Format("{0:#,0.##}", (iPhepNamDu / 12.0));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void ThongKeNam(List<tbNS_LLV_LichLamViec> lsLLVNam, int _nam, DateTime _ngayhientai, System.Data.DataRow row, dbDataContext db)
        {
            try
            {
                double dSoCong = 0, dNghiPhepNam = 0, dNghiBu = 0, dNghiCaNhan = 0, dCongTac = 0, dKhongLuong = 0, dNghiBHXH = 0, dNghiThaiSan = 0, iPhepNamDu = 0, iCongDu = 0;
                // Each month of _nam is sliced by date, with DaysInMonth handling February and
                // leap years. Each slice is tallied into columns suffixed with the month number,
                // e.g. NgayLamViec3 for March, and the row must already contain all these columns.
                for (int i = 1; i <= 12; i++)
                {
                    List<tbNS_LLV_LichLamViec> ls = lsLLVNam.Where(p => p.Ngay.Date >= new DateTime(_nam, i, 1).Date && p.Ngay.Date <= new DateTime(_nam, i, DateTime.DaysInMonth(_nam, i)).Date).ToList();
                    ThongKeLLV(row, ls, "NgayLamViec" + i, "NghiPhepNam" + i, "NghiBu" + i, "CaNhan" + i, "CongTac" + i, "KhongLuong" + i, "BHXH" + i, "ThaiSan" + i, "PhepNamDu" + i, "CongDu" + i);

                    // Yearly totals are read back from the columns just written. The CongDu and
                    // PhepNamDu totals are therefore sums of the monthly values after division by
                    // 12 and two-decimal formatting.
                    dSoCong += Convert.ToDouble(row["NgayLamViec" + i]);
                    dNghiPhepNam += Convert.ToDouble(row["NghiPhepNam" + i]);
                    dNghiBu += Convert.ToDouble(row["NghiBu" + i]);
                    dNghiCaNhan += Convert.ToDouble(row["CaNhan" + i]);
                    dCongTac += Convert.ToDouble(row["CongTac" + i]);
                    dKhongLuong += Convert.ToDouble(row["KhongLuong" + i]);
                    dNghiBHXH += Convert.ToDouble(row["BHXH" + i]);
                    dNghiThaiSan += Convert.ToDouble(row["ThaiSan" + i]);
                    iCongDu += Convert.ToDouble(row["CongDu" + i]);
                    iPhepNamDu += Convert.ToDouble(row["PhepNamDu" + i]);
                }

                row["NgayLamViec"] = dSoCong;
                row["NghiPhepNam"] = dNghiPhepNam;
                row["NghiBu"] = dNghiBu;
                row["CaNhan"] = dNghiCaNhan;
                row["CongTac"] = dCongTac;
                row["KhongLuong"] = dKhongLuong;
                row["BHXH"] = dNghiBHXH;
                row["ThaiSan"] = dNghiThaiSan;

                string congdu = TinhNgayPhepBaoLuu(db, Convert.ToInt32(row["idNhanVien"]), _ngayhientai, _nam - 1);
                // Entitlement uses the joining and leaving dates from the row; an empty
                // NgayNghiViec is treated as still employed.
                int iPhepNam = TinhPhepNam(_nam, _ngayhientai, row["NgayVaoTapDoan"], row["NgayNghiViec"]);
                // The value is written as a formula string with the carry-over divided by 12.
                // Carry 24, entitlement 5 and a monthly total of 1.5 give "2 + 5 + 1.5 = 8.5". A
                // negative total prints with a minus, e.g. "2 + 5 - 1.5 = 5.5".
                if (iPhepNamDu >= 0)
                    row["PhepNamDu"] = string.Format("{0:#,0.##}", Convert.ToDouble(congdu.Split('-')[0]) / 12.0) + " + " + iPhepNam + " + " + iPhepNamDu + " = " + string.Format("{0:#,0.##}", (Convert.ToDouble(congdu.Split('-')[0]) / 12.0) + iPhepNam + iPhepNamDu);
                else
                    row["PhepNamDu"] = string.Format("{0:#,0.##}", Convert.ToDouble(congdu.Split('-')[0]) / 12.0) + " + " + iPhepNam + " - " + (iPhepNamDu * -1) + " = " + string.Format("{0:#,0.##}", (Convert.ToDouble(congdu.Split('-')[0]) / 12.0) + iPhepNam + iPhepNamDu);

                // CongDu follows the same pattern without an entitlement term: carry 12 and a
                // total of -0.5 give "1 - 0.5 = 0.5".
                if (iCongDu >= 0)
                    row["CongDu"] = string.Format("{0:#,0.##}", Convert.ToDouble(congdu.Split('-')[1]) / 12.0) + " + " + iCongDu + " = " + string.Format("{0:#,0.##}", (Convert.ToDouble(congdu.Split('-')[1]) / 12.0) + iCongDu);
                else
                    row["CongDu"] = string.Format("{0:#,0.##}", Convert.ToDouble(congdu.Split('-')[1]) / 12.0) + " - " + (iCongDu * -1) + " = " + string.Format("{0:#,0.##}", (Convert.ToDouble(congdu.Split('-')[1]) / 12.0) + iCongDu);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the same tallying as the public overload, but writes the ten results into DataRow
        /// columns whose names are passed in. This lets ThongKeNam target one month's suffixed
        /// columns.
        /// </summary>
        private static void ThongKeLLV(System.Data.DataRow row, List<tbNS_LLV_LichLamViec> ls, string ngaylamviec, string nghiphepnam, string nghibu, string canhan, string congtac, string khongluong, string bhxh, string thaisan, string phepnamdu, string congdu)
        {
            try
            {
                double dSoCong = 0, dNghiPhepNam = 0, dNghiBu = 0, dNghiCaNhan = 0, dCongTac = 0, dKhongLuong = 0, dNghiBHXH = 0, dNghiThaiSan = 0, iCongDu = 0, iPhepNamDu = 0;
                foreach (tbNS_LLV_LichLamViec item in ls)
                {
                    if (item.idCa != null && item.tbNS_LLV_DM_Ca.NghiLe == false)
                    {
                        if (item.NghiPhep == "")
                            dSoCong += 1;
                        else if (item.NghiPhep == "SA" || item.NghiPhep == "CH")
                            dSoCong += 0.5;
                    }


                    if (item.NghiPhep == "NP")
                    {
                        if (item.HinhThucNghi == "PN")
                            dNghiPhepNam += 1;
                        else if (item.HinhThucNghi == "NB")
                            dNghiBu += 1;
                        else if (item.HinhThucNghi == "CN")
                            dNghiCaNhan += 1;
                        else if (item.HinhThucNghi == "CT")
                            dCongTac += 1;
                        else if (item.HinhThucNghi == "KL")
                            dKhongLuong += 1;
                        else if (item.HinhThucNghi == "BH")
                            dNghiBHXH += 1;
                        else if (item.HinhThucNghi == "TS")
                            dNghiThaiSan += 1;
                    }
                    else if (item.NghiPhep == "SA" || item.NghiPhep == "CH")
                    {
                        if (item.HinhThucNghi == "PN")
                            dNghiPhepNam += 0.5;
                        else if (item.HinhThucNghi == "NB")
                            dNghiBu += 0.5;
                        else if (item.HinhThucNghi == "CN")
                            dNghiCaNhan += 0.5;
                        else if (item.HinhThucNghi == "CT")
                            dCongTac += 0.5;
                        else if (item.HinhThucNghi == "KL")
                            dKhongLuong += 0.5;
                        else if (item.HinhThucNghi == "BH")
                            dNghiBHXH += 0.5;
                        else if (item.HinhThucNghi == "TS")
                            dNghiThaiSan += 0.5;
                    }

                    iCongDu += Convert.ToInt32(item.CongDu);
                    iPhepNamDu += Convert.ToInt32(item.PhepNamDu);
                }

                row[ngaylamviec] = dSoCong;
                row[nghiphepnam] = dNghiPhepNam;
                row[nghibu] = dNghiBu;
                row[canhan] = dNghiCaNhan;
                row[congtac] = dCongTac;
                row[khongluong] = dKhongLuong;
                row[bhxh] = dNghiBHXH;
                row[thaisan] = dNghiThaiSan;
                row[congdu] = string.Format("{0:#,0.##}", (iCongDu / 12.0));
                row[phepnamdu] = string.Format("{0:#,0.##}", (iPhepNamDu / 12.0));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the carried-over PhepNamDu and CongDu from year nam's record as "days - CongDu",
        /// or "0 - 0" when no record exists. SingleOrDefault throws if the employee has more than
        /// one record for that year.
        /// </summary>
        public static string TinhNgayPhepBaoLuu(dbDataContext db, int idNhanVien, DateTime dateServer, int nam)
        {
            try
            {
                tbNS_LLV_NgayPhepBaoLuu baoluu = db.tbNS_LLV_NgayPhepBaoLuus.Where(p => p.Nam == nam && p.idNhanVien == idNhanVien).SingleOrDefault();

                if (baoluu == null)
                    return "0 - 0";
                int songay = 0;
                // On or before the deadline, the whole positive carry-over counts. After it, only
                // the amount used from 1 January of the next year through the deadline remains,
                // capped at the carry-over. Example: carry 24 with -18 used gives 18, with -30
                // used gives 24, and with nothing used gives 0. Without a deadline or a positive
                // amount, the value stays 0.
                if (baoluu.HanBaoLuuPhepNamDu != null && baoluu.PhepNamDu > 0)
                {
                    if (dateServer.Date <= Convert.ToDateTime(baoluu.HanBaoLuuPhepNamDu).Date)
                        songay = baoluu.PhepNamDu;
                    else
                    {
                        // Only negative PhepNamDu values are summed, so the result is zero or
                        // below; an empty list sums to 0 and yields 0.
                        int phepnamdusau = db.tbNS_LLV_LichLamViecs.Where(p => p.idNhanVien == idNhanVien && p.Ngay.Date >= new DateTime(nam + 1, 1, 1).Date && p.Ngay.Date <= Convert.ToDateTime(baoluu.HanBaoLuuPhepNamDu).Date && p.PhepNamDu < 0).ToList().Sum(s => s.PhepNamDu);
                        if (phepnamdusau >= 0)
                            songay = 0;
                        else
                            if ((baoluu.PhepNamDu + phepnamdusau) >= 0)
                                songay = phepnamdusau * -1;
                            else
                                songay = baoluu.PhepNamDu;
                    }
                }

                int congdu;
                // CongDu applies the same deadline rule, using its own deadline and the negative
                // CongDu entries; without a deadline or a positive amount it is 0.
                if (baoluu.HanBaoLuuCongDu != null && baoluu.CongDu > 0)
                {
                    if (dateServer.Date <= Convert.ToDateTime(baoluu.HanBaoLuuCongDu).Date)
                        congdu = baoluu.CongDu;
                    else
                    {
                        int congdusau = db.tbNS_LLV_LichLamViecs.Where(p => p.idNhanVien == idNhanVien && p.Ngay.Date >= new DateTime(nam + 1, 1, 1).Date && p.Ngay.Date <= Convert.ToDateTime(baoluu.HanBaoLuuCongDu).Date && p.CongDu < 0).ToList().Sum(s => s.CongDu);
                        if (congdusau >= 0)
                            congdu = 0;
                        else
                            if ((baoluu.CongDu + congdusau) >= 0)
                                congdu = congdusau * -1;
                            else
                                congdu = baoluu.CongDu;
                    }
                }
                else
                    congdu = 0;

                return songay.ToString() + " - " + congdu.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Counts annual leave days for NamThongKe as one per month up to an end month. It adds one
        /// more for each full five years from VaoTD up to the end date, counting anniversaries
        /// across the whole service rather than only that year.
        /// </summary>
        public static int TinhPhepNam(int NamThongKe, DateTime NgayHienTai, object VaoTD, object NghiViec)
        {
            try
            {
                int iPhepNam = 0;
                DateTime edate, sdate = Convert.ToDateTime(VaoTD);
                // NghiViec is compared through ToString, so both an empty string and DBNull mean
                // still employed.
                if (NghiViec.ToString() == "")
                {
                    // For a past year the end date is 31 December; for the current or a later year
                    // it is NgayHienTai.
                    if (NamThongKe < NgayHienTai.Year) edate = new DateTime(NamThongKe, 12, 31);
                    else edate = NgayHienTai;
                    
                    // If the employee joined before the end year: joined 2010-03-15 and counting a
                    // past 2023 gives 12 months plus anniversaries in 2015 and 2020, so 14.
                    // Otherwise months are counted inclusively from the joining month: joined in
                    // March with the end in July gives 5.
                    if (sdate.Year < edate.Year) //Vào trước
                    {
                        iPhepNam = edate.Month;

                        while (sdate.AddYears(5).Date <= edate.Date)
                        {
                            iPhepNam++;
                            sdate = sdate.AddYears(5);
                        }
                    }
                    else //Vào trong năm
                        iPhepNam = (edate.Month - sdate.Month + 1);
                }
                else
                {
                    // Leaving before NamThongKe gives 0. Leaving after it is counted as still
                    // employed for that year by recursing with an empty NghiViec.
                    edate = Convert.ToDateTime(NghiViec);
                    if (edate.Year < NamThongKe) return 0;
                    if (edate.Year > NamThongKe) return TinhPhepNam(NamThongKe, NgayHienTai, VaoTD, "");
                    // Leaving within NamThongKe excludes the leaving month. Joined in an earlier
                    // year and left 2024-06-20 gives 5 plus anniversaries up to the leaving date.
                    // Joined 2024-02 and left 2024-06 gives 4.
                    if (sdate.Year < edate.Year) //Vào trước
                    {
                        iPhepNam = edate.Month - 1;

                        while (sdate.AddYears(5).Date <= edate.Date)
                        {
                            iPhepNam++;
                            sdate = sdate.AddYears(5);
                        }
                    }
                    else //Vào trong năm
                        iPhepNam = (edate.Month - sdate.Month);
                }

                return iPhepNam;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
