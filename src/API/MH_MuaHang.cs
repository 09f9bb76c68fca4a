using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using WCF.Models;
using WCF.Controllers;
using System.Net.Mail;
using System.IO;

namespace WCF.API
{
    /// <summary>
    /// Implements MH_MuaHang_I. Each public method is a self-contained service operation that
    /// returns a reply object rather than throwing for errors raised inside its try block.
    /// </summary>
    public class MH_MuaHang : MH_MuaHang_I
    {
        /// <summary>
        /// Doubles every single quote so the value can be placed between quotes in a T-SQL string
        /// literal built by concatenation, e.g. O'Neil becomes O''Neil. A null input comes back as
        /// null, and string concatenation then treats it as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region DANH MỤC HÀNG HÓA
        /// <summary>
        /// Returns the catalogue in two parts: the distinct categories, and every item row from the
        /// listing stored procedure. If an exception occurs, the item list is set to null, while
        /// the category list keeps whatever was added before the failure.
        /// </summary>
        public mMH_lsDanhMucHangHoa lsDanhMucHangHoa(mBM_checkLogin_input model)
        {
            mMH_lsDanhMucHangHoa new_mMH_lsDanhMucHangHoa = new mMH_lsDanhMucHangHoa();
            try
            {
                // When the service-wide switch reports false, the method replies at once with the
                // status text from clsFunctions.TrangThaiHoatDong and touches no data. The same
                // check opens every public method below.
                if (clsFunctions.WCF() == false){
                    new_mMH_lsDanhMucHangHoa.Success = false;
                    new_mMH_lsDanhMucHangHoa.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mMH_lsDanhMucHangHoa;
                }
                dbDataContext db = dbDataContext.New();
                // The returned employee is not needed for a plain read, so only the call's success
                // matters. If checkLogin throws, the catch below turns its message into the reply.
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                new_mMH_lsDanhMucHangHoa.lsDanhMucHangHoa_PhanLoai = new List<mMH_DanhMucHangHoa_PhanLoai>();
                // GROUP BY yields one row per distinct PhanLoai value, sorted, which gives the
                // client a category picker built from values already used in the catalogue. An
                // empty table gives an empty list.
                DataTable dataTable_PhanLoai = clsFunctions.TruyVanSQL("select PhanLoai from tbKho_DM_HangHoa group by PhanLoai order by PhanLoai", dbDataContext.kn);
                foreach (DataRow row in dataTable_PhanLoai.Rows)
                {
                    mMH_DanhMucHangHoa_PhanLoai new_mMH_DanhMucHangHoa_PhanLoai = new mMH_DanhMucHangHoa_PhanLoai();
                    new_mMH_DanhMucHangHoa_PhanLoai.PhanLoai = row["PhanLoai"].ToString();
                    new_mMH_lsDanhMucHangHoa.lsDanhMucHangHoa_PhanLoai.Add(new_mMH_DanhMucHangHoa_PhanLoai);
                }
                new_mMH_lsDanhMucHangHoa.lsDanhMucHangHoa = new List<mMH_DanhMucHangHoa>();
                // This is the same procedure call the search method makes when both the keyword
                // and the category are empty. Both methods therefore return identical rows for the
                // unfiltered case.
                DataTable dataTable = clsFunctions.TruyVanSQL("sp_load_Kho_DM_HangHoa 'TatCa',''", dbDataContext.kn);
                foreach(DataRow row in dataTable.Rows) 
                {
                    mMH_DanhMucHangHoa new_mMH_DanhMucHangHoa = new mMH_DanhMucHangHoa();
                    // Convert.ToInt32 throws on a DBNull id, which would abort the whole listing
                    // through the catch. The other columns use ToString, so a NULL among them
                    // becomes an empty string instead.
                    new_mMH_DanhMucHangHoa.id = Convert.ToInt32(row["id"]);
                    new_mMH_DanhMucHangHoa.MaHangNCC = row["MaHangNCC"].ToString();
                    new_mMH_DanhMucHangHoa.MaHangHoa = row["MaHangHoa"].ToString();
                    new_mMH_DanhMucHangHoa.TenHangHoa = row["TenHangHoa"].ToString();
                    new_mMH_DanhMucHangHoa.GhiChu = row["GhiChu"].ToString();
                    new_mMH_DanhMucHangHoa.PhanLoai = row["PhanLoai"].ToString();
                    new_mMH_lsDanhMucHangHoa.lsDanhMucHangHoa.Add(new_mMH_DanhMucHangHoa);
                }
                new_mMH_lsDanhMucHangHoa.Success = true;
            }
            catch (Exception ex)
            {
                new_mMH_lsDanhMucHangHoa.lsDanhMucHangHoa = null;
                new_mMH_lsDanhMucHangHoa.Success = false;
                new_mMH_lsDanhMucHangHoa.Message = ex.Message;
            }
            return new_mMH_lsDanhMucHangHoa;
        }
        /// <summary>
        /// Searches the catalogue by an optional category and an optional keyword. It picks one of
        /// four SQL texts depending on which filters are empty, then maps the rows exactly as the
        /// unfiltered listing does.
        /// </summary>
        public mMH_lsDanhMucHangHoa lsDanhMucHangHoa_TimKiem(mMH_lsDanhMucHangHoa_TimKiem_input model)
        {
            mMH_lsDanhMucHangHoa new_mMH_lsDanhMucHangHoa = new mMH_lsDanhMucHangHoa();
            try
            {
                if (clsFunctions.WCF() == false){
                    new_mMH_lsDanhMucHangHoa.Success = false;
                    new_mMH_lsDanhMucHangHoa.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mMH_lsDanhMucHangHoa;
                }
                dbDataContext db = dbDataContext.New();
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                new_mMH_lsDanhMucHangHoa.lsDanhMucHangHoa = new List<mMH_DanhMucHangHoa>();
                // Both filter values are quote-escaped before being embedded in the SQL text. The
                // emptiness tests below still look at the raw model values, not the escaped
                // copies.
                string tuKhoa = SqlText(model.TuKhoa);
                string phanLoai = SqlText(model.PhanLoai);
                string sqlString;
                // The branch table is as follows. If both are empty, the stored procedure is used.
                // If only the keyword is set, a LIKE match runs on supplier code, item code or
                // name. If only the category is set, an exact match on PhanLoai is used. If both
                // are set, the category match is ANDed with the keyword match. A null category is
                // not equal to "" and so takes the filtered branch, where null concatenates as
                // empty text.
                if (model.PhanLoai == "")
                {
                    if (model.TuKhoa == "")
                    {
                        sqlString = "sp_load_Kho_DM_HangHoa 'TatCa',''";
                    }
                    else
                    {
                        // With TuKhoa = "ab", each column test becomes LIKE N'%ab%', a substring
                        // match anywhere in the value. The N prefix makes the literal Unicode, so
                        // Vietnamese names compare correctly.
                        sqlString = @"select id,MaHangNCC,MaHangHoa,TenHangHoa,GhiChu,PhanLoai
                            from tbKho_DM_HangHoa 
                            where MaHangNCC like N'%" + tuKhoa + "%' or MaHangHoa like N'%" + tuKhoa + "%' or TenHangHoa like N'%" + tuKhoa + @"%'
                            order by MaHangHoa";
                    }
                }
                else
                {
                    if (model.TuKhoa == "")
                    {
                        sqlString = @"select id,MaHangNCC,MaHangHoa,TenHangHoa,GhiChu,PhanLoai
                            from tbKho_DM_HangHoa 
                            where PhanLoai=N'" + phanLoai + @"'
                            order by MaHangHoa";
                    }
                    else
                    {
                        // The parentheses around the three LIKE tests matter. Without them, AND
                        // would bind tighter than OR, and items from other categories would match
                        // on supplier code or item code.
                        sqlString = @"select id,MaHangNCC,MaHangHoa,TenHangHoa,GhiChu,PhanLoai 
                            from tbKho_DM_HangHoa 
                            where PhanLoai=N'" + phanLoai + @"'
                            and (MaHangNCC like N'%" + tuKhoa + "%' or MaHangHoa like N'%" + tuKhoa + "%' or TenHangHoa like N'%" + tuKhoa + @"%')
                            order by MaHangHoa";
                    }
                }
                // Every branch selects the same six columns, and the stored procedure is expected
                // to return them too. This is why one mapping loop serves all four cases.
                DataTable dataTable = clsFunctions.TruyVanSQL(sqlString, dbDataContext.kn);
                foreach (DataRow row in dataTable.Rows)
                {
                    mMH_DanhMucHangHoa new_mMH_DanhMucHangHoa = new mMH_DanhMucHangHoa();
                    new_mMH_DanhMucHangHoa.id = Convert.ToInt32(row["id"]);
                    new_mMH_DanhMucHangHoa.MaHangNCC = row["MaHangNCC"].ToString();
                    new_mMH_DanhMucHangHoa.MaHangHoa = row["MaHangHoa"].ToString();
                    new_mMH_DanhMucHangHoa.TenHangHoa = row["TenHangHoa"].ToString();
                    new_mMH_DanhMucHangHoa.GhiChu = row["GhiChu"].ToString();
                    new_mMH_DanhMucHangHoa.PhanLoai = row["PhanLoai"].ToString();
                    new_mMH_lsDanhMucHangHoa.lsDanhMucHangHoa.Add(new_mMH_DanhMucHangHoa);
                }
                new_mMH_lsDanhMucHangHoa.Success = true;
            }
            catch (Exception ex)
            {
                new_mMH_lsDanhMucHangHoa.lsDanhMucHangHoa = null;
                new_mMH_lsDanhMucHangHoa.Success = false;
                new_mMH_lsDanhMucHangHoa.Message = ex.Message;
            }
            return new_mMH_lsDanhMucHangHoa;
        }
        /// <summary>
        /// Adds a catalogue item. It requires add permission on the catalogue form key, a non-blank
        /// item code and name, and no existing item with the same supplier-code and item-code pair.
        /// </summary>
        public mHT_Success DanhMucHangHoa_Them(mMH_DanhMucHangHoa_CapNhat_input model)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                dbDataContext db = dbDataContext.New();
                // The returned employee is kept here because its id is needed for the permission
                // check, the audit columns and the log entry.
                tbNS_NV_NhanVien nhanVien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                if (clsBaoMat.Quyen_Them(db, nhanVien.id, "Views.MuaHang.frmMH_PhieuYeuCauMuaHang.frmKho_DM_HangHoa") == false)
                    throw (new Exception("Bạn không có quyền thực hiện thao tác này."));
                // Only the code and name must be non-blank; supplier code, note and category may
                // be empty strings. Any of these fields being null makes the Trim calls throw
                // NullReferenceException, which the catch reports as the message.
                if (model.MaHangHoa.Trim() == "" || model.TenHangHoa.Trim() == "")
                {
                    throw (new Exception("Không bỏ trống mã hàng hóa, tên hàng hóa."));
                }
                // Uniqueness is on the trimmed pair, so items "A1"/"X" and "B7"/"X" can coexist,
                // but a second "A1"/"X" is rejected. If two matching rows already existed,
                // SingleOrDefault itself would throw, and that would also end as a failure reply.
                if (db.tbKho_DM_HangHoas.SingleOrDefault(p => p.MaHangNCC == model.MaHangNCC.Trim() && p.MaHangHoa == model.MaHangHoa.Trim()) != null)
                {
                    throw (new Exception("Trùng mã hàng NCC, mã hàng hóa."));
                }
                tbKho_DM_HangHoa tbKho_DM_HangHoa = new tbKho_DM_HangHoa();
                tbKho_DM_HangHoa.MaHangNCC = model.MaHangNCC.Trim();
                tbKho_DM_HangHoa.MaHangHoa = model.MaHangHoa.Trim();
                tbKho_DM_HangHoa.TenHangHoa = model.TenHangHoa.Trim();
                tbKho_DM_HangHoa.GhiChu = model.GhiChu.Trim();
                tbKho_DM_HangHoa.PhanLoai = model.PhanLoai.Trim();
                // At creation the creator and the last updater are the same person with the same
                // moment. The chained assignment sets both pairs of audit fields together.
                tbKho_DM_HangHoa.idNguoiTao = tbKho_DM_HangHoa.idNguoiCapNhat = nhanVien.id;
                tbKho_DM_HangHoa.ThoiGianTao = tbKho_DM_HangHoa.ThoiGianCapNhat = DateTime.Now;
                db.tbKho_DM_HangHoas.InsertOnSubmit(tbKho_DM_HangHoa);
                // The row is written before the log entry is built. A failed insert therefore
                // leaves no "added" log, and the log shows the trimmed values actually stored.
                db.SubmitChanges();
                string GhiChu = "MaHangNCC: " + tbKho_DM_HangHoa.MaHangNCC;
                GhiChu += "\nMaHangHoa: " + tbKho_DM_HangHoa.MaHangHoa;
                GhiChu += "\nTenHangHoa: " + tbKho_DM_HangHoa.TenHangHoa;
                clsFunctions.Logs(nhanVien.id.ToString(), "Thêm hàng hóa", GhiChu);
                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Thêm hàng hóa thành công";
            }
            catch (Exception ex)
            {
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            return new_mHT_Success;
        }
        /// <summary>
        /// Edits a catalogue item by idHangHoa. It uses the same permission pattern and validation
        /// as adding, except that the duplicate test ignores the item being edited.
        /// </summary>
        public mHT_Success DanhMucHangHoa_Sua(mMH_DanhMucHangHoa_CapNhat_input model)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien nhanVien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                if (clsBaoMat.Quyen_Sua(db, nhanVien.id, "Views.MuaHang.frmMH_PhieuYeuCauMuaHang.frmKho_DM_HangHoa") == false)
                    throw (new Exception("Bạn không có quyền thực hiện thao tác này."));
                if (model.MaHangHoa.Trim() == "" || model.TenHangHoa.Trim() == "")
                {
                    throw (new Exception("Không bỏ trống mã hàng hóa, tên hàng hóa."));
                }
                // The p.id != model.idHangHoa term lets an item keep its own code pair unchanged.
                // It still blocks taking over a pair that belongs to another item.
                if (db.tbKho_DM_HangHoas.SingleOrDefault(p => p.MaHangNCC == model.MaHangNCC.Trim() 
                    && p.MaHangHoa == model.MaHangHoa.Trim() && p.id != model.idHangHoa) != null)
                {
                    throw (new Exception("Trùng mã hàng NCC, mã hàng hóa."));
                }
                // The target is loaded after the duplicate test. An unknown id therefore fails
                // here with "not found", even though the duplicate query already ran.
                tbKho_DM_HangHoa tbKho_DM_HangHoa = db.tbKho_DM_HangHoas.SingleOrDefault(p => p.id == model.idHangHoa);
                if (tbKho_DM_HangHoa == null)
                {
                    throw (new Exception("Không tìm thấy idHangHoa cần sửa."));
                }
                // The change log must be built before the fields are overwritten below, because it
                // reads the old values from the loaded entity. The item-code line is always
                // written, even when the code is unchanged. The other fields appear only when the
                // trimmed new value differs, e.g. "Mã hàng hóa: A1 => A2".
                string GhiChu = "Mã hàng hóa: " + tbKho_DM_HangHoa.MaHangHoa + " => " + model.MaHangHoa;
                if (tbKho_DM_HangHoa.MaHangNCC != model.MaHangNCC.Trim())
                    GhiChu += "\nMã hàng NCC: " + tbKho_DM_HangHoa.MaHangNCC + " => " + model.MaHangNCC;
                if (tbKho_DM_HangHoa.TenHangHoa != model.TenHangHoa.Trim())
                    GhiChu += "\nTên hàng hóa: " + tbKho_DM_HangHoa.TenHangHoa + " => " + model.TenHangHoa;
                if (tbKho_DM_HangHoa.GhiChu != model.GhiChu.Trim())
                    GhiChu += "\nGhi chú: " + tbKho_DM_HangHoa.GhiChu + " => " + model.GhiChu;
                if (tbKho_DM_HangHoa.PhanLoai != model.PhanLoai.Trim())
                    GhiChu += "\nPhanLoai: " + tbKho_DM_HangHoa.PhanLoai + " => " + model.PhanLoai;
                // The new values are assigned only after every check and the log text are done.
                // The tracked entity is then saved by SubmitChanges with no explicit update call.
                tbKho_DM_HangHoa.MaHangNCC = model.MaHangNCC.Trim();
                tbKho_DM_HangHoa.MaHangHoa = model.MaHangHoa.Trim();
                tbKho_DM_HangHoa.TenHangHoa = model.TenHangHoa.Trim();
                tbKho_DM_HangHoa.GhiChu = model.GhiChu.Trim();
                tbKho_DM_HangHoa.PhanLoai = model.PhanLoai.Trim();
                tbKho_DM_HangHoa.idNguoiCapNhat = nhanVien.id;
                tbKho_DM_HangHoa.ThoiGianCapNhat = DateTime.Now;
                db.SubmitChanges();
                clsFunctions.Logs(nhanVien.id.ToString(), "Sửa hàng hóa", GhiChu);
                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Sửa hàng hóa thành công";
            }
            catch (Exception ex)
            {
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            return new_mHT_Success;
        }
        /// <summary>
        /// Deletes a catalogue item. This requires delete permission, and the item must not be
        /// referenced by any purchase-request detail line, so items already used in requests stay
        /// in the catalogue.
        /// </summary>
        public mHT_Success DanhMucHangHoa_Xoa(mMH_DanhMucHangHoa_CapNhat_input model)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien nhanVien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                if (clsBaoMat.Quyen_Xoa(db, nhanVien.id, "Views.MuaHang.frmMH_PhieuYeuCauMuaHang.frmKho_DM_HangHoa") == false)
                    throw (new Exception("Bạn không có quyền thực hiện thao tác này."));
                tbKho_DM_HangHoa getHangHoa = db.tbKho_DM_HangHoas.SingleOrDefault(p => p.id == model.idHangHoa);
                if (getHangHoa == null)
                    throw (new Exception("Không tìm thấy idHangHoa cần xóa."));
                // FirstOrDefault stops at the first referencing detail line. One use anywhere is
                // enough to refuse the deletion.
                if (db.tbMH_PhieuYeuCauMuaHangChiTIets.FirstOrDefault(p => p.idHangHoa==model.idHangHoa ) != null)
                {
                    throw (new Exception("DM Hàng hóa này đang được sử dụng nên không thể xóa."));
                }
                db.tbKho_DM_HangHoas.DeleteOnSubmit(getHangHoa);
                db.SubmitChanges();
                // After SubmitChanges the deleted entity object still holds its field values in
                // memory. That is why the log text can be read from it once the row is gone.
                string GhiChu = "MaHangNCC: " + getHangHoa.MaHangNCC;
                GhiChu += "\nMaHangHoa: " + getHangHoa.MaHangHoa;
                GhiChu += "\nTenHangHoa: " + getHangHoa.TenHangHoa;
                clsFunctions.Logs(nhanVien.id, "Xóa hàng hóa", GhiChu);
                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Xóa hàng hóa thành công";
            }
            catch (Exception ex)
            {
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            return new_mHT_Success;
        }
        #endregion

        #region PHIẾU YÊU CẦU MUA HÀNG
        /// <summary>
        /// Collects the choices a client needs to fill in a new purchase request. Company,
        /// department, currency and priority are the distinct values already used in earlier
        /// requests, and warehouse names come from earlier warehouse rows. Areas come from the area
        /// table filtered to this module. On an empty database the first five lists are empty.
        /// </summary>
        public mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu PhieuYeuCauMuaHang_ThongTinTaoPhieu(mBM_checkLogin_input model)
        {
            mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu = new mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.Success = false;
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu;
                }
                dbDataContext db = dbDataContext.New();
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsCongTy = new List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_CongTy>();
                // Each of these GROUP BY queries returns one sorted row per distinct value. A
                // value appears in the picker only after some stored request has used it.
                DataTable dataTable_CongTy = clsFunctions.TruyVanSQL("select CongTy from tbMH_PhieuYeuCauMuaHang group by CongTy order by CongTy", dbDataContext.kn);
                foreach (DataRow row in dataTable_CongTy.Rows)
                {
                    mMH_PhieuYeuCauMuaHang_lsThongTinChon_CongTy new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_CongTy = new mMH_PhieuYeuCauMuaHang_lsThongTinChon_CongTy();
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_CongTy.CongTy = row["CongTy"].ToString();
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsCongTy.Add(new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_CongTy);
                }
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsBoPhan = new List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_BoPhan>();
                DataTable dataTable_BoPhan = clsFunctions.TruyVanSQL("select BoPhan from tbMH_PhieuYeuCauMuaHang group by BoPhan order by BoPhan", dbDataContext.kn);
                foreach (DataRow row in dataTable_BoPhan.Rows)
                {
                    mMH_PhieuYeuCauMuaHang_lsThongTinChon_BoPhan new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_BoPhan = new mMH_PhieuYeuCauMuaHang_lsThongTinChon_BoPhan();
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_BoPhan.BoPhan = row["BoPhan"].ToString();
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsBoPhan.Add(new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_BoPhan);
                }
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsDonViTienTe = new List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_DonViTienTe>();
                DataTable dataTable_DonViTienTe = clsFunctions.TruyVanSQL("select DonViTienTe from tbMH_PhieuYeuCauMuaHang group by DonViTienTe order by DonViTienTe", dbDataContext.kn);
                foreach (DataRow row in dataTable_DonViTienTe.Rows)
                {
                    mMH_PhieuYeuCauMuaHang_lsThongTinChon_DonViTienTe new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_DonViTienTe = new mMH_PhieuYeuCauMuaHang_lsThongTinChon_DonViTienTe();
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_DonViTienTe.DonViTienTe = row["DonViTienTe"].ToString();
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsDonViTienTe.Add(new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_DonViTienTe);
                }
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsTenKho = new List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_TenKho>();
                // Warehouse names come from the warehouse-range rows attached to requests, not
                // from the request header table.
                DataTable dataTable_TenKho = clsFunctions.TruyVanSQL("select TenKho from tbMH_PhieuYeuCauMuaHang_NhapKho group by TenKho order by TenKho", dbDataContext.kn);
                foreach (DataRow row in dataTable_TenKho.Rows)
                {
                    mMH_PhieuYeuCauMuaHang_lsThongTinChon_TenKho new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_TenKho = new mMH_PhieuYeuCauMuaHang_lsThongTinChon_TenKho();
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_TenKho.TenKho = row["TenKho"].ToString();
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsTenKho.Add(new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_TenKho);
                }
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsMuaDoUuTien = new List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_UuTien>();
                DataTable dataTable_MucDoUuTien = clsFunctions.TruyVanSQL("select MucDoUuTien from tbMH_PhieuYeuCauMuaHang group by MucDoUuTien order by MucDoUuTien", dbDataContext.kn);
                foreach (DataRow row in dataTable_MucDoUuTien.Rows)
                {
                    mMH_PhieuYeuCauMuaHang_lsThongTinChon_UuTien new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_UuTien = new mMH_PhieuYeuCauMuaHang_lsThongTinChon_UuTien();
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_UuTien.MucDoUuTien = row["MucDoUuTien"].ToString();
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsMuaDoUuTien.Add(new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_UuTien);
                }
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsKhuVuc = new List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_KhuVuc>();
                // Areas are filtered by the module tag used for purchase requests and sorted by
                // name. Each entry carries its id, which the client later sends back as idKhuVuc.
                List<tbBM_PQ_KhuVuc> List_tbBM_PQ_KhuVuc = db.tbBM_PQ_KhuVucs.Where(p => p.Module== "MH-YeuCauMuaHang").OrderBy(p => p.KhuVuc).ToList();
                foreach(tbBM_PQ_KhuVuc tbBM_PQ_KhuVuc in List_tbBM_PQ_KhuVuc)
                {
                    mMH_PhieuYeuCauMuaHang_lsThongTinChon_KhuVuc new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_KhuVuc = new mMH_PhieuYeuCauMuaHang_lsThongTinChon_KhuVuc();
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_KhuVuc.id = tbBM_PQ_KhuVuc.id;
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_KhuVuc.KhuVuc = tbBM_PQ_KhuVuc.KhuVuc;
                    new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsKhuVuc.Add(new_mMH_PhieuYeuCauMuaHang_lsThongTinChon_KhuVuc);
                }
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.Success = true;
            }
            catch (Exception ex)
            {
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsCongTy = null;
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsBoPhan = null;
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsDonViTienTe = null;
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsTenKho = null;
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.lsKhuVuc = null;
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.Success = false;
                new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu.Message = ex.Message;
            }
            return new_mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu;
        }
        /// <summary>
        /// Proposes the next request code for a company in the form "PO" + two-digit year + "-" +
        /// six-digit counter + "-" + company. The counter restarts each year for each company.
        /// Nothing is reserved, so two callers can receive the same code, and the duplicate test in
        /// PhieuYeuCauMuaHang_ThemPhieu then rejects the second insert.
        /// </summary>
        public mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output PhieuYeuCauMuaHang_TaoMaPhieu(mMH_PhieuYeuCauMuaHang_TaoMaPhieu_input model)
        {
            mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output new_mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output = new mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output.Success = false;
                    new_mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output;
                }
                dbDataContext db = dbDataContext.New();
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                string year=DateTime.Now.ToString("yy");
                // The highest existing code is found by descending string order. Because the
                // counter is zero-padded to six digits, string order matches numeric order. The
                // filter on both company and year prefix keeps each company's sequence separate.
                tbMH_PhieuYeuCauMuaHang tbMH_PhieuYeuCauMuaHang = db.tbMH_PhieuYeuCauMuaHangs.Where(p => p.CongTy == model.CongTy && p.MaPhieu.StartsWith("PO" + year)).OrderByDescending(p => p.MaPhieu).FirstOrDefault();
                if (tbMH_PhieuYeuCauMuaHang == null)
                {
                    // When the company has no code for the current year yet, numbering starts at
                    // 000001.
                    new_mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output.MaPhieu = "PO" + year + "-000001-" + model.CongTy;
                }
                else
                {
                    string getMaPhieu = tbMH_PhieuYeuCauMuaHang.MaPhieu;
                    // Stripping the "POyy-" prefix and the "-company" suffix leaves only the
                    // counter. For an existing POyy-000041-ABC, "000041" parses to 41 and the
                    // result is POyy-000042-ABC. A remainder that is not a plain number makes
                    // Convert.ToInt32 throw, and the reply reports the failure.
                    getMaPhieu = getMaPhieu.Replace("PO" + year + "-", "").Replace("-" + model.CongTy, "");
                    new_mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output.MaPhieu = "PO" + year + "-" + (Convert.ToInt32(getMaPhieu) + 1).ToString("000000") + "-" + model.CongTy;
                }
                new_mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output.Success = true;
            }
            catch (Exception ex)
            {
                new_mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output.Success = false;
                new_mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output.Message = ex.Message;
            }
            return new_mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output;
        }
        /// <summary>
        /// Creates a purchase request. The input is validated and turned into an entity graph,
        /// creating on behalf of another requester needs add permission, and
        /// clsMuaHang.insert_PhieuYCMH writes it. Everything runs on one explicitly opened
        /// connection and transaction, so a failure anywhere before Commit is rolled back.
        /// </summary>
        public mHT_Success PhieuYeuCauMuaHang_ThemPhieu(mMH_PhieuYeuCauMuaHang_CapNhat model)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                // The connection is opened by hand so the transaction set on the context covers
                // every SubmitChanges made through db, including those inside clsMuaHang. The
                // finally block closes it on every path, including the early return.
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                tbNS_NV_NhanVien nhanVien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // true selects the create rules, where the request code must not exist at all.
                // Validation failures throw and land in the catch, which rolls back.
                tbMH_PhieuYeuCauMuaHang tbMH_PhieuYeuCauMuaHang = KiemTraDuLieu_YeuCauMuaHang(db, model, true, nhanVien);
                // Callers may always create a request for themselves. Naming someone else as the
                // requester additionally requires add permission on the purchase-request view.
                if (tbMH_PhieuYeuCauMuaHang.idNguoiYeuCau != nhanVien.id && clsBaoMat.Quyen_Them(db, nhanVien.id, "Views.MuaHang.ucMH_PhieuYeuCauMuaHang") == false)
                    throw (new Exception("Bạn không có quyền tạo phiếu YCMH giùm người khác."));
                clsMuaHang.insert_PhieuYCMH(db, tbMH_PhieuYeuCauMuaHang);
                db.Transaction.Commit();
                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Thêm phiếu yêu cầu mua hàng thành công";
            }
            catch (Exception ex)
            {
                // The rollback discards anything insert_PhieuYCMH may already have submitted, so a
                // half-written request with only some of its detail lines does not remain.
                db.Transaction.Rollback();
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }
            return new_mHT_Success;
        }
        /// <summary>
        /// Updates an existing purchase request identified by model.idPhieu. It uses the same
        /// transaction handling as creation, but applies the edit rules in validation and a
        /// two-branch permission check.
        /// </summary>
        public mHT_Success PhieuYeuCauMuaHang_SuaPhieu(mMH_PhieuYeuCauMuaHang_CapNhat model)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                tbNS_NV_NhanVien nhanVien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // false selects the edit rules. These confirm the request exists, that its code is
                // unique apart from itself, and that it has no approvals and no receiving lines.
                // By the time the next line runs, the stored request is known to exist, so Single
                // does not fail for a missing id.
                tbMH_PhieuYeuCauMuaHang tbMH_PhieuYeuCauMuaHang = KiemTraDuLieu_YeuCauMuaHang(db, model,false, nhanVien);
                // There are two cases. If the stored request was created by someone else, edit
                // permission is required. If the caller created it, edit permission is needed only
                // when the edited requester is someone other than the caller. For example, a
                // creator who changes the requester to a colleague must hold edit permission.
                if (db.tbMH_PhieuYeuCauMuaHangs.Single(p => p.id == model.idPhieu).idNguoiTao!=nhanVien.id)
                {
                    if (clsBaoMat.Quyen_Sua(db, nhanVien.id, "Views.MuaHang.ucMH_PhieuYeuCauMuaHang") == false)
                        throw (new Exception("Bạn không có quyền sửa phiếu YCMH giùm người khác."));
                }
                else if (tbMH_PhieuYeuCauMuaHang.idNguoiYeuCau != nhanVien.id && clsBaoMat.Quyen_Sua(db, nhanVien.id, "Views.MuaHang.ucMH_PhieuYeuCauMuaHang") == false)
                    throw (new Exception("Bạn không có quyền sửa phiếu YCMH giùm người khác."));
                // The freshly built entity and the id are passed together. How the stored row and
                // its child rows are replaced is decided inside clsMuaHang.update_PhieuYCMH.
                clsMuaHang.update_PhieuYCMH(db, tbMH_PhieuYeuCauMuaHang, model.idPhieu);
                db.Transaction.Commit();
                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Sửa phiếu yêu cầu mua hàng thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }
            return new_mHT_Success;
        }

        /// <summary>
        /// Validates a create or edit payload and returns a new, unsaved request entity with its
        /// warehouse-range rows and detail lines attached. It never returns a failure flag: every
        /// rule violation is thrown as an exception with a user-facing message, so both callers
        /// rely on their own catch and rollback.
        /// </summary>
        private tbMH_PhieuYeuCauMuaHang KiemTraDuLieu_YeuCauMuaHang(dbDataContext db, mMH_PhieuYeuCauMuaHang_CapNhat phieuJSON, bool _ThemMoi, tbNS_NV_NhanVien user)
        {
            tbMH_PhieuYeuCauMuaHang getPhieu;
            tbMH_PhieuYeuCauMuaHang _PhieuYeuCauMuaHang;
            tbMH_PhieuYeuCauMuaHang_NhapKho _tbMH_PhieuYeuCauMuaHang_NhapKho;
            tbMH_PhieuYeuCauMuaHangChiTIet _tbMH_PhieuYeuCauMuaHangChiTIet;
            try
            {
                // The header and both child lists must be present. An empty warehouse list is
                // accepted, but an empty detail list is rejected further down.
                if (phieuJSON == null)
                    throw (new Exception("Kiểm tra dữ liệu phiếu"));
                if (phieuJSON.lsNhapKho == null)
                    throw (new Exception("Kiểm tra dữ liệu thông tin nhập kho"));
                if (phieuJSON.lsChiTietPhieu == null)
                    throw (new Exception("Kiểm tra dữ liệu thông tin chi tiết"));


                //DU LIEU VAO//
                if (phieuJSON.MaPhieu.Trim() == "")
                {
                    throw (new Exception("Không bỏ trống mã phiếu"));
                }
                if (phieuJSON.DonViTienTe.Trim() == "")
                {
                    throw (new Exception("Không bỏ trống đơn vị tiền tệ"));
                }
                // These id checks reject only values whose string form is empty. A nullable id
                // with no value prints as empty and is caught, whereas a number such as 0 prints
                // "0" and passes.
                if (phieuJSON.idKhuVuc.ToString().Trim() == "")
                {
                    throw (new Exception("Không bỏ trống idKhuVuc"));
                }
                if (phieuJSON.idNguoiYeuCau.ToString().Trim() == "")
                {
                    throw (new Exception("Không bỏ trống idNguoiYeuCau"));
                }
                if (phieuJSON.idThuKho.ToString().Trim() == "")
                {
                    throw (new Exception("Không bỏ trống idThuKho"));
                }
                if (phieuJSON.idTruongBoPhan.ToString().Trim() == "")
                {
                    throw (new Exception("Không bỏ trống idTruongBoPhan"));
                }
                if (phieuJSON.idKeToan.ToString().Trim() == "")
                {
                    throw (new Exception("Không bỏ trống idKeToan"));
                }
                if (phieuJSON.lsChiTietPhieu.Count == 0)
                {
                    throw (new Exception("Chưa có thông tin chi tiết."));
                }

                // When creating, the code must be unused by every request, whichever company it
                // belongs to.
                if (_ThemMoi)
                {
                    if (db.tbMH_PhieuYeuCauMuaHangs.SingleOrDefault(p => p.MaPhieu == phieuJSON.MaPhieu) != null)
                    {
                        throw (new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng"));
                    }
                }
                else //sửa
                {
                    // When editing, the code may equal the request's own current code but no other
                    // request's code.
                    if (db.tbMH_PhieuYeuCauMuaHangs.SingleOrDefault(p => p.MaPhieu == phieuJSON.MaPhieu && p.id != phieuJSON.idPhieu) != null)
                    {
                        throw (new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng"));
                    }

                    getPhieu = db.tbMH_PhieuYeuCauMuaHangs.SingleOrDefault(p => p.id == phieuJSON.idPhieu);
                    if (getPhieu == null)
                    {
                        throw (new Exception("Không tìm thấy thông tin cần cập nhật."));
                    }
                    // Any single approval timestamp locks the request against editing. An approver
                    // must first withdraw it through PhieuYeuCauMuaHang_HoanDuyetPhieu before
                    // changes are allowed.
                    if (getPhieu.TruongBoPhan_NgayDuyet!=null
                        || getPhieu.KeToan_NgayDuyet!=null
                        || getPhieu.ThuKho_NgayDuyet != null
                        || getPhieu.NguoiNhanYeuCau_NgayDuyet != null)
                        throw (new Exception("Phiếu đã duyệt nên không thể cập nhật."));

                    // A receiving-note line that points at any detail line of this request also
                    // locks it, because received goods are already tied to those lines.
                    if (db.tbMH_PhieuNhanHangChiTiets
                        .FirstOrDefault(p => p.tbMH_PhieuYeuCauMuaHangChiTIet.idPhieuYeuCau == phieuJSON.idPhieu) != null)
                        throw (new Exception("Đã có phiếu nhận hàng từ YCMH này nên không thể cập nhật."));
                }
                

                // A new entity is built even for an edit. In that case the creator and creation
                // time below are also set to the caller and now, and which fields are carried over
                // is decided by clsMuaHang.update_PhieuYCMH.
                _PhieuYeuCauMuaHang = new tbMH_PhieuYeuCauMuaHang();
                _PhieuYeuCauMuaHang.CongTy = phieuJSON.CongTy.Trim();
                _PhieuYeuCauMuaHang.MaPhieu = phieuJSON.MaPhieu.Trim();
                // Convert.ToDateTime parses with the server's current culture. An unparsable date
                // throws and the whole save fails.
                _PhieuYeuCauMuaHang.NgayYeuCau = Convert.ToDateTime(phieuJSON.NgayYeuCau);
                _PhieuYeuCauMuaHang.idNguoiYeuCau = phieuJSON.idNguoiYeuCau;
                _PhieuYeuCauMuaHang.idKhuVuc = phieuJSON.idKhuVuc;
                _PhieuYeuCauMuaHang.idThuKho = phieuJSON.idThuKho;
                _PhieuYeuCauMuaHang.idTruongBoPhan = phieuJSON.idTruongBoPhan;
                _PhieuYeuCauMuaHang.idKeToan = phieuJSON.idKeToan;
                // The request receiver is normally left empty at this stage. DuyetPhieu fills it
                // in when someone with the receiver permission approves the request.
                if (phieuJSON.idNguoiNhanYeuCau == null || phieuJSON.idNguoiNhanYeuCau.ToString() == "")
                {
                    _PhieuYeuCauMuaHang.idNguoiNhanYeuCau = null;
                }
                else
                {
                    _PhieuYeuCauMuaHang.idNguoiNhanYeuCau = phieuJSON.idNguoiNhanYeuCau;
                }
                _PhieuYeuCauMuaHang.BoPhan = phieuJSON.BoPhan.Trim();
                // Currency codes are normalised so that spelling variants group together in
                // reports. For example, " vnđ " becomes "VNĐ" after ToUpper, "VNĐ" after Trim, and
                // then "VND".
                _PhieuYeuCauMuaHang.DonViTienTe = phieuJSON.DonViTienTe.ToUpper().Trim().Replace("VNĐ","VND");
                _PhieuYeuCauMuaHang.GhiChu = phieuJSON.GhiChu.Trim();
                _PhieuYeuCauMuaHang.MucDoUuTien = phieuJSON.MucDoUuTien.Trim();
                _PhieuYeuCauMuaHang.idNguoiTao = _PhieuYeuCauMuaHang.idNguoiCapNhat = user.id;
                _PhieuYeuCauMuaHang.ThoiGianTao = _PhieuYeuCauMuaHang.ThoiGianCapNhat = DateTime.Now;
                // Adding children through the association collections makes LINQ to SQL insert
                // them with the parent and fill in their foreign keys. No ids need to be set by
                // hand.
                foreach (mMH_PhieuYeuCauMuaHang_NhapVaoKho_CapNhat i in phieuJSON.lsNhapKho)
                {
                    _tbMH_PhieuYeuCauMuaHang_NhapKho = new tbMH_PhieuYeuCauMuaHang_NhapKho();
                    _tbMH_PhieuYeuCauMuaHang_NhapKho.TenKho = i.TenKho;
                    _tbMH_PhieuYeuCauMuaHang_NhapKho.TuSo = i.TuSo;
                    _tbMH_PhieuYeuCauMuaHang_NhapKho.DenSo = i.DenSo;
                    _PhieuYeuCauMuaHang.tbMH_PhieuYeuCauMuaHang_NhapKhos.Add(_tbMH_PhieuYeuCauMuaHang_NhapKho);
                }
                foreach (mMH_PhieuYeuCauMuaHangChiTiet_CapNhat i in phieuJSON.lsChiTietPhieu)
                {
                    _tbMH_PhieuYeuCauMuaHangChiTIet = new tbMH_PhieuYeuCauMuaHangChiTIet();
                    _tbMH_PhieuYeuCauMuaHangChiTIet.STT = i.STT;
                    _tbMH_PhieuYeuCauMuaHangChiTIet.idHangHoa = i.idHangHoa;
                    _tbMH_PhieuYeuCauMuaHangChiTIet.DonViTinh = i.DonViTinh;
                    _tbMH_PhieuYeuCauMuaHangChiTIet.SoLuong = i.SoLuong;
                    _tbMH_PhieuYeuCauMuaHangChiTIet.DonGia = i.DonGia;
                    _tbMH_PhieuYeuCauMuaHangChiTIet.TonKho = i.TonKho;
                    _tbMH_PhieuYeuCauMuaHangChiTIet.MucDichSuDung = i.MucDichSuDung;
                    // An empty expected-delivery value is stored as NULL rather than parsed; any
                    // other value must parse as a date.
                    if (i.NgayDuKienNhanHang.ToString() == "")
                        _tbMH_PhieuYeuCauMuaHangChiTIet.NgayDuKienNhanHang = null;
                    else
                        _tbMH_PhieuYeuCauMuaHangChiTIet.NgayDuKienNhanHang = Convert.ToDateTime(i.NgayDuKienNhanHang);
                    _tbMH_PhieuYeuCauMuaHangChiTIet.DonDatHang = i.DonDatHang;
                    // Every detail line starts with an empty status string. Its later values are
                    // set elsewhere and are only read in this file.
                    _tbMH_PhieuYeuCauMuaHangChiTIet.TinhTrang = "";
                    _tbMH_PhieuYeuCauMuaHangChiTIet.GhiChu = i.GhiChu;
                    _PhieuYeuCauMuaHang.tbMH_PhieuYeuCauMuaHangChiTIets.Add(_tbMH_PhieuYeuCauMuaHangChiTIet);
                }
                return _PhieuYeuCauMuaHang;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Deletes a purchase request when it has no approvals and no receiving lines. Others'
        /// requests need delete permission, while the creator may always delete their own. It runs
        /// without an explicit transaction, so the single SubmitChanges is the only write.
        /// </summary>
        public mHT_Success PhieuYeuCauMuaHang_XoaPhieu(mMH_PhieuYeuCauMuaHang_CapNhat model)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien nhanVien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbMH_PhieuYeuCauMuaHang tbMH_PhieuYeuCauMuaHang = db.tbMH_PhieuYeuCauMuaHangs.SingleOrDefault(p => p.id == model.idPhieu);
                if (tbMH_PhieuYeuCauMuaHang == null)
                {
                    throw (new Exception("Không tìm thấy thông tin cần xóa."));
                }
                // This uses the same lock as editing: any one of the four approval timestamps
                // blocks deletion.
                if (tbMH_PhieuYeuCauMuaHang.TruongBoPhan_NgayDuyet != null 
                    || tbMH_PhieuYeuCauMuaHang.KeToan_NgayDuyet != null
                    || tbMH_PhieuYeuCauMuaHang.ThuKho_NgayDuyet != null
                    || tbMH_PhieuYeuCauMuaHang.NguoiNhanYeuCau_NgayDuyet != null)
                    throw (new Exception("Phiếu đã duyệt nên không thể xóa."));

                if (db.tbMH_PhieuNhanHangChiTiets
                    .FirstOrDefault(p => p.tbMH_PhieuYeuCauMuaHangChiTIet.idPhieuYeuCau == tbMH_PhieuYeuCauMuaHang.id) != null)
                    throw (new Exception("Đã có phiếu nhận hàng từ YCMH này nên không thể xóa."));

                // Ownership is judged by the creator, not by the named requester. A requester who
                // did not create the request still needs delete permission.
                if (tbMH_PhieuYeuCauMuaHang.idNguoiTao != nhanVien.id && clsBaoMat.Quyen_Xoa(db, nhanVien.id, "Views.MuaHang.ucMH_PhieuYeuCauMuaHang") == false)
                    throw (new Exception("Bạn không có quyền xóa phiếu YCMH của người khác."));
                db.tbMH_PhieuYeuCauMuaHangs.DeleteOnSubmit(tbMH_PhieuYeuCauMuaHang);
                db.SubmitChanges();
                // The request code is read from the deleted entity, which keeps its values in
                // memory after SubmitChanges.
                clsFunctions.Logs(db, nhanVien.id, "Xóa phiếu yêu cầu mua hàng", tbMH_PhieuYeuCauMuaHang.MaPhieu);

                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Xóa phiếu yêu cầu mua hàng thành công: " + tbMH_PhieuYeuCauMuaHang.MaPhieu;
            }
            catch (Exception ex)
            {
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            return new_mHT_Success;
        }
        /// <summary>
        /// Lists the employees who may act as request receiver. These are the people whose
        /// permission row for the purchase-request view has Khac1 set, which is the flag DuyetPhieu
        /// checks through clsBaoMat.Quyen_Khac1 for the final stage.
        /// </summary>
        public mNS_lsThongTinNhanVien_Chon PhieuYeuCauMuaHang_QuyenNguoiNhanYeuCau(mBM_checkLogin_input model)
        {
            mNS_lsThongTinNhanVien_Chon new_mNS_lsThongTinNhanVien_Chon = new mNS_lsThongTinNhanVien_Chon();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mNS_lsThongTinNhanVien_Chon.Success = false;
                    new_mNS_lsThongTinNhanVien_Chon.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mNS_lsThongTinNhanVien_Chon;
                }
                // Success is set before any work and reset by the catch. The employee list is
                // created only after the login check, so a failed login leaves it unset.
                new_mNS_lsThongTinNhanVien_Chon.Success = true;
                new_mNS_lsThongTinNhanVien_Chon.Message = null;
                dbDataContext db = dbDataContext.New();
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                List<tbBM_PQ_PhanQuyenChucNang> List_tbBM_PQ_PhanQuyenChucNang = db.tbBM_PQ_PhanQuyenChucNangs.Where(p => p.Khac1 == true && p.tbBM_PQ_ChucNang.MaChucNang== "Views.MuaHang.ucMH_PhieuYeuCauMuaHang").ToList();
                new_mNS_lsThongTinNhanVien_Chon.lsThongTinNhanVien_Chon = new List<mNS_ThongTinNhanVien_Chon>();
                foreach (tbBM_PQ_PhanQuyenChucNang i in List_tbBM_PQ_PhanQuyenChucNang)
                {
                    mNS_ThongTinNhanVien_Chon mNS_ThongTinNhanVien_Chon = new mNS_ThongTinNhanVien_Chon();
                    mNS_ThongTinNhanVien_Chon.id = i.idNhanVien;
                    mNS_ThongTinNhanVien_Chon.MaNhanVien = i.tbNS_NV_NhanVien.MaNhanVien;
                    mNS_ThongTinNhanVien_Chon.TenNhanVien = i.tbNS_NV_NhanVien.TenNhanVien;
                    // Department and position are reached through navigation properties. An
                    // employee with either one missing makes this access throw, and the whole
                    // reply fails.
                    mNS_ThongTinNhanVien_Chon.BoPhan = i.tbNS_NV_NhanVien.tbNS_NV_DM_BoPhan.BoPhan;
                    mNS_ThongTinNhanVien_Chon.ChucVu = i.tbNS_NV_NhanVien.tbNS_NV_DM_ChucVu.ChucVu;
                    new_mNS_lsThongTinNhanVien_Chon.lsThongTinNhanVien_Chon.Add(mNS_ThongTinNhanVien_Chon);
                }
            }
            catch (Exception ex)
            {
                new_mNS_lsThongTinNhanVien_Chon.Success = false;
                new_mNS_lsThongTinNhanVien_Chon.Message = ex.Message;
            }
            return new_mNS_lsThongTinNhanVien_Chon;
        }
        /// <summary>
        /// Lists purchase requests with their detail lines for a date range. Detail lines for every
        /// request dated in the range are loaded first. Header rows come from the stored procedure,
        /// which receives the user id. Each header then takes its own lines from the preloaded set
        /// and gets an estimated total.
        /// </summary>
        public mMH_lsPhieuYeuCauMuaHang_output PhieuYeuCauMuaHang_DanhSachPhieu(mMH_lsPhieuYeuCauMuaHang_input model)
        {
            mMH_lsPhieuYeuCauMuaHang_output new_mMH_lsPhieuYeuCauMuaHang_output = new mMH_lsPhieuYeuCauMuaHang_output();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mMH_lsPhieuYeuCauMuaHang_output.Success = false;
                    new_mMH_lsPhieuYeuCauMuaHang_output.Error = clsFunctions.TrangThaiHoatDong;
                    return new_mMH_lsPhieuYeuCauMuaHang_output;
                }
                new_mMH_lsPhieuYeuCauMuaHang_output.Success = true;
                new_mMH_lsPhieuYeuCauMuaHang_output.Error = null;
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien nhanVien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Both bounds compare the date part only, so the range is inclusive of whole days.
                // With the same day given as both bounds, all requests dated that day are loaded.
                List<tbMH_PhieuYeuCauMuaHangChiTIet> List_tbMH_PhieuYeuCauMuaHangChiTIet = db.tbMH_PhieuYeuCauMuaHangChiTIets
                    .Where(p => p.tbMH_PhieuYeuCauMuaHang.NgayYeuCau.Date >= Convert.ToDateTime(model.TuNgay)
                        && p.tbMH_PhieuYeuCauMuaHang.NgayYeuCau.Date <= Convert.ToDateTime(model.DenNgay)).ToList();
                // The dates go in as quoted, quote-escaped strings, and the user id is appended as
                // a bare number. Which headers this user gets is decided by the procedure. Details
                // are attached only to headers it returns, even though more lines may have been
                // loaded above.
                DataTable dataTable = clsFunctions.TruyVanSQL("sp_load_MH_PhieuYCMH NULL,'" + SqlText(Convert.ToString(model.TuNgay)) + "','" + SqlText(Convert.ToString(model.DenNgay))+"',"+nhanVien.id, dbDataContext.kn);
                new_mMH_lsPhieuYeuCauMuaHang_output.lsPhieuYeuCauMuaHang = new List<mMH_PhieuYeuCauMuaHang>();
                foreach (DataRow row in dataTable.Rows)
                {
                    // This filters in memory for each header. The cost grows with the number of
                    // headers times the number of preloaded lines.
                    var getPhieuYeuCau = List_tbMH_PhieuYeuCauMuaHangChiTIet.Where(p => p.idPhieuYeuCau == Convert.ToInt32(row["id"])).ToList();
                    mMH_PhieuYeuCauMuaHang mMH_PhieuYeuCauMuaHang = new mMH_PhieuYeuCauMuaHang();
                    mMH_PhieuYeuCauMuaHang.id = row["id"];
                    mMH_PhieuYeuCauMuaHang.MaPhieu = row["MaPhieu"];
                    mMH_PhieuYeuCauMuaHang.NgayYeuCau = Convert.ToDateTime(row["NgayYeuCau"]).ToString("dd/MM/yyyy");
                    mMH_PhieuYeuCauMuaHang.idNguoiYeuCau = row["idNguoiYeuCau"];
                    mMH_PhieuYeuCauMuaHang.NguoiYeuCau = row["NguoiYeuCau"];
                    mMH_PhieuYeuCauMuaHang.BoPhan = row["BoPhan"];
                    mMH_PhieuYeuCauMuaHang.GhiChu = row["GhiChuPhieu"];
                    mMH_PhieuYeuCauMuaHang.idThuKho = row["idThuKho"];
                    mMH_PhieuYeuCauMuaHang.ThuKho = row["ThuKho"];
                    // DBNull.ToString() returns an empty string, so an empty result means the
                    // approval date is NULL and the field is left unset instead of being
                    // formatted.
                    if (row["ThuKho_NgayDuyet"].ToString() != "")
                    {
                        mMH_PhieuYeuCauMuaHang.ThuKho_NgayDuyet = Convert.ToDateTime(row["ThuKho_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    mMH_PhieuYeuCauMuaHang.idTruongBoPhan = row["idTruongBoPhan"];
                    mMH_PhieuYeuCauMuaHang.TruongBoPhan = row["TruongBoPhan"];
                    if (row["TruongBoPhan_NgayDuyet"].ToString() != "")
                    {
                        mMH_PhieuYeuCauMuaHang.TruongBoPhan_NgayDuyet = Convert.ToDateTime(row["TruongBoPhan_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    mMH_PhieuYeuCauMuaHang.idKeToan = row["idKeToan"];
                    mMH_PhieuYeuCauMuaHang.KeToan = row["KeToan"];
                    if (row["KeToan_NgayDuyet"].ToString() != "")
                    {
                        mMH_PhieuYeuCauMuaHang.KeToan_NgayDuyet = Convert.ToDateTime(row["KeToan_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    if (row["idNguoiNhanYeuCau"].ToString() != "")
                    {
                        mMH_PhieuYeuCauMuaHang.idNguoiNhanYeuCau = row["idNguoiNhanYeuCau"];
                        mMH_PhieuYeuCauMuaHang.NguoiNhanYeuCau = row["NguoiNhanYeuCau"];
                    }
                    if (row["NguoiNhanYeuCau_NgayDuyet"].ToString() != "")
                    {
                        mMH_PhieuYeuCauMuaHang.NguoiNhanYeuCau_NgayDuyet = Convert.ToDateTime(row["NguoiNhanYeuCau_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    mMH_PhieuYeuCauMuaHang.DonViTienTe = row["DonViTienTe"];
                    mMH_PhieuYeuCauMuaHang.CongTy = row["CongTy"];
                    mMH_PhieuYeuCauMuaHang.KhuVuc = row["KhuVuc"];
                    mMH_PhieuYeuCauMuaHang.idKhuVuc = row["idKhuVuc"];
                    mMH_PhieuYeuCauMuaHang.MucDoUuTien = row["MucDoUuTien"];
                    mMH_PhieuYeuCauMuaHang.TongGiaTriDuKien = string.Format("{0:#,0.####}", (Math.Round(getPhieuYeuCau.Sum(p => p.SoLuong * p.DonGia), 2)));
                    // The header is added before its detail list is filled. Because the list holds
                    // a reference, the lines added below still appear in the reply.
                    new_mMH_lsPhieuYeuCauMuaHang_output.lsPhieuYeuCauMuaHang.Add(mMH_PhieuYeuCauMuaHang);

                    
                    mMH_PhieuYeuCauMuaHang.lsPhieuYeuCauMuaHangChiTiet = new List<mMH_PhieuYeuCauMuaHangChiTiet>();
                    foreach (tbMH_PhieuYeuCauMuaHangChiTIet i in getPhieuYeuCau)
                    {
                        mMH_PhieuYeuCauMuaHangChiTiet j = new mMH_PhieuYeuCauMuaHangChiTiet();
                        j.id = i.id;
                        j.idPhieuYeuCau = i.idPhieuYeuCau;
                        j.MaHangNCC = i.tbKho_DM_HangHoa.MaHangNCC;
                        j.idHangHoa = i.idHangHoa;
                        j.MaHangHoa = i.tbKho_DM_HangHoa.MaHangHoa;
                        j.TenHangHoa = i.tbKho_DM_HangHoa.TenHangHoa;
                        j.DonViTinh = i.DonViTinh;
                        j.SoLuong = i.SoLuong;
                        j.DonGia = i.DonGia;
                        j.TonKho = i.TonKho;
                        j.MucDichSuDung = i.MucDichSuDung;
                        if (i.NgayDuKienNhanHang != null)
                            j.NgayDuKienNhanHang = Convert.ToDateTime(i.NgayDuKienNhanHang).ToString("dd/MM/yyyy");
                        j.DonDatHang = i.DonDatHang;
                        j.TinhTrang = i.TinhTrang;
                        j.GhiChuChiTiet = i.GhiChu;
                        mMH_PhieuYeuCauMuaHang.lsPhieuYeuCauMuaHangChiTiet.Add(j);
                    }
                }
            }
            catch (Exception ex)
            {
                new_mMH_lsPhieuYeuCauMuaHang_output.Success = false;
                new_mMH_lsPhieuYeuCauMuaHang_output.Error = ex.Message;
            }
            return new_mMH_lsPhieuYeuCauMuaHang_output;
        }
        /// <summary>
        /// Returns one purchase request with all its detail lines. It uses the same stored
        /// procedure as the listing, with the id filled in, empty dates and the user id. The detail
        /// mapping also includes each item's category.
        /// </summary>
        public mMH_ThongTinPhieuYeuCauMuaHang_output PhieuYeuCauMuaHang_ThongTin(mMH_ThongTinPhieuYeuCauMuaHang_input model) 
        {
            mMH_ThongTinPhieuYeuCauMuaHang_output new_mMH_ThongTinPhieuYeuCauMuaHang_output = new mMH_ThongTinPhieuYeuCauMuaHang_output();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mMH_ThongTinPhieuYeuCauMuaHang_output.Success = false;
                    new_mMH_ThongTinPhieuYeuCauMuaHang_output.Error = clsFunctions.TrangThaiHoatDong;
                    return new_mMH_ThongTinPhieuYeuCauMuaHang_output;
                }
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.Success = true;
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.Error = null;
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien nhanVien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                DataTable dataTable = clsFunctions.TruyVanSQL("sp_load_MH_PhieuYCMH "+model.idPhieu+",'','',"+nhanVien.id, dbDataContext.kn);
                // No row means the id is unknown or the procedure did not return it for this user,
                // and both cases produce the same "not found" reply.
                if(dataTable.Rows.Count==0)
                {
                    throw (new Exception("Không tìm thấy phiếu này."));
                }
                // DataTable.Select picks the row whose id column equals the requested id, and only
                // the first match is used.
                DataRow row = dataTable.Select("id=" + model.idPhieu)[0];

                // The detail lines are loaded directly for this request, regardless of date.
                List<tbMH_PhieuYeuCauMuaHangChiTIet> getPhieuYeuCau = db.tbMH_PhieuYeuCauMuaHangChiTIets.Where(p=>p.idPhieuYeuCau== Convert.ToInt32(row["id"])).ToList();

                //XU LY LOGIC
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang = new mMH_PhieuYeuCauMuaHang();
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.id = row["id"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.MaPhieu = row["MaPhieu"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.NgayYeuCau = Convert.ToDateTime(row["NgayYeuCau"]).ToString("dd/MM/yyyy");
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.idNguoiYeuCau = row["idNguoiYeuCau"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.NguoiYeuCau = row["NguoiYeuCau"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.BoPhan = row["BoPhan"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.GhiChu = row["GhiChuPhieu"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.idThuKho = row["idThuKho"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.ThuKho = row["ThuKho"];
                if (row["ThuKho_NgayDuyet"].ToString() != "")
                {
                    new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.ThuKho_NgayDuyet = Convert.ToDateTime(row["ThuKho_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.idTruongBoPhan = row["idTruongBoPhan"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.TruongBoPhan = row["TruongBoPhan"];
                if (row["TruongBoPhan_NgayDuyet"].ToString() != "")
                {
                    new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.TruongBoPhan_NgayDuyet = Convert.ToDateTime(row["TruongBoPhan_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.idKeToan = row["idKeToan"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.KeToan = row["KeToan"];
                if (row["KeToan_NgayDuyet"].ToString() != "")
                {
                    new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.KeToan_NgayDuyet = Convert.ToDateTime(row["KeToan_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                if (row["idNguoiNhanYeuCau"].ToString() != "")
                {
                    new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.idNguoiNhanYeuCau = row["idNguoiNhanYeuCau"];
                    new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.NguoiNhanYeuCau = row["NguoiNhanYeuCau"];
                }
                if (row["NguoiNhanYeuCau_NgayDuyet"].ToString() != "")
                {
                    new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.NguoiNhanYeuCau_NgayDuyet = Convert.ToDateTime(row["NguoiNhanYeuCau_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.DonViTienTe = row["DonViTienTe"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.CongTy = row["CongTy"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.KhuVuc = row["KhuVuc"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.idKhuVuc = row["idKhuVuc"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.MucDoUuTien = row["MucDoUuTien"];
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.TongGiaTriDuKien = string.Format("{0:#,0.####}", (Math.Round(getPhieuYeuCau.Sum(p => p.SoLuong * p.DonGia), 2)));
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.lsPhieuYeuCauMuaHangChiTiet = new List<mMH_PhieuYeuCauMuaHangChiTiet>();
                foreach (tbMH_PhieuYeuCauMuaHangChiTIet i in getPhieuYeuCau)
                {
                    mMH_PhieuYeuCauMuaHangChiTiet j = new mMH_PhieuYeuCauMuaHangChiTiet();
                    j.id = i.id;
                    j.idPhieuYeuCau = i.idPhieuYeuCau;
                    j.MaHangNCC = i.tbKho_DM_HangHoa.MaHangNCC;
                    j.idHangHoa = i.idHangHoa;
                    j.MaHangHoa = i.tbKho_DM_HangHoa.MaHangHoa;
                    j.TenHangHoa = i.tbKho_DM_HangHoa.TenHangHoa;
                    j.PhanLoai=i.tbKho_DM_HangHoa.PhanLoai;
                    j.DonViTinh = i.DonViTinh;
                    j.SoLuong = i.SoLuong;
                    j.DonGia = i.DonGia;
                    j.TonKho = i.TonKho;
                    j.MucDichSuDung = i.MucDichSuDung;
                    if (i.NgayDuKienNhanHang != null)
                        j.NgayDuKienNhanHang = Convert.ToDateTime(i.NgayDuKienNhanHang).ToString("dd/MM/yyyy");
                    j.DonDatHang = i.DonDatHang;
                    j.TinhTrang = i.TinhTrang;
                    j.GhiChuChiTiet = i.GhiChu;
                    new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang.lsPhieuYeuCauMuaHangChiTiet.Add(j);
                }
            }
            catch (Exception ex)
            {
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.PhieuYeuCauMuaHang = null;
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.Success = false;
                new_mMH_ThongTinPhieuYeuCauMuaHang_output.Error = ex.Message;
            }
            return new_mMH_ThongTinPhieuYeuCauMuaHang_output;
        }
        /// <summary>
        /// Records one approval stage on a purchase request. BoPhanDuyet must be ThuKho,
        /// TruongBoPhan, KeToan or NguoiNhanYeuCau. Each stage refuses a second approval, checks
        /// who may approve, and requires all earlier stages in the order storekeeper, department
        /// head, accountant, receiver.
        /// </summary>
        public mHT_Success PhieuYeuCauMuaHang_DuyetPhieu(mMH_PhieuYeuCauMuaHang_DuyetPhieu_input model)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien nhanVien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbMH_PhieuYeuCauMuaHang tbMH_PhieuYeuCauMuaHang = db.tbMH_PhieuYeuCauMuaHangs.SingleOrDefault(p => p.id == model.idPhieu);
                if (tbMH_PhieuYeuCauMuaHang == null)
                {
                    throw (new Exception("Không tìm thấy phiếu này"));
                }
                if (model.BoPhanDuyet!= "TruongBoPhan"
                    && model.BoPhanDuyet != "KeToan"
                    && model.BoPhanDuyet != "ThuKho"
                    && model.BoPhanDuyet!="NguoiNhanYeuCau")
                {
                    throw (new Exception("Truyền tham số BoPhanDuyet là ThuKho,TruongBoPhan, KeToan, NguoiNhanYeuCau"));
                }

                // The first stage has no prerequisite. Only the employee named as storekeeper on
                // the request may approve it.
                if (model.BoPhanDuyet == "ThuKho")
                {
                    if (tbMH_PhieuYeuCauMuaHang.ThuKho_NgayDuyet != null)
                    {
                        throw (new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(tbMH_PhieuYeuCauMuaHang.ThuKho_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss")));
                    }
                    if (tbMH_PhieuYeuCauMuaHang.idThuKho != nhanVien.id)
                    {
                        throw (new Exception("Tài khoản này không có quyền duyệt thủ kho"));
                    }
                    tbMH_PhieuYeuCauMuaHang.ThuKho_NgayDuyet = DateTime.Now;
                }
                else if (model.BoPhanDuyet == "TruongBoPhan")
                {
                    if(tbMH_PhieuYeuCauMuaHang.TruongBoPhan_NgayDuyet!=null)
                    {
                        throw (new Exception("Phiếu này đã được duyệt vào lúc: "+ Convert.ToDateTime(tbMH_PhieuYeuCauMuaHang.TruongBoPhan_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss")));
                    }
                    if (tbMH_PhieuYeuCauMuaHang.idTruongBoPhan != nhanVien.id)
                    {
                        throw (new Exception("Tài khoản này không có quyền duyệt trưởng bộ phận"));
                    }
                    // The department head may approve only after the storekeeper has. For example,
                    // a head approving a fresh request is refused with the order message.
                    if (tbMH_PhieuYeuCauMuaHang.ThuKho_NgayDuyet==null)
                    {
                        throw (new Exception("Duyệt phiếu theo thứ tự: Thủ kho => Trưởng bộ phận => Kế toán => Người nhận yêu cầu"));
                    }
                    tbMH_PhieuYeuCauMuaHang.TruongBoPhan_NgayDuyet = DateTime.Now;
                }
                else if(model.BoPhanDuyet=="KeToan")
                {
                    if (tbMH_PhieuYeuCauMuaHang.KeToan_NgayDuyet != null)
                    {
                        throw (new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(tbMH_PhieuYeuCauMuaHang.KeToan_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss")));
                    }
                    if (tbMH_PhieuYeuCauMuaHang.idKeToan != nhanVien.id)
                    {
                        throw (new Exception("Tài khoản này không có quyền duyệt phiếu"));
                    }
                    // The accountant needs both earlier timestamps. A request approved by the
                    // storekeeper alone is refused.
                    if ((tbMH_PhieuYeuCauMuaHang.ThuKho_NgayDuyet == null || tbMH_PhieuYeuCauMuaHang.TruongBoPhan_NgayDuyet == null))
                    {
                        throw (new Exception("Duyệt phiếu theo thứ tự: Thủ kho => Trưởng bộ phận => Kế toán => Người nhận yêu cầu"));
                    }
                    tbMH_PhieuYeuCauMuaHang.KeToan_NgayDuyet = DateTime.Now;
                }
                else if(model.BoPhanDuyet == "NguoiNhanYeuCau")
                {
                    if (tbMH_PhieuYeuCauMuaHang.NguoiNhanYeuCau_NgayDuyet != null)
                    {
                        throw (new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(tbMH_PhieuYeuCauMuaHang.NguoiNhanYeuCau_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss")));
                    }
                    // The final stage is not tied to a named person. Anyone with the Khac1
                    // permission on the purchase-request view may approve it, and the approver is
                    // then recorded as the request receiver.
                    if (clsBaoMat.Quyen_Khac1(db, nhanVien.id, "Views.MuaHang.ucMH_PhieuYeuCauMuaHang") == false)
                    {
                        throw (new Exception("Tài khoản này không có quyền nhận phiếu"));
                    }
                    if ((tbMH_PhieuYeuCauMuaHang.ThuKho_NgayDuyet == null || tbMH_PhieuYeuCauMuaHang.TruongBoPhan_NgayDuyet == null || tbMH_PhieuYeuCauMuaHang.KeToan_NgayDuyet == null))
                    {
                        throw (new Exception("Duyệt phiếu theo thứ tự: Thủ kho => Trưởng bộ phận => Kế toán => Người nhận yêu cầu"));
                    }
                    tbMH_PhieuYeuCauMuaHang.idNguoiNhanYeuCau = nhanVien.id;
                    tbMH_PhieuYeuCauMuaHang.NguoiNhanYeuCau_NgayDuyet = DateTime.Now;
                }
                // One SubmitChanges writes the chosen timestamp, and for the last stage also the
                // receiver id. The log entry names the stage.
                db.SubmitChanges();
                clsFunctions.Logs(nhanVien.id, "Duyệt PYCMH", "Mã phiếu: " + tbMH_PhieuYeuCauMuaHang.MaPhieu+" - "+model.BoPhanDuyet);

                // Only the storekeeper stage sends a mobile notice, addressed to the request's
                // department head as the next approver. Its content is the requester's name, the
                // raw unrounded total and the currency. It runs after the save, so a failure here
                // leaves the approval stored while the reply reports Success false.
                if (model.BoPhanDuyet == "ThuKho")
                {
                    string appName = "PYCMH cần duyệt: " + tbMH_PhieuYeuCauMuaHang.MaPhieu;
                    string appContent = db.tbNS_NV_NhanViens.SingleOrDefault(p => p.id == tbMH_PhieuYeuCauMuaHang.idNguoiYeuCau).TenNhanVien + ", "
                        + tbMH_PhieuYeuCauMuaHang.tbMH_PhieuYeuCauMuaHangChiTIets.Sum(s => s.SoLuong * s.DonGia) + " (" + tbMH_PhieuYeuCauMuaHang.DonViTienTe + ")";
                    clsMobiles.SendNotiMobile(db, "PYCMH", tbMH_PhieuYeuCauMuaHang.id.ToString(), appName, appContent, Convert.ToInt32(tbMH_PhieuYeuCauMuaHang.idTruongBoPhan));
                }
                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            return new_mHT_Success;
        }
        /// <summary>
        /// Withdraws the caller's own approvals on a purchase request. The caller must hold at
        /// least one of the four roles and must have approved in at least one of them. Every stage
        /// in which the caller holds the role is then cleared, with no check on whether later
        /// stages are approved.
        /// </summary>
        public mHT_Success PhieuYeuCauMuaHang_HoanDuyetPhieu(mMH_PhieuYeuCauMuaHang_HoanDuyetPhieu_input model)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien nhanVien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                tbMH_PhieuYeuCauMuaHang phieu = db.tbMH_PhieuYeuCauMuaHangs.SingleOrDefault(p => p.id == model.idPhieu);
                if (phieu == null)
                {
                    throw (new Exception("Không tìm thấy phiếu này"));
                }
                // For the receiver stage the role is the stored idNguoiNhanYeuCau, which is set
                // only after that stage is approved. A would-be receiver who has not approved does
                // not count here.
                if (phieu.idThuKho != nhanVien.id
                    && phieu.idTruongBoPhan != nhanVien.id
                    && phieu.idKeToan != nhanVien.id
                    && phieu.idNguoiNhanYeuCau != nhanVien.id)
                {
                    throw (new Exception("Bạn không có duyệt phiếu này."));
                }
                bool daHoanDuyet = false;
                // The flag becomes true when any role the caller holds already carries an approval
                // timestamp. For example, a storekeeper who approved but is not the accountant
                // passes this check.
                if (phieu.idThuKho == nhanVien.id && phieu.ThuKho_NgayDuyet != null)
                {
                    daHoanDuyet = true;
                }
                if (phieu.idTruongBoPhan == nhanVien.id && phieu.TruongBoPhan_NgayDuyet != null)
                {
                    daHoanDuyet = true;
                }
                if (phieu.idKeToan == nhanVien.id && phieu.KeToan_NgayDuyet != null)
                {
                    daHoanDuyet = true;
                }
                if (phieu.idNguoiNhanYeuCau == nhanVien.id && phieu.NguoiNhanYeuCau_NgayDuyet != null)
                {
                    daHoanDuyet = true;
                }
                if (!daHoanDuyet)
                {
                    throw (new Exception("Bạn chưa duyệt phiếu này."));
                }
                // Clearing is by role, not by which stages were approved. An employee named both
                // storekeeper and department head loses both timestamps in one call.
                if (phieu.idThuKho == nhanVien.id)
                {
                    phieu.ThuKho_NgayDuyet = null;
                }
                if (phieu.idTruongBoPhan == nhanVien.id)
                {
                    phieu.TruongBoPhan_NgayDuyet = null;
                }
                if (phieu.idKeToan == nhanVien.id)
                {
                    phieu.KeToan_NgayDuyet = null;
                }
                if (phieu.idNguoiNhanYeuCau == nhanVien.id)
                {
                    // The receiver id is cleared together with its timestamp, because DuyetPhieu
                    // writes both at approval time. Another permitted user can then become the
                    // receiver.
                    phieu.idNguoiNhanYeuCau = null;
                    phieu.NguoiNhanYeuCau_NgayDuyet = null;
                }
                db.SubmitChanges();
                clsFunctions.Logs(nhanVien.id, "Hoàn duyệt PYCMH", "Mã phiếu: " + phieu.MaPhieu);
                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            return new_mHT_Success;
        }
        /// <summary>
        /// Returns monthly purchase statistics for a year and an area as rows of area, currency and
        /// twelve month columns, all produced by the stored procedure. The method only copies the
        /// values through.
        /// </summary>
        public mMH_PhieuYeuCauMuaHang_ThongKe_output PhieuYeuCauMuaHang_ThongKe_KhuVuc_TienTe(mMH_PhieuYeuCauMuaHang_ThongKe_input model)
        {
            mMH_PhieuYeuCauMuaHang_ThongKe_output new_mMH_PhieuYeuCauMuaHang_ThongKe_output = new mMH_PhieuYeuCauMuaHang_ThongKe_output();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mMH_PhieuYeuCauMuaHang_ThongKe_output.Success = false;
                    new_mMH_PhieuYeuCauMuaHang_ThongKe_output.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mMH_PhieuYeuCauMuaHang_ThongKe_output;
                }
                dbDataContext db = dbDataContext.New();
                tbNS_NV_NhanVien nhanVien = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                new_mMH_PhieuYeuCauMuaHang_ThongKe_output.lsThongKeChiTiet = new List<mMH_PhieuYeuCauMuaHang_ThongKeChiTiet>();
                // Year and area id are appended to the call as bare values, so they must be
                // numbers that the procedure accepts.
                DataTable dataTable = clsFunctions.TruyVanSQL("sp_load_MH_PhieuYCMH_ThongKe " + model.Nam + ","+model.idKhuVuc, dbDataContext.kn);
                foreach (DataRow row in dataTable.Rows)
                {
                    mMH_PhieuYeuCauMuaHang_ThongKeChiTiet mMH_PhieuYeuCauMuaHang_ThongKeChiTiet = new mMH_PhieuYeuCauMuaHang_ThongKeChiTiet();
                    mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.KhuVuc = row["KhuVuc"];
                    mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.DonViTienTe = row["DonViTienTe"];
                    // Months with NULL in the result leave the corresponding property unassigned,
                    // so the client can tell "no data" from a stored zero.
                    if (row["Thang01"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang01 = row["Thang01"];
                    if (row["Thang02"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang02 = row["Thang02"];
                    if (row["Thang03"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang03 = row["Thang03"];
                    if (row["Thang04"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang04 = row["Thang04"];
                    if (row["Thang05"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang05 = row["Thang05"];
                    if (row["Thang06"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang06 = row["Thang06"];
                    if (row["Thang07"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang07 = row["Thang07"];
                    if (row["Thang08"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang08 = row["Thang08"];
                    if (row["Thang09"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang09 = row["Thang09"];
                    if (row["Thang10"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang10 = row["Thang10"];
                    if (row["Thang11"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang11 = row["Thang11"];
                    if (row["Thang12"] != DBNull.Value) mMH_PhieuYeuCauMuaHang_ThongKeChiTiet.Thang12 = row["Thang12"];
                    new_mMH_PhieuYeuCauMuaHang_ThongKe_output.lsThongKeChiTiet.Add(mMH_PhieuYeuCauMuaHang_ThongKeChiTiet);
                }
                new_mMH_PhieuYeuCauMuaHang_ThongKe_output.Success = true;
            }
            catch (Exception ex)
            {
                new_mMH_PhieuYeuCauMuaHang_ThongKe_output.lsThongKeChiTiet = null;
                new_mMH_PhieuYeuCauMuaHang_ThongKe_output.Success = false;
                new_mMH_PhieuYeuCauMuaHang_ThongKe_output.Message = ex.Message;
            }
            return new_mMH_PhieuYeuCauMuaHang_ThongKe_output;
        }
        #endregion

        #region PHIẾU NHẬN HÀNG
        /// <summary>
        /// Lists receiving notes and all their lines for an order-date range, plus the ids of
        /// employees allowed to act as controller (Khac1) and as QC (Khac2). The client uses these
        /// to decide which approve actions to offer. The caller is identified only by the
        /// idNhanVien string, with no password check.
        /// </summary>
        public mMH_lsPhieuNhanHang lsPhieuNhanHang(string idNhanVien, string TuNgay, string DenNgay)
        {
            // Dates arrive as eight digits in the order year, month, day. The first Insert turns
            // YYYYMMDD into YYYY/MMDD, and the second, at index 7, gives YYYY/MM/DD. This runs
            // outside the try, so a null or too-short string throws out of the method instead of
            // producing a failure reply.
            TuNgay = TuNgay.Insert(4,"/").Insert(7,"/");
            DenNgay = DenNgay.Insert(4, "/").Insert(7, "/");
            mMH_lsPhieuNhanHang new_mMH_lsPhieuNhanHang = new mMH_lsPhieuNhanHang();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mMH_lsPhieuNhanHang.Success = false;
                    new_mMH_lsPhieuNhanHang.Error = clsFunctions.TrangThaiHoatDong;
                    return new_mMH_lsPhieuNhanHang;
                }
                new_mMH_lsPhieuNhanHang.Success = true;
                new_mMH_lsPhieuNhanHang.Error = null;
                dbDataContext db = dbDataContext.New();
                // Controller candidates are the employees whose permission row for the
                // receiving-note view has Khac1 set. That is the same flag DuyetPhieuNhanHang
                // checks for the controller stage.
                List<tbBM_PQ_PhanQuyenChucNang> List_tbBM_PQ_PhanQuyenChucNang_NguoiKiemSoat = db.tbBM_PQ_PhanQuyenChucNangs
                    .Where(p => p.Khac1 == true && p.tbBM_PQ_ChucNang.MaChucNang == "Views.MuaHang.ucMH_PhieuNhanHang").ToList();
                new_mMH_lsPhieuNhanHang.lsQuyenDuyet_NguoiKiemSoat = new List<mMH_PhieuNhanHang_QuyenDuyet_NguoiKiemSoat>();
                foreach(tbBM_PQ_PhanQuyenChucNang i in List_tbBM_PQ_PhanQuyenChucNang_NguoiKiemSoat)
                {
                    mMH_PhieuNhanHang_QuyenDuyet_NguoiKiemSoat mMH_PhieuNhanHang_QuyenDuyet_NguoiKiemSoat = new mMH_PhieuNhanHang_QuyenDuyet_NguoiKiemSoat();
                    mMH_PhieuNhanHang_QuyenDuyet_NguoiKiemSoat.idNhanVien = i.idNhanVien;
                    new_mMH_lsPhieuNhanHang.lsQuyenDuyet_NguoiKiemSoat.Add(mMH_PhieuNhanHang_QuyenDuyet_NguoiKiemSoat);
                }
                // QC candidates come from Khac2 on the same view, which DuyetPhieuNhanHangQC
                // checks when a line has no QC assigned yet.
                List<tbBM_PQ_PhanQuyenChucNang> List_tbBM_PQ_PhanQuyenChucNang_QC = db.tbBM_PQ_PhanQuyenChucNangs
                    .Where(p => p.Khac2 == true && p.tbBM_PQ_ChucNang.MaChucNang == "Views.MuaHang.ucMH_PhieuNhanHang").ToList();
                new_mMH_lsPhieuNhanHang.lsQuyenDuyet_QC = new List<mMH_PhieuNhanHang_QuyenDuyet_QC>();
                foreach (tbBM_PQ_PhanQuyenChucNang i in List_tbBM_PQ_PhanQuyenChucNang_QC)
                {
                    mMH_PhieuNhanHang_QuyenDuyet_QC mMH_PhieuNhanHang_QuyenDuyet_QC = new mMH_PhieuNhanHang_QuyenDuyet_QC();
                    mMH_PhieuNhanHang_QuyenDuyet_QC.idNhanVien = i.idNhanVien;
                    new_mMH_lsPhieuNhanHang.lsQuyenDuyet_QC.Add(mMH_PhieuNhanHang_QuyenDuyet_QC);
                }

                // The dates are reformatted to yyyy/MM/dd before being sent. Convert.ToInt32
                // rejects a non-numeric employee id with a FormatException, which becomes a
                // failure reply.
                DataTable dataTable = clsFunctions.TruyVanSQL("sp_load_MH_PhieuNhanHang '" 
                    + Convert.ToDateTime(TuNgay).ToString("yyyy/MM/dd") + "','" + Convert.ToDateTime(DenNgay).ToString("yyyy/MM/dd") + "'," + Convert.ToInt32(idNhanVien), dbDataContext.kn);
                new_mMH_lsPhieuNhanHang.lsPhieuNhanHang = new List<mMH_PhieuNhanHang>();
                foreach (DataRow row in dataTable.Rows)
                {
                    mMH_PhieuNhanHang mMH_PhieuNhanHang = new mMH_PhieuNhanHang();
                    mMH_PhieuNhanHang.id = row["id"];
                    mMH_PhieuNhanHang.CongTy = row["CongTy"];
                    mMH_PhieuNhanHang.KhuVuc = row["KhuVuc"];
                    mMH_PhieuNhanHang.MaPhieu = row["MaPhieu"];
                    mMH_PhieuNhanHang.NgayDatHang = Convert.ToDateTime(row["NgayDatHang"]).ToString("dd/MM/yyyy");
                    mMH_PhieuNhanHang.NgayNhanHang= Convert.ToDateTime(row["NgayNhanHang"]).ToString("dd/MM/yyyy");
                    mMH_PhieuNhanHang.DiaDiemNhanHang = row["DiaDiemNhanHang"];
                    mMH_PhieuNhanHang.idNguoiDatHang = row["idNguoiDatHang"];
                    mMH_PhieuNhanHang.NguoiDatHang = row["NguoiDatHang"];
                    mMH_PhieuNhanHang.idNguoiNhanHang = row["idNguoiNhanHang"];
                    mMH_PhieuNhanHang.NguoiNhanHang = row["NguoiNhanHang"];
                    if (row["NguoiNhanHang_NgayDuyet"] != DBNull.Value)
                    {
                        mMH_PhieuNhanHang.NguoiNhanHang_NgayDuyet = Convert.ToDateTime(row["NguoiNhanHang_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    if (row["idNguoiKiemSoat"] != DBNull.Value)
                    { 
                        mMH_PhieuNhanHang.idNguoiKiemSoat = row["idNguoiKiemSoat"];
                    }
                    if (row["NguoiKiemSoat"] != DBNull.Value)
                    {
                        mMH_PhieuNhanHang.NguoiKiemSoat = row["NguoiKiemSoat"];
                    }
                    if (row["NguoiKiemSoat_NgayDuyet"] != DBNull.Value)
                    {
                        mMH_PhieuNhanHang.NguoiKiemSoat_NgayDuyet = Convert.ToDateTime(row["NguoiKiemSoat_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    new_mMH_lsPhieuNhanHang.lsPhieuNhanHang.Add(mMH_PhieuNhanHang);
                }
                // The lines are fetched in one flat list in the 'NgayDatHang' mode for the same
                // range and user. The client matches them to headers through idPhieuNhanHang.
                DataTable dataTable_ChiTiet = clsFunctions.TruyVanSQL("sp_load_MH_PhieuNhanHangChiTiet 'NgayDatHang',NULL,'"
                    +Convert.ToDateTime(TuNgay).ToString("yyyy/MM/dd")+"','" + Convert.ToDateTime(DenNgay).ToString("yyyy/MM/dd")+"',"+Convert.ToInt32(idNhanVien), dbDataContext.kn);
                new_mMH_lsPhieuNhanHang.lsNhanHangChiTiet = new List<mMH_PhieuNhanHangChiTiet>();
                foreach (DataRow row in dataTable_ChiTiet.Rows)
                {
                    mMH_PhieuNhanHangChiTiet mMH_PhieuNhanHangChiTiet = new mMH_PhieuNhanHangChiTiet();
                    mMH_PhieuNhanHangChiTiet.id = row["id"];
                    mMH_PhieuNhanHangChiTiet.idPhieuNhanHang = row["idPhieuNhanHang"];
                    mMH_PhieuNhanHangChiTiet.idPhieuYeuCauMuaHangChiTiet = row["idPhieuYeuCauMuaHangChiTiet"];
                    mMH_PhieuNhanHangChiTiet.MaHangHoa = row["MaHangHoa"];
                    mMH_PhieuNhanHangChiTiet.TenHangHoa = row["TenHangHoa"];
                    mMH_PhieuNhanHangChiTiet.DonViTinh = row["DonViTinh"];
                    mMH_PhieuNhanHangChiTiet.SoLuong = row["SoLuong"];
                    mMH_PhieuNhanHangChiTiet.SoLuongNhan = row["SoLuongNhan"];
                    mMH_PhieuNhanHangChiTiet.GhiChu = row["GhiChu"];
                    mMH_PhieuNhanHangChiTiet.SoDDH = row["DonDatHang"];
                    if (row["idQC"] != DBNull.Value)
                     mMH_PhieuNhanHangChiTiet.idQC = row["idQC"];
                    if (row["QC"] != DBNull.Value)
                        mMH_PhieuNhanHangChiTiet.QC = row["QC"];
                    if (row["QC_NgayDuyet"] != DBNull.Value)
                        mMH_PhieuNhanHangChiTiet.QC_NgayDuyet = Convert.ToDateTime(row["QC_NgayDuyet"]).ToString("dd/MM/yyyy");
                    if (row["QC_KetLuan"] != DBNull.Value)
                        mMH_PhieuNhanHangChiTiet.QC_KetLuan = row["QC_KetLuan"];
                    if (row["QC_TieuChi"] != DBNull.Value)
                        mMH_PhieuNhanHangChiTiet.QC_TieuChi = row["QC_TieuChi"];
                    new_mMH_lsPhieuNhanHang.lsNhanHangChiTiet.Add(mMH_PhieuNhanHangChiTiet);
                }
            }
            catch (Exception ex)
            {
                new_mMH_lsPhieuNhanHang.Success = false;
                new_mMH_lsPhieuNhanHang.Error = ex.Message;
            }
            return new_mMH_lsPhieuNhanHang;
        }
        /// <summary>
        /// Returns one receiving note with its lines. Both come from a single call to the line
        /// procedure, because each line row carries the columns of its note. The header is built
        /// from the first row only. An id with no lines yields Success true, an empty list and no
        /// header.
        /// </summary>
        public mMH_ThongTinPhieuNhanHang ThongTinPhieuNhanHang(string idPhieu)
        {
            mMH_ThongTinPhieuNhanHang new_mMH_ThongTinPhieuNhanHang = new mMH_ThongTinPhieuNhanHang();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mMH_ThongTinPhieuNhanHang.Success = false;
                    new_mMH_ThongTinPhieuNhanHang.Error = clsFunctions.TrangThaiHoatDong;
                    return new_mMH_ThongTinPhieuNhanHang;
                }
                new_mMH_ThongTinPhieuNhanHang.Success = true;
                new_mMH_ThongTinPhieuNhanHang.Error = null;
                dbDataContext db = dbDataContext.New();
                DataTable dataTable_ChiTiet = clsFunctions.TruyVanSQL("sp_load_MH_PhieuNhanHangChiTiet ''," + Convert.ToInt32(idPhieu) + ",NULL,NULL,NULL", dbDataContext.kn);
                new_mMH_ThongTinPhieuNhanHang.lsNhanHangChiTiet = new List<mMH_PhieuNhanHangChiTiet>();
                int isFirst = 0;
                foreach (DataRow row in dataTable_ChiTiet.Rows)
                {
                    // The isFirst flag makes the header mapping run once. The values come from
                    // whichever row the procedure returns first, and all rows share the same note.
                    if (isFirst == 0)
                    {
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang = new mMH_PhieuNhanHang();
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.id = row["idPhieuNhanHang"];
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.CongTy = row["CongTy"];
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.KhuVuc = row["KhuVuc"];
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.MaPhieu = row["MaPhieu"];
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.NgayDatHang = Convert.ToDateTime(row["NgayDatHang"]).ToString("dd/MM/yyyy");
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.NgayNhanHang = Convert.ToDateTime(row["NgayNhanHang"]).ToString("dd/MM/yyyy");
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.DiaDiemNhanHang = row["DiaDiemNhanHang"];
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.SoPO = row["SoPO"];
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.idNguoiDatHang = row["idNguoiDatHang"];
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.NguoiDatHang = row["NguoiDatHang"];
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.idNguoiNhanHang = row["idNguoiNhanHang"];
                        new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.NguoiNhanHang = row["NguoiNhanHang"];
                        if (row["NguoiNhanHang_NgayDuyet"] != DBNull.Value)
                        {
                            new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.NguoiNhanHang_NgayDuyet = Convert.ToDateTime(row["NguoiNhanHang_NgayDuyet"]).ToString("dd/MM/yyyy");
                        }
                        if (row["idNguoiKiemSoat"] != DBNull.Value)
                        {
                            new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.idNguoiKiemSoat = row["idNguoiKiemSoat"];
                        }
                        if (row["NguoiKiemSoat"] != DBNull.Value)
                        {
                            new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.NguoiKiemSoat = row["NguoiKiemSoat"];
                        }
                        if (row["NguoiKiemSoat_NgayDuyet"] != DBNull.Value)
                        {
                            new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang.NguoiKiemSoat_NgayDuyet = Convert.ToDateTime(row["NguoiKiemSoat_NgayDuyet"]).ToString("dd/MM/yyyy");
                        }
                        isFirst = 1;
                    }

                    mMH_PhieuNhanHangChiTiet mMH_PhieuNhanHangChiTiet = new mMH_PhieuNhanHangChiTiet();
                    mMH_PhieuNhanHangChiTiet.id = row["id"];
                    mMH_PhieuNhanHangChiTiet.idPhieuNhanHang = row["idPhieuNhanHang"];
                    mMH_PhieuNhanHangChiTiet.idPhieuYeuCauMuaHangChiTiet = row["idPhieuYeuCauMuaHangChiTiet"];
                    mMH_PhieuNhanHangChiTiet.MaHangHoa = row["MaHangHoa"];
                    mMH_PhieuNhanHangChiTiet.TenHangHoa = row["TenHangHoa"];
                    mMH_PhieuNhanHangChiTiet.DonViTinh = row["DonViTinh"];
                    mMH_PhieuNhanHangChiTiet.SoLuong = row["SoLuong"];
                    mMH_PhieuNhanHangChiTiet.SoLuongNhan = row["SoLuongNhan"];
                    mMH_PhieuNhanHangChiTiet.GhiChu = row["GhiChu"];
                    mMH_PhieuNhanHangChiTiet.SoDDH = row["DonDatHang"];
                    // The line is added to the list before its QC fields are filled. Because the
                    // list holds a reference, those later assignments still show in the reply.
                    new_mMH_ThongTinPhieuNhanHang.lsNhanHangChiTiet.Add(mMH_PhieuNhanHangChiTiet);
                    if (row["idQC"] != DBNull.Value)
                        mMH_PhieuNhanHangChiTiet.idQC = row["idQC"];
                    if (row["QC"] != DBNull.Value)
                        mMH_PhieuNhanHangChiTiet.QC = row["QC"];
                    if (row["QC_NgayDuyet"] != DBNull.Value)
                        mMH_PhieuNhanHangChiTiet.QC_NgayDuyet = Convert.ToDateTime(row["QC_NgayDuyet"]).ToString("dd/MM/yyyy");
                    if (row["QC_KetLuan"] != DBNull.Value)
                        mMH_PhieuNhanHangChiTiet.QC_KetLuan = row["QC_KetLuan"];
                    if (row["QC_TieuChi"] != DBNull.Value)
                        mMH_PhieuNhanHangChiTiet.QC_TieuChi = row["QC_TieuChi"];
                }
            }
            catch (Exception ex)
            {
                new_mMH_ThongTinPhieuNhanHang.PhieuNhanHang = null;
                new_mMH_ThongTinPhieuNhanHang.Success = false;
                new_mMH_ThongTinPhieuNhanHang.Error = ex.Message;
            }
            return new_mMH_ThongTinPhieuNhanHang;
        }
        /// <summary>
        /// Records one approval on a receiving note. NguoiNhanHang must be done first by the
        /// receiver named on the note. NguoiKiemSoat can follow and is given by any holder of the
        /// Khac1 permission, who is then recorded as controller. The caller is taken from the
        /// idNhanVien string.
        /// </summary>
        public mHT_Success DuyetPhieuNhanHang(string idNhanVien, string idPhieuNhanHang, string BoPhanDuyet)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                dbDataContext db = dbDataContext.New();
                tbMH_PhieuNhanHang phieu = db.tbMH_PhieuNhanHangs.SingleOrDefault(p => p.id == Convert.ToInt32(idPhieuNhanHang));
                if (phieu == null)
                {
                    throw (new Exception("Không tìm thấy phiếu này"));
                }
                if(BoPhanDuyet!="NguoiNhanHang" && BoPhanDuyet != "NguoiKiemSoat" )
                {
                    throw (new Exception("Truyền tham số BoPhanDuyet là NguoiNhanHang,NguoiKiemSoat"));
                }

                if (BoPhanDuyet=="NguoiNhanHang")
                {
                    if (phieu.NguoiNhanHang_NgayDuyet != null)
                    {
                        throw (new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.NguoiNhanHang_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss")));
                    }
                    // Only the receiver already stored on the note may approve this stage. The id
                    // string must parse as an integer, or the comparison throws.
                    if (phieu.idNguoiNhanHang != Convert.ToInt32(idNhanVien))
                    {
                        throw (new Exception("Tài khoản này không có quyền duyệt"));
                    }
                    phieu.NguoiNhanHang_NgayDuyet = DateTime.Now;
                }
                else if(BoPhanDuyet=="NguoiKiemSoat")
                {
                    //NG-Kiem soat//
                    if (phieu.NguoiKiemSoat_NgayDuyet != null)
                    {
                        throw (new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.NguoiKiemSoat_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss")));
                    }
                    if(clsBaoMat.Quyen_Khac1(db,Convert.ToInt32(idNhanVien), "Views.MuaHang.ucMH_PhieuNhanHang") == false)
                    {
                        throw (new Exception("Tài khoản này không có quyền duyệt kiểm soát"));
                    }
                    // The controller stage needs the receiver's approval first. Per-line QC
                    // approval in DuyetPhieuNhanHangQC applies the same precondition.
                    if (phieu.NguoiNhanHang_NgayDuyet == null)
                    {
                        throw (new Exception("Duyệt phiếu theo thứ tự: Người nhận hàng => Người kiểm soát hoặc QC Test"));
                    }
                    phieu.idNguoiKiemSoat = Convert.ToInt32(idNhanVien);
                    phieu.NguoiKiemSoat_NgayDuyet = DateTime.Now;
                }
                db.SubmitChanges();
                clsFunctions.Logs(idNhanVien, "Duyệt phiếu nhận hàng", "Mã phiếu: " + phieu.MaPhieu + " - "+BoPhanDuyet);
                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            return new_mHT_Success;
        }
        /// <summary>
        /// Records the QC verdict on a single receiving-note line. A line can be approved once. An
        /// unassigned line may be taken by anyone holding the Khac2 permission, while an assigned
        /// line only by its QC. The parent note's receiver must have approved first.
        /// </summary>
        public mHT_Success DuyetPhieuNhanHangQC(string idNhanVien, string idPhieuNhanHangChiTiet, mMH_PhieuNhanHang_QuyenDuyet_QCKetLuan KL)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                dbDataContext db = dbDataContext.New();
                tbMH_PhieuNhanHangChiTiet phieu = db.tbMH_PhieuNhanHangChiTiets.SingleOrDefault(p => p.id == Convert.ToInt32(idPhieuNhanHangChiTiet));
                if (phieu == null)
                {
                    throw (new Exception("Không tìm thấy phiếu này"));
                }
                if (phieu.QC_NgayDuyet != null)
                {
                    throw (new Exception("Phiếu này đã được duyệt vào lúc: "+Convert.ToDateTime(phieu.QC_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss")));
                }
                // Either the line is still open to any QC holder, or it is reserved to the QC
                // already stored on it. Someone else with the QC permission cannot take over an
                // assigned line.
                if (phieu.idQC==null)
                {
                    if (clsBaoMat.Quyen_Khac2(db,Convert.ToInt32(idNhanVien), "Views.MuaHang.ucMH_PhieuNhanHang") == false)
                        throw (new Exception("Bạn không có quyền duyệt QC"));
                }
                else
                {
                    if(phieu.idQC!=Convert.ToInt32(idNhanVien))
                        throw (new Exception("Bạn không có quyền duyệt QC"));
                }    
                if (phieu.tbMH_PhieuNhanHang.NguoiNhanHang_NgayDuyet == null)
                {
                    throw (new Exception("Duyệt phiếu theo thứ tự: Người nhận hàng => Người kiểm soát hoặc QC Test"));
                }
                // The approver becomes the line's QC, and the conclusion and criteria from KL are
                // stored. A null KL throws here and nothing is saved.
                phieu.idQC = Convert.ToInt32(idNhanVien);
                phieu.QC_NgayDuyet = DateTime.Now;
                phieu.QC_KetLuan = KL.KetLuan;
                phieu.QC_TieuChi = KL.TieuChi;
                db.SubmitChanges();
                clsFunctions.Logs(idNhanVien, "Duyệt phiếu nhận hàng - QC","Mã phiếu: "+phieu.tbMH_PhieuNhanHang.MaPhieu+"\nKL: "+KL.KetLuan+"\nTC: "+KL.TieuChi);
                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            return new_mHT_Success;
        }
        /// <summary>
        /// Withdraws the caller's approvals on a receiving note in the receiver or controller role.
        /// It mirrors PhieuYeuCauMuaHang_HoanDuyetPhieu with two roles and does not touch the
        /// per-line QC approvals.
        /// </summary>
        public mHT_Success HoanDuyetPhieuNhanHang(string idNhanVien, string idPhieuNhanHang)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                dbDataContext db = dbDataContext.New();
                tbMH_PhieuNhanHang phieu = db.tbMH_PhieuNhanHangs.SingleOrDefault(p => p.id == Convert.ToInt32(idPhieuNhanHang));
                if (phieu == null)
                {
                    throw (new Exception("Không tìm thấy phiếu này"));
                }
                if (phieu.idNguoiNhanHang != Convert.ToInt32(idNhanVien)
                    && phieu.idNguoiKiemSoat != Convert.ToInt32(idNhanVien))
                {
                    throw (new Exception("Bạn không có duyệt phiếu này."));
                }
                bool daHoanDuyet = false;
                if (phieu.idNguoiNhanHang == Convert.ToInt32(idNhanVien) && phieu.NguoiNhanHang_NgayDuyet != null)
                {
                    daHoanDuyet = true;
                }
                if (phieu.idNguoiKiemSoat == Convert.ToInt32(idNhanVien) && phieu.NguoiKiemSoat_NgayDuyet != null)
                {
                    daHoanDuyet = true;
                }
                if (daHoanDuyet==false)
                {
                    throw (new Exception("Bạn chưa duyệt phiếu này."));
                }
                // The receiver keeps their assignment and loses only the timestamp. The controller
                // id is cleared as well, because DuyetPhieuNhanHang fills it in at approval time.
                if (phieu.idNguoiNhanHang == Convert.ToInt32(idNhanVien))
                {
                    phieu.NguoiNhanHang_NgayDuyet = null;
                }
                if (phieu.idNguoiKiemSoat == Convert.ToInt32(idNhanVien))
                {
                    phieu.idNguoiKiemSoat= null;
                    phieu.NguoiKiemSoat_NgayDuyet = null;
                }
                db.SubmitChanges();
                clsFunctions.Logs(idNhanVien, "Hoàn duyệt phiếu nhận hàng", "Mã phiếu: "+phieu.MaPhieu);
                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            return new_mHT_Success;
        }
        /// <summary>
        /// Withdraws a QC approval on one receiving-note line. The caller must be that line's QC,
        /// the line's QCHoanDuyet flag must be true, and the line must be approved. The method then
        /// clears the QC fields, resets the flag to false and removes the line's attached
        /// documents, both their files and their rows.
        /// </summary>
        public mHT_Success HoanDuyetPhieuNhanHangQC(string idNhanVien, string idPhieuNhanHangChiTiet)
        {
            mHT_Success new_mHT_Success = new mHT_Success();
            try
            {
                if (clsFunctions.WCF() == false)
                {
                    new_mHT_Success.Success = false;
                    new_mHT_Success.Message = clsFunctions.TrangThaiHoatDong;
                    return new_mHT_Success;
                }
                dbDataContext db = dbDataContext.New();
                tbMH_PhieuNhanHangChiTiet phieu = db.tbMH_PhieuNhanHangChiTiets.SingleOrDefault(p => p.id == Convert.ToInt32(idPhieuNhanHangChiTiet));
                if (phieu == null)
                {
                    throw (new Exception("Không tìm thấy chi tiết này"));
                }
                if (phieu.idQC != Convert.ToInt32(idNhanVien))
                {
                    throw (new Exception("Bạn không có duyệt chi tiết này."));
                }
                // The flag must be set before withdrawal is possible. This method only reads it
                // and then resets it to false, so each withdrawal needs it to be set again.
                if (phieu.QCHoanDuyet == false)
                {
                    throw (new Exception("QC cần yêu cầu người đặt hàng đồng ý mới có thể hoàn duyệt."));
                }

                bool daHoanDuyet = false;
                if (phieu.idQC == Convert.ToInt32(idNhanVien) && phieu.QC_NgayDuyet != null)
                {
                    daHoanDuyet = true;
                }

                if (daHoanDuyet == false)
                {
                    throw (new Exception("Bạn chưa duyệt chi tiết này."));
                }
                if (phieu.idQC == Convert.ToInt32(idNhanVien))
                {
                    phieu.idQC = null;
                    phieu.QC_NgayDuyet = null;
                    phieu.QC_KetLuan = null;
                    phieu.QC_TieuChi = null;

                    phieu.QCHoanDuyet = false;

                    // Each document row stores a path relative to the shared folder, and the full
                    // file path is the folder plus that path. File.Delete does not fail when a
                    // file is already gone. These files are removed before SubmitChanges, so a
                    // failed save leaves the rows pointing at missing files.
                    string strFolder = clsFunctions.FolderShared(db);
                    foreach (tbMH_PhieuNhanHang_ChungTu i in phieu.tbMH_PhieuNhanHang_ChungTus)
                    {
                        System.IO.File.Delete(strFolder + i.DuongDanTapTin);
                    }
                    // The rows are queued for deletion and written by the SubmitChanges below,
                    // together with the cleared QC fields.
                    db.tbMH_PhieuNhanHang_ChungTus.DeleteAllOnSubmit(phieu.tbMH_PhieuNhanHang_ChungTus);
                }
                db.SubmitChanges();
                // The log text is the note code and the item code, reached through the line's
                // request detail and catalogue item. It is written only after the save succeeds.
                clsFunctions.Logs(idNhanVien, "Hoàn duyệt chi tiết phiếu nhận hàng QC" ,phieu.tbMH_PhieuNhanHang.MaPhieu+" ; "+phieu.tbMH_PhieuYeuCauMuaHangChiTIet.tbKho_DM_HangHoa.MaHangHoa);
                new_mHT_Success.Success = true;
                new_mHT_Success.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                new_mHT_Success.Success = false;
                new_mHT_Success.Message = ex.Message;
            }
            return new_mHT_Success;
        }
        #endregion
    }
}
