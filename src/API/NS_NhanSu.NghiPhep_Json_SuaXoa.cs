/*
 * Provides the edit and delete web-service operations for leave requests in the NS_NhanSu service.
 * Both methods stop early with clsFunctions.TrangThaiHoatDong when clsFunctions.WCF() is false.
 * Otherwise they open a data context, resolve the caller through clsBaoMat.checkLogin and load the
 * request by id. They refuse requests that are already approved, and they require the form-level
 * edit or delete right when the caller acts on someone else's request. After SubmitChanges they
 * write an audit text through clsFunctions.Logs, and every exception is returned as an mHT_Success
 * with Success false and the exception text as Message.
 */
using System;
using System.Linq;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using WCF.Controllers;
using WCF.Models;
namespace WCF.API
{
    #region sua
    public partial class NS_NhanSu : NS_NhanSu_I
    {
        #region DonXinNghiPhep_Sua
        /// <summary>
        /// Updates an unapproved leave request from model.DonXinNghiPhep after checking permission,
        /// day count, leave form, overlap and date order. It then builds a change log of old =&gt;
        /// new values, saves, logs the change and notifies the request's manager.
        /// </summary>
        public mHT_Success DonXinNghiPhep_Sua(WCF.Models.mNS_NghiPhep_Sua_input model)
        {
            mHT_Success kq_done = new mHT_Success();
            try
            {
                // When the service is switched off, the method returns before touching the
                // database, with the status text as the message.
                if (!clsFunctions.WCF())
                {
                    kq_done.Success = false; kq_done.Message = clsFunctions.TrangThaiHoatDong;
                    return kq_done;
                }
                dbDataContext db = dbDataContext.New();
                var login = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // SingleOrDefault gives null for an unknown id, and the next line turns that into
                // a readable error.
                tbNS_NV_NghiPhep n = db.tbNS_NV_NghiPheps.Where(p => p.id == model.DonXinNghiPhep.idDonXinNghiPhep).SingleOrDefault();
                if (n == null)
                {
                    throw new Exception("Không tìm thấy đơn xin nghỉ phép này.");
                }
                // A request counts as processed once either XetDuyet or idNhanSu is set, and from
                // then on it cannot be edited.
                if (n.XetDuyet != null || n.idNhanSu != null)
                {
                    throw new Exception("Đơn đã xét duyệt thì không thể sửa.");
                }
                // Extra rights are needed when the caller is neither the employee nor the creator
                // of the stored request. They are also needed when the submitted employee id is
                // neither the stored one nor the caller's own id. Example: caller 5 editing their
                // own request (idNhanVien 5) but reassigning it to employee 9 must hold edit
                // rights on the leave form.
                if ((n.idNhanVien != login.id && n.idNguoiTao != login.id)
                    || (model.DonXinNghiPhep.idNhanVien != n.idNhanVien && model.DonXinNghiPhep.idNhanVien != login.id))
                {
                    if (!clsBaoMat.Quyen_Sua(db, login.id, "Views.NhanSu.ucNV_NghiPhep"))
                    {
                        throw new Exception("Bạn không có quyền sửa đơn nghỉ phép giùm người khác.");
                    }
                }
                // Only whole or half days pass. 2 gives 2 % 1 = 0 and passes; 1.5 gives 0.5 and 0
                // and passes; 1.3 fails both tests and is rejected.
                if ((Convert.ToDouble(model.DonXinNghiPhep.SoNgay) % 1) != 0 && (Convert.ToDouble(model.DonXinNghiPhep.SoNgay) % 0.5) != 0)
                {
                    throw new Exception("Kiểm tra lại số ngày nghỉ.");
                }
                // HinhThuc must match one of eight fixed labels exactly. The error text lists the
                // same labels, so the condition and the message have to be changed together.
                if (model.DonXinNghiPhep.HinhThuc!="Phép năm" && model.DonXinNghiPhep.HinhThuc!="Phép cá nhân" && model.DonXinNghiPhep.HinhThuc!="Hưởng chế độ bảo hiểm" 
                    && model.DonXinNghiPhep.HinhThuc!="Nghỉ bù" && model.DonXinNghiPhep.HinhThuc!="Không lương" && model.DonXinNghiPhep.HinhThuc!="Đi học" 
                    && model.DonXinNghiPhep.HinhThuc!="Đi công tác" && model.DonXinNghiPhep.HinhThuc!="Khác")
                {
                    throw new Exception("Các hình thức nghỉ phép được chọn: Phép năm ; Phép cá nhân ; Hưởng chế độ bảo hiểm ; Nghỉ bù ; Không lương ; Đi học ; Đi công tác ; Khác");
                }
                // Looks for another request of the same employee whose dates touch the new range,
                // excluding the edited request by id and comparing dates only. A clash is one that
                // starts inside the range, covers the whole range, or ends inside it. Example: a
                // new range 10–12 clashes with an existing 8–10 (ends inside) and with 5–20
                // (covers it).
                tbNS_NV_NghiPhep i = db.tbNS_NV_NghiPheps.Where(p => p.idNhanVien == model.DonXinNghiPhep.idNhanVien && p.id != model.DonXinNghiPhep.idDonXinNghiPhep && (
                   (p.TuNgay.Date >= Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).Date && p.TuNgay.Date <= Convert.ToDateTime(model.DonXinNghiPhep.DenNgay).Date) || (p.TuNgay.Date <= Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).Date && p.DenNgay.Date >= Convert.ToDateTime(model.DonXinNghiPhep.DenNgay).Date)
                   || (p.DenNgay.Date >= Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).Date && p.DenNgay.Date <= Convert.ToDateTime(model.DonXinNghiPhep.DenNgay).Date))).FirstOrDefault();
                if (i != null)
                {
                    throw new Exception("Đã có phiếu nghỉ phép bi trùng ngày nghỉ.");
                }
                // The range order is checked after the overlap query, so a reversed range may be
                // reported as a clash first.
                if (Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).Date > Convert.ToDateTime(model.DonXinNghiPhep.DenNgay).Date)
                {
                    throw new Exception("Kiểm tra lại thời gian nghỉ từ ngày: " + Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).ToString("dd/MM/yyyy") + " - " + Convert.ToDateTime(model.DonXinNghiPhep.DenNgay).ToString("dd/MM/yyyy"));
                }
                // The log always opens with the code and name of the employee the request will
                // belong to after the edit. Single requires that employee to exist; otherwise its
                // exception becomes the returned message.
                string nhatKy = "Nhân viên: " + db.tbNS_NV_NhanViens.Where(p => p.id == model.DonXinNghiPhep.idNhanVien).Select(p => new { NhanVien = p.MaNhanVien + " - " + p.TenNhanVien }).Single().NhanVien;
                // Each following block compares the stored value with the submitted one before
                // anything is assigned. That way the log lists only fields that change, each as a
                // line "label: old => new".
                if (n.NgayGuiDon.Date != Convert.ToDateTime(model.DonXinNghiPhep.NgayGuiDon).Date)
                {
                    nhatKy += "\nNgày gửi đơn: " + n.NgayGuiDon.ToString("dd/MM/yyyy") + " => " + Convert.ToDateTime(model.DonXinNghiPhep.NgayGuiDon).ToString("dd/MM/yyyy");
                }
                if (n.HinhThuc != model.DonXinNghiPhep.HinhThuc)
                {
                    nhatKy += "\nHình thức: " + n.HinhThuc + " => " + model.DonXinNghiPhep.HinhThuc;
                }
                if (n.NoiDi != model.DonXinNghiPhep.NoiDi)
                {
                    nhatKy += "\nNơi đi: " + n.NoiDi + " => " + model.DonXinNghiPhep.NoiDi;
                }
                if (n.NoiDen != model.DonXinNghiPhep.NoiDen)
                {
                    nhatKy += "\nNơi đến: " + n.NoiDen + " => " + model.DonXinNghiPhep.NoiDen;
                }
                if (n.DatVeMayBay != model.DonXinNghiPhep.DatVeMayBay)
                {
                    nhatKy += "\nĐặt vé máy bay: " + n.DatVeMayBay + " => " + model.DonXinNghiPhep.DatVeMayBay;
                }
                if (n.TuNgay.Date != Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).Date)
                {
                    nhatKy += "\nTừ ngày: " + n.TuNgay.ToString("dd/MM/yyyy") + " => " + Convert.ToDateTime(model.DonXinNghiPhep.TuNgay).ToString("dd/MM/yyyy");
                }
                if (n.DenNgay.Date != Convert.ToDateTime(model.DonXinNghiPhep.DenNgay).Date)
                {
                    nhatKy += "\nĐến ngày: " + n.DenNgay.ToString("dd/MM/yyyy") + " => " + Convert.ToDateTime(model.DonXinNghiPhep.DenNgay).ToString("dd/MM/yyyy");
                }
                if (n.SoNgay != model.DonXinNghiPhep.SoNgay)
                {
                    nhatKy += "\nSố ngày: " + n.SoNgay + " => " + model.DonXinNghiPhep.SoNgay;
                }
                if (n.LyDo != model.DonXinNghiPhep.LyDo)
                {
                    nhatKy += "\nLý do: " + n.LyDo + " => " + model.DonXinNghiPhep.LyDo;
                }
                if (n.CongViecBanGiao != model.DonXinNghiPhep.CongViecBanGiao)
                {
                    nhatKy += "\nCông việc bàn giao: " + n.CongViecBanGiao + " => " + model.DonXinNghiPhep.CongViecBanGiao;
                }
                if (n.NgayVaoLamLai.Date != Convert.ToDateTime(model.DonXinNghiPhep.NgayVaoLamLai).Date)
                {
                    nhatKy += "\nNgày vào làm lại: " + n.NgayVaoLamLai.ToString("dd/MM/yyyy") + " => " + Convert.ToDateTime(model.DonXinNghiPhep.NgayVaoLamLai).ToString("dd/MM/yyyy");
                }
                if (n.NguoiLienHe != model.DonXinNghiPhep.NguoiLienHe)
                {
                    nhatKy += "\nNgười liên hệ: " + n.NguoiLienHe + " => " + model.DonXinNghiPhep.NguoiLienHe;
                }
                // The old manager's name and " => " are written only when an old manager exists.
                // If the new manager is null, the line ends after the arrow.
                if(n.idNguoiQuanLy != model.DonXinNghiPhep.idNguoiQuanLy)
                {
                    nhatKy += "\nNgười quản lý: ";
                    if(n.idNguoiQuanLy != null)
                    {
                        nhatKy += db.tbNS_NV_NhanViens.Where(p => p.id == n.idNguoiQuanLy).Select(p => new { NhanVien = p.MaNhanVien + " - " + p.TenNhanVien }).Single().NhanVien + " => ";
                    }
                    if(model.DonXinNghiPhep.idNguoiQuanLy != null)
                    {
                        nhatKy += db.tbNS_NV_NhanViens.Where(p => p.id == model.DonXinNghiPhep.idNguoiQuanLy).Select(p => new { NhanVien = p.MaNhanVien + " - " + p.TenNhanVien }).Single().NhanVien;
                    }
                }
                // Values are copied only after all checks and the log text are done. The update
                // stamps record the caller and the fixed text "API" as machine name and IP.
                n.idNhanVien = model.DonXinNghiPhep.idNhanVien;
                n.NgayGuiDon = Convert.ToDateTime(model.DonXinNghiPhep.NgayGuiDon);
                n.HinhThuc = model.DonXinNghiPhep.HinhThuc;
                n.TuNgay = Convert.ToDateTime(model.DonXinNghiPhep.TuNgay);
                n.DenNgay = Convert.ToDateTime(model.DonXinNghiPhep.DenNgay);
                n.SoNgay = model.DonXinNghiPhep.SoNgay;
                n.NgayVaoLamLai = Convert.ToDateTime(model.DonXinNghiPhep.NgayVaoLamLai);
                n.LyDo = model.DonXinNghiPhep.LyDo;
                n.CongViecBanGiao = model.DonXinNghiPhep.CongViecBanGiao;
                n.NguoiLienHe = model.DonXinNghiPhep.NguoiLienHe;
                n.idNguoiQuanLy = model.DonXinNghiPhep.idNguoiQuanLy;
                n.NoiDi = model.DonXinNghiPhep.NoiDi;
                n.NoiDen = model.DonXinNghiPhep.NoiDen;
                n.DatVeMayBay = model.DonXinNghiPhep.DatVeMayBay;
                n.idNguoiCapNhat = login.id;
                n.ThoiGianCapNhat = DateTime.Now;
                n.TenMayCapNhat = "API";
                n.IPMayCapNhat = "API";
                // Logging and the manager notification run after the save. An exception from
                // either reaches the catch and returns Success false, even though the changes are
                // already stored.
                db.SubmitChanges();
                clsFunctions.Logs(login.id, "Sửa đơn xin nghỉ phép", nhatKy);
                // The title uses the employee navigation of the just-saved row, so it names the
                // employee after the edit.
                var tieude = "Xin nghỉ phép: " + n.tbNS_NV_NhanVien.TenNhanVien;
                var noidung = "Từ ngày: " + n.TuNgay.ToString("dd/MM/yyyy") + " đến: " + n.DenNgay.ToString("dd/MM/yyyy");
                // The notification goes to the manager id now stored on the request, tagged
                // "NghiPhep" with the request id.
                clsMobiles.SendNotiMobile(db, "NghiPhep", n.id.ToString(), tieude, noidung, Convert.ToInt32(n.idNguoiQuanLy));
                kq_done.Success = true; kq_done.Message = "Cập nhật đơn xin nghỉ phép thành công";
            }

            catch (Exception es)
            {
                kq_done.Success = false; kq_done.Message = es.Message;
            }
            return kq_done;
        }
        #endregion
        #region DonXinNghiPhep_Xoa
        /// <summary>
        /// Deletes an unapproved leave request by id, using the same approval lock. The delete
        /// right is required when the caller is neither the request's employee nor its creator.
        /// </summary>
        public mHT_Success DonXinNghiPhep_Xoa(WCF.Models.mNS_NghiPhep_Xoa_input model)
        {
            mHT_Success kq_done = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    kq_done.Success = false; kq_done.Message = clsFunctions.TrangThaiHoatDong;
                    return kq_done;
                }
                dbDataContext db = dbDataContext.New();
                var login = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbNS_NV_NghiPhep n = db.tbNS_NV_NghiPheps.Where(p => p.id == model.idDonXinNghiPhep).SingleOrDefault();
                if (n == null)
                {
                    throw new Exception("Không tìm thấy đơn xin nghỉ phép này.");
                }
                if (n.XetDuyet != null || n.idNhanSu != null)
                {
                    throw new Exception("Đơn đã xét duyệt thì không thể xóa.");
                }
                // Unlike editing, no employee id is submitted here, so only the stored employee
                // and creator are compared with the caller.
                if (n.idNhanVien != login.id && n.idNguoiTao != login.id)
                {
                    if (!clsBaoMat.Quyen_Xoa(db, login.id, "Views.NhanSu.ucNV_NghiPhep"))
                    {
                        throw new Exception("Bạn không có quyền xóa đơn nghỉ phép giùm người khác.");
                    }
                }

                // The log text is taken from the row before deletion, because its values are not
                // read again after SubmitChanges.
                string nhatKy = "Nhân viên: " + db.tbNS_NV_NhanViens.Where(p => p.id == n.idNhanVien).Select(p => new { NhanVien = p.MaNhanVien + " - " + p.TenNhanVien }).Single().NhanVien;
                nhatKy += "\nNgày gửi đơn: " + n.NgayGuiDon.ToString("dd/MM/yyyy");
                nhatKy += "\nHình thức: " + n.HinhThuc;

                // The row is removed only when SubmitChanges runs, and no notification is sent for
                // a delete.
                db.tbNS_NV_NghiPheps.DeleteOnSubmit(n);
                db.SubmitChanges();
                clsFunctions.Logs(login.id, "Xóa đơn xin nghỉ phép", nhatKy);
                kq_done.Success = true; kq_done.Message = "Xóa đơn xin nghỉ phép thành công";
            }

            catch (Exception es)
            {
                kq_done.Success = false; kq_done.Message = es.Message;
            }
            return kq_done;
        }
        #endregion


    }
    #endregion
}
