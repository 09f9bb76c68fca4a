/*
 * Exposes two service operations that create and edit employee leave requests in tbNS_NV_NghiPhep.
 * Each call returns an mHT_Success and never throws. Every failure, whether a validation message
 * or a conversion or database error, is caught and its text put in Message. Both operations follow
 * the same order: check clsFunctions.WCF(), open a fresh dbDataContext, check permission through
 * clsBaoMat, validate the day count, leave type and date range, save, write an audit text through
 * clsFunctions.Logs, and push a mobile notification to the request's manager. The two methods
 * share no state between calls.
 */
using System;
using System.Linq;
using WCF.Controllers;
using WCF.Models;

namespace WCF.API
{
    public partial class NS_NhanSu : NS_NhanSu_I
    {
        /// <summary>
        /// Creates a leave request for tt.idNhanVien on behalf of idNguoiTao, which arrives as a
        /// string and is converted with Convert.ToInt32 wherever it is used.
        /// </summary>
        public mHT_Success ThemDonXinNghiPhep(string idNguoiTao, mNS_ThongTinDonXinNghiPhep tt)
        {
            mHT_Success ms = new mHT_Success();

            try
            {
                // When WCF() reports false, the method returns straight away with the status text
                // from TrangThaiHoatDong, before any database work.
                if(clsFunctions.WCF() == false)
                {
                    ms.Success = false;
                    ms.Message = clsFunctions.TrangThaiHoatDong;
                    return ms;
                }

                dbDataContext db = dbDataContext.New();

                // Filing for yourself needs no permission. Filing for another employee needs add
                // rights on the "Views.NhanSu.ucNV_NghiPhep" view key, and the rights check is
                // only evaluated in that case.
                if(Convert.ToInt32(idNguoiTao) != tt.idNhanVien && clsBaoMat.Quyen_Them(db,Convert.ToInt32(idNguoiTao),"Views.NhanSu.ucNV_NghiPhep")==false)
                {
                    throw new Exception("Bạn không có quyền tạo đơn nghỉ phép giùm người khác.");
                }

                // Allows only whole or half days. 1.5 gives 1.5 % 1 = 0.5 but 1.5 % 0.5 = 0, so it
                // passes. 1.25 gives 0.25 for both remainders, so it is rejected. Only the
                // fractional part is checked, so zero passes.
                if(Convert.ToDouble(tt.SoNgay) % 1 != 0 && Convert.ToDouble(tt.SoNgay) % 0.5 != 0)
                {
                    throw new Exception("Kiểm tra lại số ngày nghỉ.");
                }

                // The leave type must match one of eight fixed strings exactly, using the ordinal,
                // case-sensitive comparison of C# string inequality. The error message lists the
                // same eight values, so keep the two in step.
                if(tt.HinhThuc != "Phép năm" && tt.HinhThuc != "Phép cá nhân" && tt.HinhThuc != "Hưởng chế độ bảo hiểm" && tt.HinhThuc != "Nghỉ bù" && tt.HinhThuc != "Không lương" && tt.HinhThuc != "Đi học" && tt.HinhThuc != "Đi công tác" && tt.HinhThuc != "Khác")
                {
                    throw new Exception("Các hình thức nghỉ phép được chọn: Phép năm ; Phép cá nhân ; Hưởng chế độ bảo hiểm ; Nghỉ bù ; Không lương ; Đi học ; Đi công tác ; Khác");
                }

                // Only the calendar dates are compared. A one-day leave with TuNgay equal to
                // DenNgay passes, whatever the time parts are.
                if(Convert.ToDateTime(tt.TuNgay).Date > Convert.ToDateTime(tt.DenNgay).Date)
                {
                    throw new Exception("Kiểm tra lại thời gian nghỉ từ ngày: " + Convert.ToDateTime(tt.TuNgay).ToString("dd/MM/yyyy") + " - " + Convert.ToDateTime(tt.DenNgay).ToString("dd/MM/yyyy"));
                }

                // Copies the request fields, converting the date strings with Convert.ToDateTime.
                // Both creator and updater are set to idNguoiTao. The create machine name and IP
                // are "API" and the update ones are empty, which SuaDonXinNghiPhep later fills.
                tbNS_NV_NghiPhep tb = new tbNS_NV_NghiPhep();
                tb.idNhanVien = tt.idNhanVien;
                tb.NgayGuiDon = Convert.ToDateTime(tt.NgayGuiDon);
                tb.HinhThuc = tt.HinhThuc;
                tb.TuNgay = Convert.ToDateTime(tt.TuNgay);
                tb.DenNgay = Convert.ToDateTime(tt.DenNgay);
                tb.SoNgay = tt.SoNgay;
                tb.NgayVaoLamLai = Convert.ToDateTime(tt.NgayVaoLamLai);
                tb.LyDo = tt.LyDo;
                tb.CongViecBanGiao = tt.CongViecBanGiao;
                tb.NguoiLienHe = tt.NguoiLienHe;
                tb.idNguoiQuanLy = tt.idNguoiQuanLy;
                tb.NoiDi = tt.NoiDi;
                tb.NoiDen = tt.NoiDen;
                tb.DatVeMayBay = tt.DatVeMayBay;
                tb.idNguoiTao = Convert.ToInt32(idNguoiTao);
                tb.ThoiGianTao = DateTime.Now;
                tb.idNguoiCapNhat = Convert.ToInt32(idNguoiTao);
                tb.ThoiGianCapNhat = DateTime.Now;
                tb.TenMayTao = "API";
                tb.TenMayCapNhat = "";
                tb.IPMayTao = "API";
                tb.IPMayCapNhat = "";

                // The row is stored before the audit text and notification are built. If a later
                // step throws, the request stays saved while the caller receives Success = false.
                db.tbNS_NV_NghiPheps.InsertOnSubmit(tb);
                db.SubmitChanges();

                // Single() requires exactly one employee with this id, otherwise it throws into
                // the catch below.
                string NoiDung = "Nhân viên: " + db.tbNS_NV_NhanViens.Where(p => p.id == tb.idNhanVien).Select(p => new { NhanVien = p.MaNhanVien + " - " + p.TenNhanVien }).Single().NhanVien;
                NoiDung += "\nNgày gửi đơn: " + tb.NgayGuiDon.ToString("dd/MM/yyyy");                
                NoiDung += "\nHình thức: " + tb.HinhThuc;
                // Departure, destination and flight booking are logged only for the business-trip
                // type "Đi công tác", although they are saved for every type.
                if(tb.HinhThuc == "Đi công tác")
                {
                    NoiDung += "\nNơi đi: " + tb.NoiDi;
                    NoiDung += "\nNơi đến: " + tb.NoiDen;
                    NoiDung += "\nĐặt vé máy bay: " + tb.DatVeMayBay;
                }
                NoiDung += "\nTừ ngày: " + tb.TuNgay.ToString("dd/MM/yyyy");
                NoiDung += "\nĐến ngày: " + tb.DenNgay.ToString("dd/MM/yyyy");
                NoiDung += "\nSố ngày: " + tb.SoNgay;
                NoiDung += "\nLý do: " + tb.LyDo;
                NoiDung += "\nCông việc bàn giao: " + tb.CongViecBanGiao;
                NoiDung += "\nNgày vào làm lại: " + tb.NgayVaoLamLai.ToString("dd/MM/yyyy");
                NoiDung += "\nNgười liên hệ: " + tb.NguoiLienHe;
                NoiDung += "\nNgười quản lý: ";
                // The manager is optional, so the line is left ending in "Người quản lý: " when
                // idNguoiQuanLy is null.
                if(tb.idNguoiQuanLy != null)
                {
                    NoiDung += db.tbNS_NV_NhanViens.Where(p => p.id == tb.idNguoiQuanLy).Select(p => new { NhanVien = p.MaNhanVien + " - " + p.TenNhanVien }).Single().NhanVien;
                }
                clsFunctions.Logs(idNguoiTao, "Thêm đơn xin nghỉ phép", NoiDung);

                // The notification title reads the employee name through the tbNS_NV_NhanVien
                // association of the row just saved.
                string Where = "Xin nghỉ phép: " + tb.tbNS_NV_NhanVien.TenNhanVien;
                string Body = "Từ ngày: " + tb.TuNgay.ToString("dd/MM/yyyy") + " đến: " + tb.DenNgay.ToString("dd/MM/yyyy");

                // The manager id is nullable. Convert.ToInt32 of a null boxed value yields 0, so a
                // request without a manager passes 0 as the recipient.
                clsMobiles.SendNotiMobile(db, "NghiPhep", tb.id.ToString(), Where, Body,Convert.ToInt32(tb.idNguoiQuanLy));

                ms.Success = true;
                ms.Message = "Gửi đơn xin nghỉ phép thành công";
            }
            catch (Exception ex)
            {
                ms.Success = false;
                ms.Message = ex.Message;
            }

            return ms;
        }
        

