/*
 * Serves the IT request ticket endpoints: pick lists for the create form, ticket code generation,
 * validated insert and edit, delete, a two-step approval with its undo, and list and detail reads.
 * Each public method checks clsFunctions.WCF() before clsBaoMat.checkLogin and returns
 * clsFunctions.TrangThaiHoatDong when that check is false. Insert and edit both pass through
 * KiemTraDuLieu_PhieuYeuCauIT, which validates the input and builds a fresh tbIT_PhieuYeuCau.
 * Approval state lives in the TruongBoPhan_NgayDuyet and NguoiNhanYeuCau_NgayDuyet columns, which
 * gate editing, deleting and the second approval step. Public methods turn any exception into
 * Success false with the exception text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.Linq;
using WCF.Models;
using WCF.Controllers;

namespace WCF.API
{
    /// <summary>
    /// Holds no fields; each call creates its own dbDataContext, so nothing is shared between
    /// requests.
    /// </summary>
    public class IT_IT : IT_IT_I
    {
        #region PhieuYeuCauIT
        /// <summary>
        /// Builds the choice lists for the ticket form: companies and departments taken from
        /// existing tickets, request types made of fixed defaults plus extra stored values, and
        /// areas from the permission area table.
        /// </summary>
        public mIT_PhieuYeuCauIT_lsThongTinTaoPhieu PhieuYeuCauIT_ThongTinTaoPhieu(mBM_checkLogin_input model)
        {
            mIT_PhieuYeuCauIT_lsThongTinTaoPhieu p = new mIT_PhieuYeuCauIT_lsThongTinTaoPhieu();
            try
            {
                if (!clsFunctions.WCF())
                {
                    p.Success = false;
                    p.Message = clsFunctions.TrangThaiHoatDong;
                    return p;
                }
                dbDataContext db = dbDataContext.New();
                // The returned user is discarded; the call only matters for its check, and if it
                // throws, the catch below reports its message.
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // cong ty
                {
                    p.lsCongTy = new List<mIT_PhieuYeuCauIT_lsThongTinChon_CongTy>();
                    // Grouping by CongTy gives one row per distinct company, sorted. Only
                    // companies already present on tickets appear, so an empty ticket table yields
                    // an empty list.
                    System.Data.DataTable dt = clsFunctions.TruyVanSQL(@"select CongTy from tbIT_PhieuYeuCau group by CongTy order by CongTy", dbDataContext.kn);
                    mIT_PhieuYeuCauIT_lsThongTinChon_CongTy ct;
                    foreach (DataRow row in dt.Rows)
                    {
                        ct = new mIT_PhieuYeuCauIT_lsThongTinChon_CongTy();
                        ct.CongTy = row["CongTy"].ToString();
                        p.lsCongTy.Add(ct);
                    }
                }
                // bo phan
                {
                    p.lsBoPhan = new List<mIT_PhieuYeuCauIT_lsThongTinChon_BoPhan>();
                    System.Data.DataTable dt = clsFunctions.TruyVanSQL(@"select BoPhan from tbIT_PhieuYeuCau group by BoPhan order by BoPhan", dbDataContext.kn);
                    mIT_PhieuYeuCauIT_lsThongTinChon_BoPhan bp;
                    foreach (DataRow row in dt.Rows)
                    {
                        bp = new mIT_PhieuYeuCauIT_lsThongTinChon_BoPhan();
                        bp.BoPhan = row["BoPhan"].ToString();
                        p.lsBoPhan.Add(bp);
                    }
                }
                // loai yeu cau
                {
                    p.lsLoaiYeuCau = new List<mIT_PhieuYeuCauIT_lsThongTinChon_LoaiYeuCau>();
                    {   // default
                        // These six entries always lead the list in this fixed order, even when
                        // the table is empty.
                        p.lsLoaiYeuCau.Add(new mIT_PhieuYeuCauIT_lsThongTinChon_LoaiYeuCau() 
                        { 
                            LoaiYeuCau = "Yêu cầu thiết bị"
                        });
                        p.lsLoaiYeuCau.Add(new mIT_PhieuYeuCauIT_lsThongTinChon_LoaiYeuCau()
                        {
                            LoaiYeuCau = "Sửa chữa thiết bị"
                        });
                        p.lsLoaiYeuCau.Add(new mIT_PhieuYeuCauIT_lsThongTinChon_LoaiYeuCau()
                        {
                            LoaiYeuCau = "Mượn thiết bị"
                        });
                        p.lsLoaiYeuCau.Add(new mIT_PhieuYeuCauIT_lsThongTinChon_LoaiYeuCau()
                        {
                            LoaiYeuCau = "Yêu cầu phân quyền"
                        });
                        p.lsLoaiYeuCau.Add(new mIT_PhieuYeuCauIT_lsThongTinChon_LoaiYeuCau()
                        {
                            LoaiYeuCau = "Yêu cầu tạo tài khoản"
                        });
                        p.lsLoaiYeuCau.Add(new mIT_PhieuYeuCauIT_lsThongTinChon_LoaiYeuCau()
                        {
                            LoaiYeuCau = "Yêu cầu khác"
                        });
                    }
                    System.Data.DataTable dt = clsFunctions.TruyVanSQL(@"select LoaiYeuCau from tbIT_PhieuYeuCau group by LoaiYeuCau order by LoaiYeuCau", dbDataContext.kn);
                    mIT_PhieuYeuCauIT_lsThongTinChon_LoaiYeuCau lyc;
                    foreach (DataRow row in dt.Rows)
                    {
                        // Stored values equal to one of the six defaults are skipped so they are
                        // not listed twice. The comparison is exact and case-sensitive, so a
                        // variant spelling is appended as a separate entry after the defaults, in
                        // alphabetical order.
                        if (row["LoaiYeuCau"].ToString() != "Yêu cầu thiết bị" &&
                            row["LoaiYeuCau"].ToString() != "Sửa chữa thiết bị" &&
                            row["LoaiYeuCau"].ToString() != "Mượn thiết bị" &&
                            row["LoaiYeuCau"].ToString() != "Yêu cầu phân quyền" &&
                            row["LoaiYeuCau"].ToString() != "Yêu cầu tạo tài khoản" &&
                            row["LoaiYeuCau"].ToString() != "Yêu cầu khác")
                        {
                            lyc = new mIT_PhieuYeuCauIT_lsThongTinChon_LoaiYeuCau();
                            lyc.LoaiYeuCau = row["LoaiYeuCau"].ToString();
                            p.lsLoaiYeuCau.Add(lyc);
                        }
                    }
                }
                // khu vuc
                {
                    p.lsKhuVuc = new List<mIT_PhieuYeuCauIT_lsThongTinChon_KhuVuc>();
                    // Uses the same Module filter, "IT-PhieuYeuCau", that
                    // KiemTraDuLieu_PhieuYeuCauIT applies to idKhuVuc, so any id offered here
                    // passes that check.
                    var lstKhuVuc = db.tbBM_PQ_KhuVucs.Where(k => k.Module == "IT-PhieuYeuCau").OrderBy(k => k.KhuVuc).ToList();
                    mIT_PhieuYeuCauIT_lsThongTinChon_KhuVuc kv;
                    foreach (tbBM_PQ_KhuVuc kvuc in lstKhuVuc)
                    {
                        kv = new mIT_PhieuYeuCauIT_lsThongTinChon_KhuVuc();
                        kv.id = kvuc.id;
                        kv.KhuVuc = kvuc.KhuVuc;
                        p.lsKhuVuc.Add(kv);
                    }
                }
                p.Success = true;
            }
            catch (Exception ex)
            {
                // All four lists are cleared so a failure part way through never returns partly
                // filled lists next to Success false.
                p.lsCongTy = null;
                p.lsBoPhan = null;
                p.lsKhuVuc = null;
                p.lsLoaiYeuCau = null;

                p.Success = false;
                p.Message = ex.Message;
            }
            return p;
        }

        /// <summary>
        /// Proposes the next ticket code for a company in the form YC + two-digit year + "-" +
        /// six-digit counter + "-" + company, counting separately per company and per year.
        /// </summary>
        public mIT_PhieuYeuCauIT_TaoMaPhieu_output PhieuYeuCauIT_TaoMaPhieu(mIT_PhieuYeuCauIT_TaoMaPhieu_input model)
        {
            mIT_PhieuYeuCauIT_TaoMaPhieu_output m = new mIT_PhieuYeuCauIT_TaoMaPhieu_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    m.Success = false;
                    m.Message = clsFunctions.TrangThaiHoatDong;
                    return m;
                }
                dbDataContext dt = dbDataContext.New();
                clsBaoMat.checkLogin(dt, model.checkLogin.username, model.checkLogin.password);
                // Tạo mã phiếu
                string year = DateTime.Now.ToString("yy");
                string kytu = "YC";
                // Picks the highest existing code for this company and year. The ordering is by
                // string, which matches numeric order because the prefix and suffix are the same
                // for every matched row and the counter is zero-padded to six digits.
                tbIT_PhieuYeuCau phieu = dt.tbIT_PhieuYeuCaus.Where(p => p.CongTy == model.CongTy
                    && p.MaPhieu.StartsWith(kytu + year))
                    .OrderByDescending(p => p.MaPhieu).FirstOrDefault();
                if (phieu == null)
                {
                    // First ticket of the year for this company: with year digits yy and company
                    // AB the result is "YCyy-000001-AB".
                    m.MaPhieu = kytu + year + "-" + "000001" + '-' + model.CongTy;
                }
                else
                {
                    string Madon = phieu.MaPhieu.Replace(kytu + year + '-', "").Replace('-' + model.CongTy, "");
                    // Nothing is stored here, so the code is only a proposal. When the ticket is
                    // inserted, KiemTraDuLieu_PhieuYeuCauIT rejects it if another ticket has taken
                    // the same code in the meantime.
                    m.MaPhieu = kytu + year + '-' + (Convert.ToInt32(Madon) + 1).ToString("000000") + '-' + model.CongTy;
                }
                m.Success = true;
            }
            catch (Exception ex)
            {
                m.Success = false;
                m.Message = ex.Message;
            }
            return m;
        }
        /// <summary>
        /// Validates a ticket payload for insert (_ThemMoi true) or edit (false) and returns a new,
        /// unsaved tbIT_PhieuYeuCau built from it. The first failed check throws and stops the
        /// rest; the caller's catch turns the message into the response.
        /// </summary>
        tbIT_PhieuYeuCau KiemTraDuLieu_PhieuYeuCauIT(dbDataContext db, mIT_PhieuYeuCauIT_CapNhat phieuJSON, bool _ThemMoi, tbNS_NV_NhanVien user)
        {
            try
            {
                #region Kiểm tra dữ liệu   
                // Checks run in this order, and only the first failing one is reported.
                if (phieuJSON == null) throw new Exception("Kiểm tra dữ liệu phiếu");
                if (phieuJSON.MaPhieu.Trim() == "") throw new Exception("Không bỏ trống mã phiếu");
                if (phieuJSON.LoaiYeuCau.Trim() == "") throw new Exception("Không bỏ trống loại yêu cầu");
                if (phieuJSON.idKhuVuc.ToString().Trim() == "") throw new Exception("Không bỏ trống idKhuVuc");
                if (phieuJSON.idNguoiYeuCau.ToString().Trim() == "") throw new Exception("Không bỏ trống idNguoiYeuCau");
                if (phieuJSON.NgayYeuCau == null) throw new Exception("Không bỏ trống NgayYeuCau");
                if (phieuJSON.idTruongBoPhan.ToString().Trim() == "") throw new Exception("Không bỏ trống idTruongBoPhan");
                if (phieuJSON.NoiDungYeuCau.ToString().Trim() == "") throw new Exception("Không bỏ trống NoiDungyeuCau");
                // The area id must exist for this module. SingleOrDefault also throws if more than
                // one row matches.
                tbBM_PQ_KhuVuc kv = db.tbBM_PQ_KhuVucs.Where(x => x.Module == "IT-PhieuYeuCau" && x.id == phieuJSON.idKhuVuc).SingleOrDefault();
                if (kv == null) throw new Exception("Kiểm tra lại idKhuVuc");
                if (_ThemMoi)
                {
                    // Kiểm tra nếu trùng mã phiếu thì thông báo
                    if (db.tbIT_PhieuYeuCaus.Where(x => x.MaPhieu == phieuJSON.MaPhieu).SingleOrDefault() != null)
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                }
                else
                {
                    // Kiểm tra nếu trùng mã phiếu thì thông báo
                    if (db.tbIT_PhieuYeuCaus.Where(x => x.MaPhieu == phieuJSON.MaPhieu && x.id != phieuJSON.idPhieu).SingleOrDefault() != null)
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                    // Kiểm tra nếu chưa duyệt
                    tbIT_PhieuYeuCau phieuKT = db.tbIT_PhieuYeuCaus.Where(x => x.id == phieuJSON.idPhieu).SingleOrDefault();
                    // An edit must target an existing ticket, looked up by idPhieu.
                    if (phieuKT == null)
                        throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                    // Approval by either step locks the ticket against edits.
                    // PhieuYeuCauIT_XoaPhieu applies the same rule to deletes.
                    if (phieuKT.TruongBoPhan_NgayDuyet != null || phieuKT.NguoiNhanYeuCau_NgayDuyet != null)
                        throw new Exception("Phiếu đã duyệt nên không thể cập nhật.");
                }
                #endregion

                // A new object is always built, even for an edit, so both approval steps and the
                // handler's note start blank here. On an edit, update_PhieuYeuCauIT receives this
                // object together with idPhieu.
                tbIT_PhieuYeuCau p = new tbIT_PhieuYeuCau();
                p.CongTy = phieuJSON.CongTy;
                p.MaPhieu = phieuJSON.MaPhieu;
                p.idNguoiYeuCau = phieuJSON.idNguoiYeuCau;
                p.NgayYeuCau = Convert.ToDateTime(phieuJSON.NgayYeuCau);
                p.BoPhan = phieuJSON.BoPhan;
                p.idKhuVuc = phieuJSON.idKhuVuc;
                p.NoiDungYeuCau = phieuJSON.NoiDungYeuCau;
                p.LoaiYeuCau = phieuJSON.LoaiYeuCau;
                p.MucDichSuDung = phieuJSON.MucDichSuDung;
                p.idTruongBoPhan = phieuJSON.idTruongBoPhan;
                p.TruongBoPhan_NgayDuyet = null;
                // Every ticket that passes validation, new or edited, carries the status "Yêu cầu
                // mới".
                p.TrangThai = "Yêu cầu mới";
                p.NguoiNhanYeuCau_GhiChu = "";
                // Creator and updater are both set to the current user and the current time. On an
                // edit these reflect the editor, not the original creator.
                p.idNguoiTao = p.idNguoiCapNhat = user.id;
                p.ThoiGianTao = p.ThoiGianCapNhat = DateTime.Now;
                return p;
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original exception and stack trace for
                // the caller's catch.
                throw;
            }
        }
        /// <summary>
        /// Inserts a ticket inside an explicit transaction after validation and a permission check.
        /// </summary>
        public mHT_Success PhieuYeuCauIT_ThemPhieu(mIT_PhieuYeuCauIT_CapNhat model)
        {
            mHT_Success tb = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                // The transaction is opened on the context's own connection, so checkLogin, the
                // validation queries and the insert all run inside it. Nothing is committed unless
                // every step succeeds.
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                if (!clsFunctions.WCF())
                {
                    tb.Success = false;
                    tb.Message = clsFunctions.TrangThaiHoatDong;
                    return tb;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbIT_PhieuYeuCau phieu = KiemTraDuLieu_PhieuYeuCauIT(db, model, true, user);
                // Creating a ticket whose requester is someone else needs the Quyen_Them
                // permission on "Views.IT.ucIT_PhieuYeuCau". Creating one for yourself needs no
                // permission.
                if (phieu.idNguoiYeuCau != user.id && !clsBaoMat.Quyen_Them(db, user.id, "Views.IT.ucIT_PhieuYeuCau"))
                    throw new Exception("Bạn không có quyền tạo phiếu giùm người khác.");
                clsIT.insert_PhieuYeuCauIT(db, phieu);
                db.Transaction.Commit();
                tb.Success = true;
                tb.Message = "Thêm phiếu yêu cầu IT thành công";
            }
            catch (Exception ex)
            {
                // Any failure after the transaction starts rolls back everything done through this
                // context.
                db.Transaction.Rollback();
                tb.Success = false;
                tb.Message = ex.Message;
            }
            finally
            {
                // The finally block closes the connection on every path, including the early
                // return when WCF() is false.
                db.Connection.Close();
            }
            return tb;
        }

        /// <summary>
        /// Updates a ticket inside a transaction. Validation has already rejected approved tickets
        /// and codes that clash with another ticket.
        /// </summary>
        public mHT_Success PhieuYeuCauIT_SuaPhieu(mIT_PhieuYeuCauIT_CapNhat model)
        {
            mHT_Success tb = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                if (!clsFunctions.WCF())
                {
                    tb.Success = false;
                    tb.Message = clsFunctions.TrangThaiHoatDong;
                    return tb;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbIT_PhieuYeuCau phieu = KiemTraDuLieu_PhieuYeuCauIT(db, model, false, user);
                // Reads the stored creator, not the payload. A non-creator always needs Quyen_Sua.
                // A creator needs it only when the edited requester is someone other than
                // themselves. Single cannot miss here because validation already confirmed the row
                // exists.
                if (db.tbIT_PhieuYeuCaus.Single(p => p.id == model.idPhieu).idNguoiTao != user.id)
                {
                    if (!clsBaoMat.Quyen_Sua(db, user.id, "Views.IT.ucIT_PhieuYeuCau"))
                        throw new Exception("Bạn không có quyền sửa phiếu giùm người khác.");
                } else
                {
                    if (phieu.idNguoiYeuCau != user.id && !clsBaoMat.Quyen_Sua(db, user.id, "Views.IT.ucIT_PhieuYeuCau"))
                        throw new Exception("Bạn không có quyền sửa phiếu giùm người khác.");
                }
                // The update and the commit happen only after both the validation and permission
                // checks pass.
                clsIT.update_PhieuYeuCauIT(db, phieu, model.idPhieu);
                db.Transaction.Commit();
                tb.Success = true;
                tb.Message = "Sửa phiếu yêu cầu IT thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                tb.Success = false;
                tb.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }
            return tb;
        }

        /// <summary>
        /// Deletes an unapproved ticket. The creator may always delete it; anyone else needs
        /// Quyen_Xoa.
        /// </summary>
        public mHT_Success PhieuYeuCauIT_XoaPhieu(mIT_PhieuYeuCauIT_CapNhat model)
        {
            mHT_Success tb = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    tb.Success = false;
                    tb.Message = clsFunctions.TrangThaiHoatDong;
                    return tb;
                }
                // No explicit transaction is used here: SubmitChanges commits the delete before
                // the log entry is written.
                dbDataContext db = dbDataContext.New();
                var user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbIT_PhieuYeuCau phieu = db.tbIT_PhieuYeuCaus.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                    throw new Exception("Không tìm thấy thông tin cần xóa.");
                // A ticket approved at either step can no longer be deleted.
                if (phieu.TruongBoPhan_NgayDuyet != null || phieu.NguoiNhanYeuCau_NgayDuyet != null)
                    throw new Exception("Phiếu đã duyệt nên không thể xóa.");
                if (phieu.idNguoiTao != user.id && !clsBaoMat.Quyen_Xoa(db, user.id, "Views.IT.ucIT_PhieuYeuCau"))
                    throw new Exception("Bạn không có quyền xóa phiếu của người khác.");
                db.tbIT_PhieuYeuCaus.DeleteOnSubmit(phieu);
                db.SubmitChanges();
                // The code is read from the in-memory object, which still holds it after the row
                // is deleted.
                clsFunctions.Logs(db, user.id, "Xóa yêu cầu IT", phieu.MaPhieu);
                tb.Success = true;
                tb.Message = "Xóa yêu cầu IT thành công: " + phieu.MaPhieu;
            }
            catch (Exception ex)
            {
                tb.Success = false;
                tb.Message = ex.Message;
            }
            return tb;
        }

        /// <summary>
        /// Records one approval step. BoPhanDuyet selects the department-head step ("TruongBoPhan")
        /// or the handler step ("NguoiNhanYeuCau").
        /// </summary>
        public mHT_Success PhieuYeuCauIT_DuyetPhieu(mIT_PhieuYeuCauIT_DuyetPhieu_input model)
        {
            mHT_Success tb = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    tb.Success = false;
                    tb.Message = clsFunctions.TrangThaiHoatDong;
                    return tb;
                }
                dbDataContext db = dbDataContext.New();
                var user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbIT_PhieuYeuCau phieu = db.tbIT_PhieuYeuCaus.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                    throw new Exception("Không tìm thấy phiếu này");
                // Any other value is rejected before any approval state is read.
                if (model.BoPhanDuyet != "TruongBoPhan" && model.BoPhanDuyet != "NguoiNhanYeuCau")
                    throw new Exception("Truyền tham số BoPhanDuyet là TruongBoPhan, NguoiNhanYeuCau");
                if (model.BoPhanDuyet == "TruongBoPhan")
                {
                    // Each step can be approved only once. A repeat attempt reports the stored
                    // time formatted as dd/MM/yyyy HH:mm:ss.
                    if (phieu.TruongBoPhan_NgayDuyet != null)
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.TruongBoPhan_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    // Only the head named on the ticket may approve step one, and no permission
                    // overrides this.
                    if (phieu.idTruongBoPhan != user.id)
                        throw new Exception("Tài khoản này không có quyền duyệt");
                    phieu.TruongBoPhan_NgayDuyet = DateTime.Now;
                }
                else if (model.BoPhanDuyet == "NguoiNhanYeuCau")
                {
                    if (phieu.NguoiNhanYeuCau_NgayDuyet != null)
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.NguoiNhanYeuCau_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    // Step two needs the Quyen_Khac1 permission and a completed step one. Because
                    // of the check order, an already approved step two is reported first, then a
                    // missing permission, then a missing step one.
                    if (!clsBaoMat.Quyen_Khac1(db, user.id, "Views.IT.ucIT_PhieuYeuCau"))
                        throw new Exception("Bạn không có quyền duyệt phiếu");
                    if (phieu.TruongBoPhan_NgayDuyet == null)
                        throw new Exception("Trưởng bộ phận chưa duyệt phiếu này");
                    // Whoever approves step two becomes the ticket's handler, and the status
                    // changes to "Đang xử lý".
                    phieu.idNguoiNhanYeuCau = user.id;
                    phieu.NguoiNhanYeuCau_NgayDuyet = DateTime.Now;
                    phieu.TrangThai = "Đang xử lý";
                }
                // Both branches share one save. The log call uses the overload without the
                // context, after the change is saved.
                db.SubmitChanges();
                clsFunctions.Logs(user.id, "Duyệt phiếu yêu cầu IT", "Mã phiếu: " + phieu.MaPhieu + " - " + model.BoPhanDuyet);
                tb.Success = true;
                tb.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                tb.Success = false;
                tb.Message = ex.Message;
            }
            return tb;
        }

        /// <summary>
        /// Undoes the caller's own approval: a head clears step one, a handler clears step two.
        /// </summary>
        public mHT_Success PhieuYeuCauIT_HoanDuyetPhieu(mIT_PhieuYeuCauIT_HoanDuyetPhieu_input model)
        {
            mHT_Success tb = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    tb.Success = false;
                    tb.Message = clsFunctions.TrangThaiHoatDong;
                    return tb;
                }
                dbDataContext db = dbDataContext.New();
                var user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbIT_PhieuYeuCau phieu = db.tbIT_PhieuYeuCaus.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                    throw new Exception("Không tìm thấy phiếu này");
                // The caller must be the ticket's head or its recorded handler.
                if (phieu.idTruongBoPhan != user.id && phieu.idNguoiNhanYeuCau != user.id)
                    throw new Exception("Bạn không có duyệt phiếu này.");
                // bKt becomes true if the caller has approved at least one step they are tied to.
                // Without that, there is nothing to undo.
                bool bKt = false;
                if (phieu.idTruongBoPhan == user.id && phieu.TruongBoPhan_NgayDuyet != null)
                    bKt = true;
                if (phieu.idNguoiNhanYeuCau == user.id && phieu.NguoiNhanYeuCau_NgayDuyet != null)
                    bKt = true;
                if (bKt == false)
                    throw new Exception("Bạn chưa duyệt phiếu này.");
                // Each role is cleared independently. A user who is both head and handler on a
                // ticket clears both steps in one call.
                if (phieu.idTruongBoPhan == user.id)
                    phieu.TruongBoPhan_NgayDuyet = null;
                if (phieu.idNguoiNhanYeuCau == user.id)
                {
                    // Clearing the handler id lets the next step-two approver become the handler,
                    // and the status returns to "Yêu cầu mới".
                    phieu.idNguoiNhanYeuCau = null;
                    phieu.NguoiNhanYeuCau_NgayDuyet = null;
                    phieu.TrangThai = "Yêu cầu mới";
                }
                db.SubmitChanges();
                clsFunctions.Logs(user.id, "Hoàn duyệt phiếu yêu cầu IT", "Mã phiếu: " + phieu.MaPhieu);
                tb.Success = true;
                tb.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                tb.Success = false;
                tb.Message = ex.Message;
            }
            return tb;
        }
        /// <summary>
        /// Lists tickets in a date range through sp_load_IT_PhieuYeuCau, passing the caller's id.
        /// Which tickets the caller may see is decided inside the procedure.
        /// </summary>
        public mKT_lsPhieuYeuCauIT_output PhieuYeuCauIT_DanhSachPhieu(mIT_lsPhieuYeuCauIT_input model)
        {
            mKT_lsPhieuYeuCauIT_output p = new mKT_lsPhieuYeuCauIT_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    p.Success = false;
                    p.Error = clsFunctions.TrangThaiHoatDong;
                    return p;
                }
                // Success is set before the work starts; the catch resets it to false on any
                // failure.
                p.Success = true;
                p.Error = null;
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Adding "" turns a null into an empty string. Doubling single quotes keeps the
                // value inside its SQL string literal.
                string tuNgay = (model.TuNgay + "").Replace("'", "''");
                string denNgay = (model.DenNgay + "").Replace("'", "''");
                // The procedure takes the ticket id, the two dates and the user id. NULL for the
                // id requests the list rather than a single ticket.
                DataTable dt = clsFunctions.TruyVanSQL("sp_load_IT_PhieuYeuCau NULL,'" + tuNgay + "','" + denNgay + "'," + user.id, dbDataContext.kn);
                p.lsPhieuYeuCauIT = new List<mIT_PhieuYeuCauIT>();
                mIT_PhieuYeuCauIT pdt;
                foreach (DataRow r in dt.Rows)
                {
                    pdt = new mIT_PhieuYeuCauIT();
                    pdt.id = r["id"];
                    pdt.MaPhieu = r["MaPhieu"];
                    pdt.CongTy = r["CongTy"];
                    pdt.idNguoiYeuCau = r["idNguoiYeuCau"];
                    pdt.NguoiYeuCau = r["NguoiYeuCau"];
                    // NgayYeuCau is converted unconditionally, while the approval dates below are
                    // converted only when present.
                    pdt.NgayYeuCau = Convert.ToDateTime(r["NgayYeuCau"]).ToString("dd/MM/yyyy");
                    pdt.BoPhan = r["BoPhan"];
                    pdt.idKhuVuc = r["idKhuVuc"];
                    pdt.KhuVuc = r["KhuVuc"];
                    pdt.NoiDungYeuCau = r["NoiDungYeuCau"];
                    pdt.LoaiYeuCau = r["LoaiYeuCau"];
                    pdt.MucDichSuDung = r["MucDichSuDung"];
                    pdt.idTruongBoPhan = r["idTruongBoPhan"];
                    pdt.TruongBoPhan = r["TruongBoPhan"];
                    // A database null converts to an empty string, so an unapproved step leaves
                    // TruongBoPhan_NgayDuyet unset in the output.
                    if (r["TruongBoPhan_NgayDuyet"].ToString() != "")
                        pdt.TruongBoPhan_NgayDuyet = Convert.ToDateTime(r["TruongBoPhan_NgayDuyet"]).ToString("dd/MM/yyyy");
                    // The handler fields are filled only when a handler id is present, and in that
                    // case the handler's approval date is converted along with them.
                    if (r["idNguoiNhanYeuCau"].ToString() != "")
                    {
                        pdt.idNguoiNhanYeuCau = r["idNguoiNhanYeuCau"];
                        pdt.NguoiNhanYeuCau = r["NguoiNhanYeuCau"];
                        pdt.NguoiNhanYeuCau_NgayDuyet = Convert.ToDateTime(r["NguoiNhanYeuCau_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    pdt.NguoiNhanYeuCau_GhiChu = r["NguoiNhanYeuCau_GhiChu"];
                    pdt.TrangThai = r["TrangThai"];
                    p.lsPhieuYeuCauIT.Add(pdt);
                }
            }
            catch (Exception ex)
            {
                p.Success = false;
                p.Error = ex.Message;
            }
            return p;
        }
        /// <summary>
        /// Returns one ticket, using the same procedure and the same column mapping as the list.
        /// </summary>
        public mKT_ThongTinPhieuYeuCauIT_output PhieuYeuCauIT_ThongTin(mKT_ThongTinPhieuYeuCauIT_input model)
        {
            mKT_ThongTinPhieuYeuCauIT_output p = new mKT_ThongTinPhieuYeuCauIT_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    p.Success = false;
                    p.Error = clsFunctions.TrangThaiHoatDong;
                    return p;
                }
                p.Success = true;
                p.Error = null;
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Confirms the ticket exists through LINQ first, so a wrong id gets a clear
                // message before the procedure runs.
                tbIT_PhieuYeuCau phieu = db.tbIT_PhieuYeuCaus.Where(x => x.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                    throw new Exception("Không tìm thấy phiếu này.");
                // Passes the ticket id with empty date strings, in place of NULL with a date
                // range.
                DataTable dt = clsFunctions.TruyVanSQL("sp_load_IT_PhieuYeuCau " + model.idPhieu + ",'','',"+user.id, dbDataContext.kn);
                // Keeps the row whose id matches. If the procedure returns no such row, indexing
                // [0] throws, and the catch reports the exception text.
                DataRow r = dt.Select("id=" + model.idPhieu)[0];
                p.PhieuYeuCauIT = new mIT_PhieuYeuCauIT();
                p.PhieuYeuCauIT.id = r["id"];
                p.PhieuYeuCauIT.MaPhieu = r["MaPhieu"];
                p.PhieuYeuCauIT.CongTy = r["CongTy"];
                p.PhieuYeuCauIT.idNguoiYeuCau = r["idNguoiYeuCau"];
                p.PhieuYeuCauIT.NguoiYeuCau = r["NguoiYeuCau"];
                p.PhieuYeuCauIT.NgayYeuCau = Convert.ToDateTime(r["NgayYeuCau"]).ToString("dd/MM/yyyy");
                p.PhieuYeuCauIT.BoPhan = r["BoPhan"];
                p.PhieuYeuCauIT.idKhuVuc = r["idKhuVuc"];
                p.PhieuYeuCauIT.KhuVuc = r["KhuVuc"];
                p.PhieuYeuCauIT.NoiDungYeuCau = r["NoiDungYeuCau"];
                p.PhieuYeuCauIT.LoaiYeuCau = r["LoaiYeuCau"];
                p.PhieuYeuCauIT.MucDichSuDung = r["MucDichSuDung"];
                p.PhieuYeuCauIT.idTruongBoPhan = r["idTruongBoPhan"];
                p.PhieuYeuCauIT.TruongBoPhan = r["TruongBoPhan"];
                // As in the list, empty approval values leave the date fields and handler fields
                // unset.
                if (r["TruongBoPhan_NgayDuyet"].ToString() != "")
                    p.PhieuYeuCauIT.TruongBoPhan_NgayDuyet = Convert.ToDateTime(r["TruongBoPhan_NgayDuyet"]).ToString("dd/MM/yyyy");
                if (r["idNguoiNhanYeuCau"].ToString() != "")
                {
                    p.PhieuYeuCauIT.idNguoiNhanYeuCau = r["idNguoiNhanYeuCau"];
                    p.PhieuYeuCauIT.NguoiNhanYeuCau = r["NguoiNhanYeuCau"];
                    p.PhieuYeuCauIT.NguoiNhanYeuCau_NgayDuyet = Convert.ToDateTime(r["NguoiNhanYeuCau_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                p.PhieuYeuCauIT.NguoiNhanYeuCau_GhiChu = r["NguoiNhanYeuCau_GhiChu"];
                p.PhieuYeuCauIT.TrangThai = r["TrangThai"];
            }
            catch (Exception ex)
            {
                p.Success = false;
                p.Error = ex.Message;
            }
            return p;
        }
        #endregion
    }
}
