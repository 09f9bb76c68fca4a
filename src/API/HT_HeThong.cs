/*
 * Implements service calls for signing in with an employee profile, managing the device tokens
 * stored per employee, reading one stored setting, and building a combined list of documents
 * awaiting the caller's approval; the password-change call is disabled. Every method first checks
 * clsFunctions.WCF() and, when it is false, returns early with clsFunctions.TrangThaiHoatDong as
 * the error text. Every method except DoiMatKhau then opens its own context from
 * dbDataContext.New() and resolves the caller with clsBaoMat.checkLogin. Any exception is caught
 * and returned as Success = false with the exception message, so callers read failures from the
 * result object rather than from faults.
 */
namespace WCF.API
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using WCF.Controllers;
    using WCF.Models;

    /// <summary>
    /// Has no fields, so nothing is shared between calls; each method builds its own result object
    /// and its own data context.
    /// </summary>
    public class HT_HeThong : HT_HeThong_I
    {
        //Đăng nhập
        public mHT_DangNhap Login(mBM_checkLogin_input model)
        {
            // The result is created before the try block so the catch can still fill in Success
            // and Error on any failure.
            mHT_DangNhap _result = new mHT_DangNhap();
            try
            {
                // Service gate shared by all methods: when it is off, no credentials are checked
                // and nothing touches the database.
                if (!clsFunctions.WCF())
                {
                    _result.Success = false;
                    _result.Error = clsFunctions.TrangThaiHoatDong;
                    return _result;
                }
                var dbuser = dbDataContext.New();
                // The returned user is not null-checked here; if it is null, reading user.id on
                // the next line throws, and the catch reports that exception's message instead of
                // the fixed wrong-credentials text.
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(dbuser, model.checkLogin.username, model.checkLogin.password);
                // Re-reads the employee by id on the same context so the navigation properties
                // used below load through dbuser; the null branch is only reached when no row has
                // that id.
                tbNS_NV_NhanVien nv = dbuser.tbNS_NV_NhanViens.Where(p => p.id == user.id).SingleOrDefault();
                if (nv == null)
                {
                    _result.Success = false;
                    _result.Error = "Sai tên đăng nhập hoặc mật khẩu";
                }
                else
                {
                    _result.Success = true;
                    _result.Error = null;
                    _result.ThongTinNhanVien = new mNS_ThongTinNhanVien();
                    _result.ThongTinNhanVien.id = nv.id;
                    _result.ThongTinNhanVien.MaNhanVien = nv.MaNhanVien;
                    _result.ThongTinNhanVien.TenNhanVien = nv.TenNhanVien;
                    // These three navigation lookups assume the employee has a linked department,
                    // group and position row; a missing link throws and the whole login fails
                    // through the catch.
                    _result.ThongTinNhanVien.BoPhan = nv.tbNS_NV_DM_BoPhan.BoPhan;
                    _result.ThongTinNhanVien.Nhom = nv.tbNS_NV_DM_Nhom.Nhom;
                    _result.ThongTinNhanVien.ChucVu = nv.tbNS_NV_DM_ChucVu.ChucVu;
                    // The manager fields stay unset when idNhanVienQuanLy is null, so clients must
                    // handle a profile with no manager.
                    if (nv.idNhanVienQuanLy.HasValue)
                    {
                        _result.ThongTinNhanVien.idNguoiQuanLy = nv.idNhanVienQuanLy;
                        // Single() requires exactly one employee row with the manager id; a
                        // dangling id makes the login fail.
                        _result.ThongTinNhanVien.NguoiQuanLy = dbuser.tbNS_NV_NhanViens.Where(p => p.id == nv.idNhanVienQuanLy).Single().TenNhanVien;
                    }
                }
            }
            catch (Exception ex)
            {
                _result.Success = false;
                _result.Error = ex.Message;
            }

            return _result;
        }
        //Thêm token
        public mHT_Success AddToken(mHT_API_Token_Them_input model)
        {
            mHT_Success _result = new mHT_Success();

            try
            {
                if (!clsFunctions.WCF())
                {
                    _result.Success = false;
                    _result.Message = clsFunctions.TrangThaiHoatDong;
                    return _result;
                }
                var dbuser = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(dbuser, model.checkLogin.username, model.checkLogin.password);

                // Looks the token up by value alone, not by owner, so one token maps to at most
                // one employee; SingleOrDefault throws if the table already holds duplicates.
                tbAPI_HT_ThietBiDangNhap item = dbuser.tbAPI_HT_ThietBiDangNhaps.Where(p => p.Token == model.Token).SingleOrDefault();
                // Upsert: a new token is inserted for the caller, an existing one is moved to the
                // caller. If it already belongs to the caller nothing is written, so
                // ThoiGianCapNhat keeps its earlier value.
                if (item == null)
                {
                    item = new tbAPI_HT_ThietBiDangNhap();
                    item.idNhanVien = user.id;
                    item.Token = model.Token.ToString();
                    // GhiChu stores a readable "MaNhanVien - TenNhanVien" label taken from the
                    // caller at the time of writing.
                    item.GhiChu = user.MaNhanVien + " - " + user.TenNhanVien;
                    item.ThoiGianCapNhat = DateTime.Now;
                    dbuser.tbAPI_HT_ThietBiDangNhaps.InsertOnSubmit(item);
                    dbuser.SubmitChanges();
                }
                else
                {
                    if (item.idNhanVien != user.id)
                    {
                        item.idNhanVien = user.id;
                        item.GhiChu = user.MaNhanVien + " - " + user.TenNhanVien;
                        item.ThoiGianCapNhat = DateTime.Now;
                        dbuser.SubmitChanges();
                    }

                }
                // Reached on all three paths (inserted, reassigned, unchanged), so success does
                // not mean a row was written.
                _result.Success = true;
                _result.Message = "Thêm thành công";
            }
            catch (Exception ex)
            {
                _result.Success = false;
                _result.Message = ex.Message;
            }

            return _result;
        }
        //Xóa token
        public mHT_Success DeleteToken(mHT_API_Token_Xoa_input model)
        {
            mHT_Success _result = new mHT_Success();

            try
            {
                if (!clsFunctions.WCF())
                {
                    _result.Success = false;
                    _result.Message = clsFunctions.TrangThaiHoatDong;
                    return _result;
                }
                var dbuser = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(dbuser, model.checkLogin.username, model.checkLogin.password);
                // Matches on both token and caller id, so the call only removes the caller's own
                // rows; a token registered to someone else counts as not found.
                tbAPI_HT_ThietBiDangNhap item = dbuser.tbAPI_HT_ThietBiDangNhaps.Where(p => p.Token == model.Token && p.idNhanVien == user.id).SingleOrDefault();
                if (item != null)
                {
                    dbuser.tbAPI_HT_ThietBiDangNhaps.DeleteOnSubmit(item);
                    dbuser.SubmitChanges();
                }
                else
                {
                    // Thrown on purpose so the not-found case goes through the catch and comes
                    // back as Success = false with this message.
                    throw new Exception("Không tìm thấy Token ứng với idNhanVien này");
                }
                _result.Success = true;
                _result.Message = "Xóa thành công";
            }
            catch (Exception ex)
            {
                _result.Success = false;
                _result.Message = ex.Message;
            }

            return _result;
        }
        //Danh sách Token
        public mHT_API_lsToken_output lsToken(mHT_API_lsToken_input model)
        {
            mHT_API_lsToken_output _result = new mHT_API_lsToken_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    _result.Success = false;
                    _result.Error = clsFunctions.TrangThaiHoatDong;
                    return _result;
                }
                // Success is set before the work; the catch resets it and nulls lsToken, so a
                // successful call always returns a list, empty when the caller has no tokens.
                _result.Success = true;
                _result.Error = null;
                var dbuser = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(dbuser, model.checkLogin.username, model.checkLogin.password);

                // Only tokens owned by the authenticated caller are listed. The query runs once
                // with ToList, then rows are copied into the output type.
                var query = dbuser.tbAPI_HT_ThietBiDangNhaps
                .Where(p => p.idNhanVien == user.id)
                .Select(p => new
                {
                    p.idNhanVien,
                    p.Token,
                    p.GhiChu,
                }).ToList();
                _result.lsToken = new List<mHT_API_Token>();
                foreach (var item in query)
                {
                    mHT_API_Token temp = new mHT_API_Token();
                    temp.idNhanVien = item.idNhanVien;
                    temp.Token = item.Token;
                    _result.lsToken.Add(temp);
                }
            }
            catch (Exception ex)
            {
                _result.Success = false;
                // On failure lsToken is null rather than empty, which lets clients tell an error
                // apart from having no tokens.
                _result.lsToken = null;
                _result.Error = ex.Message;
            }
            return _result;
        }
        //Đổi mật khẩu
        public mHT_Success DoiMatKhau(mBM_DoiMatKhau_input model)
        {
            mHT_Success _result = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    _result.Success = false;
                    _result.Message = clsFunctions.TrangThaiHoatDong;
                    return _result;
                }
                // Always throws after the gate passes, so this call always returns Success =
                // false, either with the gate's status text or with this fixed message.
                throw new Exception("api đổi mật khẩu đã đóng.");
            }
            catch (Exception ex)
            {
                _result.Success = false;
                _result.Message = ex.Message;
            }
            return _result;
        }
        //Danh sách chờ duyệt
        public mHT_ThongKeChoDuyet_output lsThongKeChoDuyet(mHT_ThongKeChoDuyet_input model)
        {
            mHT_ThongKeChoDuyet_output _result = new mHT_ThongKeChoDuyet_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    _result.Success = false;
                    _result.Error = clsFunctions.TrangThaiHoatDong;
                    return _result;
                }
                _result.Success = true;
                _result.Error = null;
                var dbuser = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(dbuser, model.checkLogin.username, model.checkLogin.password);
                // Every query below filters on this id. Items are appended type by type in code
                // order, so the list is grouped by document type.
                int idNhanVien = user.id;

                // Loads every employee's id and name into memory once so the title lookups below
                // do not query per row; each lookup uses Single(), so one dangling person id fails
                // the whole list.
                var lstNhanVien = dbuser.tbNS_NV_NhanViens.Select(p => new { p.id, p.TenNhanVien }).ToList();

                _result.ThongKeChoDuyet_DanhSach = new List<mHT_ThongKeChoDuyet_DanhSach>();
                // Purchase requests run a four-step chain in order: idThuKho, idTruongBoPhan,
                // idKeToan, idNguoiNhanYeuCau. A row shows for an assignee only when their own
                // date is null and every earlier step's date is set. Example: ThuKho_NgayDuyet set
                // and TruongBoPhan_NgayDuyet null shows it to idTruongBoPhan only, not yet to
                // idKeToan.
                List<tbMH_PhieuYeuCauMuaHang> lstTB = dbuser.tbMH_PhieuYeuCauMuaHangs.Where(p =>
                (p.idThuKho == idNhanVien && p.ThuKho_NgayDuyet == null)
                || (p.idTruongBoPhan == idNhanVien && p.TruongBoPhan_NgayDuyet == null && p.ThuKho_NgayDuyet != null)
                || (p.idKeToan == idNhanVien && p.KeToan_NgayDuyet == null && p.ThuKho_NgayDuyet != null && p.TruongBoPhan_NgayDuyet != null)
                || (p.idNguoiNhanYeuCau == idNhanVien && p.NguoiNhanYeuCau_NgayDuyet == null && p.ThuKho_NgayDuyet != null && p.TruongBoPhan_NgayDuyet != null && p.KeToan_NgayDuyet != null)).ToList();

                foreach (tbMH_PhieuYeuCauMuaHang item in lstTB)
                {
                    mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                    // Key tells the client which document type id refers to; ids from different
                    // types can collide, so clients need both.
                    temp.Key = "MH_YeuCauMuaHang";
                    temp.id = item.id;
                    temp.TieuDe = "Yêu cầu mua hàng: " + item.MaPhieu;
                    temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiYeuCau).Single().TenNhanVien;
                    // The amount is the sum of SoLuong * DonGia over the detail rows. "#,0.####"
                    // adds group separators and up to four decimals in the current culture, so
                    // 1234567.5 comes out as 1,234,567.5 under an English culture.
                    temp.TieuDe += " ; " + string.Format("{0:#,0.####}", item.tbMH_PhieuYeuCauMuaHangChiTIets.Sum(p => p.SoLuong * p.DonGia)) + " (" + item.DonViTienTe + ")";
                    _result.ThongKeChoDuyet_DanhSach.Add(temp);
                }

                // Payment requests use a two-step chain: idTruongBoPhan first, then idKeToan once
                // TruongBoPhan_NgayDuyet is set.
                List<tbKT_PhieuYeuCauThanhToan> lstTTTU = dbuser.tbKT_PhieuYeuCauThanhToans.Where(p =>
                (p.idTruongBoPhan == idNhanVien && p.TruongBoPhan_NgayDuyet == null)
                || (p.idKeToan == idNhanVien && p.KeToan_NgayDuyet == null && p.TruongBoPhan_NgayDuyet != null)).ToList();

                foreach (tbKT_PhieuYeuCauThanhToan item in lstTTTU)
                {
                    mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                    temp.Key = "KT_YeuCauThanhToan";
                    temp.id = item.id;
                    temp.TieuDe = "Yêu cầu thanh toán: " + item.MaPhieu;
                    temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiYeuCau).Single().TenNhanVien;
                    // Uses the header's own SoTien instead of summing detail rows as the purchase
                    // request does.
                    temp.TieuDe += " ; " + string.Format("{0:#,0.####}", item.SoTien) + " (" + item.DonViTienTe + ")";
                    _result.ThongKeChoDuyet_DanhSach.Add(temp);
                }

                // Same two-step chain as payment requests, on the advance-request table.
                List<tbKT_PhieuDeNghiTamUng> lstDNTU = dbuser.tbKT_PhieuDeNghiTamUngs.Where(p =>
                (p.idTruongBoPhan == idNhanVien && p.TruongBoPhan_NgayDuyet == null)
                || (p.idKeToan == idNhanVien && p.KeToan_NgayDuyet == null && p.TruongBoPhan_NgayDuyet != null)).ToList();

                foreach (tbKT_PhieuDeNghiTamUng item in lstDNTU)
                {
                    mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                    temp.Key = "KT_DeNghiTamUng";
                    temp.id = item.id;
                    temp.TieuDe = "Đề nghị tạm ứng: " + item.MaPhieu;
                    temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiYeuCau).Single().TenNhanVien;
                    temp.TieuDe += " ; " + string.Format("{0:#,0.####}", item.SoTien) + " (" + item.DonViTienTe + ")";
                    _result.ThongKeChoDuyet_DanhSach.Add(temp);
                }

                // Leave requests have a single step: the row's idNguoiQuanLy sees it while
                // XetDuyet is null.
                List<tbNS_NV_NghiPhep> lstNN = dbuser.tbNS_NV_NghiPheps.Where(p => p.idNguoiQuanLy == idNhanVien && p.XetDuyet == null).ToList();

                foreach (tbNS_NV_NghiPhep item in lstNN)
                {
                    mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                    temp.Key = "NS_NghiPhep";
                    temp.id = item.id;
                    temp.TieuDe = "Đơn xin nghỉ phép: " + lstNhanVien.Where(p => p.id == item.idNhanVien).Single().TenNhanVien;
                    // Dates are formatted dd/MM/yyyy, so 5 March 2024 to 7 March 2024 shows as
                    // 05/03/2024 - 07/03/2024.
                    temp.TieuDe += " ; Từ ngày: " + item.TuNgay.ToString("dd/MM/yyyy") + " - " + item.DenNgay.ToString("dd/MM/yyyy");
                    temp.TieuDe += " ; " + item.SoNgay + " ngày";
                    _result.ThongKeChoDuyet_DanhSach.Add(temp);
                }

                // Overtime sheets go to idTruongBoPhan first, then to idNhanSu once
                // TruongBoPhan_NgayDuyet is set.
                List<tbNS_LLV_TangCa> lstTC = dbuser.tbNS_LLV_TangCas.Where(p =>
                (p.idTruongBoPhan == idNhanVien && p.TruongBoPhan_NgayDuyet == null)
                || (p.idNhanSu == idNhanVien && p.NhanSu_NgayDuyet == null && p.TruongBoPhan_NgayDuyet != null)).ToList();

                foreach (tbNS_LLV_TangCa item in lstTC)
                {
                    mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                    temp.Key = "NS_TangCa";
                    temp.id = item.id;
                    temp.TieuDe = "Tăng ca chờ duyệt: " + item.MaPhieu;
                    temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiLapBang).Single().TenNhanVien;
                    // The count is the number of detail rows on the sheet, shown as the number of
                    // employees covered.
                    temp.TieuDe += " ; " + item.tbNS_LLV_TangCaChiTiets.Count + " nhân viên";
                    _result.ThongKeChoDuyet_DanhSach.Add(temp);
                }

                // Receipt notes have one step: the assigned idNguoiNhanHang while
                // NguoiNhanHang_NgayDuyet is null.
                List<tbMH_PhieuNhanHang> lstPNH = dbuser.tbMH_PhieuNhanHangs.Where(p =>
                (p.idNguoiNhanHang == idNhanVien && p.NguoiNhanHang_NgayDuyet == null)).ToList();

                foreach (tbMH_PhieuNhanHang item in lstPNH)
                {
                    mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                    temp.Key = "MH_PhieuNhanHang";
                    temp.id = item.id;
                    temp.TieuDe = "Phiếu nhận hàng: " + item.MaPhieu;
                    // Two names go into the title, idNguoiDatHang here and idNguoiNhanHang below;
                    // both must resolve or the call fails.
                    temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiDatHang).Single().TenNhanVien;
                    temp.TieuDe += " ; " + item.NgayNhanHang.ToString("dd/MM/yyyy");
                    temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiNhanHang).Single().TenNhanVien;
                    _result.ThongKeChoDuyet_DanhSach.Add(temp);
                }

                // Goods-issue notes use a three-step chain in order: idTruongNhom,
                // idNguoiXuatHang, idNguoiVanChuyen, each gated on all earlier dates being set.
                List<tbKD_PhieuXuatHang> lstPKD = dbuser.tbKD_PhieuXuatHangs.Where(p =>
                (p.idTruongNhom == idNhanVien && p.TruongNhom_NgayDuyet == null)
                || (p.idNguoiXuatHang == idNhanVien && p.NguoiXuatHang_NgayDuyet == null && p.TruongNhom_NgayDuyet != null)
                || (p.idNguoiVanChuyen == idNhanVien && p.NguoiVanChuyen_NgayDuyet == null && p.TruongNhom_NgayDuyet != null && p.NguoiXuatHang_NgayDuyet != null)).ToList();

                foreach (tbKD_PhieuXuatHang item in lstPKD)
                {
                    mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                    temp.Key = "KD_PhieuXuatHang";
                    temp.id = item.id;
                    temp.TieuDe = "Phiếu xuất hàng: " + item.MaPhieu;
                    temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiLapPhieu).Single().TenNhanVien;
                    temp.TieuDe += " ; " + item.NgayXuat.ToString("dd/MM/yyyy");
                    _result.ThongKeChoDuyet_DanhSach.Add(temp);
                }

                // These issue notes use two steps: idNguoiDuyet, then idNguoiVanChuyen once
                // NguoiDuyet_NgayDuyet is set.
                List<tbTD_PhieuXuat> lstTD = dbuser.tbTD_PhieuXuats.Where(p =>
                (p.idNguoiDuyet == idNhanVien && p.NguoiDuyet_NgayDuyet == null)
                || (p.idNguoiVanChuyen == idNhanVien && p.NguoiVanChuyen_NgayDuyet == null && p.NguoiDuyet_NgayDuyet != null)).ToList();

                foreach (tbTD_PhieuXuat item in lstTD)
                {
                    mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                    temp.Key = "TD_PhieuXuat";
                    temp.id = item.id;
                    temp.TieuDe = "Phiếu xuất: " + item.MaPhieu;
                    temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiGiaoHang).Single().TenNhanVien;
                    temp.TieuDe += " ; " + item.NgayXuat.ToString("dd/MM/yyyy");
                    _result.ThongKeChoDuyet_DanhSach.Add(temp);
                }

                // IT requests add only the department-head step here; the later handling step is
                // granted by permission below, not by an id on the row.
                List<tbIT_PhieuYeuCau> lstITTP = dbuser.tbIT_PhieuYeuCaus.Where(p =>
                (p.idTruongBoPhan == idNhanVien && p.TruongBoPhan_NgayDuyet == null)
                ).ToList();

                foreach (tbIT_PhieuYeuCau item in lstITTP)
                {
                    mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                    temp.Key = "IT_PhieuYeuCau";
                    temp.id = item.id;
                    temp.TieuDe = "Yêu càu IT: " + item.MaPhieu;
                    temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiYeuCau).Single().TenNhanVien;
                    temp.TieuDe += " ; " + item.NoiDungYeuCau;
                    _result.ThongKeChoDuyet_DanhSach.Add(temp);
                }
                // With this permission the caller sees every head-approved IT request whose
                // NguoiNhanYeuCau_NgayDuyet is null, whoever it is assigned to. It cannot repeat a
                // row from the list above, because that list needs TruongBoPhan_NgayDuyet null and
                // this one needs it set.
                if (clsBaoMat.Quyen_Khac1(dbuser, idNhanVien, "Views.IT.ucIT_PhieuYeuCau"))
                {
                    List<tbIT_PhieuYeuCau> lstITQL = dbuser.tbIT_PhieuYeuCaus.Where(p =>
                    (p.TruongBoPhan_NgayDuyet != null && p.NguoiNhanYeuCau_NgayDuyet == null)).ToList();


                    foreach (tbIT_PhieuYeuCau item in lstITQL)
                    {
                        mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                        temp.Key = "IT_PhieuYeuCau";
                        temp.id = item.id;
                        temp.TieuDe = "Yêu càu IT: " + item.MaPhieu;
                        temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiYeuCau).Single().TenNhanVien;
                        temp.TieuDe += " ; " + item.NoiDungYeuCau;
                        _result.ThongKeChoDuyet_DanhSach.Add(temp);
                    }
                }

                // Requests in the tbBT_PhieuYeuCau table follow the same department-head step as
                // IT requests.
                List<tbBT_PhieuYeuCau> lstBTTP = dbuser.tbBT_PhieuYeuCaus.Where(p =>
                (p.idTruongBoPhan == idNhanVien && p.TruongBoPhan_NgayDuyet == null)
                ).ToList();
                foreach (tbBT_PhieuYeuCau item in lstBTTP)
                {
                    mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                    temp.Key = "BT_PhieuYeuCau";
                    temp.id = item.id;
                    temp.TieuDe = "Yêu cầu BT: " + item.MaPhieu;
                    temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiYeuCau).Single().TenNhanVien;
                    temp.TieuDe += " ; " + item.NoiDungYeuCau;
                    _result.ThongKeChoDuyet_DanhSach.Add(temp);
                }

                // With this permission the caller sees head-approved rows whose idTruongBoPhanBT
                // is still null, so the test is on a missing assignment rather than a missing
                // approval date.
                if (clsBaoMat.Quyen_Khac1(dbuser, idNhanVien, "Views.QLCSVC.ucBT_PhieuYeuCau"))
                {
                    List<tbBT_PhieuYeuCau> lstBTQL = dbuser.tbBT_PhieuYeuCaus.Where(p =>
                    (p.TruongBoPhan_NgayDuyet != null && p.idTruongBoPhanBT == null)).ToList();

                    foreach (tbBT_PhieuYeuCau item in lstBTQL)
                    {
                        mHT_ThongKeChoDuyet_DanhSach temp = new mHT_ThongKeChoDuyet_DanhSach();
                        temp.Key = "BT_PhieuYeuCau";
                        temp.id = item.id;
                        temp.TieuDe = "Yêu cầu BT: " + item.MaPhieu;
                        temp.TieuDe += " ; " + lstNhanVien.Where(p => p.id == item.idNguoiYeuCau).Single().TenNhanVien;
                        temp.TieuDe += " ; " + item.NoiDungYeuCau;
                        _result.ThongKeChoDuyet_DanhSach.Add(temp);
                    }
                }

            }
            catch (Exception ex)
            {
                _result.Success = false;
                _result.Error = ex.Message;
            }
            return _result;
        }
        //idNhanVienBiChan
        public mHT_API_lsIDNhanVienBiChan_output NhanVienBiChan(mBM_checkLogin_input model)
        {
            mHT_API_lsIDNhanVienBiChan_output _result = new mHT_API_lsIDNhanVienBiChan_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    _result.Success = false;
                    _result.Error = clsFunctions.TrangThaiHoatDong;
                    return _result;
                }
                _result.Success = true;
                _result.Error = null;
                var dbuser = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(dbuser, model.checkLogin.username, model.checkLogin.password);

                // The value lives in a settings row keyed by the fixed id "idNhanVienBiChan";
                // SingleOrDefault throws if that key appears more than once.
                tbBM_HT_Setting item = dbuser.tbBM_HT_Settings.Where(p => p.id == "idNhanVienBiChan").SingleOrDefault();
                // Creates the row with an empty GiaTri1 on first use so later calls, and any code
                // editing the setting, find it in place.
                if (item == null)
                {
                    item = new tbBM_HT_Setting();
                    item.id = "idNhanVienBiChan";
                    item.GiaTri1 = "";
                    _result.lsIDNhanVien = "";
                    dbuser.tbBM_HT_Settings.InsertOnSubmit(item);
                    dbuser.SubmitChanges();
                }
                // Returns GiaTri1 as stored; this method does not parse or check the list format,
                // so clients must split it themselves.
                _result.lsIDNhanVien = item.GiaTri1;
            }
            catch (Exception ex)
            {
                // On failure the list is null, distinct from the empty string returned when the
                // setting exists but holds no ids.
                _result.lsIDNhanVien = null;
                _result.Success = false;
                _result.Error = ex.Message;
            }
            return _result;
        }

    }
}
