/*
 * Serves export slips (phiếu xuất) over the service: choice lists for the create form, a suggested
 * next slip code, add, edit and delete, a list by date range, a single slip, and a three-stage
 * approval with its withdrawal. Each public method runs the same gate first: clsFunctions.WCF()
 * must be true, then clsBaoMat.checkLogin is called with the request's credentials, and any
 * exception is caught and returned as Success = false with its message. Add and edit share
 * KiemTraDuLieu_PhieuXuat, which validates input and builds an unsaved slip with its detail lines,
 * then run inside one explicit transaction and pass the entity to clsTapDoan. Approval state lives
 * in three nullable stamp columns; edit and delete refuse once any stamp is set, and approval
 * enforces the order approver, then carrier if one is set, then controller.
 */
using System;
using WCF.Controllers;
using WCF.Models;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;

namespace WCF.API
{
    /// <summary>
    /// Holds no fields, so no state is shared between calls; each method builds its own
    /// dbDataContext through dbDataContext.New().
    /// </summary>
    public class TD_TapDoan : TD_TapDoan_I
    {
        /// <summary>
        /// Returns the company names already used on slips and the areas registered for module
        /// "TD-PhieuXuat", as two lists for the client to choose from.
        /// </summary>
        public mTD_PhieuXuat_lsThongTinTaoPhieu PhieuXuat_ThongTinTaoPhieu(mBM_checkLogin_input model)
        {
            // Created before the try block so that the early-exit path and the error path can both
            // return it.
            mTD_PhieuXuat_lsThongTinTaoPhieu rs = new mTD_PhieuXuat_lsThongTinTaoPhieu();
            try
            {
                // When this gate is false the method returns the status text from
                // TrangThaiHoatDong without touching the database.
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Message = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                dbDataContext db = dbDataContext.New();
                // The returned employee is discarded here; the call only acts as a login gate, and
                // anything it throws ends in the catch block below.
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // công ty
                rs.lsCongTy = new List<mTD_PhieuXuat_lsThongTinChon_CongTy>();
                // Companies come from a GROUP BY over existing slips, so only companies that
                // appear on at least one slip are offered, sorted by the database; an empty table
                // yields an empty list, not null.
                DataTable dtCongTy = clsFunctions.TruyVanSQL("select CongTy from tbTD_PhieuXuat group by CongTy order by CongTy", dbDataContext.kn);
                foreach(DataRow rCongTy in dtCongTy.Rows)
                {
                    mTD_PhieuXuat_lsThongTinChon_CongTy cong_ty = new mTD_PhieuXuat_lsThongTinChon_CongTy();
                    cong_ty.CongTy = rCongTy["CongTy"].ToString();
                    rs.lsCongTy.Add(cong_ty);
                }
                // khu vục
                rs.lsKhuVuc = new List<mTD_PhieuXuat_lsThongTinChon_KhuVuc>();
                // Areas are filtered on the exact module string and sorted by name; the id travels
                // with the name so that a chosen entry can be matched back to its row.
                List<tbBM_PQ_KhuVuc> lsKhuVuc = db.tbBM_PQ_KhuVucs.Where(p => p.Module == "TD-PhieuXuat").OrderBy(p => p.KhuVuc).ToList();
                foreach(tbBM_PQ_KhuVuc kv in lsKhuVuc)
                {
                    mTD_PhieuXuat_lsThongTinChon_KhuVuc khu_vuc = new mTD_PhieuXuat_lsThongTinChon_KhuVuc();
                    khu_vuc.id = kv.id;
                    khu_vuc.KhuVuc = kv.KhuVuc;
                    rs.lsKhuVuc.Add(khu_vuc);
                }
                
                rs.Success = true;
            }
            catch (Exception ex)
            {
                // On failure both lists are nulled so the caller never receives a half-filled
                // result alongside Success = false.
                rs.lsCongTy = null;
                rs.lsKhuVuc = null;
                rs.Success = false;
                rs.Message = ex.Message;
            }
            return rs;
        }
        /// <summary>
        /// Suggests the next slip code for a company as "PX" + two-digit year + "-" + six-digit
        /// sequence + "-" + company. With yy as the year digits and company "ABC": no code yet
        /// gives PXyy-000001-ABC; a latest code of PXyy-000041-ABC is stripped to "000041", becomes
        /// 42, and gives PXyy-000042-ABC. The code is only a suggestion: uniqueness is checked
        /// again when the slip is saved.
        /// </summary>
        public mTD_PhieuXuat_TaoMaPhieu_output PhieuXuat_TaoMaPhieu(mTD_PhieuXuat_TaoMaPhieu_input model)
        {
            mTD_PhieuXuat_TaoMaPhieu_output rs = new mTD_PhieuXuat_TaoMaPhieu_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Message = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                dbDataContext db = dbDataContext.New();
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                
                // Taken from the server clock; because the year is part of the prefix, the
                // sequence starts again at 000001 each year.
                var year = DateTime.Now.ToString("yy");
                var kytu = "PX";
                // The latest code is found by descending string order; this matches numeric order
                // only because the sequence is zero-padded to the same width. The search is
                // limited to the same company and the current year's prefix.
                tbTD_PhieuXuat exist = db.tbTD_PhieuXuats
                    .Where(p => p.CongTy == model.CongTy
                        && p.MaPhieu.StartsWith(kytu + year))
                    .OrderByDescending(p => p.MaPhieu).FirstOrDefault();
                if (exist == null)
                {
                    rs.MaPhieu = kytu + year + "-000001" + "-" + model.CongTy;
                }
                else
                {
                    // Removes the prefix and the company suffix to leave the bare sequence; if
                    // what remains is not numeric, Convert.ToInt32 throws and the catch reports
                    // its message.
                    var equi = exist.MaPhieu.Replace(kytu + year + "-", "").Replace("-" + model.CongTy, "");
                    rs.MaPhieu = kytu + year + "-" + (Convert.ToInt32(equi) + 1).ToString("000000") + "-" + model.CongTy;
                }
                rs.Success = true;
            }
            catch (Exception ex)
            {
                rs.Success = false;
                rs.Message = ex.Message;
            }
            return rs;
        }
        /// <summary>
        /// Creates a slip from the request. Validation, the permission check and the insert all run
        /// inside one transaction, so a failure at any step leaves no rows behind.
        /// </summary>
        public mHT_Success PhieuXuat_ThemPhieu(mTD_PhieuXuat_CapNhat model)
        {
            mHT_Success rs = new mHT_Success();
            // Built outside the try block because catch and finally both need it for rollback and
            // closing.
            dbDataContext db = dbDataContext.New();
            try
            {
                // Opening the connection and setting db.Transaction makes later commands through
                // db, including those issued inside clsTapDoan.insert_PhieuXuat, run in this
                // transaction.
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                // This check runs after the transaction has begun; on this early return nothing is
                // committed, and finally still closes the connection.
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Message = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // Passing true means the code must not exist on any slip at all; the result is a
                // new entity with its detail lines attached, not yet saved.
                tbTD_PhieuXuat tbPhieu = KiemTraDuLieu_PhieuXuat(db, model, true, user);
                // Users may create a slip that names themselves as delivery person; naming anyone
                // else requires the add permission on "Views.TapDoan.ucTD_PhieuXuat".
                if (tbPhieu.idNguoiGiaoHang != user.id && !clsBaoMat.Quyen_Them(db, user.id, "Views.TapDoan.ucTD_PhieuXuat"))
                {
                    throw new Exception("Bạn không có quyền tạo phiếu giùm người khác.");
                }
                clsTapDoan.insert_PhieuXuat(db, tbPhieu);
                
                // Reached only after the insert succeeded, so either the slip and all its lines
                // are committed or none of them are.
                db.Transaction.Commit();
                rs.Success = true;
                rs.Message = "Thêm phiếu thành công";
            }
            catch (Exception ex)
            {
                // Undoes everything done through db since BeginTransaction, including work done
                // inside insert_PhieuXuat.
                db.Transaction.Rollback();
                rs.Success = false;
                rs.Message = ex.Message;
            }
            finally
            {
                // Runs on every path, including the early return above.
                db.Connection.Close();
            }
            return rs;
        }
        /// <summary>
        /// Replaces a slip's data under the same transaction pattern as PhieuXuat_ThemPhieu, after
        /// validation and an ownership check.
        /// </summary>
        public mHT_Success PhieuXuat_SuaPhieu(mTD_PhieuXuat_CapNhat model)
        {
            mHT_Success rs = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Message = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // Passing false makes validation allow the slip's own code, require that the slip
                // exists, and refuse it once any approval stamp is set; the entity returned is new
                // and unattached.
                tbTD_PhieuXuat tbPhieu = KiemTraDuLieu_PhieuXuat(db, model, false, user);
                // If another user created the slip, the edit permission is required. If the caller
                // created it, they may edit without that permission only while the delivery person
                // stays themselves; for example, creator A changing the delivery person to B needs
                // the permission. Single would throw on a missing row, but validation has already
                // rejected that case.
                if(db.tbTD_PhieuXuats.Single(p => p.id == model.idPhieu).idNguoiTao != user.id)
                {
                    if(!clsBaoMat.Quyen_Sua(db, user.id, "Views.TapDoan.ucTD_PhieuXuat"))
                    {
                        throw new Exception("Bạn không có quyền sửa phiếu giùm người khác.");
                    }
                }
                else if(tbPhieu.idNguoiGiaoHang != user.id && !clsBaoMat.Quyen_Sua(db, user.id, "Views.TapDoan.ucTD_PhieuXuat"))
                {
                    throw new Exception("Bạn không có quyền sửa phiếu giùm người khác.");
                }
                // Receives the freshly built entity and the target id separately, because the
                // entity carries no id of its own.
                clsTapDoan.update_PhieuXuat(db, tbPhieu, model.idPhieu);

                db.Transaction.Commit();
                rs.Success = true;
                rs.Message = "Sửa phiếu thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                rs.Success = false;
                rs.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }
            return rs;
        }
        #region common
        /// <summary>
        /// Checks a create or edit request and converts it into a new tbTD_PhieuXuat with its
        /// detail rows. Every failure is an exception whose message reaches the client through the
        /// caller's catch.
        /// </summary>
        tbTD_PhieuXuat KiemTraDuLieu_PhieuXuat(dbDataContext db, mTD_PhieuXuat_CapNhat phieuJSON, bool _ThemMoi, tbNS_NV_NhanVien user)
        {
            try
            {
                if (phieuJSON == null)
                {
                    throw new Exception("Kiểm tra dữ liệu phiếu");
                }
                // A slip must carry at least one detail line; both null and empty lists are
                // rejected.
                if (phieuJSON.lsPhieuXuatChiTiet == null || phieuJSON.lsPhieuXuatChiTiet.Count == 0)
                {
                    throw new Exception("Kiểm tra dữ liệu thông tin chi tiết");
                }
                // A null MaPhieu or CongTy fails on Trim with a NullReferenceException rather than
                // these messages, and still ends in the caller's catch.
                if (phieuJSON.MaPhieu.Trim() == "")
                {
                    throw new Exception("Không bỏ trống mã phiếu");
                }
                if (phieuJSON.CongTy.Trim() == "")
                {
                    throw new Exception("Không bỏ trống CongTy");
                }
                // These three checks test the string form of each id after trimming; they reject a
                // value that renders as empty.
                if (phieuJSON.idKhuVuc.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idKhuVuc");
                }
                if (phieuJSON.idNguoiGiaoHang.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idNguoiGiaoHang");
                }
                if (phieuJSON.idNguoiDuyet.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idNguoiDuyet");
                }

                // kiem tra mã phiếu trùng
                if (_ThemMoi)
                {
                    // If two rows already shared the code, SingleOrDefault would throw instead of
                    // returning, which also aborts the save.
                    if (db.tbTD_PhieuXuats.Where(p => p.MaPhieu == phieuJSON.MaPhieu).SingleOrDefault() != null)
                    {
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                    }
                }
                else
                {
                    // Excluding the slip's own id lets an edit keep its existing code while still
                    // blocking a clash with another slip.
                    if (db.tbTD_PhieuXuats.Where(p => p.MaPhieu == phieuJSON.MaPhieu && p.id != phieuJSON.idPhieu).SingleOrDefault() != null)
                    {
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                    }
                    tbTD_PhieuXuat tbPhieu = db.tbTD_PhieuXuats.Where(p => p.id == phieuJSON.idPhieu).SingleOrDefault();
                    if(tbPhieu == null)
                    {
                        throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                    }
                    // A single approval stamp is enough to block editing; PhieuXuat_HoanDuyetPhieu
                    // is what clears stamps again.
                    if (tbPhieu.NguoiDuyet_NgayDuyet != null || tbPhieu.NguoiVanChuyen_NgayDuyet != null
                        || tbPhieu.NguoiKiemSoat_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu đã duyệt nên không thể cập nhật.");
                    }
                }
                // giá trị nhập cho phiếu
                tbTD_PhieuXuat phieu = new tbTD_PhieuXuat();
                phieu.CongTy = phieuJSON.CongTy.Trim();
                phieu.MaPhieu = phieuJSON.MaPhieu.Trim();
                phieu.idKhuVuc = phieuJSON.idKhuVuc;
                // An unparsable date makes Convert.ToDateTime throw, which aborts the save.
                phieu.NgayXuat = Convert.ToDateTime(phieuJSON.NgayXuat);
                phieu.idNguoiGiaoHang = phieuJSON.idNguoiGiaoHang;
                phieu.idNguoiDuyet = phieuJSON.idNguoiDuyet;
                // A missing or empty carrier is stored as null, which changes approval later:
                // anyone with the Quyen_Khac2 permission may then approve as carrier, and the
                // controller no longer needs a carrier stamp.
                phieu.idNguoiVanChuyen = (phieuJSON.idNguoiVanChuyen == null || phieuJSON.idNguoiVanChuyen.ToString() == "") ? (int?)null : phieuJSON.idNguoiVanChuyen;
                // Creator and updater are both set to the caller on edits as well; whether the
                // stored creator is kept depends on update_PhieuXuat.
                phieu.idNguoiTao = phieu.idNguoiCapNhat = user.id;
                phieu.ThoiGianTao = phieu.ThoiGianCapNhat = DateTime.Now;
                

                // giá trị nhập cho chi tiết phiếu
                foreach (mTD_PhieuXuatChiTiet_CapNhat ctJSON in phieuJSON.lsPhieuXuatChiTiet)
                {
                    tbTD_PhieuXuatChiTiet ct = new tbTD_PhieuXuatChiTiet();
                    ct.TenHangHoa = ctJSON.TenHangHoa;
                    ct.DonViTinh = ctJSON.DonViTinh;
                    ct.SoLuong = ctJSON.SoLuong;
                    ct.LyDo = ctJSON.LyDo;
                    ct.NoiDen = ctJSON.NoiDen;
                    ct.GhiChu = ctJSON.GhiChu;
                    phieu.tbTD_PhieuXuatChiTiets.Add(ct);
                }

                return phieu;
            }
            catch (Exception)
            {
                // The bare throw rethrows the exception with its stack intact so the caller's
                // catch can report it.
                throw;
            }

        }
        #endregion

        /// <summary>
        /// Deletes a slip that has no approval stamp. Creators may delete their own; deleting
        /// another user's slip requires the delete permission. There is no explicit transaction;
        /// the delete is one SubmitChanges.
        /// </summary>
        public mHT_Success PhieuXuat_XoaPhieu(mTD_PhieuXuat_CapNhat model)
        {
            mHT_Success rs = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Message = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                
                tbTD_PhieuXuat phieu = db.tbTD_PhieuXuats.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần xóa.");
                }
                if (phieu.NguoiDuyet_NgayDuyet != null || phieu.NguoiVanChuyen_NgayDuyet != null 
                    || phieu.NguoiKiemSoat_NgayDuyet != null)
                {
                    throw new Exception("Phiếu đã duyệt nên không thể xóa.");
                }
                if(phieu.idNguoiTao != user.id)
                {
                    if(!clsBaoMat.Quyen_Xoa(db, user.id, "Views.TapDoan.ucTD_PhieuXuat"))
                    {
                        throw new Exception("Bạn không có quyền xóa phiếu của người khác.");
                    }
                }
                // Only the parent row is queued for deletion here; SubmitChanges writes it.
                db.tbTD_PhieuXuats.DeleteOnSubmit(phieu);
                db.SubmitChanges();
                // Logged only after SubmitChanges succeeded; MaPhieu is still readable from the
                // in-memory entity after the delete.
                clsFunctions.Logs(db, user.id, "Xóa phiếu xuất (TD)", phieu.MaPhieu);
                rs.Success = true;
                rs.Message = "Xóa phiếu thành công: " + phieu.MaPhieu;
            }
            catch (Exception ex)
            {
                rs.Success = false;
                rs.Message = ex.Message;
            }
            return rs;
        }
        /// <summary>
        /// Lists slips for a date range with their detail lines. Slips come from the stored
        /// procedure sp_load_TD_PhieuXuat, and details come from one LINQ query that is then split
        /// per slip in memory.
        /// </summary>
        public mTD_lsPhieuXuat_output PhieuXuat_DanhSachPhieu(mTD_lsPhieuXuat_input model)
        {
            mTD_lsPhieuXuat_output rs = new mTD_lsPhieuXuat_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Message = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                // Set up front; only the catch block turns it to false.
                rs.Success = true;
                rs.Message = null;
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // Loads, in one query, every detail line whose slip's export date falls within
                // TuNgay..DenNgay inclusive, comparing dates only, so both end days count whole;
                // setting both ends to the same day returns that day's lines.
                List<tbTD_PhieuXuatChiTiet> lsChiTietAll = db.tbTD_PhieuXuatChiTiets.Where(p => p.tbTD_PhieuXuat.NgayXuat.Date >= Convert.ToDateTime(model.TuNgay)
                    && p.tbTD_PhieuXuat.NgayXuat.Date <= Convert.ToDateTime(model.DenNgay)).ToList();

                // Prepending "" turns a null into an empty string, and doubling single quotes
                // keeps each value inside its quoted literal in the SQL text below.
                string tuNgay = ("" + model.TuNgay).Replace("'", "''");
                string denNgay = ("" + model.DenNgay).Replace("'", "''");
                // Arguments are id, from date, to date and the caller's id; NULL as the id is how
                // this list call differs from PhieuXuat_ThongTin, which passes an id with empty
                // dates.
                DataTable dtPhieuXuat = clsFunctions.TruyVanSQL("sp_load_TD_PhieuXuat NULL,'" + tuNgay + "','" + denNgay + "'," + user.id, dbDataContext.kn);

                rs.lsPhieuXuat = new List<mTD_PhieuXuat>();
                foreach (DataRow row in dtPhieuXuat.Rows)
                {
                    mTD_PhieuXuat phieu = new mTD_PhieuXuat();
                    // Raw column values are passed through as they are; only the dates are
                    // formatted.
                    phieu.id = row["id"];
                    phieu.CongTy = row["CongTy"];
                    phieu.idKhuVuc = row["idKhuVuc"];
                    phieu.KhuVuc = row["KhuVuc"];
                    phieu.MaPhieu = row["MaPhieu"];
                    phieu.NgayXuat = Convert.ToDateTime(row["NgayXuat"]).ToString("dd/MM/yyyy");
                    phieu.idNguoiGiaoHang = row["idNguoiGiaoHang"];
                    phieu.NguoiGiaoHang = row["NguoiGiaoHang"];
                    phieu.idNguoiDuyet = row["idNguoiDuyet"];
                    phieu.NguoiDuyet = row["NguoiDuyet"];
                    // DBNull.ToString() is empty, so this test skips null stamps; the dates that
                    // are present are shown as dd/MM/yyyy with the time dropped.
                    if(row["NguoiDuyet_NgayDuyet"].ToString() != "")
                    {
                        phieu.NguoiDuyet_NgayDuyet = Convert.ToDateTime(row["NguoiDuyet_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    // The carrier and controller pairs are filled only when an id is present,
                    // otherwise they stay at their defaults.
                    if (row["idNguoiVanChuyen"].ToString() != "")
                    {
                        phieu.idNguoiVanChuyen = row["idNguoiVanChuyen"];
                        phieu.NguoiVanChuyen = row["NguoiVanChuyen"];
                    }
                    if (row["NguoiVanChuyen_NgayDuyet"].ToString() != "")
                    {
                        phieu.NguoiVanChuyen_NgayDuyet = Convert.ToDateTime(row["NguoiVanChuyen_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    if (row["idNguoiKiemSoat"].ToString() != "")
                    {
                        phieu.idNguoiKiemSoat = row["idNguoiKiemSoat"];
                        phieu.NguoiKiemSoat = row["NguoiKiemSoat"];
                    }
                    if (row["NguoiKiemSoat_NgayDuyet"].ToString() != "")
                    {
                        phieu.NguoiKiemSoat_NgayDuyet = Convert.ToDateTime(row["NguoiKiemSoat_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }

                    rs.lsPhieuXuat.Add(phieu);

                    // Matches the preloaded lines to this slip by id; a slip with no matching
                    // lines gets an empty list rather than null.
                    List<tbTD_PhieuXuatChiTiet> ctAll = lsChiTietAll.Where(p => p.idPhieuXuat == Convert.ToInt32(row["id"])).ToList();
                    phieu.lsPhieuXuatChiTiet = new List<mTD_PhieuXuatChiTiet>();
                    foreach (tbTD_PhieuXuatChiTiet ct in ctAll)
                    {
                        mTD_PhieuXuatChiTiet ctJSON = new mTD_PhieuXuatChiTiet();
                        ctJSON.id = ct.id;
                        ctJSON.idPhieuXuat = ct.idPhieuXuat;
                        ctJSON.TenHangHoa = ct.TenHangHoa;
                        ctJSON.DonViTinh = ct.DonViTinh;
                        ctJSON.SoLuong = ct.SoLuong;
                        ctJSON.LyDo = ct.LyDo;
                        ctJSON.NoiDen = ct.NoiDen;
                        ctJSON.GhiChu = ct.GhiChu;

                        phieu.lsPhieuXuatChiTiet.Add(ctJSON);
                    }
                }
            }
            catch(Exception ex)
            {
                rs.Success = false;
                rs.Message = ex.Message;
            }
            return rs;
        }
        /// <summary>
        /// Returns one slip by id, mapped the same way as in the list method, but with its detail
        /// lines loaded by parent id without any date filter.
        /// </summary>
        public mTD_ThongTinPhieuXuat_output PhieuXuat_ThongTin(mTD_ThongTinPhieuXuat_input model)
        {
            mTD_ThongTinPhieuXuat_output rs = new mTD_ThongTinPhieuXuat_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Message = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                rs.Success = true;
                rs.Message = null;
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                
                // A non-numeric idPhieu makes Convert.ToInt32 throw; after conversion only an
                // integer reaches the SQL text.
                int idPhieu = Convert.ToInt32(model.idPhieu);
                DataTable dtPhieuXuat = clsFunctions.TruyVanSQL("sp_load_TD_PhieuXuat " + idPhieu + ",'','',"+user.id, dbDataContext.kn);
                // An empty result is reported as not found.
                if(dtPhieuXuat.Rows.Count == 0)
                {
                    throw new Exception("Không tìm thấy phiếu này.");
                }
                // Picks the row with this id out of the result; indexing [0] throws if the result
                // has rows but none carries this id.
                DataRow row = dtPhieuXuat.Select("id=" + idPhieu)[0];
                rs.PhieuXuat = new mTD_PhieuXuat();
                rs.PhieuXuat.id = row["id"];
                rs.PhieuXuat.CongTy = row["CongTy"];
                rs.PhieuXuat.idKhuVuc = row["idKhuVuc"];
                rs.PhieuXuat.KhuVuc = row["KhuVuc"];
                rs.PhieuXuat.MaPhieu = row["MaPhieu"];
                rs.PhieuXuat.NgayXuat = Convert.ToDateTime(row["NgayXuat"]).ToString("dd/MM/yyyy");
                rs.PhieuXuat.idNguoiGiaoHang = row["idNguoiGiaoHang"];
                rs.PhieuXuat.NguoiGiaoHang = row["NguoiGiaoHang"];
                rs.PhieuXuat.idNguoiDuyet = row["idNguoiDuyet"];
                rs.PhieuXuat.NguoiDuyet = row["NguoiDuyet"];
                if (row["NguoiDuyet_NgayDuyet"].ToString() != "")
                {
                    rs.PhieuXuat.NguoiDuyet_NgayDuyet = Convert.ToDateTime(row["NguoiDuyet_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                if (row["idNguoiVanChuyen"].ToString() != "")
                {
                    rs.PhieuXuat.idNguoiVanChuyen = row["idNguoiVanChuyen"];
                    rs.PhieuXuat.NguoiVanChuyen = row["NguoiVanChuyen"];
                }
                if (row["NguoiVanChuyen_NgayDuyet"].ToString() != "")
                {
                    rs.PhieuXuat.NguoiVanChuyen_NgayDuyet = Convert.ToDateTime(row["NguoiVanChuyen_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                if (row["idNguoiKiemSoat"].ToString() != "")
                {
                    rs.PhieuXuat.idNguoiKiemSoat = row["idNguoiKiemSoat"];
                    rs.PhieuXuat.NguoiKiemSoat = row["NguoiKiemSoat"];
                }
                if (row["NguoiKiemSoat_NgayDuyet"].ToString() != "")
                {
                    rs.PhieuXuat.NguoiKiemSoat_NgayDuyet = Convert.ToDateTime(row["NguoiKiemSoat_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                
                List<tbTD_PhieuXuatChiTiet> lsChiTiet = db.tbTD_PhieuXuatChiTiets.Where(p => p.idPhieuXuat == Convert.ToInt32(row["id"])).ToList();
                rs.PhieuXuat.lsPhieuXuatChiTiet = new List<mTD_PhieuXuatChiTiet>();
                foreach(tbTD_PhieuXuatChiTiet ct in lsChiTiet)
                {
                    mTD_PhieuXuatChiTiet ctJSON = new mTD_PhieuXuatChiTiet();
                    ctJSON.id = ct.id;
                    ctJSON.idPhieuXuat = ct.idPhieuXuat;
                    ctJSON.TenHangHoa = ct.TenHangHoa;
                    ctJSON.DonViTinh = ct.DonViTinh;
                    ctJSON.SoLuong = ct.SoLuong;
                    ctJSON.LyDo = ct.LyDo;
                    ctJSON.NoiDen = ct.NoiDen;
                    ctJSON.GhiChu = ct.GhiChu;

                    rs.PhieuXuat.lsPhieuXuatChiTiet.Add(ctJSON);
                }
            }
            catch (Exception ex)
            {
                // Nulled on failure so no partial slip is returned with Success = false.
                rs.PhieuXuat = null;
                rs.Success = false;
                rs.Message = ex.Message;
            }
            return rs;
        }
        /// <summary>
        /// Stamps one approval stage chosen by BoPhanDuyet: "NguoiDuyet" for the assigned approver,
        /// "NguoiVanChuyen" for the carrier, "NguoiKiemSoat" for the controller. Each stage can be
        /// stamped once and must follow the stages before it.
        /// </summary>
        public mHT_Success PhieuXuat_DuyetPhieu(mMH_PhieuYeuCauMuaHang_DuyetPhieu_input model)
        {
            mHT_Success rs = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Message = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbTD_PhieuXuat phieu = db.tbTD_PhieuXuats.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }

                // The comparison is exact and case-sensitive; any other value is rejected before
                // any stage is touched.
                if(model.BoPhanDuyet != "NguoiDuyet" && model.BoPhanDuyet != "NguoiVanChuyen" && model.BoPhanDuyet != "NguoiKiemSoat")
                {
                    throw new Exception("Truyền tham số BoPhanDuyet là NguoiDuyet, NguoiVanChuyen, NguoiKiemSoat");
                }

                // The approver stage has no earlier stage to wait for; only the user stored in
                // idNguoiDuyet may stamp it.
                if (model.BoPhanDuyet == "NguoiDuyet")
                {
                    if (phieu.NguoiDuyet_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.NguoiDuyet_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    if (phieu.idNguoiDuyet != user.id)
                    {
                        throw new Exception("Tài khoản này không có quyền duyệt");
                    }
                    phieu.NguoiDuyet_NgayDuyet = DateTime.Now;
                }
                else if (model.BoPhanDuyet == "NguoiVanChuyen")
                {
                    if(phieu.NguoiVanChuyen_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.NguoiVanChuyen_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    // With no carrier assigned, any user holding Quyen_Khac2 may approve as
                    // carrier; otherwise only the assigned carrier may. The permission is checked
                    // before the order, so a user without rights gets the permission error even
                    // when the approver has not yet stamped.
                    if(phieu.idNguoiVanChuyen == null)
                    {
                        if (!clsBaoMat.Quyen_Khac2(db, user.id, "Views.TapDoan.ucTD_PhieuXuat"))
                        {
                            throw new Exception("Bạn không có quyền duyệt phiếu");
                        }
                    }
                    else if(phieu.idNguoiVanChuyen != user.id)
                    {
                        throw new Exception("Bạn không có quyền duyệt phiếu");
                    }
                    if (phieu.NguoiDuyet_NgayDuyet == null)
                    {
                        throw new Exception("Duyệt phiếu theo thứ tự: Người duyệt => Người vận chuyển hoặc Kiểm soát");
                    }
                    // Records the caller as carrier, which fills the field when it was empty and
                    // leaves it unchanged when the caller was already assigned.
                    phieu.idNguoiVanChuyen = user.id;
                    phieu.NguoiVanChuyen_NgayDuyet = DateTime.Now;
                }
                else if (model.BoPhanDuyet == "NguoiKiemSoat")
                {
                    if (phieu.NguoiKiemSoat_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.NguoiKiemSoat_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    // The controller is not assigned in advance; any user holding Quyen_Khac1 may
                    // stamp this stage.
                    if (!clsBaoMat.Quyen_Khac1(db, user.id, "Views.TapDoan.ucTD_PhieuXuat"))
                    {
                        throw new Exception("Tài khoản này không có quyền duyệt kiểm soát");
                    }
                    // Example: with no carrier and the approver stamped, the controller may
                    // approve at once; with carrier X assigned and only the approver stamped, this
                    // throws until X has approved.
                    if(phieu.idNguoiVanChuyen == null)
                    {
                        if(phieu.NguoiDuyet_NgayDuyet == null)
                        {
                            throw new Exception("Duyệt phiếu theo thứ tự: Người duyệt => Kiểm soát");
                        }
                    }
                    else
                    {
                        if(phieu.NguoiDuyet_NgayDuyet == null || phieu.NguoiVanChuyen_NgayDuyet == null)
                        {
                            throw new Exception("Duyệt phiếu theo thứ tự: Người duyệt => Người vận chuyển => Kiểm soát");
                        }
                    }
                    // Records who acted as controller; PhieuXuat_HoanDuyetPhieu later uses this id
                    // to decide who may withdraw the stamp.
                    phieu.idNguoiKiemSoat = user.id;
                    phieu.NguoiKiemSoat_NgayDuyet = DateTime.Now;
                }

                // Saves the stamp before logging, so the log is written only for approvals that
                // were stored.
                db.SubmitChanges();
                clsFunctions.Logs(user.id, "Duyệt phiếu xuất (TD)", "Mã phiếu: " + phieu.MaPhieu + " - " + model.BoPhanDuyet);
                rs.Success = true;
                rs.Message = "Duyệt phiếu thành công";
            }
            catch(Exception ex)
            {
                rs.Success = false;
                rs.Message = ex.Message;
            }
            return rs;
        }
        /// <summary>
        /// Withdraws the caller's approval stamps. The caller must hold at least one of the three
        /// roles on the slip and must have stamped in at least one of them.
        /// </summary>
        public mHT_Success PhieuXuat_HoanDuyetPhieu(mTD_PhieuXuat_HoanDuyetPhieu_input model)
        {
            mHT_Success rs = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Message = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
               
                tbTD_PhieuXuat phieu = db.tbTD_PhieuXuats.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // The nested checks amount to requiring that the caller is the approver, the
                // carrier or the controller.
                if (phieu.idNguoiDuyet != user.id) {
                    if(phieu.idNguoiVanChuyen != user.id)
                    {
                        if(phieu.idNguoiKiemSoat != user.id)
                        {
                            throw new Exception("Bạn không có duyệt phiếu này.");
                        }
                    }
                }
                // Set when the caller has stamped in any role they hold; a role held but not yet
                // stamped does not count.
                bool exist = false;
                if(phieu.idNguoiDuyet == user.id && phieu.NguoiDuyet_NgayDuyet != null)
                {
                    exist = true;
                }
                if (phieu.idNguoiVanChuyen == user.id && phieu.NguoiVanChuyen_NgayDuyet != null)
                {
                    exist = true;
                }
                if (phieu.idNguoiKiemSoat == user.id && phieu.NguoiKiemSoat_NgayDuyet != null)
                {
                    exist = true;
                }
                if (!exist)
                {
                    throw new Exception("Bạn chưa duyệt phiếu này.");
                }
                // Each role the caller holds is cleared, not only one, so a user who is both
                // approver and carrier loses both stamps; clearing the approver stamp leaves later
                // stamps as they are.
                if(phieu.idNguoiDuyet == user.id)
                {
                    phieu.NguoiDuyet_NgayDuyet = null;
                }
                if (phieu.idNguoiVanChuyen == user.id)
                {
                    phieu.NguoiVanChuyen_NgayDuyet = null;
                }
                // The controller also loses the assignment, so the next controller stamp may come
                // from any user with Quyen_Khac1; the carrier id stays set.
                if (phieu.idNguoiKiemSoat == user.id)
                {
                    phieu.idNguoiKiemSoat = null;
                    phieu.NguoiKiemSoat_NgayDuyet = null;
                }
                // Edit and delete stay blocked until every stamp on the slip is cleared.
                db.SubmitChanges();
                clsFunctions.Logs(user.id, "Hoàn duyệt phiếu xuất (TD)", "Mã phiếu: " + phieu.MaPhieu);
                rs.Success = true;
                rs.Message = "Hoàn duyệt phiếu thành công";
            }
            catch(Exception ex)
            {
                rs.Success = false;
                rs.Message = ex.Message;
            }
            return rs;
        }
    }
}