        /// <summary>
        /// Edits the request whose id is the string idDXNP, on behalf of idNguoiCapNhat, with the
        /// same validation rules as ThemDonXinNghiPhep.
        /// </summary>
        public mHT_Success SuaDonXinNghiPhep(string idNguoiCapNhat,string idDXNP, mNS_ThongTinDonXinNghiPhep tt)
        {
            mHT_Success ms = new mHT_Success();
            try
            {
                if(clsFunctions.WCF() == false)
                {
                    ms.Success = false;
                    ms.Message = clsFunctions.TrangThaiHoatDong;
                    return ms;
                }

                dbDataContext db = dbDataContext.New();

                // SingleOrDefault returns null when no row has this id, which is reported as not
                // found.
                tbNS_NV_NghiPhep tb = db.tbNS_NV_NghiPheps.Where(p => p.id == Convert.ToInt32(idDXNP)).SingleOrDefault();
                if (tb == null)
                {
                    throw new Exception("Không tìm thấy đơn xin nghỉ phép này.");
                }
                // A request with either a review value (XetDuyet) or an HR person (idNhanSu)
                // recorded is frozen.
                if (tb.XetDuyet != null || tb.idNhanSu != null)
                {
                    throw new Exception("Đơn đã xét duyệt thì không thể sửa.");
                }
                // The current owner of the request or its creator may edit it. Anyone else needs
                // edit rights on "Views.NhanSu.ucNV_NghiPhep".
                if (tb.idNhanVien != Convert.ToInt32(idNguoiCapNhat) && tb.idNguoiTao != Convert.ToInt32(idNguoiCapNhat) && clsBaoMat.Quyen_Sua(db, Convert.ToInt32(idNguoiCapNhat), "Views.NhanSu.ucNV_NghiPhep")==false)
                {
                    throw new Exception("Bạn không có quyền sửa đơn nghỉ phép giùm người khác.");
                }
                // Reassigning the request to a different employee who is not the updater also
                // needs edit rights. For example, employee 5 editing their own request and setting
                // idNhanVien to 7 passes the check above but fails here without rights.
                if (tt.idNhanVien != tb.idNhanVien && tt.idNhanVien != Convert.ToInt32(idNguoiCapNhat) && clsBaoMat.Quyen_Sua(db, Convert.ToInt32(idNguoiCapNhat), "Views.NhanSu.ucNV_NghiPhep")==false)
                {
                    throw new Exception("Bạn không có quyền sửa đơn nghỉ phép giùm người khác.");
                }
                if (Convert.ToDouble(tt.SoNgay) % 1 != 0 && Convert.ToDouble(tt.SoNgay) % 0.5 != 0)
                {
                    throw new Exception("Kiểm tra lại số ngày nghỉ.");
                }
                if (tt.HinhThuc != "Phép năm" && tt.HinhThuc != "Phép cá nhân" && tt.HinhThuc != "Hưởng chế độ bảo hiểm" && tt.HinhThuc != "Nghỉ bù" && tt.HinhThuc != "Không lương" && tt.HinhThuc != "Đi học" && tt.HinhThuc != "Đi công tác" && tt.HinhThuc != "Khác")
                {
                    throw new Exception("Các hình thức nghỉ phép được chọn: Phép năm ; Phép cá nhân ; Hưởng chế độ bảo hiểm ; Nghỉ bù ; Không lương ; Đi học ; Đi công tác ; Khác");
                }

                if (Convert.ToDateTime(tt.TuNgay).Date > Convert.ToDateTime(tt.DenNgay).Date)
                {
                    throw new Exception("Kiểm tra lại thời gian nghỉ từ ngày: " + Convert.ToDateTime(tt.TuNgay).ToString("dd/MM/yyyy") + " - " + Convert.ToDateTime(tt.DenNgay).ToString("dd/MM/yyyy"));
                }

                // The audit header names the new employee, not the stored one. A change of
                // employee otherwise shows only through this header.
                string NoiDung = "Nhân viên: " + db.tbNS_NV_NhanViens.Where(p => p.id == tt.idNhanVien).Select(p => new { NhanVien = p.MaNhanVien + " - " + p.TenNhanVien }).Single().NhanVien;
                // Builds a change list as "old => new", one line per changed field. It must run
                // before the assignments below, which overwrite the old values in tb. Dates are
                // compared by calendar day, so a time-only change is not logged.
                if (tb.NgayGuiDon.Date != Convert.ToDateTime(tt.NgayGuiDon).Date)
                {
                    NoiDung += "\nNgày gửi đơn: " + tb.NgayGuiDon.ToString("dd/MM/yyyy") + " => " + Convert.ToDateTime(tt.NgayGuiDon).ToString("dd/MM/yyyy");
                }                
                if (tb.HinhThuc != tt.HinhThuc)
                {
                    NoiDung += "\nHình thức: " + tb.HinhThuc + " => " + tt.HinhThuc;
                }
                if (tb.NoiDi != tt.NoiDi)
                {
                    NoiDung += "\nNơi đi: " + tb.NoiDi + " => " + tt.NoiDi;
                }
                if (tb.NoiDen != tt.NoiDen)
                {
                    NoiDung += "\nNơi đến: " + tb.NoiDen + " => " + tt.NoiDen;
                }
                if (tb.DatVeMayBay != tt.DatVeMayBay)
                {
                    NoiDung += "\nĐặt vé máy bay: " + tb.DatVeMayBay + " => " + tt.DatVeMayBay;
                }
                if (tb.TuNgay.Date != Convert.ToDateTime(tt.TuNgay).Date)
                {
                    NoiDung += "\nTừ ngày: " + tb.TuNgay.ToString("dd/MM/yyyy") + " => " + Convert.ToDateTime(tt.TuNgay).ToString("dd/MM/yyyy");
                }
                if (tb.DenNgay.Date != Convert.ToDateTime(tt.DenNgay).Date)
                {
                    NoiDung += "\nĐến ngày: " + tb.DenNgay.ToString("dd/MM/yyyy") + " => " + Convert.ToDateTime(tt.DenNgay).ToString("dd/MM/yyyy");
                }
                if (tb.SoNgay != tt.SoNgay)
                {
                    NoiDung += "\nSố ngày: " + tb.SoNgay + " => " + tt.SoNgay;
                }
                if (tb.LyDo != tt.LyDo)
                {
                    NoiDung += "\nLý do: " + tb.LyDo + " => " + tt.LyDo;
                }
                if (tb.CongViecBanGiao != tt.CongViecBanGiao)
                {
                    NoiDung += "\nCông việc bàn giao: " + tb.CongViecBanGiao + " => " + tt.CongViecBanGiao;
                }
                if (tb.NgayVaoLamLai.Date != Convert.ToDateTime(tt.NgayVaoLamLai).Date)
                {
                    NoiDung += "\nNgày vào làm lại: " + tb.NgayVaoLamLai.ToString("dd/MM/yyyy") + " => " + Convert.ToDateTime(tt.NgayVaoLamLai).ToString("dd/MM/yyyy");
                }
                if (tb.NguoiLienHe != tt.NguoiLienHe)
                {
                    NoiDung += "\nNgười liên hệ: " + tb.NguoiLienHe + " => " + tt.NguoiLienHe;
                }
                // When the manager changes, the old name and " => " are written only if there was
                // an old manager, and the new name only if one is set. Clearing the manager
                // therefore logs "Name => " with nothing after it.
                if(tb.idNguoiQuanLy != tt.idNguoiQuanLy)
                {
                    NoiDung += "\nNgười quản lý: ";
                    if (tb.idNguoiQuanLy != null)
                    {
                        NoiDung += db.tbNS_NV_NhanViens.Where(p => p.id == tb.idNguoiQuanLy).Select(p => new { NhanVien = p.MaNhanVien + " - " + p.TenNhanVien }).Single().NhanVien + " => ";
                    }

                    if (tt.idNguoiQuanLy != null)
                    {
                        NoiDung += db.tbNS_NV_NhanViens.Where(p => p.id == tt.idNguoiQuanLy).Select(p => new { NhanVien = p.MaNhanVien + " - " + p.TenNhanVien }).Single().NhanVien;
                    }
                }
                // Overwrites every editable field from tt. Creator and creation time stay as first
                // saved, and only the update audit fields change.
                tb.idNhanVien = tt.idNhanVien;
                tb.NgayGuiDon = Convert.ToDateTime(tt.NgayGuiDon);
                tb.HinhThuc = tt.HinhThuc;
                tb.TuNgay = Convert.ToDateTime(tt.TuNgay);
                tb.DenNgay = Convert.ToDateTime(tt.DenNgay);
                tb.SoNgay = tt.SoNgay;
                tb.NgayVaoLamLai = Convert.ToDateTime(tt.NgayVaoLamLai);
                tb.LyDo = tt.LyDo;
                tb.CongViecBanGiao = tt.CongViecBanGiao;
                tb.NguoiLienHe = tt.NguoiLienHe;
                tb.idNguoiQuanLy = tt.idNguoiQuanLy;
                tb.NoiDi = tt.NoiDi;
                tb.NoiDen = tt.NoiDen;
                tb.DatVeMayBay = tt.DatVeMayBay;
                tb.idNguoiCapNhat = Convert.ToInt32(idNguoiCapNhat);
                tb.ThoiGianCapNhat = DateTime.Now;
                tb.TenMayCapNhat = "API";
                tb.IPMayCapNhat = "API";

                // The log is written only after a successful save, so a failed update leaves no
                // audit entry.
                db.SubmitChanges();
                clsFunctions.Logs(idNguoiCapNhat, "Sửa đơn xin nghỉ phép", NoiDung);

                //Gửi thông báo lên mobile
                string Where = "Xin nghỉ phép: " + tb.tbNS_NV_NhanVien.TenNhanVien;
                string Body = "Từ ngày: " + tb.TuNgay.ToString("dd/MM/yyyy") + " đến: " + tb.DenNgay.ToString("dd/MM/yyyy");

                // Notifies the manager now stored on the request, using 0 when none is set, the
                // same as on creation.
                clsMobiles.SendNotiMobile(db, "NghiPhep", tb.id.ToString(), Where, Body, Convert.ToInt32(tb.idNguoiQuanLy));

                ms.Success = true;
                ms.Message = "Cập nhật đơn xin nghỉ phép thành công";
            }
            catch(Exception ex)
            {
                ms.Success = false;
                ms.Message = ex.Message;
            }
            return ms;
        }
    }
}
