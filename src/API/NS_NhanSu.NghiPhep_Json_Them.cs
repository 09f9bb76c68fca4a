/*
 * Files a new leave request sent through the API and reports the outcome as an mHT_Success instead
 * of throwing. The request passes, in order, a service-status check, login, a permission check,
 * checks on day count, leave type, overlap and date order, and only then is inserted. After
 * saving, it writes a log entry listing the request's details and sends a mobile notification
 * addressed to the chosen manager. Any exception along the way becomes Success false carrying that
 * exception's message.
 */
using System;
using System.Linq;
using WCF.Controllers;
using WCF.Models;

namespace WCF.API
{
    public partial class NS_NhanSu : NS_NhanSu_I
    {
        public mHT_Success DonXinNghiPhep_Them(mNS_NghiPhep_Them_input model)
        {
            mHT_Success i = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    // When clsFunctions.WCF() is false, nothing is read or written and the caller
                    // gets the TrangThaiHoatDong message.
                    i.Success = false;
                    i.Message = clsFunctions.TrangThaiHoatDong;
                    return i;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien LoginName = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Users filing for themselves skip the permission lookup; filing for another
                // employee needs the add right on the leave screen key.
                if (LoginName.id != model.DonXinNghiPhep.idNhanVien && !clsBaoMat.Quyen_Them(db, LoginName.id, "Views.NhanSu.ucNV_NghiPhep"))
                {
                    throw new Exception("Bạn không có quyền tạo đơn nghỉ phép giùm người khác.");
                }
                // Accepts whole or half days: 1.5 gives 1.5 % 1 = 0.5 but 1.5 % 0.5 = 0, so it
                // passes; 1.25 % 0.5 = 0.25, so it is rejected.
                if (Convert.ToDouble(model.DonXinNghiPhep.SoNgay) % 1 != 0 && Convert.ToDouble(model.DonXinNghiPhep.SoNgay) % 0.5 != 0)
                {
                    throw new Exception("Kiểm tra lại số ngày nghỉ.");
                }
                // Comparison is ordinal and exact, so a different case or Unicode form of a valid
                // leave type is rejected.
                if (model.DonXinNghiPhep.HinhThuc != "Phép năm"
                    && model.DonXinNghiPhep.HinhThuc != "Phép cá nhân"
                    && model.DonXinNghiPhep.HinhThuc != "Hưởng chế độ bảo hiểm"
                    && model.DonXinNghiPhep.HinhThuc != "Nghỉ bù"
                    && model.DonXinNghiPhep.HinhThuc != "Không lương"
                    && model.DonXinNghiPhep.HinhThuc != "Đi học"
                    && model.DonXinNghiPhep.HinhThuc != "Đi công tác"
                    && model.DonXinNghiPhep.HinhThuc != "Khác"
                   )
                {
                    throw new Exception("Các hình thức nghỉ phép được chọn: Phép năm ; Phép cá nhân ; Hưởng chế độ bảo hiểm ; Nghỉ bù ; Không lương ; Đi học ; Đi công tác ; Khác");
                }
                // Finds an existing request of the same employee whose start lies inside the new
                // range, or whose range contains the new start. Only calendar dates are compared.
                // Example: an existing 10–12 and a new 12–14 match the second test, since 10 <= 12
                // and 12 >= 12.
                tbNS_NV_NghiPhep trungngay = db.tbNS_NV_NghiPheps
                    .Where(p =>
                        p.idNhanVien == model.DonXinNghiPhep.idNhanVien
                        && ((p.TuNgay.Date >= Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).Date && p.TuNgay.Date <= Convert.ToDateTime(model.DonXinNghiPhep.DenNgay).Date)
                        || (p.TuNgay.Date <= Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).Date && p.DenNgay.Date >= Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).Date))
                        )
                    .FirstOrDefault();
                if (trungngay != null)
                {
                    throw new Exception("Đã có phiếu nghỉ phép bi trùng ngày nghỉ.");
                }
                // Runs after the overlap query, so a reversed range that also hits an existing
                // request reports the overlap message instead of this one.
                if (Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).Date > Convert.ToDateTime(model.DonXinNghiPhep.DenNgay).Date)
                {
                    throw new Exception("Kiểm tra lại thời gian nghỉ từ ngày: " + Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).ToString("dd/MM/yyyy") + " - " + Convert.ToDateTime(model.DonXinNghiPhep.DenNgay).ToString("dd/MM/yyyy"));
                }
                tbNS_NV_NghiPhep nghiphep = new tbNS_NV_NghiPhep();
                nghiphep.idNhanVien = model.DonXinNghiPhep.idNhanVien;
                nghiphep.NgayGuiDon = Convert.ToDateTime(model.DonXinNghiPhep.NgayGuiDon);
                nghiphep.HinhThuc = model.DonXinNghiPhep.HinhThuc;
                nghiphep.TuNgay = Convert.ToDateTime(model.DonXinNghiPhep.TuNgay);
                nghiphep.DenNgay = Convert.ToDateTime(model.DonXinNghiPhep.DenNgay);
                nghiphep.SoNgay = model.DonXinNghiPhep.SoNgay  ;
                nghiphep.NgayVaoLamLai = Convert.ToDateTime(model.DonXinNghiPhep.NgayVaoLamLai);
                nghiphep.LyDo = model.DonXinNghiPhep.LyDo;
                nghiphep.CongViecBanGiao = model.DonXinNghiPhep.CongViecBanGiao;
                nghiphep.NguoiLienHe = model.DonXinNghiPhep.NguoiLienHe;
                nghiphep.idNguoiQuanLy = model.DonXinNghiPhep.idNguoiQuanLy;
                nghiphep.NoiDi = model.DonXinNghiPhep.NoiDi;
                nghiphep.NoiDen = model.DonXinNghiPhep.NoiDen;
                nghiphep.DatVeMayBay = model.DonXinNghiPhep.DatVeMayBay;
                // Creator and updater are both the logged-in user, which may differ from
                // idNhanVien when filing for someone else.
                nghiphep.idNguoiTao = LoginName.id;
                nghiphep.ThoiGianTao = DateTime.Now;
                nghiphep.idNguoiCapNhat = LoginName.id;
                nghiphep.ThoiGianCapNhat = DateTime.Now;
                // Creation machine and IP are fixed to "API" and the update fields are left empty.
                nghiphep.TenMayTao = "API";
                nghiphep.TenMayCapNhat = "";
                nghiphep.IPMayTao = "API";
                nghiphep.IPMayCapNhat = "";
                db.tbNS_NV_NghiPheps.InsertOnSubmit(nghiphep);
                // The record is saved here, so a failure in the log or notification steps below
                // returns Success false even though the request is already stored.
                db.SubmitChanges();
                // Single throws unless exactly one employee row matches, and the catch turns that
                // into an error message.
                string chitiet = "Nhân viên: " + db.tbNS_NV_NhanViens.Where(p => p.id == nghiphep.idNhanVien).Select(p => new { NhanVien = p.MaNhanVien + " - " + p.TenNhanVien }).Single().NhanVien;
                chitiet += "\nNgày gửi đơn: " + nghiphep.NgayGuiDon.ToString("dd/MM/yyyy");
                chitiet += "\nHình thức: " + nghiphep.HinhThuc;
                if (nghiphep.HinhThuc == "Đi công tác")
                {
                    chitiet += "\nNơi đi: " + nghiphep.NoiDi;
                    chitiet += "\nNơi đến: " + nghiphep.NoiDen;
                    chitiet += "\nĐặt vé máy bay: " + nghiphep.DatVeMayBay;
                }
                chitiet += "\nTừ ngày: " + nghiphep.TuNgay.ToString("dd/MM/yyyy");
                chitiet += "\nĐến ngày: " + nghiphep.DenNgay.ToString("dd/MM/yyyy");
                chitiet += "\nSố ngày: " + nghiphep.SoNgay;
                chitiet += "\nLý do: " + nghiphep.LyDo;
                chitiet += "\nCông việc bàn giao: " + nghiphep.CongViecBanGiao;
                chitiet += "\nNgày vào làm lại: " + nghiphep.NgayVaoLamLai.ToString("dd/MM/yyyy");
                chitiet += "\nNgười liên hệ: " + nghiphep.NguoiLienHe;
                chitiet += "\nNgười quản lý: ";
                // The label is always written, but the manager's code and name are added only when
                // a manager id is set.
                if (nghiphep.idNguoiQuanLy.HasValue)
                {
                    chitiet += db.tbNS_NV_NhanViens.Where(p => p.id == nghiphep.idNguoiQuanLy).Select(p => new { NhanVien = p.MaNhanVien + " - " + p.TenNhanVien }).Single().NhanVien;
                }
                // The log's detail text is the multi-line summary built above, with travel fields
                // present only for business trips.
                clsFunctions.Logs(LoginName.id, "Thêm đơn xin nghỉ phép", chitiet);

                // The employee name comes through the record's employee association, not through
                // the lookup that built the log text.
                string title = "Xin nghỉ phép: " + nghiphep.tbNS_NV_NhanVien.TenNhanVien;
                string body = "Từ ngày: " + nghiphep.TuNgay.ToString("dd/MM/yyyy") + " đến: " + nghiphep.DenNgay.ToString("dd/MM/yyyy");
                // Convert.ToInt32 on a null manager id yields 0, so a request without a manager
                // passes 0 as the recipient.
                clsMobiles.SendNotiMobile(db, "NghiPhep", nghiphep.id.ToString(), title, body, Convert.ToInt32(nghiphep.idNguoiQuanLy));

                i.Success = true;
                i.Message = "Gửi đơn xin nghỉ phép thành công";
            }
            catch (Exception ex)
            {
                // Every exception, including the validation messages above, reaches the caller
                // only as this message.
                i.Success = false;
                i.Message = ex.Message;
            }

            return i;
        }
    }
}
