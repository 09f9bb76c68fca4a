/*
 * Serves request/response operations over the NhaCungCap catalogue and two kinds of slips,
 * PhieuYeuCauThanhToan and PhieuDeNghiTamUng, using one LINQ to SQL context per call plus a few
 * stored procedures. Almost every public method follows the same path: the clsFunctions.WCF()
 * gate, a fresh dbDataContext, clsBaoMat.checkLogin to find the caller, permission and state
 * checks, the data change, an audit entry through clsFunctions.Logs, and a result object whose
 * Success and Message or Error carry the outcome. Slip add and edit first pass through a private
 * KiemTraDuLieu_ method that builds an unsaved entity, which clsKeToan stores inside a
 * transaction. Approval runs TruongBoPhan before KeToan, and a slip with either stage approved can
 * no longer be edited, deleted or have attachments changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using WCF.Controllers;
using WCF.Models;

namespace WCF.API
{
    /// <summary>
    /// KT_KeToan implements KT_KeToan_I and declares no fields, so each call builds its own
    /// dbDataContext and calls share nothing but the database and the files under
    /// clsFunctions.FolderShared. Failures are reported rather than thrown: every public method
    /// catches all exceptions and copies the exception's Message into its result object.
    /// </summary>
    public class KT_KeToan : KT_KeToan_I
    {

        //========================THÔNG TIN QUẢN LÝ PHIẾU YẾU CẦU THANH TOÁN/TẠM ỨNG========================
        #region THÔNG TIN QUẢN LÝ PHIẾU YẾU CẦU THANH TOÁN

        #region Danh mục nhà cung cấp

        public mKT_lsDanhMucNhaCungCap lsDanhMucNhaCungCap(mBM_checkLogin_input model)
        {
            // Returns every row produced by sp_load_KT_DM_NhaCungCap, mapped one to one into
            // mKT_DanhMucNhaCungCap. No Quyen_ check runs here, unlike the add, edit and delete
            // methods below.
            mKT_lsDanhMucNhaCungCap eModel = new mKT_lsDanhMucNhaCungCap();
            try
            {
                // When WCF() returns false the method returns at once with Success false and the
                // TrangThaiHoatDong text, before any database work; the same gate opens every
                // public method in this class.
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                eModel.lsDanhMucNhaCungCap = new List<mKT_DanhMucNhaCungCap>();
                // The column reads below use ToString(), so a DBNull column becomes an empty
                // string, while Convert.ToInt32 on id needs a numeric, non-null value or the whole
                // call drops into the catch.
                DataTable tb = clsFunctions.TruyVanSQL("sp_load_KT_DM_NhaCungCap", dbDataContext.kn);
                foreach (DataRow dr in tb.Rows)
                {
                    mKT_DanhMucNhaCungCap _ncc = new mKT_DanhMucNhaCungCap();
                    _ncc.id = Convert.ToInt32(dr["id"]);
                    _ncc.MaNhaCungCap = dr["MaNhaCungCap"].ToString();
                    _ncc.NhaCungCap = dr["NhaCungCap"].ToString();
                    _ncc.DiaChi = dr["DiaChi"].ToString();
                    _ncc.MaSoThue = dr["MaSoThue"].ToString();
                    _ncc.DienThoai = dr["DienThoai"].ToString();
                    _ncc.Email = dr["Email"].ToString();
                    _ncc.Website = dr["Website"].ToString();
                    _ncc.SoTaiKhoan = dr["SoTaiKhoan"].ToString();
                    _ncc.GhiChu = dr["GhiChu"].ToString();
                    eModel.lsDanhMucNhaCungCap.Add(_ncc);
                }
                eModel.Success = true;
            }
            catch (Exception ex)
            {
                // On failure the list is set to null rather than left partly filled, so a client
                // never receives a half-read catalogue.
                eModel.lsDanhMucNhaCungCap = null;
                eModel.Success = false; eModel.Message = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Adds one NhaCungCap after a Quyen_Them check on the frmKT_DM_NhaCungCap key, a non-blank
        /// code and name, and a code not already in use. Text fields are stored trimmed, and both
        /// the creation and update stamps get the caller and the current time.
        /// </summary>
        public mHT_Success DanhMucNhaCungCap_Them(mKT_DanhMucNhaCungCap_CapNhat model)
        {
            mHT_Success eModel = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                // user.id is dereferenced for the permission check, the audit stamps and the log
                // entry, so every step after this line uses the record checkLogin returns.
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                if (!clsBaoMat.Quyen_Them(db, user.id, "Views.MuaHang.frmKT_DM_NhaCungCap"))
                {
                    throw new Exception("Bạn không có quyền thực hiện thao tác này.");
                }

                // Trim() is called on the raw values, so a null MaNhaCungCap or NhaCungCap throws
                // a NullReferenceException whose message is returned instead of the blank-field
                // text.
                if (model.MaNhaCungCap.Trim() == "" || model.NhaCungCap.Trim() == "")
                {
                    throw new Exception("Không bỏ trống mã, tên nhà cung cấp.");
                }

                // The lookup uses the trimmed code, matching how it is stored below, so a sent
                // code " A01 " is checked and stored as "A01". SingleOrDefault would also throw if
                // two rows already shared the code, which likewise fails the request.
                if (db.tbKT_DM_NhaCungCaps.Where(p => p.MaNhaCungCap == model.MaNhaCungCap.Trim()).SingleOrDefault() != null)
                {
                    throw new Exception("Trùng mã NCC.");
                }

                tbKT_DM_NhaCungCap ncc = new tbKT_DM_NhaCungCap();
                ncc.MaNhaCungCap = model.MaNhaCungCap.Trim();
                ncc.NhaCungCap = model.NhaCungCap.Trim();
                // Every optional field is trimmed too, so each must be sent as a string, possibly
                // empty; a null in any of them fails the whole add.
                ncc.DiaChi = model.DiaChi.Trim();
                ncc.MaSoThue = model.MaSoThue.Trim();
                ncc.DienThoai = model.DienThoai.Trim();
                ncc.Email = model.Email.Trim();
                ncc.Website = model.Website.Trim();
                ncc.SoTaiKhoan = model.SoTaiKhoan.Trim();
                ncc.GhiChu = model.GhiChu.Trim();
                // The chained assignment gives creator and last updater the same id, and
                // DateTime.Now is read once for both timestamps, so a fresh row shows identical
                // creation and update values.
                ncc.idNguoiTao = ncc.idNguoiCapNhat = user.id;
                ncc.ThoiGianTao = ncc.ThoiGianCapNhat = DateTime.Now;
                // InsertOnSubmit only queues the row; SubmitChanges issues the INSERT, so the log
                // call after it runs only once the insert has succeeded.
                db.tbKT_DM_NhaCungCaps.InsertOnSubmit(ncc);
                db.SubmitChanges();

                // The log text records just the stored code and name on two lines, under the
                // action "Thêm nhà cung cấp" with the caller id passed as a string.
                string str = "MaNhaCungCap: " + ncc.MaNhaCungCap;
                str += "\nNhaCungCap: " + ncc.NhaCungCap;
                clsFunctions.Logs(user.id.ToString(), "Thêm nhà cung cấp", str);

                eModel.Success = true;
                eModel.Message = "Thêm nhà cung cấp thành công";
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Edits the NhaCungCap chosen by idNhaCungCap. The employee who created the row may edit
        /// it without any right; anyone else needs Quyen_Sua on the frmKT_DM_NhaCungCap key.
        /// </summary>
        public mHT_Success DanhMucNhaCungCap_Sua(mKT_DanhMucNhaCungCap_CapNhat model)
        {
            mHT_Success eModel = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // SingleOrDefault on the primary key yields the row or null; null stops the edit
                // with a not-found message before any permission or field check.
                tbKT_DM_NhaCungCap ncc = db.tbKT_DM_NhaCungCaps.Where(p => p.id == model.idNhaCungCap).SingleOrDefault();
                if (ncc == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần sửa.");
                }
                // Ownership short-circuits the right check: when user.id equals idNguoiTao,
                // Quyen_Sua is never called.
                if (user.id != ncc.idNguoiTao && !clsBaoMat.Quyen_Sua(db, user.id, "Views.MuaHang.frmKT_DM_NhaCungCap"))
                {
                    throw new Exception("Bạn không có quyền thực hiện thao tác này.");
                }

                if (model.MaNhaCungCap.Trim() == "" || model.NhaCungCap.Trim() == "")
                {
                    throw new Exception("Không bỏ trống mã, tên nhà cung cấp.");
                }

                // The uniqueness check leaves out the row being edited, so saving with the row's
                // own code passes while taking another row's code fails.
                if (db.tbKT_DM_NhaCungCaps.Where(p => p.MaNhaCungCap == model.MaNhaCungCap.Trim() && p.id != model.idNhaCungCap).SingleOrDefault() != null)
                {
                    throw new Exception("Trùng mã NCC.");
                }

                // The change text is built before the assignments below because it reads the old
                // values still held by ncc. The code line is always written, even when unchanged,
                // and every other field appears only when it differs; a request changing only
                // Email logs "Mã nhà cung cấp: A01 => A01" followed by an Email line with old and
                // new values.
                string str = "Mã nhà cung cấp: " + ncc.MaNhaCungCap + " => " + model.MaNhaCungCap;
                if (ncc.NhaCungCap != model.NhaCungCap)
                {
                    str += "\nNhà cung cấp: " + ncc.NhaCungCap + " => " + model.NhaCungCap;
                }
                if (ncc.DiaChi != model.DiaChi)
                {
                    str += "\nĐịa chỉ: " + ncc.DiaChi + " => " + model.DiaChi;
                }
                if (ncc.MaSoThue != model.MaSoThue)
                {
                    str += "\nMã số thuế: " + ncc.MaSoThue + " => " + model.MaSoThue;
                }
                if (ncc.DienThoai != model.DienThoai)
                {
                    str += "\nĐiện thoại: " + ncc.DienThoai + " => " + model.DienThoai;
                }
                if (ncc.Email != model.Email)
                {
                    str += "\nEmail: " + ncc.Email + " => " + model.Email;
                }
                if (ncc.Website != model.Website)
                {
                    str += "\nWebsite: " + ncc.Website + " => " + model.Website;
                }
                if (ncc.SoTaiKhoan != model.SoTaiKhoan)
                {
                    str += "\nSố tài khoản: " + ncc.SoTaiKhoan + " => " + model.SoTaiKhoan;
                }
                if (ncc.GhiChu != model.GhiChu)
                {
                    str += "\nGhi chú: " + ncc.GhiChu + " => " + model.GhiChu;
                }

                // Unlike the add path, the edit stores values exactly as sent, without Trim, while
                // the duplicate check above compared the trimmed code.
                ncc.MaNhaCungCap = model.MaNhaCungCap;
                ncc.NhaCungCap = model.NhaCungCap;
                ncc.DiaChi = model.DiaChi;
                ncc.MaSoThue = model.MaSoThue;
                ncc.DienThoai = model.DienThoai;
                ncc.Email = model.Email;
                ncc.Website = model.Website;
                ncc.SoTaiKhoan = model.SoTaiKhoan;
                ncc.GhiChu = model.GhiChu;
                ncc.idNguoiCapNhat = user.id;
                ncc.ThoiGianCapNhat = DateTime.Now;
                ncc.idNguoiCapNhat = user.id;
                ncc.ThoiGianCapNhat = DateTime.Now;
                // One SubmitChanges sends the UPDATE; LINQ to SQL change tracking includes only
                // the columns whose values actually changed.
                db.SubmitChanges();

                // The log is written only after the update has been submitted, so a failed save
                // leaves no change entry.
                clsFunctions.Logs(user.id.ToString(), "Sửa nhà cung cấp", str);

                eModel.Success = true;
                eModel.Message = "Sửa nhà cung cấp thành công";
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Deletes the NhaCungCap chosen by idNhaCungCap; the creator or a holder of Quyen_Xoa may
        /// do it, and only while no PhieuYeuCauThanhToan refers to it through idNhaCungCap.
        /// </summary>
        public mHT_Success DanhMucNhaCungCap_Xoa(mKT_DanhMucNhaCungCap_CapNhat model)
        {
            mHT_Success eModel = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_DM_NhaCungCap ncc = db.tbKT_DM_NhaCungCaps.Where(p => p.id == model.idNhaCungCap).SingleOrDefault();
                if (ncc == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần xóa.");
                }
                if (user.id != ncc.idNguoiTao && !clsBaoMat.Quyen_Xoa(db, user.id, "Views.MuaHang.frmKT_DM_NhaCungCap"))
                {
                    throw new Exception("Bạn không có quyền thực hiện thao tác này.");
                }

                // FirstOrDefault is enough because only the existence of one referring slip
                // matters; any match blocks the delete before anything is queued.
                if (db.tbKT_PhieuYeuCauThanhToans.Where(p => p.idNhaCungCap == ncc.id).FirstOrDefault() != null)
                {
                    throw new Exception("Nhà cung cấp này đang được sử dụng nên không thể xóa.");
                }

                db.tbKT_DM_NhaCungCaps.DeleteOnSubmit(ncc);
                db.SubmitChanges();

                // Code and name are read from the entity after SubmitChanges; the deleted object
                // still holds its values in memory.
                string nv = "MaNhaCungCap: " + ncc.MaNhaCungCap;
                nv += "\nNhaCungCap: " + ncc.NhaCungCap;
                // This Logs overload receives user.id itself rather than its string form used by
                // the add and edit methods.
                clsFunctions.Logs(user.id, "Xóa nhà cung cấp", nv);

                eModel.Success = true;
                eModel.Message = "Xóa nhà cung cấp thành công";
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        #endregion

        #region Quản lý phiếu yêu cầu thanh toán

        /// <summary>
        /// Builds the pick lists for a new PhieuYeuCauThanhToan: distinct CongTy, BoPhan and
        /// DonViTienTe values already used in tbKT_PhieuYeuCauThanhToan, each sorted, and the
        /// KhuVuc rows registered for module KT-YeuCauThanhToan. With an empty slip table the three
        /// value lists come back empty, since their choices come only from existing slips.
        /// </summary>
        public mKT_PhieuYeuCauThanhToan_lsThongTinTaoPhieu PhieuYeuCauThanhToan_ThongTinTaoPhieu(mBM_checkLogin_input model)
        {
            mKT_PhieuYeuCauThanhToan_lsThongTinTaoPhieu result = new mKT_PhieuYeuCauThanhToan_lsThongTinTaoPhieu();
            try
            {
                if (!clsFunctions.WCF())
                {
                    result.Success = false;
                    result.Message = clsFunctions.TrangThaiHoatDong;
                    return result;
                }

                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                result.lsCongTy = new List<mKT_PhieuYeuCauThanhToan_lsThongTinChon_CongTy>();
                // GROUP BY with ORDER BY yields each distinct value once, in sort order; a NULL
                // value would arrive as one row that ToString() turns into an empty string.
                DataTable tb = clsFunctions.TruyVanSQL("select CongTy from tbKT_PhieuYeuCauThanhToan group by CongTy order by CongTy", dbDataContext.kn);
                foreach (DataRow dr in tb.Rows)
                {
                    mKT_PhieuYeuCauThanhToan_lsThongTinChon_CongTy c = new mKT_PhieuYeuCauThanhToan_lsThongTinChon_CongTy();
                    c.CongTy = dr["CongTy"].ToString();
                    result.lsCongTy.Add(c);
                }

                result.lsBoPhan = new List<mKT_PhieuYeuCauThanhToan_lsThongTinChon_BoPhan>();
                tb = clsFunctions.TruyVanSQL("select BoPhan from tbKT_PhieuYeuCauThanhToan group by BoPhan order by BoPhan", dbDataContext.kn);
                foreach (DataRow dr in tb.Rows)
                {
                    mKT_PhieuYeuCauThanhToan_lsThongTinChon_BoPhan c = new mKT_PhieuYeuCauThanhToan_lsThongTinChon_BoPhan();
                    c.BoPhan = dr["BoPhan"].ToString();
                    result.lsBoPhan.Add(c);
                }

                result.lsDonViTienTe = new List<mKT_PhieuYeuCauThanhToan_lsThongTinChon_DonViTienTe>();
                tb = clsFunctions.TruyVanSQL("select DonViTienTe from tbKT_PhieuYeuCauThanhToan group by DonViTienTe order by DonViTienTe", dbDataContext.kn);
                foreach (DataRow dr in tb.Rows)
                {
                    mKT_PhieuYeuCauThanhToan_lsThongTinChon_DonViTienTe c = new mKT_PhieuYeuCauThanhToan_lsThongTinChon_DonViTienTe();
                    c.DonViTienTe = dr["DonViTienTe"].ToString();
                    result.lsDonViTienTe.Add(c);
                }

                result.lsKhuVuc = new List<mKT_PhieuYeuCauThanhToan_lsThongTinChon_KhuVuc>();
                // This Module filter must match the one KiemTraDuLieu_YeuCauThanhToan checks
                // idKhuVuc against, otherwise a region offered here would be rejected on save.
                List<tbBM_PQ_KhuVuc> dsKhuVuc = db.tbBM_PQ_KhuVucs.Where(p => p.Module == "KT-YeuCauThanhToan").OrderBy(p => p.KhuVuc).ToList();
                foreach (tbBM_PQ_KhuVuc col in dsKhuVuc)
                {
                    mKT_PhieuYeuCauThanhToan_lsThongTinChon_KhuVuc pq = new mKT_PhieuYeuCauThanhToan_lsThongTinChon_KhuVuc();
                    pq.id = col.id;
                    pq.KhuVuc = col.KhuVuc;
                    result.lsKhuVuc.Add(pq);
                }

                result.Success = true;
            }
            catch (Exception ex)
            {
                // All four lists are cleared together on failure so the client receives either
                // every list or none.
                result.lsCongTy = null;
                result.lsBoPhan = null;
                result.lsDonViTienTe = null;
                result.lsKhuVuc = null;
                result.Success = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Proposes the next MaPhieu for a company in the form "FO" + two-digit current year + "-"
        /// + six-digit number + "-" + CongTy. The number is read but not reserved, so two callers
        /// can be handed the same code; the later save is then refused by the duplicate MaPhieu
        /// check in KiemTraDuLieu_YeuCauThanhToan.
        /// </summary>
        public mKT_PhieuYeuCauThanhToan_TaoMaPhieu_output PhieuYeuCauThanhToan_TaoMaPhieu(mKT_PhieuYeuCauThanhToan_TaoMaPhieu_input model)
        {
            mKT_PhieuYeuCauThanhToan_TaoMaPhieu_output eModel = new mKT_PhieuYeuCauThanhToan_TaoMaPhieu_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // The year comes from the server clock, so numbering for each company starts again
                // at 000001 whenever the two-digit year changes.
                string year = DateTime.Now.ToString("yy");

                // The highest existing code is chosen by string order, which agrees with numeric
                // order because the number part is always six zero-padded digits and prefix and
                // suffix are identical within one company and year.
                tbKT_PhieuYeuCauThanhToan _pycttMax = db.tbKT_PhieuYeuCauThanhToans.Where(p => p.CongTy == model.CongTy && p.MaPhieu.StartsWith("FO" + year)).OrderByDescending(p => p.MaPhieu).FirstOrDefault();
                if (_pycttMax == null)
                {
                    // With no code yet for this company and year, numbering starts at 000001.
                    eModel.MaPhieu = "FO" + year + "-" + "000001" + "-" + model.CongTy;
                }
                else
                {
                    string maPhieu = _pycttMax.MaPhieu;
                    // Stripping the prefix and the "-" + CongTy suffix leaves only the digits:
                    // "FOyy-000041-ABC" becomes "000041", parsed as 41, incremented to 42 and
                    // reformatted as "FOyy-000042-ABC". A non-numeric remainder makes
                    // Convert.ToInt32 throw, and the caller gets that message instead of a code.
                    maPhieu = maPhieu.Replace("FO" + year + "-", "").Replace("-" + model.CongTy, "");
                    eModel.MaPhieu = "FO" + year + "-" + (Convert.ToInt32(maPhieu) + 1).ToString("000000") + "-" + model.CongTy;
                }

                eModel.Success = true;
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Creates a PhieuYeuCauThanhToan with its attachments under one database transaction
        /// opened on the context's own connection, so the login check, the validation queries and
        /// clsKeToan.insert_PhieuYCTT all run inside it.
        /// </summary>
        public mHT_Success PhieuYeuCauThanhToan_ThemPhieu(mKT_PhieuYeuCauThanhToan_CapNhat model)
        {
            mHT_Success eModel = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                // Opening the connection explicitly and assigning db.Transaction makes every later
                // query and SubmitChanges on this context join the same transaction; otherwise
                // each SubmitChanges would commit on its own.
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                // Returning here skips Commit while nothing has been written yet; the finally
                // block still closes the connection.
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Validation either throws or returns a new, unattached entity built from the
                // request; nothing is stored until insert_PhieuYCTT runs.
                var _pyctt = KiemTraDuLieu_YeuCauThanhToan(db, model, true, user);
                // Creating a slip for oneself needs no right; naming another employee as
                // idNguoiYeuCau requires Quyen_Them on the ucKT_PhieuYeuCauThanhToan key.
                if (_pyctt.idNguoiYeuCau != user.id && !clsBaoMat.Quyen_Them(db, user.id, "Views.KeToan.ucKT_PhieuYeuCauThanhToan"))
                {
                    throw new Exception("Bạn không có quyền tạo phiếu YCTT giùm người khác.");
                }
                // The attachment list checked during validation is passed with the entity; how
                // rows and files are stored is up to clsKeToan.insert_PhieuYCTT.
                clsKeToan.insert_PhieuYCTT(db, _pyctt, model.lsDinhKem);
                // Commit runs only after the insert returns, so any exception raised earlier
                // reaches the catch, whose Rollback undoes every row written during this call.
                db.Transaction.Commit();

                eModel.Success = true;
                eModel.Message = "Thêm phiếu yêu cầu thanh toán thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            finally
            {
                // Closing in finally releases the connection on every path, including the early
                // WCF return and every failure.
                db.Connection.Close();
            }
            return eModel;
        }

        /// <summary>
        /// Replaces the editable fields of an existing PhieuYeuCauThanhToan inside a transaction
        /// set up the same way as in PhieuYeuCauThanhToan_ThemPhieu.
        /// </summary>
        public mHT_Success PhieuYeuCauThanhToan_SuaPhieu(mKT_PhieuYeuCauThanhToan_CapNhat model)
        {
            mHT_Success eModel = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Passing false makes validation confirm that idPhieu exists, that neither
                // approval stage is set and that MaPhieu stays unique apart from this slip.
                var _pyctt = KiemTraDuLieu_YeuCauThanhToan(db, model, false, user);
                // Single is used because validation has already confirmed the slip exists. A
                // caller who did not create the slip always needs Quyen_Sua, while its creator
                // needs it only when naming someone else as idNguoiYeuCau; if employee 7 created
                // the slip, sending idNguoiYeuCau 7 passes without the right, sending 9 does not.
                if (db.tbKT_PhieuYeuCauThanhToans.Single(p => p.id == model.idPhieu).idNguoiTao != user.id)
                {
                    if (!clsBaoMat.Quyen_Sua(db, user.id, "Views.KeToan.ucKT_PhieuYeuCauThanhToan"))
                        throw new Exception("Bạn không có quyền sửa phiếu YCTT giùm người khác.");
                }
                else
                {
                    if (_pyctt.idNguoiYeuCau != user.id && !clsBaoMat.Quyen_Sua(db, user.id, "Views.KeToan.ucKT_PhieuYeuCauThanhToan"))
                        throw new Exception("Bạn không có quyền sửa phiếu YCTT giùm người khác.");
                }

                // The freshly built entity carries the new values and idPhieu selects the stored
                // row; which columns are copied is decided inside clsKeToan.update_PhieuYCTT.
                clsKeToan.update_PhieuYCTT(db, _pyctt, model.idPhieu);
                db.Transaction.Commit();

                eModel.Success = true;
                eModel.Message = "Sửa phiếu yêu cầu thanh toán thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }
            return eModel;
        }

        /// <summary>
        /// Validates a PhieuYeuCauThanhToan request and returns a new tbKT_PhieuYeuCauThanhToan
        /// holding the sent values, both approval dates null and audit stamps set to the caller; it
        /// stores nothing. _ThemMoi true applies the add rules (attachment list, MaPhieu unused),
        /// false the edit rules (slip exists, not approved, MaPhieu unused by other slips). Each
        /// failure is an exception with a short message that the public caller returns to the
        /// client.
        /// </summary>
        private tbKT_PhieuYeuCauThanhToan KiemTraDuLieu_YeuCauThanhToan(dbDataContext db, mKT_PhieuYeuCauThanhToan_CapNhat phieuJSON, bool _ThemMoi, tbNS_NV_NhanVien user)
        {
            try
            {
                if (phieuJSON == null)
                {
                    throw new Exception("Kiểm tra dữ liệu phiếu");
                }
                // Both link lists must be present but may be empty; only null is refused.
                if (phieuJSON.lsPhieuNhanHang == null)
                {
                    throw new Exception("Kiểm tra dữ liệu lsPhieuNhanHang");
                }
                if (phieuJSON.lsPhieuYCMH == null)
                {
                    throw new Exception("Kiểm tra dữ liệu lsPhieuYCMH");
                }
                // These Trim() calls dereference the fields, so a null MaPhieu, DonViTienTe or
                // HinhThucThanhToan throws NullReferenceException rather than the specific
                // message.
                if (phieuJSON.MaPhieu.Trim() == "")
                {
                    throw new Exception("Không bỏ trống mã phiếu");
                }
                if (phieuJSON.DonViTienTe.Trim() == "")
                {
                    throw new Exception("Không bỏ trống đơn vị tiền tệ");
                }
                // Only the codes "CK" and "TM" pass; they are expanded to full text when the
                // entity is built further down.
                if (phieuJSON.HinhThucThanhToan.Trim() != "CK" && phieuJSON.HinhThucThanhToan.Trim() != "TM")
                {
                    throw new Exception("HinhThucThanhToan: CK hoặc TM");
                }
                if (phieuJSON.idKhuVuc.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idKhuVuc");
                }
                if (phieuJSON.idNguoiYeuCau.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idNguoiYeuCau");
                }
                if (phieuJSON.idTruongBoPhan.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idTruongBoPhan");
                }
                if (phieuJSON.idKeToan.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idKeToan");
                }
                // A missing date is refused here; a present value is later turned into a DateTime
                // by Convert.ToDateTime, which throws on input it cannot convert.
                if (phieuJSON.NgayYeuCau == null)
                {
                    throw new Exception("Không bỏ trống NgayYeuCau");
                }
                if (phieuJSON.NgayThanhToan == null)
                {
                    throw new Exception("Không bỏ trống NgayThanhToan");
                }

                // The region must be one of the tbBM_PQ_KhuVucs rows of module KT-YeuCauThanhToan,
                // the same set PhieuYeuCauThanhToan_ThongTinTaoPhieu offers.
                if (db.tbBM_PQ_KhuVucs.Where(p => p.Module == "KT-YeuCauThanhToan" && p.id == phieuJSON.idKhuVuc).SingleOrDefault() == null)
                {
                    throw new Exception("Kiểm tra lại idKhuVuc");
                }

                if (_ThemMoi)
                {
                    // On add the attachment list must exist but may be empty, unlike
                    // PhieuYeuCauThanhToan_ThemDinhKem, which requires at least one file.
                    if (phieuJSON.lsDinhKem == null)
                    {
                        throw new Exception("Kiểm tra dữ liệu lsDinhKem");
                    }

                    // MaPhieu is checked across all slips, not per company, while TaoMaPhieu
                    // numbers per company; the company suffix in generated codes keeps those
                    // apart.
                    if (db.tbKT_PhieuYeuCauThanhToans.Where(p => p.MaPhieu == phieuJSON.MaPhieu).SingleOrDefault() != null)
                    {
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                    }

                    // ls1 collects the names already seen in this request, and each new name is
                    // compared with every earlier one, so the same file name twice in one request
                    // is refused.
                    ArrayList ls1 = new ArrayList();
                    foreach (var item in phieuJSON.lsDinhKem)
                    {
                        // A blank base64 string is refused up front; whether the text decodes is
                        // not checked in this method.
                        if (item.TapTinBase64.Trim() == "")
                        {
                            throw new Exception("Kiểm tra lại tập tin Base64.");
                        }
                        // Files whose extension, as returned by Path.GetExtension, equals ".exe"
                        // or ".bat" are refused, and the message shows only the file-name part of
                        // what was sent.
                        if (Path.GetExtension(item.TenTapTin) == ".exe" || Path.GetExtension(item.TenTapTin) == ".bat")
                        {
                            throw new Exception("Không thể đính kèm tập tin: " + Path.GetFileName(item.TenTapTin));
                        }
                        foreach (var item2 in ls1)
                        {
                            if (item.TenTapTin.Trim() == item2.ToString())
                            {
                                throw new Exception("Lỗi trùng tên tập tin đinh kèm: " + item.TenTapTin.Trim());
                            }
                        }
                        ls1.Add(item.TenTapTin);
                    }
                }
                else
                {
                    // The edit branch loads the stored slip only to check existence, approval
                    // state and code uniqueness; the stored row is not changed here.
                    tbKT_PhieuYeuCauThanhToan phieu = db.tbKT_PhieuYeuCauThanhToans.Where(p => p.id == phieuJSON.idPhieu).SingleOrDefault();
                    if (phieu == null)
                    {
                        throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                    }

                    // Either approval date being set locks the slip; it has to be withdrawn
                    // through PhieuYeuCauThanhToan_HoanDuyetPhieu before it can change.
                    if (phieu.TruongBoPhan_NgayDuyet != null || phieu.KeToan_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu đã duyệt nên không thể cập nhật.");
                    }

                    if (db.tbKT_PhieuYeuCauThanhToans.Where(p => p.MaPhieu == phieuJSON.MaPhieu && p.id != phieuJSON.idPhieu).SingleOrDefault() != null)
                    {
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                    }
                }

                // The entity is always new, even on edit, and is never attached to the context
                // here, so the update routine decides how its values reach the stored row.
                tbKT_PhieuYeuCauThanhToan f = new tbKT_PhieuYeuCauThanhToan();
                f.CongTy = phieuJSON.CongTy;
                f.MaPhieu = phieuJSON.MaPhieu;
                f.idNguoiYeuCau = phieuJSON.idNguoiYeuCau;
                f.BoPhan = phieuJSON.BoPhan;
                f.NgayYeuCau = Convert.ToDateTime(phieuJSON.NgayYeuCau);
                f.NgayThanhToan = Convert.ToDateTime(phieuJSON.NgayThanhToan);
                f.idKhuVuc = phieuJSON.idKhuVuc;
                f.idNhaCungCap = phieuJSON.idNhaCungCap;
                f.SoTien = phieuJSON.SoTien;
                f.LyDoThanhToan = phieuJSON.LyDoThanhToan;
                f.idTruongBoPhan = phieuJSON.idTruongBoPhan;
                f.TruongBoPhan_NgayDuyet = null;
                f.idKeToan = phieuJSON.idKeToan;
                f.KeToan_NgayDuyet = null;
                // ThuMuc is the current year and month as "yyyy-MM";
                // PhieuYeuCauThanhToan_ThemDinhKem later uses the stored value as the subfolder
                // for this slip's attachments.
                f.ThuMuc = DateTime.Now.ToString("yyyy-MM");
                f.ChungTu = phieuJSON.ChungTu;
                f.SoTienBangChu = phieuJSON.SoTienBangChu;
                f.DonViTienTe = phieuJSON.DonViTienTe;
                // TrangThai and ChungTuThanhToan start empty; no method in this class sets them
                // afterwards.
                f.TrangThai = "";
                f.ChungTuThanhToan = "";
                // Replace turns the accepted codes into stored text: "CK" becomes "Chuyển khoản"
                // and "TM" becomes "Tiền mặt".
                f.HinhThucThanhToan = phieuJSON.HinhThucThanhToan.Replace("CK", "Chuyển khoản").Replace("TM", "Tiền mặt");
                f.idNguoiTao = f.idNguoiCapNhat = user.id;
                f.ThoiGianTao = f.ThoiGianCapNhat = DateTime.Now;
                // Adding link rows to the entity's child collections means they are inserted
                // together with the parent when it is submitted, through the association rather
                // than through separate inserts.
                foreach (mKT_PhieuYeuThanhToan_PhieuNhanHang_CapNhat fr in phieuJSON.lsPhieuNhanHang)
                {
                    tbKT_PhieuYeuCauThanhToan_PhieuNhanHang x = new tbKT_PhieuYeuCauThanhToan_PhieuNhanHang();
                    x.idPhieuNhanHang = fr.idPhieuNhanHang;
                    f.tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs.Add(x);
                }
                foreach (mKT_PhieuYeuThanhToan_PhieuYCMH_CapNhat fr in phieuJSON.lsPhieuYCMH)
                {
                    tbKT_PhieuYeuCauThanhToan_PhieuYCMH x = new tbKT_PhieuYeuCauThanhToan_PhieuYCMH();
                    x.idPhieuYCMH = fr.idPhieuYCMH;
                    f.tbKT_PhieuYeuCauThanhToan_PhieuYCMHs.Add(x);
                }
                return f;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes an unapproved PhieuYeuCauThanhToan with its attachment rows and files; the
        /// creator or a holder of Quyen_Xoa may do it. No explicit transaction is opened, so the
        /// single SubmitChanges is the only database write.
        /// </summary>
        public mHT_Success PhieuYeuCauThanhToan_XoaPhieu(mKT_PhieuYeuCauThanhToan_CapNhat model)
        {
            mHT_Success eModel = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_PhieuYeuCauThanhToan phieu = db.tbKT_PhieuYeuCauThanhToans.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần xóa.");
                }
                // Either approval date blocks deletion, the same lock that edit and attachment
                // changes respect.
                if (phieu.TruongBoPhan_NgayDuyet != null || phieu.KeToan_NgayDuyet != null)
                {
                    throw new Exception("Phiếu đã duyệt nên không thể xóa.");
                }

                if (phieu.idNguoiTao != user.id && !clsBaoMat.Quyen_Xoa(db, user.id, "Views.KeToan.ucKT_PhieuYeuCauThanhToan"))
                {
                    throw new Exception("Bạn không có quyền xóa phiếu của người khác.");
                }

                // Each stored DuongDanTapTin starts with a backslash and is relative to
                // FolderShared, so plain concatenation gives the full path. The files are removed
                // before the rows, and File.Delete does not treat a file already gone from an
                // existing folder as an error.
                string rootFolder = clsFunctions.FolderShared(db);
                foreach (var item in phieu.tbKT_PhieuYeuCauThanhToan_ChungTus)
                {
                    File.Delete(rootFolder + item.DuongDanTapTin);
                }
                // Attachment rows and the slip are both queued, then one SubmitChanges removes
                // them together.
                db.tbKT_PhieuYeuCauThanhToan_ChungTus.DeleteAllOnSubmit(phieu.tbKT_PhieuYeuCauThanhToan_ChungTus);
                db.tbKT_PhieuYeuCauThanhToans.DeleteOnSubmit(phieu);
                db.SubmitChanges();

                // MaPhieu is still readable from the deleted entity in memory, so it serves both
                // the log and the returned message.
                clsFunctions.Logs(db, user.id, "Xóa phiếu yêu cầu thanh toán", phieu.MaPhieu);
                eModel.Success = true;
                eModel.Message = "Xóa phiếu yêu cầu thanh toán thành công: " + phieu.MaPhieu;
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Adds files to an existing unapproved PhieuYeuCauThanhToan: all names are validated
        /// first, then each file is written under FolderShared and one
        /// tbKT_PhieuYeuCauThanhToan_ChungTu row per file is inserted, all inside one transaction.
        /// </summary>
        public mHT_Success PhieuYeuCauThanhToan_ThemDinhKem(mKT_PhieuYeuCauThanhToan_ThemDinhKem_input model)
        {
            dbDataContext db = dbDataContext.New();
            mHT_Success eModel = new mHT_Success();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_PhieuYeuCauThanhToan phieu = db.tbKT_PhieuYeuCauThanhToans.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy thông tin phiếu.");
                }
                if (phieu.TruongBoPhan_NgayDuyet != null || phieu.KeToan_NgayDuyet != null)
                {
                    throw new Exception("Phiếu đã duyệt nên không thể cập nhật.");
                }

                // The rule matches delete but uses Quyen_Sua: the creator may add files, anyone
                // else needs the edit right.
                if (phieu.idNguoiTao != user.id && !clsBaoMat.Quyen_Sua(db, user.id, "Views.KeToan.ucKT_PhieuYeuCauThanhToan"))
                {
                    throw new Exception("Bạn không có quyền cập nhật phiếu của người khác.");
                }

                if (model.lsDinhKem == null)
                {
                    throw new Exception("Kiểm tra thông tin đính kèm.");
                }
                // Unlike slip creation, an empty list is refused here since there would be nothing
                // to add.
                if (model.lsDinhKem.Count == 0)
                {
                    throw new Exception("Kiểm tra thông tin đính kèm.");
                }
                ArrayList ls1 = new ArrayList();
                foreach (var item in model.lsDinhKem)
                {
                    if (item.TapTinBase64.Trim() == "")
                    {
                        throw new Exception("Kiểm tra lại tập tin Base64.");
                    }
                    if (Path.GetExtension(item.TenTapTin) == ".exe" || Path.GetExtension(item.TenTapTin) == ".bat")
                    {
                        throw new Exception("Không thể đính kèm tập tin: " + Path.GetFileName(item.TenTapTin));
                    }
                    foreach (var item2 in ls1)
                    {
                        if (item.TenTapTin.Trim() == item2.ToString())
                        {
                            throw new Exception("Lỗi trùng tên tập tin đinh kèm: " + item.TenTapTin.Trim());
                        }
                    }
                    ls1.Add(item.TenTapTin);

                    // Existing attachments are read again for every incoming file. A clash is
                    // found by building the name the file would be stored under, id + "_" +
                    // ChuyenKhongDau(name), and comparing it with the file-name part of each
                    // stored path; backslashes become slashes first so GetFileName splits the
                    // stored path.
                    var chungTu = db.tbKT_PhieuYeuCauThanhToan_ChungTus.Where(p => p.idPhieuYeuCauThanhToan == phieu.id).ToList();
                    foreach (var chungTu1 in chungTu)
                    {
                        if (phieu.id.ToString() + "_" + clsFunctions.ChuyenKhongDau(item.TenTapTin) == Path.GetFileName(chungTu1.DuongDanTapTin.Replace(@"\", "/")))
                        {
                            throw new Exception("Lỗi trùng tên tập tin đinh kèm: " + item.TenTapTin.Trim());
                        }
                    }
                }

                string _noiDung = phieu.MaPhieu;
                List<tbKT_PhieuYeuCauThanhToan_ChungTu> ls = new List<tbKT_PhieuYeuCauThanhToan_ChungTu>();
                // Files go to FolderShared\KT_YeuCauThanhToan\ThuMuc\, where ThuMuc is the month
                // folder stored on the slip rather than the current month, so all files of one
                // slip share a folder; the folder is created on first use.
                string path = clsFunctions.FolderShared(db) + @"\" + "KT_YeuCauThanhToan" + @"\" + phieu.ThuMuc + @"\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                foreach (var item in model.lsDinhKem)
                {
                    // The stored name is the slip id, an underscore and ChuyenKhongDau of the sent
                    // name, so slip 15 gives "15_" followed by that result. The row keeps the path
                    // relative to FolderShared, starting with a backslash; delete methods prepend
                    // FolderShared and the read methods prepend RootFolder.
                    string _tenTapTin = phieu.id + "_" + clsFunctions.ChuyenKhongDau(item.TenTapTin);
                    tbKT_PhieuYeuCauThanhToan_ChungTu _ctu = new tbKT_PhieuYeuCauThanhToan_ChungTu();
                    _ctu.idPhieuYeuCauThanhToan = phieu.id;
                    _ctu.DuongDanTapTin = @"\" + "KT_YeuCauThanhToan" + @"\" + phieu.ThuMuc + @"\" + _tenTapTin;
                    ls.Add(_ctu);
                    // FromBase64String throws FormatException on malformed text, which fails the
                    // request and rolls back the transaction; the bytes are written to whatever
                    // path clsKeToan.KiemTraDuongDan returns for this folder and name.
                    byte[] _tapTin = Convert.FromBase64String(item.TapTinBase64);
                    File.WriteAllBytes(clsKeToan.KiemTraDuongDan(path, path + _tenTapTin), _tapTin);
                    // _noiDung gathers the slip code and each stored name on its own line; the log
                    // receives it trimmed, the returned message untrimmed.
                    _noiDung += "\r\n" + _tenTapTin;
                }

                // Rows are inserted only after every file has been written, and the transaction
                // commits after the log call.
                db.tbKT_PhieuYeuCauThanhToan_ChungTus.InsertAllOnSubmit(ls);
                db.SubmitChanges();

                clsFunctions.Logs(db, user.id, "Thêm đính kèm PYCTT", _noiDung.Trim());
                db.Transaction.Commit();
                eModel.Success = true;
                eModel.Message = "Thêm đính kèm PYCTT thành công: " + _noiDung;
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }
            return eModel;
        }

        /// <summary>
        /// Removes one attachment, chosen by idChiTietDinhKem, from an unapproved
        /// PhieuYeuCauThanhToan; the creator or a holder of Quyen_Sua may do it.
        /// </summary>
        public mHT_Success PhieuYeuCauThanhToan_XoaDinhKem(mKT_PhieuYeuCauThanhToan_XoaDinhKem_input model)
        {
            dbDataContext db = dbDataContext.New();
            mHT_Success eModel = new mHT_Success();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_PhieuYeuCauThanhToan phieu = db.tbKT_PhieuYeuCauThanhToans.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy thông tin phiếu.");
                }
                if (phieu.TruongBoPhan_NgayDuyet != null || phieu.KeToan_NgayDuyet != null)
                {
                    throw new Exception("Phiếu đã duyệt nên không thể cập nhật.");
                }

                if (phieu.idNguoiTao != user.id && !clsBaoMat.Quyen_Sua(db, user.id, "Views.KeToan.ucKT_PhieuYeuCauThanhToan"))
                {
                    throw new Exception("Bạn không có quyền cập nhật phiếu của người khác.");
                }

                // Both ids must match, so an attachment belonging to another slip cannot be
                // removed through this slip's id.
                tbKT_PhieuYeuCauThanhToan_ChungTu item = db.tbKT_PhieuYeuCauThanhToan_ChungTus.Where(p => p.idPhieuYeuCauThanhToan == model.idPhieu && p.id == model.idChiTietDinhKem).SingleOrDefault();
                if (item == null)
                {
                    throw new Exception("Không tìm thấy thông tin đính kèm cần xóa.");
                }
                db.tbKT_PhieuYeuCauThanhToan_ChungTus.DeleteOnSubmit(item);
                // The row is deleted inside the transaction before the file; if File.Delete then
                // throws, the catch rolls back and the row stays, matching the file still on disk.
                db.SubmitChanges();

                File.Delete(clsFunctions.FolderShared(db) + item.DuongDanTapTin);
                // The file-name part is taken after turning backslashes into slashes, so only the
                // stored name appears in the log and the message.
                clsFunctions.Logs(db, user.id, "Xóa đính kèm PYCTT", phieu.MaPhieu + "\n" + Path.GetFileName(item.DuongDanTapTin.Replace(@"\", "/")));
                db.Transaction.Commit();
                eModel.Success = true;
                eModel.Message = "Xóa đính kèm PYCTT thành công: " + Path.GetFileName(item.DuongDanTapTin.Replace(@"\", "/"));
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }
            return eModel;
        }

        /// <summary>
        /// Lists the PhieuYeuCauThanhToan rows that sp_load_KT_PhieuYeuCauThanhToan returns for the
        /// TuNgay to DenNgay range and the caller, each with its attachments, linked PhieuYCMH and
        /// linked PhieuNhanHang.
        /// </summary>
        public mKT_lsPhieuYeuCauThanhToan_output PhieuYeuCauThanhToan_DanhSachPhieu(mKT_lsPhieuYeuCauThanhToan_input model)
        {
            mKT_lsPhieuYeuCauThanhToan_output eModel = new mKT_lsPhieuYeuCauThanhToan_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Error = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                // Success is set before the work and switched off only by the catch, so an
                // exception midway through the rows ends with Success false and Error set while
                // the list may already be partly filled.
                eModel.Success = true;
                eModel.Error = null;

                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // The three child tables are read with one query each, not once per slip, for
                // slips whose NgayThanhToan date lies in TuNgay..DenNgay inclusive; the loop then
                // matches children in memory, so a row the procedure returns outside that range
                // gets empty child lists.
                List<tbKT_PhieuYeuCauThanhToan_ChungTu> lsS1 = db.tbKT_PhieuYeuCauThanhToan_ChungTus.Where(p => p.tbKT_PhieuYeuCauThanhToan.NgayThanhToan.Date >= Convert.ToDateTime(model.TuNgay).Date && p.tbKT_PhieuYeuCauThanhToan.NgayThanhToan.Date <= Convert.ToDateTime(model.DenNgay).Date).ToList();
                List<tbKT_PhieuYeuCauThanhToan_PhieuYCMH> lsS2 = db.tbKT_PhieuYeuCauThanhToan_PhieuYCMHs.Where(p => p.tbKT_PhieuYeuCauThanhToan.NgayThanhToan.Date >= Convert.ToDateTime(model.TuNgay).Date && p.tbKT_PhieuYeuCauThanhToan.NgayThanhToan.Date <= Convert.ToDateTime(model.DenNgay).Date).ToList();
                List<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang> lsS3 = db.tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs.Where(p => p.tbKT_PhieuYeuCauThanhToan.NgayThanhToan.Date >= Convert.ToDateTime(model.TuNgay).Date && p.tbKT_PhieuYeuCauThanhToan.NgayThanhToan.Date <= Convert.ToDateTime(model.DenNgay).Date).ToList();

                // The procedure receives NULL for the slip id, both dates as quoted text escaped
                // by ChuoiSQL, and the caller's id.
                DataTable tb = clsFunctions.TruyVanSQL("sp_load_KT_PhieuYeuCauThanhToan NULL,'" + ChuoiSQL(model.TuNgay) + "','" + ChuoiSQL(model.DenNgay) + "'," + user.id, dbDataContext.kn);
                eModel.lsPhieuYeuCauThanhToan = new List<mKT_PhieuYeuCauThanhToan>();

                foreach (DataRow dr in tb.Rows)
                {
                    mKT_PhieuYeuCauThanhToan phieu = new mKT_PhieuYeuCauThanhToan();
                    // Most fields are copied as raw column objects; only the dates are converted,
                    // to "dd/MM/yyyy" text.
                    phieu.id = dr["id"];
                    phieu.MaPhieu = dr["MaPhieu"];
                    phieu.NgayYeuCau = Convert.ToDateTime(dr["NgayYeuCau"]).ToString("dd/MM/yyyy");
                    phieu.NgayThanhToan = Convert.ToDateTime(dr["NgayThanhToan"]).ToString("dd/MM/yyyy");
                    phieu.idNguoiYeuCau = dr["idNguoiYeuCau"];
                    phieu.NguoiYeuCau = dr["NguoiYeuCau"];
                    phieu.BoPhan = dr["BoPhan"];
                    phieu.NhaCungCap = dr["NhaCungCap"];
                    phieu.SoTaiKhoan = dr["SoTaiKhoan"];
                    phieu.SoTien = dr["SoTien"];
                    phieu.LyDoThanhToan = dr["LyDoThanhToan"];
                    phieu.HinhThucThanhToan = dr["HinhThucThanhToan"];
                    phieu.idTruongBoPhan = dr["idTruongBoPhan"];
                    phieu.TruongBoPhan = dr["TruongBoPhan"];
                    // A NULL approval date reads as "" through ToString(), so the field is set
                    // only for an approved stage and otherwise keeps its default.
                    if (dr["TruongBoPhan_NgayDuyet"].ToString() != "")
                    {
                        phieu.TruongBoPhan_NgayDuyet = Convert.ToDateTime(dr["TruongBoPhan_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    phieu.idKeToan = dr["idKeToan"];
                    phieu.KeToan = dr["KeToan"];
                    if (dr["KeToan_NgayDuyet"].ToString() != "")
                    {
                        phieu.KeToan_NgayDuyet = Convert.ToDateTime(dr["KeToan_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    phieu.ChungTu = dr["ChungTu"];
                    phieu.CongTy = dr["CongTy"];
                    phieu.DonViTienTe = dr["DonViTienTe"];
                    phieu.SoTienBangChu = dr["SoTienBangChu"];
                    phieu.KhuVuc = dr["KhuVuc"];
                    phieu.idKhuVuc = dr["idKhuVuc"];
                    phieu.idNhaCungCap = dr["idNhaCungCap"];

                    eModel.lsPhieuYeuCauThanhToan.Add(phieu);

                    //1. Đính kèm
                    List<tbKT_PhieuYeuCauThanhToan_ChungTu> _do = lsS1.Where(p => p.idPhieuYeuCauThanhToan == Convert.ToInt32(phieu.id)).ToList();
                    // Matching uses Convert.ToInt32 on the id object, so the procedure's id column
                    // has to hold an integer.
                    phieu.lsPhieuYeuCauThanhToan_ChungTu = new List<mKT_PhieuYeuCauThanhToan_ChungTu>();
                    foreach (var item_do in _do)
                    {
                        mKT_PhieuYeuCauThanhToan_ChungTu _dk = new mKT_PhieuYeuCauThanhToan_ChungTu();
                        _dk.id = item_do.id;
                        _dk.idPhieuYeuCauThanhToan = item_do.idPhieuYeuCauThanhToan;
                        // Stored paths become addresses under RootFolder: doubled backslashes are
                        // dropped, then single ones become slashes, so
                        // "\KT_YeuCauThanhToan\M\15_a.pdf" turns into
                        // "/KT_YeuCauThanhToan/M/15_a.pdf" appended to RootFolder.
                        _dk.TapTinDinhKem = clsFunctions.RootFolder + item_do.DuongDanTapTin.Replace(@"\\", "").Replace(@"\", "/");
                        phieu.lsPhieuYeuCauThanhToan_ChungTu.Add(_dk);
                    }
                    //2. PYCMH
                    List<tbKT_PhieuYeuCauThanhToan_PhieuYCMH> _do2 = lsS2.Where(p => p.idPhieuYCTT == Convert.ToInt32(phieu.id)).ToList();
                    phieu.lsPhieuYeuCauThanhToan_PYCMH = new List<mKT_PhieuYeuCauThanhToan_PYCMH>();
                    foreach (var item_do in _do2)
                    {
                        mKT_PhieuYeuCauThanhToan_PYCMH _dk = new mKT_PhieuYeuCauThanhToan_PYCMH();
                        _dk.idPYCMH = item_do.idPhieuYCMH;
                        _dk.idPhieuYeuCauThanhToan = item_do.idPhieuYCTT;
                        // The linked code comes through the tbMH_PhieuYeuCauMuaHang navigation
                        // property, which LINQ to SQL loads on first access, so each link can cost
                        // one extra query while the context is alive.
                        _dk.MaPhieu = item_do.tbMH_PhieuYeuCauMuaHang.MaPhieu;
                        phieu.lsPhieuYeuCauThanhToan_PYCMH.Add(_dk);
                    }
                    //3. PNH
                    List<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang> _do3 = lsS3.Where(p => p.idPhieuYCTT == Convert.ToInt32(phieu.id)).ToList();
                    phieu.lsPhieuYeuCauThanhToan_PNH = new List<mKT_PhieuYeuCauThanhToan_PNH>();
                    foreach (var item_do in _do3)
                    {
                        mKT_PhieuYeuCauThanhToan_PNH _dk = new mKT_PhieuYeuCauThanhToan_PNH();
                        _dk.idPNH = item_do.idPhieuNhanHang;
                        _dk.idPhieuYeuCauThanhToan = item_do.idPhieuYCTT;
                        // The receipt code is read the same way, through the tbMH_PhieuNhanHang
                        // navigation property of each link row.
                        _dk.MaPhieu = item_do.tbMH_PhieuNhanHang.MaPhieu;
                        phieu.lsPhieuYeuCauThanhToan_PNH.Add(_dk);
                    }
                }
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Error = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Returns one PhieuYeuCauThanhToan by idPhieu with the same fields and child lists as the
        /// list method, the children being queried directly by slip id instead of through a date
        /// range.
        /// </summary>
        public mKT_ThongTinPhieuYeuCauThanhToan_output PhieuYeuCauThanhToan_ThongTin(mKT_ThongTinPhieuYeuCauThanhToan_input model)
        {
            mKT_ThongTinPhieuYeuCauThanhToan_output eModel = new mKT_ThongTinPhieuYeuCauThanhToan_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Error = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                eModel.Success = true;
                eModel.Error = null;

                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // The LINQ lookup gives a clear not-found message before the procedure is called.
                tbKT_PhieuYeuCauThanhToan phieu = db.tbKT_PhieuYeuCauThanhToans.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này.");
                }

                // The id and two empty date strings ask sp_load_KT_PhieuYeuCauThanhToan for this
                // slip as seen by the caller; if no row with that id comes back, indexing [0]
                // throws and that exception's message is returned as Error.
                DataTable tb = clsFunctions.TruyVanSQL("sp_load_KT_PhieuYeuCauThanhToan " + model.idPhieu + ",'',''," + user.id, dbDataContext.kn);
                DataRow dr = tb.Select("id=" + model.idPhieu)[0];

                eModel.PhieuYeuCauThanhToan = new mKT_PhieuYeuCauThanhToan();
                eModel.PhieuYeuCauThanhToan.id = dr["id"];
                eModel.PhieuYeuCauThanhToan.MaPhieu = dr["MaPhieu"];
                eModel.PhieuYeuCauThanhToan.NgayYeuCau = Convert.ToDateTime(dr["NgayYeuCau"]).ToString("dd/MM/yyyy");
                eModel.PhieuYeuCauThanhToan.NgayThanhToan = Convert.ToDateTime(dr["NgayThanhToan"]).ToString("dd/MM/yyyy");
                eModel.PhieuYeuCauThanhToan.idNguoiYeuCau = dr["idNguoiYeuCau"];
                eModel.PhieuYeuCauThanhToan.NguoiYeuCau = dr["NguoiYeuCau"];
                eModel.PhieuYeuCauThanhToan.BoPhan = dr["BoPhan"];
                eModel.PhieuYeuCauThanhToan.NhaCungCap = dr["NhaCungCap"];
                eModel.PhieuYeuCauThanhToan.SoTaiKhoan = dr["SoTaiKhoan"];
                eModel.PhieuYeuCauThanhToan.SoTien = dr["SoTien"];
                eModel.PhieuYeuCauThanhToan.LyDoThanhToan = dr["LyDoThanhToan"];
                eModel.PhieuYeuCauThanhToan.HinhThucThanhToan = dr["HinhThucThanhToan"];
                eModel.PhieuYeuCauThanhToan.idTruongBoPhan = dr["idTruongBoPhan"];
                eModel.PhieuYeuCauThanhToan.TruongBoPhan = dr["TruongBoPhan"];
                if (dr["TruongBoPhan_NgayDuyet"].ToString() != "")
                {
                    eModel.PhieuYeuCauThanhToan.TruongBoPhan_NgayDuyet = Convert.ToDateTime(dr["TruongBoPhan_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                eModel.PhieuYeuCauThanhToan.idKeToan = dr["idKeToan"];
                eModel.PhieuYeuCauThanhToan.KeToan = dr["KeToan"];
                if (dr["KeToan_NgayDuyet"].ToString() != "")
                {
                    eModel.PhieuYeuCauThanhToan.KeToan_NgayDuyet = Convert.ToDateTime(dr["KeToan_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                eModel.PhieuYeuCauThanhToan.ChungTu = dr["ChungTu"];
                eModel.PhieuYeuCauThanhToan.CongTy = dr["CongTy"];
                eModel.PhieuYeuCauThanhToan.DonViTienTe = dr["DonViTienTe"];
                eModel.PhieuYeuCauThanhToan.SoTienBangChu = dr["SoTienBangChu"];
                eModel.PhieuYeuCauThanhToan.KhuVuc = dr["KhuVuc"];
                eModel.PhieuYeuCauThanhToan.idKhuVuc = dr["idKhuVuc"];
                eModel.PhieuYeuCauThanhToan.idNhaCungCap = dr["idNhaCungCap"];

                //1. Đính kèm
                List<tbKT_PhieuYeuCauThanhToan_ChungTu> lsChungTu = db.tbKT_PhieuYeuCauThanhToan_ChungTus.Where(p => p.idPhieuYeuCauThanhToan == model.idPhieu).ToList();
                eModel.PhieuYeuCauThanhToan.lsPhieuYeuCauThanhToan_ChungTu = new List<mKT_PhieuYeuCauThanhToan_ChungTu>();
                foreach (var item_do in lsChungTu)
                {
                    mKT_PhieuYeuCauThanhToan_ChungTu _dk = new mKT_PhieuYeuCauThanhToan_ChungTu();
                    _dk.id = item_do.id;
                    _dk.idPhieuYeuCauThanhToan = item_do.idPhieuYeuCauThanhToan;
                    _dk.TapTinDinhKem = clsFunctions.RootFolder + item_do.DuongDanTapTin.Replace(@"\\", "").Replace(@"\", "/");
                    eModel.PhieuYeuCauThanhToan.lsPhieuYeuCauThanhToan_ChungTu.Add(_dk);
                }
                //2. PYCMH
                List<tbKT_PhieuYeuCauThanhToan_PhieuYCMH> lsPYCMH = db.tbKT_PhieuYeuCauThanhToan_PhieuYCMHs.Where(p => p.idPhieuYCTT == model.idPhieu).ToList();
                eModel.PhieuYeuCauThanhToan.lsPhieuYeuCauThanhToan_PYCMH = new List<mKT_PhieuYeuCauThanhToan_PYCMH>();
                foreach (var item_do in lsPYCMH)
                {
                    mKT_PhieuYeuCauThanhToan_PYCMH _dk = new mKT_PhieuYeuCauThanhToan_PYCMH();
                    _dk.idPYCMH = item_do.idPhieuYCMH;
                    _dk.idPhieuYeuCauThanhToan = item_do.idPhieuYCTT;
                    _dk.MaPhieu = item_do.tbMH_PhieuYeuCauMuaHang.MaPhieu;
                    eModel.PhieuYeuCauThanhToan.lsPhieuYeuCauThanhToan_PYCMH.Add(_dk);
                }
                //3. PNH
                List<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang> lsPNH = db.tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs.Where(p => p.idPhieuYCTT == model.idPhieu).ToList();
                eModel.PhieuYeuCauThanhToan.lsPhieuYeuCauThanhToan_PNH = new List<mKT_PhieuYeuCauThanhToan_PNH>();
                foreach (var item_do in lsPNH)
                {
                    mKT_PhieuYeuCauThanhToan_PNH _dk = new mKT_PhieuYeuCauThanhToan_PNH();
                    _dk.idPNH = item_do.idPhieuNhanHang;
                    _dk.idPhieuYeuCauThanhToan = item_do.idPhieuYCTT;
                    _dk.MaPhieu = item_do.tbMH_PhieuNhanHang.MaPhieu;
                    eModel.PhieuYeuCauThanhToan.lsPhieuYeuCauThanhToan_PNH.Add(_dk);
                }
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Error = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Records one approval stage on a PhieuYeuCauThanhToan. BoPhanDuyet picks the stage; each
        /// stage can be set once, only by the employee assigned to it, and KeToan only after
        /// TruongBoPhan.
        /// </summary>
        public mHT_Success PhieuYeuCauThanhToan_DuyetPhieu(mKT_PhieuYeuCauThanhToan_DuyetPhieu_input model)
        {
            mHT_Success eModel = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_PhieuYeuCauThanhToan phieu = db.tbKT_PhieuYeuCauThanhToans.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // Any value other than these two exact, case-sensitive strings is refused before
                // any stage is touched.
                if (model.BoPhanDuyet != "TruongBoPhan" && model.BoPhanDuyet != "KeToan")
                {
                    throw new Exception("Truyền tham số BoPhanDuyet là TruongBoPhan hoặc KeToan");
                }
                if (model.BoPhanDuyet == "TruongBoPhan")
                {
                    if (phieu.TruongBoPhan_NgayDuyet != null)
                    {
                        // The refusal message shows the existing approval time to the second, so a
                        // repeated call reports when the stage was set.
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.TruongBoPhan_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    if (phieu.idTruongBoPhan != user.id)
                    {
                        throw new Exception("Tài khoản này không có quyền duyệt phiếu");
                    }
                    phieu.TruongBoPhan_NgayDuyet = DateTime.Now;
                }
                if (model.BoPhanDuyet == "KeToan")
                {
                    if (phieu.KeToan_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.KeToan_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    if (phieu.idKeToan != user.id)
                    {
                        throw new Exception("Tài khoản này không có quyền duyệt phiếu");
                    }
                    // Order is enforced only on the KeToan stage: with idTruongBoPhan 4 and
                    // idKeToan 9, employee 9 calling with KeToan before 4 has approved gets the
                    // ordering error, while 4 may approve whenever the first stage is still open.
                    if (phieu.TruongBoPhan_NgayDuyet == null)
                    {
                        throw new Exception("Duyệt phiếu theo thứ tự: Trưởng bộ phận => Kế toán");
                    }
                    phieu.KeToan_NgayDuyet = DateTime.Now;
                }
                // Change tracking writes only the one timestamp that changed, and the log follows
                // only after that write succeeds.
                db.SubmitChanges();
                clsFunctions.Logs(user.id, "Duyệt PYCTT", "Mã phiếu: " + phieu.MaPhieu);

                eModel.Success = true;
                eModel.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Withdraws the caller's own approval. The caller must be one of the two assigned
        /// approvers and must have approved in at least one of the stages assigned to them.
        /// </summary>
        public mHT_Success PhieuYeuCauThanhToan_HoanDuyetPhieu(mKT_PhieuYeuCauThanhToan_HoanDuyetPhieu_input model)
        {
            mHT_Success eModel = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_PhieuYeuCauThanhToan phieu = db.tbKT_PhieuYeuCauThanhToans.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                if (phieu.idTruongBoPhan != user.id && phieu.idKeToan != user.id)
                {
                    throw new Exception("Bạn không có duyệt phiếu này.");
                }
                // _duyet becomes true when any stage held by the caller is approved, and then
                // every stage held by the caller is cleared; if one employee is both TruongBoPhan
                // and KeToan and only the first stage is set, both are cleared, the second simply
                // staying null.
                bool _duyet = false;
                if (phieu.idTruongBoPhan == user.id)
                {
                    if (phieu.TruongBoPhan_NgayDuyet != null)
                        _duyet = true;
                }
                if (phieu.idKeToan == user.id)
                {
                    if (phieu.KeToan_NgayDuyet != null)
                        _duyet = true;
                }
                if (!_duyet)
                {
                    throw new Exception("Bạn chưa duyệt phiếu này.");
                }
                // Clearing TruongBoPhan_NgayDuyet does not touch KeToan_NgayDuyet, so withdrawing
                // the first stage after the second was set leaves only the KeToan date on the
                // slip.
                if (phieu.idTruongBoPhan == user.id)
                {
                    phieu.TruongBoPhan_NgayDuyet = null;
                }
                if (phieu.idKeToan == user.id)
                {
                    phieu.KeToan_NgayDuyet = null;
                }
                db.SubmitChanges();
                clsFunctions.Logs(user.id, "Hoàn duyệt PYCTT", "Mã phiếu: " + phieu.MaPhieu);

                eModel.Success = true;
                eModel.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        #endregion

        #endregion

        //========================THÔNG TIN QUẢN LÝ PHIẾU DNTU========================
        #region THÔNG TIN QUẢN LÝ PHIẾU DNTU

        #region Quản lý phiếu Đề nghị tạm ứng

        public mKT_PhieuDeNghiTamUng_lsThongTinTaoPhieu PhieuDeNghiTamUng_ThongTinTaoPhieu(mBM_checkLogin_input model)
        {
            // Same pick lists as for PhieuYeuCauThanhToan, read from tbKT_PhieuDeNghiTamUng, with
            // regions of module KT-DeNghiTamUng, the set KiemTraDuLieu_DeNghiTamUng checks
            // idKhuVuc against.
            mKT_PhieuDeNghiTamUng_lsThongTinTaoPhieu result = new mKT_PhieuDeNghiTamUng_lsThongTinTaoPhieu();
            try
            {
                if (!clsFunctions.WCF())
                {
                    result.Success = false;
                    result.Message = clsFunctions.TrangThaiHoatDong;
                    return result;
                }

                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                result.lsCongTy = new List<mKT_PhieuDeNghiTamUng_lsThongTinChon_CongTy>();
                DataTable tb = clsFunctions.TruyVanSQL("select CongTy from tbKT_PhieuDeNghiTamUng group by CongTy order by CongTy", dbDataContext.kn);
                foreach (DataRow dr in tb.Rows)
                {
                    mKT_PhieuDeNghiTamUng_lsThongTinChon_CongTy c = new mKT_PhieuDeNghiTamUng_lsThongTinChon_CongTy();
                    c.CongTy = dr["CongTy"].ToString();
                    result.lsCongTy.Add(c);
                }

                result.lsBoPhan = new List<mKT_PhieuDeNghiTamUng_lsThongTinChon_BoPhan>();
                tb = clsFunctions.TruyVanSQL("select BoPhan from tbKT_PhieuDeNghiTamUng group by BoPhan order by BoPhan", dbDataContext.kn);
                foreach (DataRow dr in tb.Rows)
                {
                    mKT_PhieuDeNghiTamUng_lsThongTinChon_BoPhan c = new mKT_PhieuDeNghiTamUng_lsThongTinChon_BoPhan();
                    c.BoPhan = dr["BoPhan"].ToString();
                    result.lsBoPhan.Add(c);
                }

                result.lsDonViTienTe = new List<mKT_PhieuDeNghiTamUng_lsThongTinChon_DonViTienTe>();
                tb = clsFunctions.TruyVanSQL("select DonViTienTe from tbKT_PhieuDeNghiTamUng group by DonViTienTe order by DonViTienTe", dbDataContext.kn);
                foreach (DataRow dr in tb.Rows)
                {
                    mKT_PhieuDeNghiTamUng_lsThongTinChon_DonViTienTe c = new mKT_PhieuDeNghiTamUng_lsThongTinChon_DonViTienTe();
                    c.DonViTienTe = dr["DonViTienTe"].ToString();
                    result.lsDonViTienTe.Add(c);
                }

                result.lsKhuVuc = new List<mKT_PhieuDeNghiTamUng_lsThongTinChon_KhuVuc>();
                List<tbBM_PQ_KhuVuc> dsKhuVuc = db.tbBM_PQ_KhuVucs.Where(p => p.Module == "KT-DeNghiTamUng").OrderBy(p => p.KhuVuc).ToList();
                foreach (tbBM_PQ_KhuVuc col in dsKhuVuc)
                {
                    mKT_PhieuDeNghiTamUng_lsThongTinChon_KhuVuc pq = new mKT_PhieuDeNghiTamUng_lsThongTinChon_KhuVuc();
                    pq.id = col.id;
                    pq.KhuVuc = col.KhuVuc;
                    result.lsKhuVuc.Add(pq);
                }

                result.Success = true;
            }
            catch (Exception ex)
            {
                result.lsCongTy = null;
                result.lsBoPhan = null;
                result.lsDonViTienTe = null;
                result.lsKhuVuc = null;
                result.Success = false;
                result.Message = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Proposes the next MaPhieu with prefix "TU" by the same per-company, per-year rule as
        /// PhieuYeuCauThanhToan_TaoMaPhieu: a latest "TUyy-000007-ABC" yields "TUyy-000008-ABC",
        /// and no code yet yields number 000001.
        /// </summary>
        public mKT_PhieuDeNghiTamUng_TaoMaPhieu_output PhieuDeNghiTamUng_TaoMaPhieu(mKT_PhieuDeNghiTamUng_TaoMaPhieu_input model)
        {
            mKT_PhieuDeNghiTamUng_TaoMaPhieu_output eModel = new mKT_PhieuDeNghiTamUng_TaoMaPhieu_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                string year = DateTime.Now.ToString("yy");
                // kytu feeds the filter, the stripping and both generated forms, so changing it
                // here changes all of them consistently.
                string kytu = "TU";

                tbKT_PhieuDeNghiTamUng _pycttMax = db.tbKT_PhieuDeNghiTamUngs.Where(p => p.CongTy == model.CongTy && p.MaPhieu.StartsWith(kytu + year)).OrderByDescending(p => p.MaPhieu).FirstOrDefault();
                if (_pycttMax == null)
                {
                    eModel.MaPhieu = kytu + year + "-" + "000001" + "-" + model.CongTy;
                }
                else
                {
                    string maPhieu = _pycttMax.MaPhieu;
                    maPhieu = maPhieu.Replace(kytu + year + "-", "").Replace("-" + model.CongTy, "");
                    eModel.MaPhieu = kytu + year + "-" + (Convert.ToInt32(maPhieu) + 1).ToString("000000") + "-" + model.CongTy;
                }

                eModel.Success = true;
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Creates a PhieuDeNghiTamUng with its attachments in one transaction; naming another
        /// employee as idNguoiYeuCau requires Quyen_Them on the ucKT_PhieuDeNghiTamUng key.
        /// </summary>
        public mHT_Success PhieuDeNghiTamUng_ThemPhieu(mKT_PhieuDeNghiTamUng_CapNhat model)
        {
            mHT_Success eModel = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                var _deNghiTamUng = KiemTraDuLieu_DeNghiTamUng(db, model, true, user);
                if (_deNghiTamUng.idNguoiYeuCau != user.id && !clsBaoMat.Quyen_Them(db, user.id, "Views.KeToan.ucKT_PhieuDeNghiTamUng"))
                {
                    throw new Exception("Bạn không có quyền tạo phiếu DNTU giùm người khác.");
                }
                // Commit below runs only after clsKeToan.insert_PhieuDNTU returns, so a failure
                // inside it is undone by the Rollback in the catch.
                clsKeToan.insert_PhieuDNTU(db, _deNghiTamUng, model.lsDinhKem);
                db.Transaction.Commit();

                eModel.Success = true;
                eModel.Message = "Thêm phiếu DNTU thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }
            return eModel;
        }

        /// <summary>
        /// Edits a PhieuDeNghiTamUng with the same creator-based rule as
        /// PhieuYeuCauThanhToan_SuaPhieu: a non-creator always needs Quyen_Sua on
        /// ucKT_PhieuDeNghiTamUng, the creator only when naming someone else as idNguoiYeuCau.
        /// </summary>
        public mHT_Success PhieuDeNghiTamUng_SuaPhieu(mKT_PhieuDeNghiTamUng_CapNhat model)
        {
            mHT_Success eModel = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                var _deNghiTamUng = KiemTraDuLieu_DeNghiTamUng(db, model, false, user);
                if (db.tbKT_PhieuDeNghiTamUngs.Single(p => p.id == model.idPhieu).idNguoiTao != user.id)
                {
                    if (!clsBaoMat.Quyen_Sua(db, user.id, "Views.KeToan.ucKT_PhieuDeNghiTamUng"))
                        throw new Exception("Bạn không có quyền sửa phiếu DNTU giùm người khác.");
                }
                else
                {
                    if (_deNghiTamUng.idNguoiYeuCau != user.id && !clsBaoMat.Quyen_Sua(db, user.id, "Views.KeToan.ucKT_PhieuDeNghiTamUng"))
                        throw new Exception("Bạn không có quyền sửa phiếu DNTU giùm người khác.");
                }

                // The new values travel in the unsaved entity built by validation and idPhieu
                // picks the row; the copying happens inside clsKeToan.update_PhieuDNTU.
                clsKeToan.update_PhieuDNTU(db, _deNghiTamUng, model.idPhieu);
                db.Transaction.Commit();

                eModel.Success = true;
                eModel.Message = "Sửa phiếu DNTU thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }
            return eModel;
        }

        /// <summary>
        /// Validates a PhieuDeNghiTamUng request and returns an unsaved tbKT_PhieuDeNghiTamUng.
        /// Compared with KiemTraDuLieu_YeuCauThanhToan it has no HinhThucThanhToan, NgayThanhToan
        /// or link lists, checks regions of module KT-DeNghiTamUng and starts DaRaPhieuChi at
        /// false; the add and edit branches apply the same attachment and MaPhieu rules.
        /// </summary>
        private tbKT_PhieuDeNghiTamUng KiemTraDuLieu_DeNghiTamUng(dbDataContext db, mKT_PhieuDeNghiTamUng_CapNhat phieuJSON, bool _ThemMoi, tbNS_NV_NhanVien user)
        {
            try
            {
                if (phieuJSON == null)
                {
                    throw new Exception("Kiểm tra dữ liệu phiếu");
                }
                // As in the other validator, Trim() dereferences these fields, so a null MaPhieu
                // or DonViTienTe surfaces as a NullReferenceException message.
                if (phieuJSON.MaPhieu.Trim() == "")
                {
                    throw new Exception("Không bỏ trống mã phiếu");
                }
                if (phieuJSON.DonViTienTe.Trim() == "")
                {
                    throw new Exception("Không bỏ trống đơn vị tiền tệ");
                }
                if (phieuJSON.idKhuVuc.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idKhuVuc");
                }
                if (phieuJSON.idNguoiYeuCau.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idNguoiYeuCau");
                }
                if (phieuJSON.NgayYeuCau == null)
                {
                    throw new Exception("Không bỏ trống NgayYeuCau");
                }
                if (phieuJSON.idTruongBoPhan.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idTruongBoPhan");
                }
                if (phieuJSON.idKeToan.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idKeToan");
                }

                if (db.tbBM_PQ_KhuVucs.Where(p => p.Module == "KT-DeNghiTamUng" && p.id == phieuJSON.idKhuVuc).SingleOrDefault() == null)
                {
                    throw new Exception("Kiểm tra lại idKhuVuc");
                }

                if (_ThemMoi)
                {
                    if (phieuJSON.lsDinhKem == null)
                    {
                        throw new Exception("Kiểm tra dữ liệu lsDinhKem");
                    }

                    // The code must be unused across all PhieuDeNghiTamUng rows, regardless of
                    // company.
                    if (db.tbKT_PhieuDeNghiTamUngs.Where(p => p.MaPhieu == phieuJSON.MaPhieu).SingleOrDefault() != null)
                    {
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                    }

                    ArrayList ls1 = new ArrayList();
                    foreach (var item in phieuJSON.lsDinhKem)
                    {
                        if (item.TapTinBase64.Trim() == "")
                        {
                            throw new Exception("Kiểm tra lại tập tin Base64.");
                        }
                        if (Path.GetExtension(item.TenTapTin) == ".exe" || Path.GetExtension(item.TenTapTin) == ".bat")
                        {
                            throw new Exception("Không thể đính kèm tập tin: " + Path.GetFileName(item.TenTapTin));
                        }
                        foreach (var item2 in ls1)
                        {
                            if (item.TenTapTin.Trim() == item2.ToString())
                            {
                                throw new Exception("Lỗi trùng tên tập tin đinh kèm: " + item.TenTapTin.Trim());
                            }
                        }
                        ls1.Add(item.TenTapTin);
                    }
                }
                else
                {
                    tbKT_PhieuDeNghiTamUng phieu = db.tbKT_PhieuDeNghiTamUngs.Where(p => p.id == phieuJSON.idPhieu).SingleOrDefault();
                    if (phieu == null)
                    {
                        throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                    }

                    // Either approval date locks the slip against edits until it is withdrawn.
                    if (phieu.TruongBoPhan_NgayDuyet != null || phieu.KeToan_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu đã duyệt nên không thể cập nhật.");
                    }

                    if (db.tbKT_PhieuDeNghiTamUngs.Where(p => p.MaPhieu == phieuJSON.MaPhieu && p.id != phieuJSON.idPhieu).SingleOrDefault() != null)
                    {
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                    }
                }

                tbKT_PhieuDeNghiTamUng f = new tbKT_PhieuDeNghiTamUng();
                f.CongTy = phieuJSON.CongTy;
                f.MaPhieu = phieuJSON.MaPhieu;
                f.idNguoiYeuCau = phieuJSON.idNguoiYeuCau;
                f.NgayYeuCau = Convert.ToDateTime(phieuJSON.NgayYeuCau);
                f.BoPhan = phieuJSON.BoPhan;
                f.idKhuVuc = phieuJSON.idKhuVuc;
                f.SoTien = phieuJSON.SoTien;
                f.SoTienBangChu = phieuJSON.SoTienBangChu;
                f.DonViTienTe = phieuJSON.DonViTienTe;
                f.LyDo = phieuJSON.LyDo;
                // ThuMuc is reset to the current month on every build, including edits; attachment
                // methods read the value stored on the slip when choosing a folder.
                f.ThuMuc = DateTime.Now.ToString("yyyy-MM");
                f.idTruongBoPhan = phieuJSON.idTruongBoPhan;
                f.TruongBoPhan_NgayDuyet = null;
                f.idKeToan = phieuJSON.idKeToan;
                f.KeToan_NgayDuyet = null;
                // DaRaPhieuChi starts false on every build; the list and detail methods return it,
                // and no method in this class changes it afterwards.
                f.DaRaPhieuChi = false;
                f.idNguoiTao = f.idNguoiCapNhat = user.id;
                f.ThoiGianTao = f.ThoiGianCapNhat = DateTime.Now;
                return f;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes an unapproved PhieuDeNghiTamUng with its attachment files and rows, following
        /// the same order and rules as PhieuYeuCauThanhToan_XoaPhieu but checked against the
        /// ucKT_PhieuDeNghiTamUng key.
        /// </summary>
        public mHT_Success PhieuDeNghiTamUng_XoaPhieu(mKT_PhieuDeNghiTamUng_CapNhat model)
        {
            mHT_Success eModel = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_PhieuDeNghiTamUng phieu = db.tbKT_PhieuDeNghiTamUngs.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần xóa.");
                }
                if (phieu.TruongBoPhan_NgayDuyet != null || phieu.KeToan_NgayDuyet != null)
                {
                    throw new Exception("Phiếu đã duyệt nên không thể xóa.");
                }

                if (phieu.idNguoiTao != user.id && !clsBaoMat.Quyen_Xoa(db, user.id, "Views.KeToan.ucKT_PhieuDeNghiTamUng"))
                {
                    throw new Exception("Bạn không có quyền xóa phiếu của người khác.");
                }

                string rootFolder = clsFunctions.FolderShared(db);
                // Files are removed from disk first, each path being FolderShared plus the stored
                // relative path, and the single SubmitChanges then removes rows and slip together.
                foreach (var item in phieu.tbKT_PhieuDeNghiTamUng_ChungTus)
                {
                    File.Delete(rootFolder + item.DuongDanTapTin);
                }
                db.tbKT_PhieuDeNghiTamUng_ChungTus.DeleteAllOnSubmit(phieu.tbKT_PhieuDeNghiTamUng_ChungTus);
                db.tbKT_PhieuDeNghiTamUngs.DeleteOnSubmit(phieu);
                db.SubmitChanges();

                clsFunctions.Logs(db, user.id, "Xóa phiếu DNTU", phieu.MaPhieu);
                eModel.Success = true;
                eModel.Message = "Xóa phiếu DNTU thành công: " + phieu.MaPhieu;
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Adds attachments to an unapproved PhieuDeNghiTamUng the same way as
        /// PhieuYeuCauThanhToan_ThemDinhKem, except that files go under
        /// FolderShared\KT_DeNghiTamUng\ThuMuc\ and rows link through idDeNghiTamUng.
        /// </summary>
        public mHT_Success PhieuDeNghiTamUng_ThemDinhKem(mKT_PhieuDeNghiTamUng_ThemDinhKem_input model)
        {
            dbDataContext db = dbDataContext.New();
            mHT_Success eModel = new mHT_Success();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_PhieuDeNghiTamUng phieu = db.tbKT_PhieuDeNghiTamUngs.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy thông tin phiếu.");
                }
                if (phieu.TruongBoPhan_NgayDuyet != null || phieu.KeToan_NgayDuyet != null)
                {
                    throw new Exception("Phiếu đã duyệt nên không thể cập nhật.");
                }

                if (phieu.idNguoiTao != user.id && !clsBaoMat.Quyen_Sua(db, user.id, "Views.KeToan.ucKT_PhieuDeNghiTamUng"))
                {
                    throw new Exception("Bạn không có quyền cập nhật phiếu của người khác.");
                }

                if (model.lsDinhKem == null)
                {
                    throw new Exception("Kiểm tra thông tin đính kèm.");
                }
                // An empty list is refused, since there would be nothing to add.
                if (model.lsDinhKem.Count == 0)
                {
                    throw new Exception("Kiểm tra thông tin đính kèm.");
                }
                ArrayList ls1 = new ArrayList();
                foreach (var item in model.lsDinhKem)
                {
                    if (item.TapTinBase64.Trim() == "")
                    {
                        throw new Exception("Kiểm tra lại tập tin Base64.");
                    }
                    if (Path.GetExtension(item.TenTapTin) == ".exe" || Path.GetExtension(item.TenTapTin) == ".bat")
                    {
                        throw new Exception("Không thể đính kèm tập tin: " + Path.GetFileName(item.TenTapTin));
                    }
                    foreach (var item2 in ls1)
                    {
                        if (item.TenTapTin.Trim() == item2.ToString())
                        {
                            throw new Exception("Lỗi trùng tên tập tin đinh kèm: " + item.TenTapTin.Trim());
                        }
                    }
                    ls1.Add(item.TenTapTin);

                    // Stored names have the form id + "_" + ChuyenKhongDau(name), the same form
                    // written at _tenTapTin below, so this comparison catches a file that would
                    // overwrite an existing attachment.
                    var chungTu = db.tbKT_PhieuDeNghiTamUng_ChungTus.Where(p => p.idDeNghiTamUng == phieu.id).ToList();
                    foreach (var chungTu1 in chungTu)
                    {
                        if (phieu.id.ToString() + "_" + clsFunctions.ChuyenKhongDau(item.TenTapTin) == Path.GetFileName(chungTu1.DuongDanTapTin.Replace(@"\", "/")))
                        {
                            throw new Exception("Lỗi trùng tên tập tin đinh kèm: " + item.TenTapTin.Trim());
                        }
                    }
                }

                string _noiDung = phieu.MaPhieu;
                List<tbKT_PhieuDeNghiTamUng_ChungTu> ls = new List<tbKT_PhieuDeNghiTamUng_ChungTu>();
                // The month folder comes from the stored slip, keeping every file of one slip in
                // one folder; the folder is created when missing.
                string path = clsFunctions.FolderShared(db) + @"\" + "KT_DeNghiTamUng" + @"\" + phieu.ThuMuc + @"\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                foreach (var item in model.lsDinhKem)
                {
                    string _tenTapTin = phieu.id + "_" + clsFunctions.ChuyenKhongDau(item.TenTapTin);
                    tbKT_PhieuDeNghiTamUng_ChungTu _ctu = new tbKT_PhieuDeNghiTamUng_ChungTu();
                    _ctu.idDeNghiTamUng = phieu.id;
                    _ctu.DuongDanTapTin = @"\" + "KT_DeNghiTamUng" + @"\" + phieu.ThuMuc + @"\" + _tenTapTin;
                    ls.Add(_ctu);
                    byte[] _tapTin = Convert.FromBase64String(item.TapTinBase64);
                    // Bytes are written before the rows are inserted; a decoding or write failure
                    // ends in the catch and rolls back everything queued so far.
                    File.WriteAllBytes(clsKeToan.KiemTraDuongDan(path, path + _tenTapTin), _tapTin);
                    _noiDung += "\r\n" + _tenTapTin;
                }

                db.tbKT_PhieuDeNghiTamUng_ChungTus.InsertAllOnSubmit(ls);
                db.SubmitChanges();

                clsFunctions.Logs(db, user.id, "Thêm đính kèm DNTU", _noiDung.Trim());
                db.Transaction.Commit();
                eModel.Success = true;
                eModel.Message = "Thêm đính kèm DNTU thành công: " + _noiDung;
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }
            return eModel;
        }

        /// <summary>
        /// Removes one attachment from an unapproved PhieuDeNghiTamUng; the row is deleted inside
        /// the transaction before the file, so a failing File.Delete rolls the row back.
        /// </summary>
        public mHT_Success PhieuDeNghiTamUng_XoaDinhKem(mKT_PhieuDeNghiTamUng_XoaDinhKem_input model)
        {
            dbDataContext db = dbDataContext.New();
            mHT_Success eModel = new mHT_Success();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_PhieuDeNghiTamUng phieu = db.tbKT_PhieuDeNghiTamUngs.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy thông tin phiếu.");
                }
                if (phieu.TruongBoPhan_NgayDuyet != null || phieu.KeToan_NgayDuyet != null)
                {
                    throw new Exception("Phiếu đã duyệt nên không thể cập nhật.");
                }

                if (phieu.idNguoiTao != user.id && !clsBaoMat.Quyen_Sua(db, user.id, "Views.KeToan.ucKT_PhieuDeNghiTamUng"))
                {
                    throw new Exception("Bạn không có quyền cập nhật phiếu của người khác.");
                }

                // Both the slip id and the attachment id must match, so an attachment of another
                // slip cannot be removed through this slip.
                tbKT_PhieuDeNghiTamUng_ChungTu item = db.tbKT_PhieuDeNghiTamUng_ChungTus.Where(p => p.idDeNghiTamUng == model.idPhieu && p.id == model.idChiTietDinhKem).SingleOrDefault();
                if (item == null)
                {
                    throw new Exception("Không tìm thấy thông tin đính kèm cần xóa.");
                }
                db.tbKT_PhieuDeNghiTamUng_ChungTus.DeleteOnSubmit(item);
                db.SubmitChanges();

                File.Delete(clsFunctions.FolderShared(db) + item.DuongDanTapTin);
                clsFunctions.Logs(db, user.id, "Xóa đính kèm DNTU", phieu.MaPhieu + "\n" + Path.GetFileName(item.DuongDanTapTin.Replace(@"\", "/")));
                db.Transaction.Commit();
                eModel.Success = true;
                eModel.Message = "Xóa đính kèm DNTU thành công: " + Path.GetFileName(item.DuongDanTapTin.Replace(@"\", "/"));
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }
            return eModel;
        }

        /// <summary>
        /// Lists the PhieuDeNghiTamUng rows sp_load_KT_PhieuDeNghiTamUng returns for the date range
        /// and the caller, each with its attachments; this kind of slip has no link lists.
        /// </summary>
        public mKT_lsPhieuDeNghiTamUng_output PhieuDeNghiTamUng_DanhSachPhieu(mKT_lsPhieuDeNghiTamUng_input model)
        {
            mKT_lsPhieuDeNghiTamUng_output eModel = new mKT_lsPhieuDeNghiTamUng_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Error = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                eModel.Success = true;
                eModel.Error = null;

                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // Attachments are preloaded in one query for slips whose NgayYeuCau date lies in
                // TuNgay..DenNgay inclusive, since this kind of slip has no NgayThanhToan; a row
                // returned outside that range gets an empty attachment list.
                List<tbKT_PhieuDeNghiTamUng_ChungTu> lsS1 = db.tbKT_PhieuDeNghiTamUng_ChungTus.Where(p => p.tbKT_PhieuDeNghiTamUng.NgayYeuCau.Date >= Convert.ToDateTime(model.TuNgay).Date && p.tbKT_PhieuDeNghiTamUng.NgayYeuCau.Date <= Convert.ToDateTime(model.DenNgay).Date).ToList();

                // Procedure arguments follow the same order as for PhieuYeuCauThanhToan: NULL id,
                // both dates escaped by ChuoiSQL, then the caller's id.
                DataTable tb = clsFunctions.TruyVanSQL("sp_load_KT_PhieuDeNghiTamUng NULL,'" + ChuoiSQL(model.TuNgay) + "','" + ChuoiSQL(model.DenNgay) + "'," + user.id, dbDataContext.kn);
                eModel.lsPhieuDeNghiTamUng = new List<mKT_PhieuDeNghiTamUng>();

                foreach (DataRow dr in tb.Rows)
                {
                    mKT_PhieuDeNghiTamUng phieu = new mKT_PhieuDeNghiTamUng();
                    phieu.id = dr["id"];
                    phieu.CongTy = dr["CongTy"];
                    phieu.KhuVuc = dr["KhuVuc"];
                    phieu.idKhuVuc = dr["idKhuVuc"];
                    phieu.MaPhieu = dr["MaPhieu"];
                    phieu.idNguoiYeuCau = dr["idNguoiYeuCau"];
                    phieu.NguoiYeuCau = dr["NguoiYeuCau"];
                    phieu.NgayYeuCau = Convert.ToDateTime(dr["NgayYeuCau"]).ToString("dd/MM/yyyy");
                    phieu.BoPhan = dr["BoPhan"];
                    phieu.SoTien = dr["SoTien"];
                    phieu.LyDo = dr["LyDo"];
                    phieu.idTruongBoPhan = dr["idTruongBoPhan"];
                    phieu.TruongBoPhan = dr["TruongBoPhan"];
                    if (dr["TruongBoPhan_NgayDuyet"].ToString() != "")
                    {
                        phieu.TruongBoPhan_NgayDuyet = Convert.ToDateTime(dr["TruongBoPhan_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    phieu.idKeToan = dr["idKeToan"];
                    phieu.KeToan = dr["KeToan"];
                    if (dr["KeToan_NgayDuyet"].ToString() != "")
                    {
                        phieu.KeToan_NgayDuyet = Convert.ToDateTime(dr["KeToan_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    phieu.DonViTienTe = dr["DonViTienTe"];
                    phieu.SoTienBangChu = dr["SoTienBangChu"];
                    // DaRaPhieuChi is passed through as the raw column value, without conversion.
                    phieu.DaRaPhieuChi = dr["DaRaPhieuChi"];

                    eModel.lsPhieuDeNghiTamUng.Add(phieu);

                    //1. Đính kèm
                    List<tbKT_PhieuDeNghiTamUng_ChungTu> _do = lsS1.Where(p => p.idDeNghiTamUng == Convert.ToInt32(phieu.id)).ToList();
                    // Matching converts the id object with Convert.ToInt32, so the id column has
                    // to hold an integer.
                    phieu.lsPhieuDeNghiTamUng_ChungTu = new List<mKT_PhieuDeNghiTamUng_ChungTu>();
                    foreach (var item_do in _do)
                    {
                        mKT_PhieuDeNghiTamUng_ChungTu _dk = new mKT_PhieuDeNghiTamUng_ChungTu();
                        _dk.id = item_do.id;
                        _dk.idPhieuDeNghiTamUng = item_do.idDeNghiTamUng;
                        // Same conversion as for PhieuYeuCauThanhToan: doubled backslashes
                        // dropped, single ones turned into slashes, the result appended to
                        // RootFolder.
                        _dk.TapTinDinhKem = clsFunctions.RootFolder + item_do.DuongDanTapTin.Replace(@"\\", "").Replace(@"\", "/");
                        phieu.lsPhieuDeNghiTamUng_ChungTu.Add(_dk);
                    }
                }
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Error = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Returns one PhieuDeNghiTamUng by idPhieu with its attachments, after confirming the slip
        /// exists.
        /// </summary>
        public mKT_ThongTinPhieuDeNghiTamUng_output PhieuDeNghiTamUng_ThongTin(mKT_ThongTinPhieuDeNghiTamUng_input model)
        {
            mKT_ThongTinPhieuDeNghiTamUng_output eModel = new mKT_ThongTinPhieuDeNghiTamUng_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Error = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                eModel.Success = true;
                eModel.Error = null;

                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_PhieuDeNghiTamUng phieu = db.tbKT_PhieuDeNghiTamUngs.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này.");
                }

                DataTable tb = clsFunctions.TruyVanSQL("sp_load_KT_PhieuDeNghiTamUng " + model.idPhieu + ",'',''," + user.id, dbDataContext.kn);
                // Select with "id=" plus idPhieu filters the returned table; an empty result makes
                // [0] throw and the request fails with that message.
                DataRow dr = tb.Select("id=" + model.idPhieu)[0];

                eModel.PhieuDeNghiTamUng = new mKT_PhieuDeNghiTamUng();
                eModel.PhieuDeNghiTamUng.id = dr["id"];
                eModel.PhieuDeNghiTamUng.CongTy = dr["CongTy"];
                eModel.PhieuDeNghiTamUng.KhuVuc = dr["KhuVuc"];
                eModel.PhieuDeNghiTamUng.idKhuVuc = dr["idKhuVuc"];
                eModel.PhieuDeNghiTamUng.MaPhieu = dr["MaPhieu"];
                eModel.PhieuDeNghiTamUng.idNguoiYeuCau = dr["idNguoiYeuCau"];
                eModel.PhieuDeNghiTamUng.NguoiYeuCau = dr["NguoiYeuCau"];
                eModel.PhieuDeNghiTamUng.NgayYeuCau = Convert.ToDateTime(dr["NgayYeuCau"]).ToString("dd/MM/yyyy");
                eModel.PhieuDeNghiTamUng.BoPhan = dr["BoPhan"];
                eModel.PhieuDeNghiTamUng.SoTien = dr["SoTien"];
                eModel.PhieuDeNghiTamUng.LyDo = dr["LyDo"];
                eModel.PhieuDeNghiTamUng.idTruongBoPhan = dr["idTruongBoPhan"];
                eModel.PhieuDeNghiTamUng.TruongBoPhan = dr["TruongBoPhan"];
                if (dr["TruongBoPhan_NgayDuyet"].ToString() != "")
                {
                    eModel.PhieuDeNghiTamUng.TruongBoPhan_NgayDuyet = Convert.ToDateTime(dr["TruongBoPhan_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                eModel.PhieuDeNghiTamUng.idKeToan = dr["idKeToan"];
                eModel.PhieuDeNghiTamUng.KeToan = dr["KeToan"];
                if (dr["KeToan_NgayDuyet"].ToString() != "")
                {
                    eModel.PhieuDeNghiTamUng.KeToan_NgayDuyet = Convert.ToDateTime(dr["KeToan_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                eModel.PhieuDeNghiTamUng.DonViTienTe = dr["DonViTienTe"];
                eModel.PhieuDeNghiTamUng.SoTienBangChu = dr["SoTienBangChu"];
                eModel.PhieuDeNghiTamUng.DaRaPhieuChi = dr["DaRaPhieuChi"];

                //1. Đính kèm
                List<tbKT_PhieuDeNghiTamUng_ChungTu> lsChungTu = db.tbKT_PhieuDeNghiTamUng_ChungTus.Where(p => p.idDeNghiTamUng == model.idPhieu).ToList();
                // Attachments are queried directly by slip id, with no date range involved.
                eModel.PhieuDeNghiTamUng.lsPhieuDeNghiTamUng_ChungTu = new List<mKT_PhieuDeNghiTamUng_ChungTu>();
                foreach (var item_do in lsChungTu)
                {
                    mKT_PhieuDeNghiTamUng_ChungTu _dk = new mKT_PhieuDeNghiTamUng_ChungTu();
                    _dk.id = item_do.id;
                    _dk.idPhieuDeNghiTamUng = item_do.idDeNghiTamUng;
                    _dk.TapTinDinhKem = clsFunctions.RootFolder + item_do.DuongDanTapTin.Replace(@"\\", "").Replace(@"\", "/");
                    eModel.PhieuDeNghiTamUng.lsPhieuDeNghiTamUng_ChungTu.Add(_dk);
                }
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Error = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Records one approval stage on a PhieuDeNghiTamUng with the same rules as
        /// PhieuYeuCauThanhToan_DuyetPhieu: one-time stages, assigned approver only, KeToan only
        /// after TruongBoPhan.
        /// </summary>
        public mHT_Success PhieuDeNghiTamUng_DuyetPhieu(mKT_PhieuDeNghiTamUng_DuyetPhieu_input model)
        {
            mHT_Success eModel = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_PhieuDeNghiTamUng phieu = db.tbKT_PhieuDeNghiTamUngs.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                if (model.BoPhanDuyet != "TruongBoPhan" && model.BoPhanDuyet != "KeToan")
                {
                    throw new Exception("Truyền tham số BoPhanDuyet là TruongBoPhan hoặc KeToan");
                }
                if (model.BoPhanDuyet == "TruongBoPhan")
                {
                    if (phieu.TruongBoPhan_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.TruongBoPhan_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    if (phieu.idTruongBoPhan != user.id)
                    {
                        throw new Exception("Tài khoản này không có quyền duyệt phiếu");
                    }
                    phieu.TruongBoPhan_NgayDuyet = DateTime.Now;
                }
                if (model.BoPhanDuyet == "KeToan")
                {
                    if (phieu.KeToan_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.KeToan_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    if (phieu.idKeToan != user.id)
                    {
                        throw new Exception("Tài khoản này không có quyền duyệt phiếu");
                    }
                    // With idTruongBoPhan 4 and idKeToan 9, a KeToan call from 9 succeeds only
                    // once 4 has set TruongBoPhan_NgayDuyet.
                    if (phieu.TruongBoPhan_NgayDuyet == null)
                    {
                        throw new Exception("Duyệt phiếu theo thứ tự: Trưởng bộ phận => Kế toán");
                    }
                    phieu.KeToan_NgayDuyet = DateTime.Now;
                }
                db.SubmitChanges();
                clsFunctions.Logs(user.id, "Duyệt DNTU", "Mã phiếu: " + phieu.MaPhieu);

                eModel.Success = true;
                eModel.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Withdraws the caller's approval on a PhieuDeNghiTamUng, clearing every stage assigned to
        /// the caller once at least one of them is set.
        /// </summary>
        public mHT_Success PhieuDeNghiTamUng_HoanDuyetPhieu(mKT_PhieuDeNghiTamUng_HoanDuyetPhieu_input model)
        {
            mHT_Success eModel = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKT_PhieuDeNghiTamUng phieu = db.tbKT_PhieuDeNghiTamUngs.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                if (phieu.idTruongBoPhan != user.id && phieu.idKeToan != user.id)
                {
                    throw new Exception("Bạn không có duyệt phiếu này.");
                }
                // _duyet stays false when every stage held by the caller is still open, and the
                // call then fails without changing anything.
                bool _duyet = false;
                if (phieu.idTruongBoPhan == user.id)
                {
                    if (phieu.TruongBoPhan_NgayDuyet != null)
                        _duyet = true;
                }
                if (phieu.idKeToan == user.id)
                {
                    if (phieu.KeToan_NgayDuyet != null)
                        _duyet = true;
                }
                if (!_duyet)
                {
                    throw new Exception("Bạn chưa duyệt phiếu này.");
                }
                if (phieu.idTruongBoPhan == user.id)
                {
                    phieu.TruongBoPhan_NgayDuyet = null;
                }
                if (phieu.idKeToan == user.id)
                {
                    phieu.KeToan_NgayDuyet = null;
                }
                db.SubmitChanges();
                clsFunctions.Logs(user.id, "Hoàn duyệt DNTU", "Mã phiếu: " + phieu.MaPhieu);

                eModel.Success = true;
                eModel.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Approves a PhieuDeNghiTamUng like PhieuDeNghiTamUng_DuyetPhieu, but the approver comes
        /// from the idNhanVien string argument instead of from checkLogin, and the slip id also
        /// arrives as a string.
        /// </summary>
        public mHT_Success DuyetPhieuDNTU(string idNhanVien, string idPhieuDNTU, string BoPhanDuyet)
        {
            mHT_Success eModel = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();

                // Convert.ToInt32 parses the string id; non-numeric text throws FormatException,
                // which becomes the returned message.
                tbKT_PhieuDeNghiTamUng phieu = db.tbKT_PhieuDeNghiTamUngs.Where(p => p.id == Convert.ToInt32(idPhieuDNTU)).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                if (BoPhanDuyet != "TruongBoPhan" && BoPhanDuyet != "KeToan")
                {
                    throw new Exception("Truyền tham số BoPhanDuyet là TruongBoPhan hoặc KeToan");
                }
                if (BoPhanDuyet == "TruongBoPhan")
                {
                    if (phieu.TruongBoPhan_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.TruongBoPhan_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    // The comparison parses idNhanVien again, so a value that is not an integer
                    // also fails here with a FormatException message.
                    if (phieu.idTruongBoPhan != Convert.ToInt32(idNhanVien))
                    {
                        throw new Exception("Tài khoản này không có quyền duyệt phiếu");
                    }
                    phieu.TruongBoPhan_NgayDuyet = DateTime.Now;
                }
                if (BoPhanDuyet == "KeToan")
                {
                    if (phieu.KeToan_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.KeToan_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    if (phieu.idKeToan != Convert.ToInt32(idNhanVien))
                    {
                        throw new Exception("Tài khoản này không có quyền duyệt phiếu");
                    }
                    if (phieu.TruongBoPhan_NgayDuyet == null)
                    {
                        throw new Exception("Duyệt phiếu theo thứ tự: Trưởng bộ phận => Kế toán");
                    }
                    phieu.KeToan_NgayDuyet = DateTime.Now;
                }
                db.SubmitChanges();
                // Logs receives idNhanVien as given, under action "Duyệt PDNTU", which differs
                // from the "Duyệt DNTU" text written by the credential-based method.
                clsFunctions.Logs(idNhanVien, "Duyệt PDNTU", "Mã phiếu: " + phieu.MaPhieu);

                eModel.Success = true;
                eModel.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        /// <summary>
        /// Withdraws an approval by string ids with the same rules as
        /// PhieuDeNghiTamUng_HoanDuyetPhieu; idNhanVien is parsed anew for each comparison.
        /// </summary>
        public mHT_Success HoanDuyetPhieuDNTU(string idNhanVien, string idPhieuDNTU)
        {
            mHT_Success eModel = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    eModel.Success = false;
                    eModel.Message = clsFunctions.TrangThaiHoatDong;
                    return eModel;
                }
                dbDataContext db = dbDataContext.New();

                tbKT_PhieuDeNghiTamUng phieu = db.tbKT_PhieuDeNghiTamUngs.Where(p => p.id == Convert.ToInt32(idPhieuDNTU)).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // The caller must be assigned to at least one stage of this slip before the
                // approval state is even read.
                if (phieu.idTruongBoPhan != Convert.ToInt32(idNhanVien) && phieu.idKeToan != Convert.ToInt32(idNhanVien))
                {
                    throw new Exception("Bạn không có duyệt phiếu này.");
                }
                bool _duyet = false;
                if (phieu.idTruongBoPhan == Convert.ToInt32(idNhanVien))
                {
                    if (phieu.TruongBoPhan_NgayDuyet != null)
                        _duyet = true;
                }
                if (phieu.idKeToan == Convert.ToInt32(idNhanVien))
                {
                    if (phieu.KeToan_NgayDuyet != null)
                        _duyet = true;
                }
                if (!_duyet)
                {
                    throw new Exception("Bạn chưa duyệt phiếu này.");
                }
                if (phieu.idTruongBoPhan == Convert.ToInt32(idNhanVien))
                {
                    phieu.TruongBoPhan_NgayDuyet = null;
                }
                if (phieu.idKeToan == Convert.ToInt32(idNhanVien))
                {
                    phieu.KeToan_NgayDuyet = null;
                }
                db.SubmitChanges();
                clsFunctions.Logs(idNhanVien, "Hoàn duyệt PDNTU", "Mã phiếu: " + phieu.MaPhieu);

                eModel.Success = true;
                eModel.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                eModel.Success = false;
                eModel.Message = ex.Message;
            }
            return eModel;
        }

        #endregion

        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal in the SQL text
        /// built by the list methods, turning "a'b" into "a''b". A null value becomes an empty
        /// string, since Convert.ToString on a null object returns "".
        /// </summary>
        private static string ChuoiSQL(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
