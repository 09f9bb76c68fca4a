/*
 * Handles leave requests through five service calls: delete, list by date range, fetch one,
 * approve or reject, and undo an approval. Each call first checks clsFunctions.WCF(), opens its
 * own dbDataContext and turns any exception into a failure result carrying the exception message.
 * All calls except delete authenticate with the credentials in the model, while delete identifies
 * the caller only by the idNguoiXoa string. Approval writes idNguoiDuyet, NgayDuyet and XetDuyet,
 * the list and detail calls read them back, undo clears them, and delete refuses once XetDuyet or
 * idNhanSu is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WCF.Models;
using WCF.Controllers;

namespace WCF.API
{
    public partial class NS_NhanSu : NS_NhanSu_I
    {
        #region Đơn nghỉ phép
        /// <summary>
        /// Both ids arrive as strings; Convert.ToInt32 throws FormatException on non-numeric text,
        /// and the catch turns that into Success = false with the exception message.
        /// </summary>
        public mHT_Success XoaDonXinNghiPhep(string idNguoiXoa, string idDXNP)
        {
            mHT_Success success = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    success.Success = false;
                    success.Message = clsFunctions.TrangThaiHoatDong;
                    return success;
                }

                dbDataContext db = dbDataContext.New();
                // SingleOrDefault gives null when no row matches but throws if several rows share
                // the id; both cases end as a failure result.
                tbNS_NV_NghiPhep dxnp = db.tbNS_NV_NghiPheps.Where(p => p.id == Convert.ToInt32(idDXNP)).SingleOrDefault();
                if (dxnp == null)
                {
                    throw new Exception("Không tìm thấy đơn xin nghỉ phép này.");
                }

                // Either the approver's decision (XetDuyet) or the HR step (idNhanSu) blocks
                // deletion; DonXinNghiPhep_HoanDuyet clears these fields, which makes deletion
                // possible again.
                if (dxnp.XetDuyet != null || dxnp.idNhanSu != null)
                {
                    throw new Exception("Đơn đã xét duyệt thì không thể xóa.");
                }

                // The three refusal conditions are joined with AND, so being the employee, the
                // creator, or holding delete rights on "Views.NhanSu.ucNV_NghiPhep" is each
                // enough; the rights query runs only when the first two tests fail.
                if (dxnp.idNhanVien != Convert.ToInt32(idNguoiXoa) && 
                    dxnp.idNguoiTao != Convert.ToInt32(idNguoiXoa) 
                    && !clsBaoMat.Quyen_Xoa(db, Convert.ToInt32(idNguoiXoa), "Views.NhanSu.ucNV_NghiPhep")
                    )
                {
                    throw new Exception("Bạn không có quyền xóa đơn nghỉ phép giùm người khác.");
                }

                // After SubmitChanges the dxnp object still holds its loaded values, so the log
                // lines below can read idNhanVien, NgayGuiDon and HinhThuc from it.
                db.tbNS_NV_NghiPheps.DeleteOnSubmit(dxnp);
                db.SubmitChanges();

                // The verbatim strings contain a line break, so the log records the employee code
                // and name, the submit date and the leave type on separate lines.
                string Logs = "Nhân viên: " + db.tbNS_NV_NhanViens.Where(p => p.id == dxnp.idNhanVien).Select(p => p.MaNhanVien + " - " + p.TenNhanVien).Single();
                Logs += @"
Ngày gửi đơn: " + dxnp.NgayGuiDon.ToString("dd/MM/yyyy");

                Logs += @"
Hình thức: " + dxnp.HinhThuc;            

                clsFunctions.Logs(idNguoiXoa, "Xóa đơn xin nghỉ phép", Logs);

                success.Success = true;
                success.Message = "Xóa đơn xin nghỉ phép thành công";
            }
            catch (Exception er)
            {
                success.Success = false;
                success.Message = er.Message;
                return success;
            }
            return success;
        }

        /// <summary>
        /// Returns requests whose period overlaps the range: either the start falls inside [TuNgay,
        /// DenNgay], or it starts before TuNgay and ends on or after it. For 10/03–20/03, a
        /// 05/03–12/03 request matches the second test, 15/03–25/03 the first, and 01/03–05/03
        /// neither. Results are sorted newest start first.
        /// </summary>
        public mNS_NghiPhep_DanhSach_output DonXinNghiPhep_DanhSach(mNS_NghiPhep_DanhSach_input model)
        {
            // The dates stay strings and are parsed inside the query by Convert.ToDateTime under
            // the current culture; text that does not parse raises an exception that ends in the
            // catch.
            string TuNgay = model.TuNgay;
            string DenNgay = model.DenNgay;

            mNS_NghiPhep_DanhSach_output output = new mNS_NghiPhep_DanhSach_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    output.Success = false;
                    output.Error = clsFunctions.TrangThaiHoatDong;
                    return output;
                }

                // Success is preset here; any later exception overwrites it in the catch.
                output.Success = true;
                output.Error = null;

                dbDataContext db = dbDataContext.New();
                // The returned employee is not used; the listing continues only if checkLogin
                // returns without throwing.
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                List<tbNS_NV_NghiPhep> ls = db.tbNS_NV_NghiPheps.Where(p => (p.TuNgay.Date >= Convert.ToDateTime(TuNgay).Date && p.TuNgay.Date <= Convert.ToDateTime(DenNgay).Date) || (p.TuNgay.Date <= Convert.ToDateTime(TuNgay).Date && p.DenNgay.Date >= Convert.ToDateTime(TuNgay).Date)).OrderByDescending(p => p.TuNgay).ToList();


                output.lsDonXinNghiPhep = new List<mNS_DonNghiPhep>();

                foreach (tbNS_NV_NghiPhep item in ls)
                {
                    mNS_DonNghiPhep DonNghiPhep = new mNS_DonNghiPhep();
                    DonNghiPhep.id = item.id;
                    DonNghiPhep.idNhanVien = item.idNhanVien;
                    // Each request triggers its own employee queries (two here, plus one each for
                    // manager and approver); Single throws when a referenced employee is missing,
                    // which fails the whole list.
                    DonNghiPhep.MaNhanVien = db.tbNS_NV_NhanViens.Where(p => p.id == item.idNhanVien).Single().MaNhanVien;
                    DonNghiPhep.TenNhanVien = db.tbNS_NV_NhanViens.Where(p => p.id == item.idNhanVien).Single().TenNhanVien;
                    DonNghiPhep.HinhThucNghiPhep = item.HinhThuc;
                    DonNghiPhep.TuNgay = item.TuNgay.ToString("dd/MM/yyyy");
                    DonNghiPhep.DenNgay = item.DenNgay.ToString("dd/MM/yyyy");
                    DonNghiPhep.SoNgay = item.SoNgay;
                    DonNghiPhep.NgayVaoLamLai = item.NgayVaoLamLai.ToString("dd/MM/yyyy");
                    DonNghiPhep.LyDoGhiChu = item.LyDo;
                    DonNghiPhep.CongViecBanGiao = item.CongViecBanGiao;
                    DonNghiPhep.NgayGuiDon = item.NgayGuiDon.ToString("dd/MM/yyyy");
                    DonNghiPhep.DatVeMayBay = item.DatVeMayBay;
                    DonNghiPhep.NoiDen = item.NoiDen;
                    DonNghiPhep.NoiDi = item.NoiDi;
                    DonNghiPhep.NguoiLienHeTrongKhiVang = item.NguoiLienHe;


                    // Manager fields are filled only when a manager is set; otherwise they keep
                    // the defaults of mNS_DonNghiPhep.
                    if (item.idNguoiQuanLy != null)
                    {
                        DonNghiPhep.idNguoiQuanLy = item.idNguoiQuanLy;
                        DonNghiPhep.NguoiQuanLy = db.tbNS_NV_NhanViens.Where(p => p.id == item.idNguoiQuanLy).Single().TenNhanVien;
                    }

                    // Approval fields are keyed on idNguoiDuyet, not XetDuyet; NgayDuyet goes
                    // through Convert.ToDateTime before formatting as dd/MM/yyyy.
                    if (item.idNguoiDuyet != null)
                    {
                        DonNghiPhep.idNguoiDuyet = item.idNguoiDuyet;
                        DonNghiPhep.NguoiDuyet = db.tbNS_NV_NhanViens.Where(p => p.id == item.idNguoiDuyet).Single().TenNhanVien;
                        DonNghiPhep.ThoiGianDuyet = Convert.ToDateTime(item.NgayDuyet).ToString("dd/MM/yyyy");
                        DonNghiPhep.TrangThaiDuyet = item.XetDuyet;
                    }
                   
                    output.lsDonXinNghiPhep.Add(DonNghiPhep);
                }
            }
            catch (Exception er)
            {
                // On failure the list is set to null, so the caller gets either every mapped
                // request or none.
                output.lsDonXinNghiPhep = null;
                output.Success = false;
                output.Error = er.Message;
                return output;
            }

            return output;
        }
        /// <summary>
        /// Maps one request, chosen by model.idPhieu, with the same field mapping as each entry of
        /// DonXinNghiPhep_DanhSach, so a change to mNS_DonNghiPhep must be made in both places.
        /// </summary>
        public mNS_NghiPhep_ThongTin_output DonXinNghiPhep_ThongTin(mNS_NghiPhep_ThongTin_input model)
        {
            mNS_NghiPhep_ThongTin_output output = new mNS_NghiPhep_ThongTin_output();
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

                dbDataContext db = dbDataContext.New();
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbNS_NV_NghiPhep Phieu = db.tbNS_NV_NghiPheps.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (Phieu == null)
                {
                    throw new Exception("Không tìm thấy đơn xin nghỉ phép này");
                }

                output.DonXinNghiPhep = new mNS_DonNghiPhep();
                output.DonXinNghiPhep.id = Phieu.id;
                output.DonXinNghiPhep.idNhanVien = Phieu.idNhanVien;
                output.DonXinNghiPhep.MaNhanVien = db.tbNS_NV_NhanViens.Where(p => p.id == Phieu.idNhanVien).Single().MaNhanVien;
                output.DonXinNghiPhep.TenNhanVien = db.tbNS_NV_NhanViens.Where(p => p.id == Phieu.idNhanVien).Single().TenNhanVien;
                output.DonXinNghiPhep.HinhThucNghiPhep = Phieu.HinhThuc;
                output.DonXinNghiPhep.TuNgay = Phieu.TuNgay.ToString("dd/MM/yyyy");
                output.DonXinNghiPhep.DenNgay = Phieu.DenNgay.ToString("dd/MM/yyyy");
                output.DonXinNghiPhep.SoNgay = Phieu.SoNgay;
                output.DonXinNghiPhep.NgayVaoLamLai = Phieu.NgayVaoLamLai.ToString("dd/MM/yyyy");
                output.DonXinNghiPhep.LyDoGhiChu = Phieu.LyDo;
                output.DonXinNghiPhep.CongViecBanGiao = Phieu.CongViecBanGiao;
                output.DonXinNghiPhep.NgayGuiDon = Phieu.NgayGuiDon.ToString("dd/MM/yyyy");
                output.DonXinNghiPhep.DatVeMayBay = Phieu.DatVeMayBay;
                output.DonXinNghiPhep.NoiDen = Phieu.NoiDen;
                output.DonXinNghiPhep.NoiDi = Phieu.NoiDi;
                output.DonXinNghiPhep.NguoiLienHeTrongKhiVang = Phieu.NguoiLienHe;


                // As in the list, manager and approver names each need an extra employee lookup,
                // and Single throws if that employee row is missing.
                if (Phieu.idNguoiQuanLy != null)
                {
                    output.DonXinNghiPhep.idNguoiQuanLy = Phieu.idNguoiQuanLy;
                    output.DonXinNghiPhep.NguoiQuanLy = db.tbNS_NV_NhanViens.Where(p => p.id == Phieu.idNguoiQuanLy).Single().TenNhanVien;
                }

                if (Phieu.idNguoiDuyet != null)
                {
                    output.DonXinNghiPhep.idNguoiDuyet = Phieu.idNguoiDuyet;
                    output.DonXinNghiPhep.NguoiDuyet = db.tbNS_NV_NhanViens.Where(p => p.id == Phieu.idNguoiDuyet).Single().TenNhanVien;
                    output.DonXinNghiPhep.ThoiGianDuyet = Convert.ToDateTime(Phieu.NgayDuyet).ToString("dd/MM/yyyy");
                    output.DonXinNghiPhep.TrangThaiDuyet = Phieu.XetDuyet;
                }


            }
            catch (Exception er)
            {
                // DonXinNghiPhep is nulled on error so a half-filled record is not returned.
                output.DonXinNghiPhep = null;
                output.Success = false;
                output.Error = er.Message;
                return output;
            }

            return output;
        }
        /// <summary>
        /// Records the approve or reject decision from DuyetDongY in XetDuyet. The caller needs
        /// approval rights on "Views.NhanSu.ucNV_NghiPhep" or must be the request's assigned
        /// manager. Once XetDuyet is non-null, a new decision is refused until
        /// DonXinNghiPhep_HoanDuyet clears it.
        /// </summary>
        public mHT_Success DonXinNghiPhep_Duyet(mNS_NghiPhep_Duyet_input model)
        {
            mHT_Success success = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    success.Success = false;
                    success.Message = clsFunctions.TrangThaiHoatDong;
                    return success;
                }

                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien User = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbNS_NV_NghiPhep np = db.tbNS_NV_NghiPheps.Where(p => p.id == model.idDonXinNghiPhep).SingleOrDefault();
                if (np == null)
                {
                    throw new Exception("Không tìm thấy thông tin này");
                }
                // This check comes before the rights check, so a decided request reports "Phiếu đã
                // duyệt" even to a caller without rights.
                if (np.XetDuyet != null)
                {
                    throw new Exception("Phiếu đã duyệt");
                }
                if (!clsBaoMat.Quyen_Duyet(db, User.id, "Views.NhanSu.ucNV_NghiPhep") && np.idNguoiQuanLy != User.id)
                {
                    throw new Exception("Bạn không có quyền thực hiện thao tác này.");
                }

                // These three fields are what the list and detail calls expose as approver,
                // approval date and status; NgayDuyet uses the server's local clock.
                np.idNguoiDuyet = User.id;
                np.NgayDuyet = DateTime.Now;
                np.XetDuyet = model.DuyetDongY;
                db.SubmitChanges();
                string Logs = @"Nhân viên: " + 
                     db.tbNS_NV_NhanViens.Where(p => p.id == np.idNhanVien).Single().MaNhanVien + " - " + db.tbNS_NV_NhanViens.Where(p => p.id == np.idNhanVien).Single().TenNhanVien;

                Logs += @"Ngày nghỉ từ: " + np.TuNgay.ToString("dd/MM/yyyy") + " đến: " + np.DenNgay.ToString("dd/MM/yyyy");


                clsFunctions.Logs(User.id, "Duyệt đon xin nghỉ phép", "Mã phiếu: " + Logs);


                success.Success = true;
                success.Message = "Duyệt phiếu thành công";
            }
            catch (Exception er)
            {
                success.Success = false;
                success.Message = er.Message;
                return success;
            }
            return success;
        }
        /// <summary>
        /// Undoes a review step: the caller must be the approver (idNguoiDuyet) or the HR reviewer
        /// (idNhanSu). Each role the caller holds clears only its own fields. Example: approver A
        /// and HR reviewer B; when A calls, idNguoiDuyet, NgayDuyet and XetDuyet become null while
        /// idNhanSu stays B, so XoaDonXinNghiPhep still refuses to delete.
        /// </summary>
        public mHT_Success DonXinNghiPhep_HoanDuyet(mNS_NghiPhep_HoanDuyet_input model)
        {
            mHT_Success success = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    success.Success = false;
                    success.Message = clsFunctions.TrangThaiHoatDong;
                    return success;
                }

                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien User = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbNS_NV_NghiPhep phieu = db.tbNS_NV_NghiPheps.Where(p => p.id == model.idDonXinNghiPhep).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // With nullable ids, a null field never equals User.id, so a request with neither
                // step recorded is rejected here.
                if (phieu.idNguoiDuyet != User.id && phieu.idNhanSu != User.id)
                {
                    throw new Exception("Bạn không có duyệt phiếu này.");
                }

                if (phieu.idNguoiDuyet == User.id)
                {
                    phieu.idNguoiDuyet = null;
                    phieu.NgayDuyet = null;
                    phieu.XetDuyet = null;
                }

                // Both blocks can run for the same caller, so someone recorded in both roles
                // clears both steps in one call.
                if (phieu.idNhanSu == User.id)
                {
                    phieu.idNhanSu = null;
                    phieu.NhanSu_NgayDuyet = null;
                }


                // A single SubmitChanges commits whichever fields were cleared together.
                db.SubmitChanges();

                string Logs = @"Nhân viên: " +
                     db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNhanVien).Single().MaNhanVien + " - " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNhanVien).Single().TenNhanVien;

                Logs += @"Ngày nghỉ từ: " + phieu.TuNgay.ToString("dd/MM/yyyy") + " đến: " + phieu.DenNgay.ToString("dd/MM/yyyy");

                // The log uses the same employee and date text as the approval log, but without
                // the "Mã phiếu: " prefix.
                clsFunctions.Logs(User.id, "Hoàn duyệt đơn xin nghỉ phép", Logs);

                success.Success = true;
                success.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception er)
            {
                success.Success = false;
                success.Message = er.Message;
                return success;
            }
            return success;
        }

        #endregion
    }
}
