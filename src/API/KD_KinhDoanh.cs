/*
 * Service operations to propose codes for, create, edit, list, load, delete, approve and
 * un-approve tbKD_PhieuXuatHang header records and their numbered tbKD_PhieuXuatHangChiTiet lines.
 * Each public method checks clsFunctions.WCF() and resolves the acting employee through
 * clsBaoMat.checkLogin, then reports failures by catching exceptions and copying their message
 * into the returned Success/Message object. Create and edit attach an explicit transaction to the
 * data context and share KiemTraDuLieu_PhieuXuatHang, which validates the request and builds a
 * fresh entity that clsKinhDoanh then writes. Once any of the four approval dates is set, a record
 * can no longer be edited or deleted through those paths. Approval runs TruongNhom, then
 * NguoiXuatHang, then NguoiVanChuyen or NguoiKiemSoat; un-approval clears only the caller's own
 * slots, and two narrow paths still change a few text fields after approval.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using System.Data.SqlClient;
using WCF.Controllers;
using WCF.Models;

using System.Data;
namespace WCF.API
{
    /// <summary>
    /// Holds no fields, so each call creates its own data context through dbDataContext.New() and
    /// calls share nothing except the database.
    /// </summary>
    public class KD_KinhDoanh : KD_KinhDoanh_I
    {
        #region Phiếu xuất hàng
        /// <summary>
        /// Thông tin cần thiết khi tạo 1 phiếu mới
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public mKD_PhieuXuatHang_lsThongTinTaoPhieu PhieuXuatHang_ThongTinTaoPhieu(mBM_checkLogin_input model)
        {
            // Fills the two pick lists a client needs before creating a record: company names and
            // the areas allowed for this module.
            mKD_PhieuXuatHang_lsThongTinTaoPhieu mReturn = new mKD_PhieuXuatHang_lsThongTinTaoPhieu();
            try
            {
                // When this switch is false the method returns TrangThaiHoatDong as the message
                // without touching the database; every public method below starts with the same
                // check.
                if (!clsFunctions.WCF())
                {
                    mReturn.Success = false;
                    mReturn.Message = clsFunctions.TrangThaiHoatDong;
                    return mReturn;
                }
                dbDataContext db = dbDataContext.New();
                // The returned employee is not used here; the call is still made before any list
                // is read.
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                mReturn.lsCongTy = new List<mKD_PhieuXuatHang_lsThongTinChon_CongTy>();
                // Companies are the distinct CongTy values already stored on records, grouped and
                // sorted in SQL, so a company shows up here only after at least one record uses
                // it.
                DataTable dt_CongTy = clsFunctions.TruyVanSQL(@"select CongTy from tbKD_PhieuXuatHang group by CongTy order by CongTy", dbDataContext.kn);
                foreach (DataRow row in dt_CongTy.Rows)
                {
                    mKD_PhieuXuatHang_lsThongTinChon_CongTy m = new mKD_PhieuXuatHang_lsThongTinChon_CongTy();
                    m.CongTy = row["CongTy"].ToString();
                    mReturn.lsCongTy.Add(m);
                }

                mReturn.lsKhuVuc = new List<mKD_PhieuXuatHang_lsThongTinChon_KhuVuc>();
                // Only areas whose Module is "KD-PhieuXuatHang" are offered;
                // KiemTraDuLieu_PhieuXuatHang requires the same module string, so an id taken from
                // this list passes that check.
                var lsKhuVuc = db.tbBM_PQ_KhuVucs.Where(p => p.Module == "KD-PhieuXuatHang").OrderBy(p => p.KhuVuc).ToList();
                foreach (var row in lsKhuVuc)
                {
                    mKD_PhieuXuatHang_lsThongTinChon_KhuVuc m = new mKD_PhieuXuatHang_lsThongTinChon_KhuVuc();
                    m.id = row.id;
                    m.KhuVuc = row.KhuVuc;
                    mReturn.lsKhuVuc.Add(m);
                }

                mReturn.Success = true;
            }
            catch (Exception ex)
            {
                // Both lists are nulled on failure so the caller never gets a half-filled result
                // alongside Success false.
                mReturn.lsCongTy = null;
                mReturn.lsKhuVuc = null;
                mReturn.Success = false;
                mReturn.Message = ex.Message;
            }
            return mReturn;
        }
        /// <summary>
        /// Mã Phiếu: XH18-000000-DALLALIA
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public mKD_PhieuXuatHang_TaoMaPhieu_output PhieuXuatHang_TaoMaPhieu(mKD_PhieuXuatHang_TaoMaPhieu_input model)
        {
            // Proposes the next code for one company as "XH" + two-digit year + "-" + six-digit
            // counter + "-" + CongTy; each company has its own counter, and it restarts every
            // year.
            mKD_PhieuXuatHang_TaoMaPhieu_output mReturn = new mKD_PhieuXuatHang_TaoMaPhieu_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    mReturn.Success = false;
                    mReturn.Message = clsFunctions.TrangThaiHoatDong;
                    return mReturn;
                }
                dbDataContext db = dbDataContext.New();
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // "yy" takes the last two digits of the server's current year, so the prefix, and
                // with it the counter series, changes at the new year.
                string year = DateTime.Now.ToString("yy");
                string kytu = "XH";


                // Finds the highest stored code for this company with the current prefix; sorting
                // strings works because the counter is always zero-padded to six digits, so text
                // order equals number order.
                tbKD_PhieuXuatHang oPhieuXuatHang = db.tbKD_PhieuXuatHangs.Where(p => p.CongTy == model.CongTy && p.MaPhieu.StartsWith(kytu + year)).OrderByDescending(p => p.MaPhieu).FirstOrDefault();
                if (oPhieuXuatHang == null)
                {
                    // No record yet for this company in this year, so numbering starts at 000001.
                    mReturn.MaPhieu = kytu + year + "-000001-" + model.CongTy;
                }
                else
                {
                    //Cắt ký tự XH18-
                    string MaPhieu = oPhieuXuatHang.MaPhieu;
                    // Removes the prefix and the "-CongTy" suffix to leave only the counter.
                    // Example: for CongTy "ABC" the latest code XH plus year plus "-000041-ABC"
                    // leaves "000041", which becomes 42 and is formatted back as "-000042-ABC"
                    // after the same prefix.
                    MaPhieu = MaPhieu.Replace(kytu + year + "-", "").Replace("-" + model.CongTy, "");
                    mReturn.MaPhieu = kytu + year + "-" + (Convert.ToInt32(MaPhieu) + 1).ToString("000000") + "-" + model.CongTy;
                }
                // The code is only proposed, not reserved; if another record takes it first, the
                // duplicate check in KiemTraDuLieu_PhieuXuatHang rejects the later save.
                mReturn.Success = true;
            }
            catch (Exception ex)
            {
                mReturn.Success = false;
                mReturn.Message = ex.Message;
            }
            return mReturn;
        }
        /// <summary>
        /// Creates a record with its lines; validation, the permission check and the insert through
        /// clsKinhDoanh.insert_PhieuXuatHang all run inside one transaction that is committed only
        /// at the end.
        /// </summary>
        public mHT_Success PhieuXuatHang_ThemPhieu(mKD_PhieuXuatHang_CapNhat model)
        {
            mHT_Success mReturn = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                // Opening the connection and setting db.Transaction before any query makes the
                // reads and writes done through db use this one connection and transaction.
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                // If the service is switched off, this returns while a transaction is open and
                // never commits it; the finally block releases it without committing.
                if (!clsFunctions.WCF())
                {
                    mReturn.Success = false;
                    mReturn.Message = clsFunctions.TrangThaiHoatDong;
                    return mReturn;
                }
                // The employee found here drives the permission check and is stamped as creator
                // and updater by the validation step.
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // Passing true selects the create path of validation, which rejects a code that
                // already exists on any record.
                tbKD_PhieuXuatHang oPhieu = KiemTraDuLieu_PhieuXuatHang(db, model, true, user);
                // Naming oneself as NguoiLapPhieu needs no extra right; naming someone else
                // requires Quyen_Them on the "Views.KinhDoanh.ucKD_PhieuXuatHang" view.
                if (oPhieu.idNguoiLapPhieu != user.id && !clsBaoMat.Quyen_Them(db, user.id, "Views.KinhDoanh.ucKD_PhieuXuatHang"))
                {
                    throw new Exception("Bạn không có quyền tạo phiếu giùm người khác.");
                }

                clsKinhDoanh.insert_PhieuXuatHang(db, oPhieu);

                // Commit comes only after the insert returns; an exception at any earlier step
                // goes to the catch and rolls back the header and lines together.
                db.Transaction.Commit();
                mReturn.Success = true;
                mReturn.Message = "Thêm phiếu thành công";
            }
            catch (Exception ex)
            {
                // The exception message, including the validation messages, becomes the response
                // message.
                db.Transaction.Rollback();
                mReturn.Success = false;
                mReturn.Message = ex.Message;
            }
            finally
            {
                // Runs after both commit and rollback, so no transaction or open connection is
                // left on the data context when the call ends.
                if (db.Transaction != null) db.Transaction.Dispose();
                db.Connection.Close();
            }
            return mReturn;
        }
        /// <summary>
        /// Edits a record that has no approval yet: the request is validated into a new entity and
        /// passed with model.idPhieu to clsKinhDoanh.update_PhieuXuatHang, inside one transaction
        /// as in PhieuXuatHang_ThemPhieu.
        /// </summary>
        public mHT_Success PhieuXuatHang_SuaPhieu(mKD_PhieuXuatHang_CapNhat model)
        {
            mHT_Success mReturn = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                if (!clsFunctions.WCF())
                {
                    mReturn.Success = false;
                    mReturn.Message = clsFunctions.TrangThaiHoatDong;
                    return mReturn;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Passing false selects the edit path, which also throws when the stored record is
                // missing or has any approval date, so an approved record never reaches the update
                // below.
                tbKD_PhieuXuatHang oPhieu = KiemTraDuLieu_PhieuXuatHang(db, model, false, user);
                tbKD_PhieuXuatHang oPhieuHienTai = db.tbKD_PhieuXuatHangs.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (oPhieuHienTai == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                }

                // Quyen_Sua is needed in two cases: the caller did not create the record, or the
                // caller created it but the stored or the submitted NguoiLapPhieu is someone else.
                // Example: creator A who is also NguoiLapPhieu edits freely, but changing
                // NguoiLapPhieu from A to B requires Quyen_Sua.
                if (oPhieuHienTai.idNguoiTao != user.id)
                {
                    if (!clsBaoMat.Quyen_Sua(db, user.id, "Views.KinhDoanh.ucKD_PhieuXuatHang"))
                    {
                        throw new Exception("Bạn không có quyền sửa phiếu giùm người khác.");
                    }
                }
                else if (oPhieuHienTai.idNguoiLapPhieu != user.id || oPhieu.idNguoiLapPhieu != user.id)
                {
                    if (!clsBaoMat.Quyen_Sua(db, user.id, "Views.KinhDoanh.ucKD_PhieuXuatHang"))
                    {
                        throw new Exception("Bạn không có quyền sửa phiếu giùm người khác.");
                    }
                }

                // Reached only after validation and both permission branches; the commit below
                // makes the header and line changes visible together.
                clsKinhDoanh.update_PhieuXuatHang(db, oPhieu, model.idPhieu);

                db.Transaction.Commit();
                mReturn.Success = true;
                mReturn.Message = "Sửa phiếu thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                mReturn.Success = false;
                mReturn.Message = ex.Message;
            }
            finally
            {
                if (db.Transaction != null) db.Transaction.Dispose();
                db.Connection.Close();
            }
            return mReturn;
        }
        /// <summary>
        /// Kiểm tra dữ liệu người dùng truyền vào
        /// </summary>
        /// <param name="phieuJSON"></param>
        /// <returns></returns>
        private tbKD_PhieuXuatHang KiemTraDuLieu_PhieuXuatHang(dbDataContext db, mKD_PhieuXuatHang_CapNhat phieuJSON, bool _ThemMoi, tbNS_NV_NhanVien user)
        {
            try
            {
                if (phieuJSON == null)
                {
                    throw new Exception("Kiểm tra dữ liệu phiếu");
                }
                // A request with no lines is refused; every record must carry at least one line.
                if (phieuJSON.lsPhieuXuatHangChiTiet == null || phieuJSON.lsPhieuXuatHangChiTiet.Count == 0)
                {
                    throw new Exception("Kiểm tra dữ liệu thông tin chi tiết");
                }
                // Blank after trimming is refused; the value stored later is the trimmed one.
                if (phieuJSON.MaPhieu.Trim() == "")
                {
                    throw new Exception("Không bỏ trống mã phiếu");
                }
                if (phieuJSON.CongTy.Trim() == "")
                {
                    throw new Exception("Không bỏ trống CongTy");
                }
                if (phieuJSON.idKhuVuc.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idKhuVuc");
                }
                else
                {
                    // The area id must exist and belong to module "KD-PhieuXuatHang"; a valid area
                    // from another module still fails here.
                    tbBM_PQ_KhuVuc oKhuVuc = db.tbBM_PQ_KhuVucs.Where(p => p.id == Convert.ToInt32(phieuJSON.idKhuVuc) && p.Module == "KD-PhieuXuatHang").SingleOrDefault();
                    if (oKhuVuc == null)
                    {
                        throw new Exception("idKhuVuc không nằm trong module phiếu xuất hàng");
                    }
                }
                if (phieuJSON.idNguoiLapPhieu.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idNguoiLapPhieu");
                }
                if (phieuJSON.idTruongNhom.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idTruongNhom");
                }
                // On create the code must not exist at all; on edit a match on the record's own id
                // is excluded, so keeping the current code is allowed. If two rows already share a
                // code, SingleOrDefault itself throws, which also stops the save.
                if (_ThemMoi)
                {
                    #region Kiểm tra trùng mã phiếu
                    tbKD_PhieuXuatHang oPhieuCheck = db.tbKD_PhieuXuatHangs.Where(p => p.MaPhieu == phieuJSON.MaPhieu).SingleOrDefault();
                    if (oPhieuCheck != null)
                    {
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                    }
                    #endregion
                }
                else
                {
                    #region Kiểm tra trùng mã phiếu
                    tbKD_PhieuXuatHang oPhieuCheck = db.tbKD_PhieuXuatHangs.Where(p => p.MaPhieu == phieuJSON.MaPhieu && p.id != phieuJSON.idPhieu).SingleOrDefault();
                    if (oPhieuCheck != null)
                    {
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                    }
                    #endregion


                    #region Kiểm tra phiếu đã duyệt chưa
                    // On edit, a record with any of the four approval dates set is locked and has
                    // to be un-approved first.
                    tbKD_PhieuXuatHang oPhieu = db.tbKD_PhieuXuatHangs.Where(p => p.id == phieuJSON.idPhieu).SingleOrDefault();
                    if (oPhieu == null)
                    {
                        throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                    }
                    if (oPhieu.TruongNhom_NgayDuyet != null || oPhieu.NguoiXuatHang_NgayDuyet != null || oPhieu.NguoiVanChuyen_NgayDuyet != null || oPhieu.NguoiKiemSoat_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu đã duyệt nên không thể cập nhật.");
                    }
                    #endregion

                }


                // A new object rather than the stored row, so nothing set on it reaches the
                // database until clsKinhDoanh writes it.
                tbKD_PhieuXuatHang phieu = new tbKD_PhieuXuatHang();
                phieu.CongTy = phieuJSON.CongTy.Trim();
                phieu.MaPhieu = phieuJSON.MaPhieu.Trim();
                phieu.idKhuVuc = phieuJSON.idKhuVuc;
                phieu.NgayXuat = Convert.ToDateTime(phieuJSON.NgayXuat);

                phieu.idNguoiLapPhieu = phieuJSON.idNguoiLapPhieu;
                phieu.idTruongNhom = phieuJSON.idTruongNhom;
                phieu.SoPhieu = phieuJSON.SoPhieu;
                phieu.SoSO = phieuJSON.SoSO;
                phieu.VanChuyenBoi = phieuJSON.VanChuyenBoi;
                phieu.BienSoXe = phieuJSON.BienSoXe;
                phieu.TenTaiXe = phieuJSON.TenTaiXe;
                phieu.CMNDTaiXe = phieuJSON.CMNDTaiXe;
                phieu.GhiChu = phieuJSON.GhiChu;

                // A missing or empty NguoiXuatHang id is stored as null, which later lets any user
                // holding Quyen_Khac2 take that slot while approving.
                if (phieuJSON.idNguoiXuatHang == null || phieuJSON.idNguoiXuatHang.ToString() == "")
                    phieu.idNguoiXuatHang = null;
                else
                    phieu.idNguoiXuatHang = phieuJSON.idNguoiXuatHang;

                // Same for NguoiVanChuyen: null here opens the slot to any holder of Quyen_Khac3
                // at approval time.
                if (phieuJSON.idNguoiVanChuyen == null || phieuJSON.idNguoiVanChuyen.ToString() == "")
                    phieu.idNguoiVanChuyen = null;
                else
                    phieu.idNguoiVanChuyen = phieuJSON.idNguoiVanChuyen;

                // Creator and updater are both set to the caller and both times to now, on edit as
                // well; what the update keeps from these is decided by update_PhieuXuatHang.
                phieu.idNguoiTao = phieu.idNguoiCapNhat = user.id;
                phieu.ThoiGianTao = phieu.ThoiGianCapNhat = DateTime.Now;

                // Line numbers are reassigned from 1 in the order submitted, whatever the client
                // sent: three lines get STT 1, 2 and 3.
                int STT = 1;
                foreach (mKD_PhieuXuatHangChiTiet_CapNhat pct in phieuJSON.lsPhieuXuatHangChiTiet)
                {
                    tbKD_PhieuXuatHangChiTiet oCHiTiet = new tbKD_PhieuXuatHangChiTiet();
                    oCHiTiet.STT = STT;
                    STT++;
                    oCHiTiet.TenHangHoa = pct.TenHangHoa;
                    oCHiTiet.DonViTinh = pct.DonViTinh;
                    oCHiTiet.SoLuong = pct.SoLuong;
                    oCHiTiet.GhiChu = pct.GhiChu;
                    phieu.tbKD_PhieuXuatHangChiTiets.Add(oCHiTiet);
                }

                return phieu;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Xóa phiếu xuất hàng
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public mHT_Success PhieuXuatHang_XoaPhieu(mKD_PhieuXuatHang_CapNhat model)
        {
            // Deletes a record that has no approval, using one SubmitChanges without an explicit
            // transaction.
            mHT_Success mReturn = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    mReturn.Success = false;
                    mReturn.Message = clsFunctions.TrangThaiHoatDong;
                    return mReturn;
                }

                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbKD_PhieuXuatHang oPhieu = db.tbKD_PhieuXuatHangs.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (oPhieu == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần xóa.");
                }
                // Any approval date blocks deletion, whichever stage set it.
                if (oPhieu.TruongNhom_NgayDuyet != null || oPhieu.NguoiXuatHang_NgayDuyet != null || oPhieu.NguoiVanChuyen_NgayDuyet != null || oPhieu.NguoiKiemSoat_NgayDuyet != null)
                {
                    throw new Exception("Phiếu đã duyệt nên không thể xóa.");
                }
                // The creator (idNguoiTao) may delete their own unapproved record; anyone else
                // needs Quyen_Xoa on the view.
                if (oPhieu.idNguoiTao != user.id && !clsBaoMat.Quyen_Xoa(db, user.id, "Views.KinhDoanh.ucKD_PhieuXuatHang"))
                {
                    throw new Exception("Bạn không có quyền xóa phiếu của người khác.");
                }


                db.tbKD_PhieuXuatHangs.DeleteOnSubmit(oPhieu);
                db.SubmitChanges();
                // Logged only after the delete is saved; MaPhieu is read from the in-memory
                // object, which still holds its values.
                clsFunctions.Logs(db, user.id, "Xóa phiếu xuất hàng (KD)", oPhieu.MaPhieu);
                mReturn.Success = true;
                mReturn.Message = "Xóa phiếu thành công: " + oPhieu.MaPhieu;

            }
            catch (Exception ex)
            {
                mReturn.Success = false;
                mReturn.Message = ex.Message;
            }
            return mReturn;
        }
        /// <summary>
        /// Lấy danh sách mã phiếu
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public mKD_lsPhieuXuatHang_output PhieuXuatHang_DanhSachPhieu(mKD_lsPhieuXuatHang_input model)
        {
            // Lists records in a date range with their lines: headers come from
            // sp_load_KD_PhieuXuatHang, which also receives the caller's id, and all lines for the
            // range are loaded in one query and attached in memory.
            mKD_lsPhieuXuatHang_output mReturn = new mKD_lsPhieuXuatHang_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    mReturn.Success = false;
                    mReturn.Message = clsFunctions.TrangThaiHoatDong;
                    return mReturn;
                }
                // Success is set before loading and replaced in the catch on any failure; an empty
                // range still returns Success true with an empty list.
                mReturn.Success = true;
                mReturn.Message = null;

                #region Lấy dữ liệu
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Both bounds compare against the date part of NgayXuat, so whole days are
                // included at both ends; a record exported late on the DenNgay day is still in
                // range.
                List<tbKD_PhieuXuatHangChiTiet> lsTatCaChiTietPhieu = db.tbKD_PhieuXuatHangChiTiets.Where(p => p.tbKD_PhieuXuatHang.NgayXuat.Date >= Convert.ToDateTime(model.TuNgay)
                                                                                                                             && p.tbKD_PhieuXuatHang.NgayXuat.Date <= Convert.ToDateTime(model.DenNgay))
                                                                                                            .ToList();

                // Single quotes are doubled because the values go inside quoted SQL string
                // literals; a null date becomes an empty string through the "" + concatenation.
                string TuNgay = ("" + model.TuNgay).Replace("'", "''");
                string DenNgay = ("" + model.DenNgay).Replace("'", "''");
                // NULL sits where PhieuXuatHang_ThongTin passes a record id, and that method
                // passes empty strings where the dates go here.
                DataTable tbPhieuNhap_KD = clsFunctions.TruyVanSQL("sp_load_KD_PhieuXuatHang NULL,'" + TuNgay + "','" + DenNgay + "'," + user.id, dbDataContext.kn);
                #endregion
                mReturn.lsPhieuXuatHang = new List<mKD_PhieuXuatHang>();
                foreach (DataRow row in tbPhieuNhap_KD.Rows)
                {
                    #region Phiếu xuất hàng
                    // Most fields are copied as raw cell objects; dates are formatted dd/MM/yyyy,
                    // and nullable columns are copied only when not DBNull, so an absent approval
                    // keeps the model's default.
                    mKD_PhieuXuatHang Phieu = new mKD_PhieuXuatHang();
                    Phieu.id = row["id"];
                    Phieu.CongTy = row["CongTy"];
                    Phieu.idKhuVuc = row["idKhuVuc"];
                    Phieu.KhuVuc = row["KhuVuc"];
                    Phieu.MaPhieu = row["MaPhieu"];
                    Phieu.NgayXuat = Convert.ToDateTime(row["NgayXuat"]).ToString("dd/MM/yyyy");
                    Phieu.SoPhieu = row["SoPhieu"];
                    Phieu.SoSO = row["SoSO"];
                    Phieu.VanChuyenBoi = row["VanChuyenBoi"];
                    Phieu.BienSoXe = row["BienSoXe"];
                    Phieu.TenTaiXe = row["TenTaiXe"];
                    Phieu.CMNDTaiXe = row["CMNDTaiXe"];
                    Phieu.GhiChu = row["GhiChu"];

                    Phieu.idNguoiLapPhieu = row["idNguoiLapPhieu"];
                    Phieu.NguoiLapPhieu = row["NguoiLapPhieu"];

                    Phieu.idTruongNhom = row["idTruongNhom"];
                    Phieu.TruongNhom = row["TruongNhom"];
                    if (row["TruongNhom_NgayDuyet"] != DBNull.Value)
                    {
                        Phieu.TruongNhom_NgayDuyet = Convert.ToDateTime(row["TruongNhom_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }

                    if (row["idNguoiXuatHang"] != DBNull.Value)
                    {
                        Phieu.idNguoiXuatHang = row["idNguoiXuatHang"];
                    }
                    if (row["NguoiXuatHang"] != DBNull.Value)
                    {
                        Phieu.NguoiXuatHang = row["NguoiXuatHang"];
                    }
                    if (row["NguoiXuatHang_NgayDuyet"] != DBNull.Value)
                    {
                        Phieu.NguoiXuatHang_NgayDuyet = Convert.ToDateTime(row["NguoiXuatHang_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }

                    if (row["idNguoiVanChuyen"] != DBNull.Value)
                    {
                        Phieu.idNguoiVanChuyen = row["idNguoiVanChuyen"];
                    }
                    if (row["NguoiVanChuyen"] != DBNull.Value)
                    {
                        Phieu.NguoiVanChuyen = row["NguoiVanChuyen"];
                    }
                    if (row["NguoiVanChuyen_NgayDuyet"] != DBNull.Value)
                    {
                        Phieu.NguoiVanChuyen_NgayDuyet = Convert.ToDateTime(row["NguoiVanChuyen_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }

                    if (row["idNguoiKiemSoat"] != DBNull.Value)
                    {
                        Phieu.idNguoiKiemSoat = row["idNguoiKiemSoat"];
                    }
                    if (row["NguoiKiemSoat"] != DBNull.Value)
                    {
                        Phieu.NguoiKiemSoat = row["NguoiKiemSoat"];
                    }
                    if (row["NguoiKiemSoat_NgayDuyet"] != DBNull.Value)
                    {
                        Phieu.NguoiKiemSoat_NgayDuyet = Convert.ToDateTime(row["NguoiKiemSoat_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    // The header is added before its lines are filled; the list holds the same
                    // object, so the lines filled below still appear in the result.
                    mReturn.lsPhieuXuatHang.Add(Phieu);
                    #endregion

                    #region Chi tiết phiếu
                    // Lines are matched on idPhieuXuatHang from the list loaded above, so no query
                    // runs per header; a header without matching lines gets an empty list, not
                    // null.
                    List<tbKD_PhieuXuatHangChiTiet> lsChiTietPhieu = lsTatCaChiTietPhieu.Where(p => p.idPhieuXuatHang == Convert.ToInt32(row["id"])).ToList();
                    Phieu.lsPhieuXuatChiTiet = new List<mKD_PhieuXuatHangChiTiet>();
                    foreach (tbKD_PhieuXuatHangChiTiet oChiTiet in lsChiTietPhieu)
                    {
                        mKD_PhieuXuatHangChiTiet mCTPhieu = new mKD_PhieuXuatHangChiTiet();
                        mCTPhieu.id = oChiTiet.id;
                        mCTPhieu.idPhieuXuatHang = oChiTiet.idPhieuXuatHang;
                        mCTPhieu.STT = oChiTiet.STT;
                        mCTPhieu.TenHangHoa = oChiTiet.TenHangHoa;
                        mCTPhieu.DonViTinh = oChiTiet.DonViTinh;
                        mCTPhieu.SoLuong = oChiTiet.SoLuong;
                        mCTPhieu.GhiChu = oChiTiet.GhiChu;

                        Phieu.lsPhieuXuatChiTiet.Add(mCTPhieu);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                mReturn.Success = false;
                mReturn.Message = ex.Message;
            }
            return mReturn;
        }
        /// <summary>
        /// Thông tin phiếu
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public mTD_ThongTinPhieuXuatHang_output PhieuXuatHang_ThongTin(mTD_ThongTinPhieuXuatHang_input model)
        {
            // Loads one record with its lines through the same stored procedure, passing the id,
            // empty date strings and the caller's id.
            mTD_ThongTinPhieuXuatHang_output mReturn = new mTD_ThongTinPhieuXuatHang_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    mReturn.Success = false;
                    mReturn.Message = clsFunctions.TrangThaiHoatDong;
                    return mReturn;
                }
                mReturn.Success = true;
                mReturn.Message = null;

                #region Lấy dữ liệu
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // idPhieu is converted to int before it is placed into the SQL text.
                DataTable tbPhieuNhap_KD = clsFunctions.TruyVanSQL("sp_load_KD_PhieuXuatHang " + Convert.ToInt32(model.idPhieu) + ",'','',"+ user.id, dbDataContext.kn);
                // No row means the procedure returned nothing for this id and caller, which is
                // reported as not found.
                if (tbPhieuNhap_KD.Rows.Count == 0)
                {
                    throw new Exception("Không tìm thấy phiếu này.");
                }
                // DataTable.Select narrows the rows to the requested id; if none match, indexing
                // [0] throws and the catch reports failure.
                DataRow row = tbPhieuNhap_KD.Select("id=" + model.idPhieu)[0];
                #endregion

                #region Phiếu xuất hàng
                // Same field mapping as in PhieuXuatHang_DanhSachPhieu; a change to the output
                // model has to be made in both places.
                mReturn.PhieuXuatHang = new mKD_PhieuXuatHang();
                mReturn.PhieuXuatHang.id = row["id"];
                mReturn.PhieuXuatHang.CongTy = row["CongTy"];
                mReturn.PhieuXuatHang.idKhuVuc = row["idKhuVuc"];
                mReturn.PhieuXuatHang.KhuVuc = row["KhuVuc"];
                mReturn.PhieuXuatHang.MaPhieu = row["MaPhieu"];
                mReturn.PhieuXuatHang.NgayXuat = Convert.ToDateTime(row["NgayXuat"]).ToString("dd/MM/yyyy");
                mReturn.PhieuXuatHang.SoPhieu = row["SoPhieu"];
                mReturn.PhieuXuatHang.SoSO = row["SoSO"];
                mReturn.PhieuXuatHang.VanChuyenBoi = row["VanChuyenBoi"];
                mReturn.PhieuXuatHang.BienSoXe = row["BienSoXe"];
                mReturn.PhieuXuatHang.TenTaiXe = row["TenTaiXe"];
                mReturn.PhieuXuatHang.CMNDTaiXe = row["CMNDTaiXe"];
                mReturn.PhieuXuatHang.GhiChu = row["GhiChu"];

                mReturn.PhieuXuatHang.idNguoiLapPhieu = row["idNguoiLapPhieu"];
                mReturn.PhieuXuatHang.NguoiLapPhieu = row["NguoiLapPhieu"];

                mReturn.PhieuXuatHang.idTruongNhom = row["idTruongNhom"];
                mReturn.PhieuXuatHang.TruongNhom = row["TruongNhom"];
                if (row["TruongNhom_NgayDuyet"] != DBNull.Value)
                {
                    mReturn.PhieuXuatHang.TruongNhom_NgayDuyet = Convert.ToDateTime(row["TruongNhom_NgayDuyet"]).ToString("dd/MM/yyyy");
                }

                if (row["idNguoiXuatHang"] != DBNull.Value)
                {
                    mReturn.PhieuXuatHang.idNguoiXuatHang = row["idNguoiXuatHang"];
                }
                if (row["NguoiXuatHang"] != DBNull.Value)
                {
                    mReturn.PhieuXuatHang.NguoiXuatHang = row["NguoiXuatHang"];
                }
                if (row["NguoiXuatHang_NgayDuyet"] != DBNull.Value)
                {
                    mReturn.PhieuXuatHang.NguoiXuatHang_NgayDuyet = Convert.ToDateTime(row["NguoiXuatHang_NgayDuyet"]).ToString("dd/MM/yyyy");
                }

                if (row["idNguoiVanChuyen"] != DBNull.Value)
                {
                    mReturn.PhieuXuatHang.idNguoiVanChuyen = row["idNguoiVanChuyen"];
                }
                if (row["NguoiVanChuyen"] != DBNull.Value)
                {
                    mReturn.PhieuXuatHang.NguoiVanChuyen = row["NguoiVanChuyen"];
                }
                if (row["NguoiVanChuyen_NgayDuyet"] != DBNull.Value)
                {
                    mReturn.PhieuXuatHang.NguoiVanChuyen_NgayDuyet = Convert.ToDateTime(row["NguoiVanChuyen_NgayDuyet"]).ToString("dd/MM/yyyy");
                }

                if (row["idNguoiKiemSoat"] != DBNull.Value)
                {
                    mReturn.PhieuXuatHang.idNguoiKiemSoat = row["idNguoiKiemSoat"];
                }
                if (row["NguoiKiemSoat"] != DBNull.Value)
                {
                    mReturn.PhieuXuatHang.NguoiKiemSoat = row["NguoiKiemSoat"];
                }
                if (row["NguoiKiemSoat_NgayDuyet"] != DBNull.Value)
                {
                    mReturn.PhieuXuatHang.NguoiKiemSoat_NgayDuyet = Convert.ToDateTime(row["NguoiKiemSoat_NgayDuyet"]).ToString("dd/MM/yyyy");
                }

                
                #endregion

                #region Chi tiết phiếu
                // Lines are read straight from the table for this one record, with no date filter.
                List<tbKD_PhieuXuatHangChiTiet> lsChiTietPhieu = db.tbKD_PhieuXuatHangChiTiets.Where(p => p.idPhieuXuatHang == Convert.ToInt32(row["id"])).ToList();
                mReturn.PhieuXuatHang.lsPhieuXuatChiTiet = new List<mKD_PhieuXuatHangChiTiet>();
                foreach (tbKD_PhieuXuatHangChiTiet oChiTiet in lsChiTietPhieu)
                {
                    mKD_PhieuXuatHangChiTiet mCTPhieu = new mKD_PhieuXuatHangChiTiet();
                    mCTPhieu.id = oChiTiet.id;
                    mCTPhieu.idPhieuXuatHang = oChiTiet.idPhieuXuatHang;
                    mCTPhieu.STT = oChiTiet.STT;
                    mCTPhieu.TenHangHoa = oChiTiet.TenHangHoa;
                    mCTPhieu.DonViTinh = oChiTiet.DonViTinh;
                    mCTPhieu.SoLuong = oChiTiet.SoLuong;
                    mCTPhieu.GhiChu = oChiTiet.GhiChu;

                    mReturn.PhieuXuatHang.lsPhieuXuatChiTiet.Add(mCTPhieu);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The record is nulled on failure so a partly filled result is never returned.
                mReturn.PhieuXuatHang = null;
                mReturn.Success = false;
                mReturn.Message = ex.Message;
            }
            return mReturn;
        }
        /// <summary>
        /// Records one approval stage named by BoPhanDuyet; TruongNhom comes first, then
        /// NguoiXuatHang, then NguoiVanChuyen or NguoiKiemSoat, each of those two needing the first
        /// two, and a stage can be set only once until it is un-approved.
        /// </summary>
        public mHT_Success PhieuXuatHang_DuyetPhieu(mKD_PhieuXuatHang_DuyetPhieu_input model)
        {
            mHT_Success mReturn = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    mReturn.Success = false;
                    mReturn.Message = clsFunctions.TrangThaiHoatDong;
                    return mReturn;
                }


                #region Kiểm tra dữ liệu
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbKD_PhieuXuatHang oPhieu = db.tbKD_PhieuXuatHangs.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (oPhieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // Any other value is refused before anything changes, so exactly one branch below
                // runs.
                if (model.BoPhanDuyet != "TruongNhom" && model.BoPhanDuyet != "NguoiXuatHang" && model.BoPhanDuyet != "NguoiVanChuyen" && model.BoPhanDuyet != "NguoiKiemSoat")
                {
                    throw new Exception("Truyền tham số BoPhanDuyet là TruongNhom, NguoiXuatHang, NguoiVanChuyen, NguoiKiemSoat");
                }
                #endregion
                if (model.BoPhanDuyet == "TruongNhom")
                {
                    // In each branch the checks run as already-approved, then permission, then
                    // order, so the message names the first rule that fails.
                    if (oPhieu.TruongNhom_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(oPhieu.TruongNhom_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    // This stage has no fallback right: only the employee stored in idTruongNhom
                    // may approve it.
                    if (oPhieu.idTruongNhom != user.id)
                    {
                        throw new Exception("Tài khoản này không có quyền duyệt");
                    }

                    oPhieu.TruongNhom_NgayDuyet = DateTime.Now;
                }
                else if (model.BoPhanDuyet == "NguoiXuatHang")
                {
                    if (oPhieu.NguoiXuatHang_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(oPhieu.NguoiXuatHang_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    // If no NguoiXuatHang was named, any user with Quyen_Khac2 may approve and
                    // becomes that person; if one was named, only that employee may. Example:
                    // TruongNhom approved, idNguoiXuatHang null, user X holds Quyen_Khac2, so
                    // idNguoiXuatHang becomes X with the current time.
                    if (oPhieu.idNguoiXuatHang == null)
                    {
                        if (!clsBaoMat.Quyen_Khac2(db, user.id, "Views.KinhDoanh.ucKD_PhieuXuatHang"))
                        {
                            throw new Exception("Bạn không có quyền duyệt phiếu");
                        }
                    }
                    else if (oPhieu.idNguoiXuatHang != user.id)
                    {
                        throw new Exception("Bạn không có quyền duyệt phiếu");
                    }
                    if (oPhieu.TruongNhom_NgayDuyet == null)
                    {
                        throw new Exception("Duyệt phiếu theo thứ tự: Trưởng nhóm => Người xuất hàng => Người vận chuyển hoặc Kiểm soát");
                    }

                    oPhieu.idNguoiXuatHang = user.id;
                    oPhieu.NguoiXuatHang_NgayDuyet = DateTime.Now;
                }
                else if (model.BoPhanDuyet == "NguoiVanChuyen")
                {
                    if (oPhieu.NguoiVanChuyen_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(oPhieu.NguoiVanChuyen_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    // Same rule for NguoiVanChuyen, with Quyen_Khac3 as the fallback right.
                    if (oPhieu.idNguoiVanChuyen == null)
                    {
                        if (!clsBaoMat.Quyen_Khac3(db, user.id, "Views.KinhDoanh.ucKD_PhieuXuatHang"))
                        {
                            throw new Exception("Bạn không có quyền duyệt phiếu");
                        }
                    }
                    else if (oPhieu.idNguoiVanChuyen != user.id)
                    {
                        throw new Exception("Bạn không có quyền duyệt phiếu");
                    }
                    if (oPhieu.TruongNhom_NgayDuyet == null || oPhieu.NguoiXuatHang_NgayDuyet == null)
                    {
                        throw new Exception("Duyệt phiếu theo thứ tự: Trưởng nhóm => Người xuất hàng => Người vận chuyển hoặc Kiểm soát");
                    }

                    oPhieu.idNguoiVanChuyen = user.id;
                    oPhieu.NguoiVanChuyen_NgayDuyet = DateTime.Now;
                }
                else if (model.BoPhanDuyet == "NguoiKiemSoat")
                {
                    if (oPhieu.NguoiKiemSoat_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(oPhieu.NguoiKiemSoat_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    // Same rule for NguoiKiemSoat, with Quyen_Khac1 as the fallback right.
                    if (oPhieu.idNguoiKiemSoat == null)
                    {
                        if (!clsBaoMat.Quyen_Khac1(db, user.id, "Views.KinhDoanh.ucKD_PhieuXuatHang"))
                        {
                            throw new Exception("Bạn không có quyền duyệt");
                        }
                    }
                    else if (oPhieu.idNguoiKiemSoat != user.id)
                    {
                        throw new Exception("Bạn không có quyền duyệt");
                    }
                    if (oPhieu.TruongNhom_NgayDuyet == null || oPhieu.NguoiXuatHang_NgayDuyet == null)
                    {
                        throw new Exception("Duyệt phiếu theo thứ tự: Trưởng nhóm => Người xuất hàng => Người vận chuyển hoặc Kiểm soát");
                    }
                    // This stage also needs TenTaiXe, CMNDTaiXe and BienSoXe; null is refused but
                    // an empty string passes, and the trimmed values overwrite the stored ones on
                    // approval.
                    if (model.TenTaiXe == null || model.CMNDTaiXe == null || model.BienSoXe == null)
                    {
                        throw new Exception("Duyệt người kiểm soát có thêm thông tin: TenTaiXe, CMNDTaiXe, BienSoXe");
                    }





                    string LogUpdate = "Mã phiếu: " + oPhieu.MaPhieu;
                    if (oPhieu.TenTaiXe != model.TenTaiXe.Trim())
                    {
                        LogUpdate += "\nTên tài xế: " + oPhieu.TenTaiXe + " => " + model.TenTaiXe.Trim();
                    }
                    if (oPhieu.CMNDTaiXe != model.CMNDTaiXe.Trim())
                    {
                        LogUpdate += "\nCMND tài xế: " + oPhieu.CMNDTaiXe + " => " + model.CMNDTaiXe.Trim();
                    }
                    if (oPhieu.BienSoXe != model.BienSoXe.Trim())
                    {
                        LogUpdate += "\nBiển số xe: " + oPhieu.BienSoXe + " => " + model.BienSoXe.Trim();
                    }

                    oPhieu.idNguoiKiemSoat = user.id;
                    oPhieu.NguoiKiemSoat_NgayDuyet = DateTime.Now;
                    oPhieu.TenTaiXe = model.TenTaiXe.Trim();
                    oPhieu.CMNDTaiXe = model.CMNDTaiXe.Trim();
                    oPhieu.BienSoXe = model.BienSoXe.Trim();
                }
                // One SubmitChanges saves whichever branch ran; the log entry is written
                // afterwards, so a failed save leaves no log entry.
                db.SubmitChanges();
                clsFunctions.Logs(user.id, "Duyệt phiếu xuất hàng (KD)", "Mã phiếu: " + oPhieu.MaPhieu + " - " + model.BoPhanDuyet);
                mReturn.Success = true;
                mReturn.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                mReturn.Success = false;
                mReturn.Message = ex.Message;
            }
            return mReturn;
        }

        /// <summary>
        /// Withdraws the caller's own approvals on one record.
        /// </summary>
        public mHT_Success PhieuXuatHang_HoanDuyetPhieu(mKD_PhieuXuatHang_HoanDuyetPhieu_input model)
        {
            mHT_Success mReturn = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    mReturn.Success = false;
                    mReturn.Message = clsFunctions.TrangThaiHoatDong;
                    return mReturn;
                }


                #region Kiểm tra dữ liệu
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbKD_PhieuXuatHang oPhieu = db.tbKD_PhieuXuatHangs.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (oPhieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // The caller must hold at least one of the four slots on the record.
                if (oPhieu.idTruongNhom != user.id && oPhieu.idNguoiXuatHang != user.id && oPhieu.idNguoiVanChuyen != user.id && oPhieu.idNguoiKiemSoat != user.id)
                {
                    throw new Exception("Bạn không có duyệt phiếu này.");
                }


                // Read turns true when any slot the caller holds already has a date; with none
                // approved there is nothing to withdraw and the call fails.
                bool Read = false;
                if (oPhieu.idTruongNhom == user.id)
                {
                    if (oPhieu.TruongNhom_NgayDuyet != null)
                        Read = true;
                }
                if (oPhieu.idNguoiXuatHang == user.id)
                {
                    if (oPhieu.NguoiXuatHang_NgayDuyet != null)
                        Read = true;
                }
                if (oPhieu.idNguoiVanChuyen == user.id)
                {
                    if (oPhieu.NguoiVanChuyen_NgayDuyet != null)
                        Read = true;
                }
                if (oPhieu.idNguoiKiemSoat == user.id)
                {
                    if (oPhieu.NguoiKiemSoat_NgayDuyet != null)
                        Read = true;
                }
                if (Read == false)
                {
                    throw new Exception("Bạn chưa duyệt phiếu này.");
                }
                #endregion

                // Every slot the caller holds is cleared, not only the approved ones. TruongNhom
                // keeps idTruongNhom and loses only its date; the other three lose id and date,
                // reopening them to holders of the fallback right. Example: a user who holds
                // TruongNhom and NguoiXuatHang but approved only as TruongNhom loses both that
                // date and idNguoiXuatHang. Approvals by other people keep their dates.
                if (oPhieu.idTruongNhom == user.id)
                {
                    oPhieu.TruongNhom_NgayDuyet = null;
                }
                if (oPhieu.idNguoiXuatHang == user.id)
                {
                    oPhieu.idNguoiXuatHang = null;
                    oPhieu.NguoiXuatHang_NgayDuyet = null;
                }
                if (oPhieu.idNguoiVanChuyen == user.id)
                {
                    oPhieu.idNguoiVanChuyen = null;
                    oPhieu.NguoiVanChuyen_NgayDuyet = null;
                }
                if (oPhieu.idNguoiKiemSoat == user.id)
                {
                    oPhieu.idNguoiKiemSoat = null;
                    oPhieu.NguoiKiemSoat_NgayDuyet = null;
                }
                // Saved with SubmitChanges and logged afterwards, without an explicit transaction.
                db.SubmitChanges();
                clsFunctions.Logs(user.id, "Hoàn duyệt phiếu xuất hàng (KD)", "Mã phiếu: " + oPhieu.MaPhieu);
                mReturn.Success = true;
                mReturn.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                mReturn.Success = false;
                mReturn.Message = ex.Message;
            }
            return mReturn;
        }
        /// <summary>
        /// Chỉ cho cập nhật thông tin: TenTaiXe, CMNDTaiXe, BienSoXe, GhiChu
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public mHT_Success PhieuXuatHang_SuaPhieuDaDuyet(mKD_PhieuXuatHang_CapNhat model)
        {
            // Only the NguoiLapPhieu may change TenTaiXe, CMNDTaiXe, BienSoXe and GhiChu here; no
            // approval date is checked, so unlike PhieuXuatHang_SuaPhieu this works before and
            // after approval.
            mHT_Success mReturn = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                db.Connection.Open();
                // The transaction spans the save and the Logs call, which both receive the same
                // db.
                db.Transaction = db.Connection.BeginTransaction();
                if (!clsFunctions.WCF())
                {
                    mReturn.Success = false;
                    mReturn.Message = clsFunctions.TrangThaiHoatDong;
                    return mReturn;
                }
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                tbKD_PhieuXuatHang oPhieu = db.tbKD_PhieuXuatHangs.Where(p => p.id == model.idPhieu).SingleOrDefault();
                if (oPhieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // Permission rests only on idNguoiLapPhieu; neither the creator id nor any right
                // on the view is consulted.
                if (oPhieu.idNguoiLapPhieu != user.id)
                {
                    throw new Exception("Chỉ người lập phiếu mới có quyền sửa thông tin");
                }
           
                // LogUpdate starts with the code and gains one "old => new" line per field that
                // differs after trimming; unchanged fields add nothing.
                string LogUpdate = "Mã phiếu: " + oPhieu.MaPhieu;
                // Each submitted field is trimmed before comparing and storing, so all four must
                // be non-null; a null throws from Trim and the catch rolls the transaction back.
                if (oPhieu.TenTaiXe != model.TenTaiXe.Trim())
                {
                    LogUpdate += "\nTên tài xế: " + oPhieu.TenTaiXe + " => " + model.TenTaiXe.Trim();
                }
                if (oPhieu.CMNDTaiXe != model.CMNDTaiXe.Trim())
                {
                    LogUpdate += "\nCMND tài xế: " + oPhieu.CMNDTaiXe + " => " + model.CMNDTaiXe.Trim();
                }
                if (oPhieu.BienSoXe != model.BienSoXe.Trim())
                {
                    LogUpdate += "\nBienSoXe: " + oPhieu.BienSoXe + " => " + model.BienSoXe.Trim();
                }
                if (oPhieu.GhiChu != model.GhiChu.Trim())
                {
                    LogUpdate += "\nGhi chú phiếu: " + oPhieu.GhiChu + " => " + model.GhiChu.Trim();
                }

                oPhieu.TenTaiXe = model.TenTaiXe.Trim();
                oPhieu.CMNDTaiXe = model.CMNDTaiXe.Trim();
                oPhieu.BienSoXe = model.BienSoXe.Trim();
                oPhieu.GhiChu = model.GhiChu.Trim();
                db.SubmitChanges();
                // Commit follows the Logs call, so an exception from it reaches the catch and
                // triggers Rollback.
                clsFunctions.Logs(db, user.id, "Cập nhật phiếu xuất hàng (KD)", LogUpdate);
                db.Transaction.Commit();
                mReturn.Success = true;
                mReturn.Message = "Cập nhật thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                mReturn.Success = false;
                mReturn.Message = ex.Message;
            }
            finally
            {
                if (db.Transaction != null) db.Transaction.Dispose();
                db.Connection.Close();
            }
            return mReturn;
        }
        /// <summary>
        /// Chỉ cho cập nhật ghi chú của từng sản phẩm
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public mHT_Success PhieuXuatHang_SuaChiTietPhieuDaDuyet(mKD_PhieuXuatHang_SuaChiTietPhieuDaDuyet_input model)
        {
            // Changes only GhiChu on one line; permission comes from the parent record's
            // idNguoiLapPhieu, reached through the tbKD_PhieuXuatHang association.
            mHT_Success mReturn = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    mReturn.Success = false;
                    mReturn.Message = clsFunctions.TrangThaiHoatDong;
                    return mReturn;
                }

                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien user = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbKD_PhieuXuatHangChiTiet oCTPhieu = db.tbKD_PhieuXuatHangChiTiets.Where(p => p.id == model.idChiTietPhieuXuatHang).SingleOrDefault();
                if (oCTPhieu == null)
                {
                    throw new Exception("Không tìm thấy chi tiết phiếu này");
                }
                if (oCTPhieu.tbKD_PhieuXuatHang.idNguoiLapPhieu != user.id)
                {
                    throw new Exception("Chỉ người lập phiếu mới có quyền sửa thông tin");
                }

                string LogUpdate = "Mã phiếu: " + oCTPhieu.tbKD_PhieuXuatHang.MaPhieu;
                // A change line is added only when the trimmed note differs; the log is still
                // written when nothing changed, carrying just the code.
                if (oCTPhieu.GhiChu != model.GhiChu.Trim())
                {
                    LogUpdate += "\nGhi chú: " + oCTPhieu.GhiChu + " => " + model.GhiChu.Trim();
                }

                oCTPhieu.GhiChu = model.GhiChu.Trim();
                // No explicit transaction: the note is saved before logging, so a failing Logs
                // call leaves the saved note in place while the response reports failure.
                db.SubmitChanges();
                clsFunctions.Logs(db, user.id, "Cập nhật chi tiết phiếu xuất hàng (KD)", LogUpdate);
                mReturn.Success = true;
                mReturn.Message = "Cập nhật thành công";
            }
            catch (Exception ex)
            {
                mReturn.Success = false;
                mReturn.Message = ex.Message;
            }
            return mReturn;
        }
        #endregion
    }
}
