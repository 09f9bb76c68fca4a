/*
 * Serves warehouse import slips (phiếu nhập kho), export slips (phiếu xuất kho), their detail
 * lines, and stock and revenue statistics as service operations. Each operation returns a result
 * object carrying Success plus either Message or Error. Every public method first asks
 * clsFunctions.WCF() whether to run, then resolves the caller through clsBaoMat.checkLogin and,
 * for most operations, checks a Quyen_Xem/Them/Sua/Xoa right against a view key. Most writes open
 * a connection and transaction on a fresh LINQ to SQL dbDataContext, save, write a history entry
 * with clsFunctions.Logs, and then commit. Reads either map entities or map DataTables returned by
 * SQL text and stored procedures run through clsFunctions.TruyVanSQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using WCF.Models;
using WCF.Controllers;

namespace WCF.API
{
    /// <summary>
    /// Declares no fields, so an instance carries no state from one call to the next. Each public
    /// method builds its own dbDataContext and its own result object. A failure is reported as
    /// Success false with the exception's message, not thrown back to the caller.
    /// </summary>
    public class KHO_QuanLyKho : KHO_QuanLyKho_I
    {
        /* Load danh sách kho để thêm, sửa, xóa phiếu nhập kho. */
        public mKHO_PhieuNhapKho_DanhSachKho QuanLyKho_DanhSachKho(mBM_checkLogin_input model)
        {
            // Result envelope for the warehouse picker. lsKho is filled only on success and is set
            // to null in the catch, so callers must test Success before reading the list.
            var dt = new mKHO_PhieuNhapKho_DanhSachKho();

            try
            {
                // When clsFunctions.WCF() returns false, the database is never touched and the
                // returned message is whatever clsFunctions.TrangThaiHoatDong holds at that
                // moment.
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }
                
                dbDataContext db = dbDataContext.New();
                // Unlike the slip operations, this lookup runs no Quyen_ check after checkLogin,
                // so any caller who gets past the login step receives the warehouse list.
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                dt.lsKho = new List<mKHO_PhieuNhapKho_lsThongTin_Kho>();

                // Only warehouses whose PhanLoai is N'HH' are listed. The query is a fixed literal
                // and runs through clsFunctions.TruyVanSQL on dbDataContext.kn rather than through
                // the db context created just above.
                DataTable dtKho = clsFunctions.TruyVanSQL("select id,TenKho from tbKho_DM_Kho where PhanLoai = N'HH'", dbDataContext.kn);
                foreach (DataRow row in dtKho.Rows)
                {
                    mKHO_PhieuNhapKho_lsThongTin_Kho kho = new mKHO_PhieuNhapKho_lsThongTin_Kho();
                    // Both columns go through ToString, so a DBNull name arrives as an empty
                    // string rather than null, and ids reach the client as text.
                    kho.id = row["id"].ToString();
                    kho.TenKho = row["TenKho"].ToString();
                    dt.lsKho.Add(kho);
                }

                dt.Success = true;
            }
            catch (Exception ex)
            {
                // Whatever part of the list was built before the failure is dropped, so a caller
                // never sees a half-filled lsKho alongside Success false.
                dt.lsKho = null;
                dt.Success = false;
                dt.Message = ex.Message;
            }

            return dt;
        }
        /* Load danh sách Đơn vị tính để thêm, sửa, xóa phiếu nhập kho. */
        public mKHO_PhieuNhapKho_lsThongTinTaoPhieu PhieuNhapKho_ThongTinTaoPhieu(mBM_checkLogin_input model)
        {
            // Envelope for the unit-of-measure choices; lsDonViTinh follows the same rule as
            // lsKho: filled on success, null after any exception.
            var dt = new mKHO_PhieuNhapKho_lsThongTinTaoPhieu();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                dt.lsDonViTinh = new List<mKHO_PhieuNhapKho_lsThongTin_DonViTinh>();

                // The unit list is taken from units already stored on import detail lines. GROUP
                // BY makes each value appear once, and ORDER BY sorts them with the database
                // collation. An empty detail table gives an empty list, and a unit no line has
                // used yet is not offered.
                DataTable dtKho = clsFunctions.TruyVanSQL("select DonViTinh from tbKho_HH_NhapKhoChiTiet group by DonViTinh order by DonViTinh", dbDataContext.kn);
                foreach (DataRow row in dtKho.Rows)
                {
                    mKHO_PhieuNhapKho_lsThongTin_DonViTinh kho = new mKHO_PhieuNhapKho_lsThongTin_DonViTinh();
                    // A NULL DonViTinh group, if the table has one, comes back as an empty string
                    // because DBNull.ToString() yields an empty string.
                    kho.DonViTinh = row["DonViTinh"].ToString();
                    dt.lsDonViTinh.Add(kho);
                }

                dt.Success = true;
            }
            catch (Exception ex)
            {
                dt.lsDonViTinh = null;
                dt.Success = false;
                dt.Message = ex.Message;
            }

            return dt;
        }
        /* Tạo mã phiếu tự động khi thêm phiếu nhập kho. */
        public mKHO_PhieuNhapKho_TaoMaPhieu_output PhieuNhapKho_TaoMaPhieu(mKHO_PhieuNhapKho_TaoMaPhieu_input model)
        {
            // Returns a proposed code only; nothing is inserted or reserved.
            // PhieuNhapKho_ThemPhieu later receives the code back and rejects it if another slip
            // has taken it in the meantime.
            var dt = new mKHO_PhieuNhapKho_TaoMaPhieu_output();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                dbDataContext db = dbDataContext.New();
                // No Quyen_ check follows, so any logged-in caller can ask for the next code of
                // any warehouse id.
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // mã Phiếu
                var Y = DateTime.Now.ToString("yy");
                // SingleOrDefault returns null for an unknown idKho, and reading MaKho from that
                // null throws NullReferenceException. The catch turns it into Success false with
                // that exception's text as the message.
                var MaKho = db.tbKho_DM_Khos.Where(p => p.id == model.idKho).SingleOrDefault().MaKho;
                // Only slips from the current two-digit server year whose code ends with this
                // warehouse's MaKho are considered, so numbering starts again at 000001 each year
                // and for each warehouse. The descending string sort finds the highest number
                // because the sequence is zero-padded to six digits.
                var pn = db.tbKho_HH_NhapKhos.Where(p => p.MaPhieu.StartsWith("PNK" + Y) && p.MaPhieu.EndsWith("-" + MaKho)).OrderByDescending(p => p.MaPhieu).FirstOrDefault();
                // No slip this year for this warehouse yet, so the sequence begins at 1.
                if (pn == null)
                {
                    // The code is laid out as PNK, the two-digit year, a dash, a six-digit
                    // sequence, a dash, then the warehouse's MaKho.
                    dt.MaPhieu = "PNK" + Y + "-000001-" + MaKho;
                }
                else
                {
                    // The sequence is recovered by stripping the prefix and the suffix and parsing
                    // what is left. If the top code is PNK+Y+"-000041-"+MaKho, removal leaves
                    // "000041", which parses to 41 and becomes 42. A leftover that is not numeric
                    // makes Convert.ToInt32 throw FormatException, which the catch reports.
                    int stt = Convert.ToInt32(pn.MaPhieu.Replace("PNK" + Y + "-", "").Replace("-" + MaKho, "")) + 1;
                    // Formatting with "000000" turns 42 back into "000042" before the code is
                    // reassembled.
                    dt.MaPhieu = "PNK" + Y + "-" + stt.ToString("000000") + "-" + MaKho;
                }

                dt.Success = true;
            }
            catch (Exception ex)
            {
                dt.Success = false;
                dt.Message = ex.Message;
            }

            return dt;
        }
        /* Thêm phiếu nhập kho. */
        public mHT_Success PhieuNhapKho_ThemPhieu(mKHO_PhieuNhapKho_CapNhat model)
        {
            var dt = new mHT_Success();

            // The context is created before the try so that the catch and finally blocks can reach
            // its connection and transaction.
            dbDataContext db = dbDataContext.New();

            try
            {
                db.Connection.Open();
                // SubmitChanges runs inside this explicit transaction. clsFunctions.Logs receives
                // the same db, and Commit comes only after Logs returns, so an exception from Logs
                // still rolls back the inserted slip.
                db.Transaction = db.Connection.BeginTransaction();

                // The transaction is already open here; on this early return the finally below
                // closes the connection, which rolls it back.
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // This view key guards adding, editing, viewing and deleting import slips and
                // their detail lines in this class, each with its matching right.
                if (!clsBaoMat.Quyen_Them(db, cls.id, "Views.QuanLyKho.ucKho_HH_NhapKho"))
                {
                    throw new Exception("Bạn không có quyền thêm phiếu.");
                }

                // Validation returns a new, unattached tbKho_HH_NhapKho with the caller set as
                // both creator and updater. Passing true also requires a code and a warehouse and
                // rejects a code that already exists.
                var thongtin = KiemTraDuLieu_PhieuNhapKho(db, model, true, cls);

                db.tbKho_HH_NhapKhos.InsertOnSubmit(thongtin);
                // The insert is sent to the database here, before the history entry is built from
                // the entity's MaPhieu and NgayNhap.
                db.SubmitChanges();

                // lịch sử
                var strLog = "Mã phiếu: " + thongtin.MaPhieu;
                // NgayNhap is logged as dd/MM/yyyy, which drops any time part that
                // Convert.ToDateTime may have parsed from the input.
                strLog += "\nNgayNhap: " + thongtin.NgayNhap.ToString("dd/MM/yyyy");
                clsFunctions.Logs(db, cls.id, "Thêm phiếu nhập kho", strLog);

                db.Transaction.Commit();

                dt.Success = true;
                dt.Message = "Thêm phiếu nhập kho thành công";
            }
            catch (Exception ex)
            {
                // Rollback undoes the insert together with anything written through this
                // transaction. The text thrown by validation or by the permission check becomes
                // the returned Message.
                db.Transaction.Rollback();

                dt.Success = false;
                dt.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }

            return dt;
        }
        /* Thêm chi tiết phiếu nhập kho. */
        public mHT_Success PhieuNhapKho_ThemChiTietPhieu(mKHO_PhieuNhapKhoChiTiet_CapNhat model)
        {
            var dt = new mHT_Success();

            dbDataContext db = dbDataContext.New();

            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                // Same early exit as in PhieuNhapKho_ThemPhieu: the transaction opened above is
                // never committed, and the finally closes the connection.
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Adding a detail line requires the same Them right on the import-slip view as
                // adding a slip.
                if (!clsBaoMat.Quyen_Them(db, cls.id, "Views.QuanLyKho.ucKho_HH_NhapKho"))
                {
                    throw new Exception("Bạn không có quyền thêm phiếu.");
                }

                // The parent slip must exist. SingleOrDefault gives null for an unknown id, and
                // that null becomes the not-found message before anything is built.
                var nk = db.tbKho_HH_NhapKhos.Where(p => p.id == model.idPhieuNhapKho).SingleOrDefault();
                if (nk == null)
                {
                    throw new Exception("Không tìm thấy phiếu nhập kho này.");
                }

                var ins = new tbKho_HH_NhapKhoChiTiet();
                ins.idNhapKho = nk.id;
                // Text fields are trimmed before storing. If DonDatHang, MucDichSuDung, ViTri or
                // GhiChu arrives null, Trim throws NullReferenceException and the add fails, so
                // clients send empty strings for blank fields.
                ins.DonDatHang = model.DonDatHang.Trim();
                ins.idHangHoa = model.idHangHoa;
                // DonViTinh is stored exactly as sent. Its distinct stored values are what
                // PhieuNhapKho_ThongTinTaoPhieu offers later as unit choices.
                ins.DonViTinh = model.DonViTinh;
                ins.idNguoiYeuCau = model.idNguoiYeuCau;
                ins.SLNhap = model.SLNhap;
                ins.DonGia = model.DonGia;
                ins.MucDichSuDung = model.MucDichSuDung.Trim();
                ins.ViTri = model.ViTri.Trim();
                ins.GhiChu = model.GhiChu.Trim();
                // Creator and last updater start as the same user with the same timestamp. The
                // edit methods change only the updater pair afterwards.
                ins.idNguoiTao = ins.idNguoiCapNhat = cls.id;
                ins.ThoiGianTao = ins.ThoiGianCapNhat = DateTime.Now;

                db.tbKho_HH_NhapKhoChiTiets.InsertOnSubmit(ins);
                // The history line reads ins.id only after this SubmitChanges has sent the insert.
                db.SubmitChanges();

                // lịch sử
                var strLog = "Mã phiếu: " + nk.MaPhieu;
                strLog += "\nid: " + ins.id;
                clsFunctions.Logs(db, cls.id, "Thêm chi tiết phiếu nhập kho", strLog);

                // Commit covers both the new detail row and the log written through the same
                // context.
                db.Transaction.Commit();

                dt.Success = true;
                dt.Message = "Thêm chi tiết phiếu nhập kho thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();

                dt.Success = false;
                dt.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }

            return dt;
        }
        /* Sửa phiếu nhập kho. */
        public mHT_Success PhieuNhapKho_SuaPhieu(mKHO_PhieuNhapKho_CapNhat model)
        {
            var dt = new mHT_Success();

            dbDataContext db = dbDataContext.New();
            // cls is declared before the try; it is assigned once the login check runs.
            tbNS_NV_NhanVien cls = null;

            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                if (!clsBaoMat.Quyen_Sua(db, cls.id, "Views.QuanLyKho.ucKho_HH_NhapKho"))
                {
                    throw new Exception("Bạn không có quyền sửa phiếu.");
                }

                // Passing false skips the code, warehouse and duplicate checks. The returned
                // object is only a carrier for the parsed values and is never inserted, and
                // MaPhieu and idKho cannot change through this call.
                var check_nk = KiemTraDuLieu_PhieuNhapKho(db, model, false, cls);

                // Validation runs before the lookup, so bad input is reported even when the slip
                // id does not exist.
                var nk = db.tbKho_HH_NhapKhos.Where(p => p.id == model.idPhieuNhapKho).SingleOrDefault();
                if (nk == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                }

                // The history text starts with the slip code and gains one line per changed field,
                // in old => new form.
                var strLog = "Mã phiếu: " + nk.MaPhieu;
                // Only the Date parts are compared, so a change in time of day alone adds no log
                // line. The full new value, time included, is still saved below.
                if (nk.NgayNhap.Date != check_nk.NgayNhap.Date)
                {
                    strLog += "\nNgayNhap: " + nk.NgayNhap.ToString("dd/MM/yyyy") + " => " + check_nk.NgayNhap.ToString("dd/MM/yyyy");
                }
                if (nk.idThuKho != check_nk.idThuKho)
                {
                    // Both employee names are fetched with Single, which throws when either id has
                    // no row in tbNS_NV_NhanViens. That exception aborts the whole edit through
                    // the catch and the rollback.
                    strLog += "\nThuKho: " + db.tbNS_NV_NhanViens.Where(p => p.id == nk.idThuKho).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == check_nk.idThuKho).Single().TenNhanVien;
                }
                if (nk.idNguoiDatHang != check_nk.idNguoiDatHang)
                {
                    strLog += "\nNguoiDatHang: " + db.tbNS_NV_NhanViens.Where(p => p.id == nk.idNguoiDatHang).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == check_nk.idNguoiDatHang).Single().TenNhanVien;
                }

                // Five fields are copied from the validated carrier onto the tracked entity.
                // MaPhieu, idKho and the creator pair on the stored slip stay as they were.
                nk.NgayNhap = check_nk.NgayNhap;
                nk.idThuKho = check_nk.idThuKho;
                nk.idNguoiDatHang = check_nk.idNguoiDatHang;
                nk.idNguoiCapNhat = check_nk.idNguoiCapNhat;
                nk.ThoiGianCapNhat = check_nk.ThoiGianCapNhat;

                // SubmitChanges writes the tracked changes inside the open transaction, ahead of
                // the history entry.
                db.SubmitChanges();

                // lịch sử
                clsFunctions.Logs(db, cls.id, "Sửa phiếu nhập kho", strLog);

                db.Transaction.Commit();

                dt.Success = true;
                dt.Message = "Sửa phiếu thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();

                dt.Success = false;
                dt.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }

            return dt;
        }
        /* Sửa chi tiết phiếu nhập kho. */
        public mHT_Success PhieuNhapKho_SuaChiTietPhieu(mKHO_PhieuNhapKhoChiTiet_CapNhat model)
        {
            var dt = new mHT_Success();

            dbDataContext db = dbDataContext.New();
            tbNS_NV_NhanVien cls = null;

            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Editing a detail line needs the Sua right on the import-slip view.
                if (!clsBaoMat.Quyen_Sua(db, cls.id, "Views.QuanLyKho.ucKho_HH_NhapKho"))
                {
                    throw new Exception("Bạn không có quyền sửa phiếu.");
                }

                // The line is looked up by idChiTiet alone; the model's idPhieuNhapKho is not
                // consulted here.
                var ct = db.tbKho_HH_NhapKhoChiTiets.Where(p => p.id == model.idChiTiet).SingleOrDefault();
                if (ct == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                }

                // The parent slip's code is reached through the detail entity's tbKho_HH_NhapKho
                // association.
                var strLog = "Mã phiếu: " + ct.tbKho_HH_NhapKho.MaPhieu;
                // Text comparisons use trimmed input, so a difference in whitespace alone adds no
                // log line. The logged new value is the model text before trimming.
                if (ct.DonDatHang != model.DonDatHang.Trim())
                {
                    strLog += "\nDonDatHang: " + ct.DonDatHang + " => " + model.DonDatHang;
                }
                if (ct.idHangHoa != model.idHangHoa)
                {
                    strLog += "\nidHangHoa: " + ct.idHangHoa + " => " + model.idHangHoa;
                }
                if (ct.DonViTinh != model.DonViTinh.Trim())
                {
                    strLog += "\nDonViTinh: " + ct.DonViTinh + " => " + model.DonViTinh;
                }
                if (ct.idNguoiYeuCau != model.idNguoiYeuCau)
                {
                    // As in the slip edit, Single throws when either employee id has no row, and
                    // the catch rolls the edit back.
                    strLog += "\nNguoiYeuCau: " + db.tbNS_NV_NhanViens.Where(p => p.id == ct.idNguoiYeuCau).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == model.idNguoiYeuCau).Single().TenNhanVien;
                }
                if (ct.SLNhap != model.SLNhap)
                {
                    // Quantity and price changes are logged with their default string conversion.
                    strLog += "\nSLNhap: " + ct.SLNhap + " => " + model.SLNhap;
                }
                if (ct.DonGia != model.DonGia)
                {
                    strLog += "\nDonGia: " + ct.DonGia + " => " + model.DonGia;
                }
                if (ct.MucDichSuDung != model.MucDichSuDung.Trim())
                {
                    strLog += "\nMucDichSuDung: " + ct.MucDichSuDung + " => " + model.MucDichSuDung;
                }
                if (ct.ViTri != model.ViTri.Trim())
                {
                    strLog += "\nViTri: " + ct.ViTri + " => " + model.ViTri;
                }
                if (ct.GhiChu != model.GhiChu.Trim())
                {
                    strLog += "\nGhiChu: " + ct.GhiChu + " => " + model.GhiChu;
                }

                // Every editable field is written back whether or not it changed, with the same
                // trimming used in the comparisons above.
                ct.DonDatHang = model.DonDatHang.Trim();
                ct.idHangHoa = model.idHangHoa;
                ct.DonViTinh = model.DonViTinh.Trim();
                ct.idNguoiYeuCau = model.idNguoiYeuCau;
                ct.SLNhap = model.SLNhap;
                ct.DonGia = model.DonGia;
                ct.MucDichSuDung = model.MucDichSuDung.Trim();
                ct.ViTri = model.ViTri.Trim();
                ct.GhiChu = model.GhiChu.Trim();

                // Only the updater and update time are refreshed. idNhapKho and the creator pair
                // are left alone, so a line never moves to another slip through this call.
                ct.idNguoiCapNhat = cls.id;
                ct.ThoiGianCapNhat = DateTime.Now;

                db.SubmitChanges();

                // lịch sử
                clsFunctions.Logs(db, cls.id, "Sửa chi tiết phiếu nhập kho", strLog);

                db.Transaction.Commit();

                dt.Success = true;
                dt.Message = "Sửa phiếu thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();

                dt.Success = false;
                dt.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }

            return dt;
        }
        /* Xóa phiếu nhập kho. */
        public mHT_Success PhieuNhapKho_XoaPhieu(mKHO_PhieuNhapKho_CapNhat model)
        {
            var dt = new mHT_Success();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                // No connection is opened and no transaction begun here, unlike the other write
                // methods. The context is created inside the try, and the catch has nothing to
                // roll back.
                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                var del = db.tbKho_HH_NhapKhos.Where(p => p.id == model.idPhieuNhapKho).SingleOrDefault();
                if (del == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần xóa.");
                }

                // kiểm tra phiếu đã được xuất kho
                var xk = db.tbKho_HH_XuatKhoChiTiets.Where(p => p.tbKho_HH_NhapKhoChiTiet.idNhapKho == model.idPhieuNhapKho).FirstOrDefault();
                if (xk != null)
                {
                    throw new Exception("Phiếu đã xuất kho nên không thể xóa.");
                }

                // The not-found and already-exported checks run before this permission check, so a
                // caller without the Xoa right still gets those two outcomes first.
                if (!clsBaoMat.Quyen_Xoa(db, cls.id, "Views.QuanLyKho.ucKho_HH_NhapKho"))
                {
                    throw new Exception("Bạn không có quyền xóa phiếu.");
                }

                // Only the slip row itself is marked for deletion; this method does not touch its
                // detail lines.
                db.tbKho_HH_NhapKhos.DeleteOnSubmit(del);
                db.SubmitChanges();

                // lịch sử
                clsFunctions.Logs(db, cls.id, "Xóa phiếu nhập kho", del.MaPhieu);

                dt.Success = true;
                // del.MaPhieu is still readable after SubmitChanges because the entity object
                // stays in memory after its row is removed.
                dt.Message = "Xóa phiếu thành công: " + del.MaPhieu;
            }
            catch (Exception ex)
            {
                dt.Success = false;
                dt.Message = ex.Message;
            }

            return dt;
        }
        /* Xóa chi tiết phiếu nhập kho. */
        public mHT_Success PhieuNhapKho_XoaChiTietPhieu(mKHO_PhieuNhapKhoChiTiet_CapNhat model)
        {
            var dt = new mHT_Success();

            dbDataContext db = dbDataContext.New();

            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Deleting a detail line checks the Xoa right before any lookup.
                if (!clsBaoMat.Quyen_Xoa(db, cls.id, "Views.QuanLyKho.ucKho_HH_NhapKho"))
                {
                    throw new Exception("Bạn không có quyền xóa phiếu.");
                }

                // The line is found by idChiTiet alone.
                var ct = db.tbKho_HH_NhapKhoChiTiets.Where(p => p.id == model.idChiTiet).SingleOrDefault();
                if (ct == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                }

                // kiểm tra chi tiết đã được xuất kho
                var xk = db.tbKho_HH_XuatKhoChiTiets.Where(p => p.idNhapKhoChiTiet == model.idChiTiet).FirstOrDefault();
                if (xk != null)
                {
                    throw new Exception("Chi tiết đã xuất kho nên không thể xóa.");
                }

                // The log text is built before DeleteOnSubmit, while the parent code can still be
                // read through the association.
                var strLog = "Mã phiếu: " + ct.tbKho_HH_NhapKho.MaPhieu;
                strLog += "\nidHangHoa: " + ct.idHangHoa;

                db.tbKho_HH_NhapKhoChiTiets.DeleteOnSubmit(ct);
                db.SubmitChanges();

                // lịch sử
                clsFunctions.Logs(db, cls.id, "Xóa chi tiết phiếu nhập kho", strLog);

                // Commit makes the delete and the log entry permanent together.
                db.Transaction.Commit();

                dt.Success = true;
                dt.Message = "Xóa thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();

                dt.Success = false;
                dt.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }

            return dt;
        }

        /* Kiểm tra dữ liệu cập nhật phiếu nhập kho */
        tbKho_HH_NhapKho KiemTraDuLieu_PhieuNhapKho(dbDataContext db, mKHO_PhieuNhapKho_CapNhat phieuJSON, bool _ThemMoi, tbNS_NV_NhanVien user)
        {
            // Shared by add (_ThemMoi true) and edit (false). It checks required input, then
            // returns a new tbKho_HH_NhapKho that is not attached to db, so each caller decides
            // whether to insert it or copy its fields. The catch only rethrows, keeping the
            // original stack.
            try
            {
                // A null model fails here first; without this check the Trim calls below would
                // throw NullReferenceException without this message.
                if (phieuJSON == null)
                {
                    throw new Exception("Kiểm tra dữ liệu phiếu");
                }

                // NgayNhap arrives as text. An empty or whitespace value is rejected here. A null
                // value throws on Trim, and text that does not parse fails later in
                // Convert.ToDateTime.
                if (phieuJSON.NgayNhap.Trim() == "")
                {
                    throw new Exception("Không bỏ trống NgayNhap");
                }

                // The id fields are checked through their ToString form, so a value is rejected
                // only when it prints as empty or whitespace.
                if (phieuJSON.idThuKho.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idThuKho");
                }

                if (phieuJSON.idNguoiDatHang.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idNguoiDatHang");
                }

                var ins = new tbKho_HH_NhapKho();

                if (_ThemMoi)
                {
                    // The code and the warehouse are required only when creating, since edits
                    // never change them.
                    if (phieuJSON.MaPhieu.Trim() == "")
                    {
                        throw new Exception("Không bỏ trống mã phiếu");
                    }
                    if (phieuJSON.idKho.ToString().Trim() == "")
                    {
                        throw new Exception("Không bỏ trống idKho");
                    }

                    // A code already present in tbKho_HH_NhapKhos is rejected. This is where a
                    // code proposed by PhieuNhapKho_TaoMaPhieu but taken by another slip in the
                    // meantime gets caught.
                    if (db.tbKho_HH_NhapKhos.Where(p => p.MaPhieu == phieuJSON.MaPhieu).SingleOrDefault() != null)
                    {
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                    }

                    ins.MaPhieu = phieuJSON.MaPhieu.Trim();
                    ins.idKho = phieuJSON.idKho;
                }

                // Convert.ToDateTime parses with the server's current culture, so the client's
                // date text must follow that format. Otherwise FormatException reaches the
                // caller's catch.
                ins.NgayNhap = Convert.ToDateTime(phieuJSON.NgayNhap);
                ins.idThuKho = phieuJSON.idThuKho;
                ins.idNguoiDatHang = phieuJSON.idNguoiDatHang;

                // Both creator and updater are set to the current user. On edit, the callers copy
                // only the updater pair.
                ins.idNguoiTao = ins.idNguoiCapNhat = user.id;
                ins.ThoiGianTao = ins.ThoiGianCapNhat = DateTime.Now;
                
                return ins;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /* Lấy danh sách những phiếu nhập kho */
        public mKHO_lsPhieuNhapKho_output PhieuNhapKho_DanhSachPhieu(mKHO_lsPhieuNhapKho_input model)
        {
            // On failure lsPhieuNhapKho is null and Error holds the message; this list method
            // reports through Error rather than Message.
            var dt = new mKHO_lsPhieuNhapKho_output();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Error = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                // Success is set to true before any work and reset to false in the catch, so a
                // returned true means the whole list was built.
                dt.Success = true;
                dt.Error = null;

                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // check quyền xem
                if (!clsBaoMat.Quyen_Xem(db, cls.id, "Views.QuanLyKho.ucKho_HH_NhapKho"))
                {
                    throw new Exception("Bạn không có quyền xem thông tin phiếu.");
                }

                // Each date bound is embedded as a quoted literal in the stored procedure call,
                // with every single quote doubled so the text stays inside its literal. A null
                // bound is sent as an empty string, and the procedure decides what an empty bound
                // means.
                DataTable dtPhieuNhapKho = clsFunctions.TruyVanSQL("sp_load_Kho_HH_NhapKho '" + (model.TuNgay ?? "").Replace("'", "''") + "','" + (model.DenNgay ?? "").Replace("'", "''") + "'", dbDataContext.kn);

                dt.lsPhieuNhapKho = new List<mKHO_PhieuNhapKho>();
                foreach (DataRow dr in dtPhieuNhapKho.Rows)
                {
                    mKHO_PhieuNhapKho pn = new mKHO_PhieuNhapKho();
                    // id goes through Convert.ToInt32, so a non-numeric or DBNull id throws and
                    // the whole list is dropped. The other columns are passed through as raw
                    // objects.
                    pn.idPhieuNhapKho = Convert.ToInt32(dr["id"]);
                    pn.MaPhieu = dr["MaPhieu"];
                    // NgayNhap is reformatted to dd/MM/yyyy here, so clients receive fixed text
                    // rather than a date value.
                    pn.NgayNhap = Convert.ToDateTime(dr["NgayNhap"]).ToString("dd/MM/yyyy");
                    pn.idThuKho = dr["idThuKho"];
                    pn.ThuKho = dr["ThuKho"];
                    pn.idNguoiDatHang = dr["idNguoiDatHang"];
                    pn.NguoiDatHang = dr["NguoiDatHang"];
                    pn.idKho = dr["idKho"];
                    pn.TenKho = dr["TenKho"];

                    dt.lsPhieuNhapKho.Add(pn);
                }
            }
            catch (Exception ex)
            {
                dt.lsPhieuNhapKho = null;
                dt.Success = false;
                dt.Error = ex.Message;
            }

            return dt;
        }
        /* Thông tin phiếu nhập kho */
        public mKHO_PhieuNhapKho_ThongTin_output PhieuNhapKho_ThongTinPhieu(mKHO_PhieuNhapKho_ThongTin_input model)
        {
            var dt = new mKHO_PhieuNhapKho_ThongTin_output();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Error = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                dt.Success = true;
                dt.Error = null;

                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // check quyền xem
                if (!clsBaoMat.Quyen_Xem(db, cls.id, "Views.QuanLyKho.ucKho_HH_NhapKho"))
                {
                    throw new Exception("Bạn không có quyền xem thông tin phiếu.");
                }

                // The header comes from the entity table; the detail lines come from a stored
                // procedure further down.
                var phieu = db.tbKho_HH_NhapKhos.Where(p => p.id == model.idPhieuNhapKho).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy thông tin phiếu này.");
                }

                dt.PhieuNhapKho = new mKHO_PhieuNhapKho();
                dt.PhieuNhapKho.idPhieuNhapKho = phieu.id;
                dt.PhieuNhapKho.MaPhieu = phieu.MaPhieu;
                dt.PhieuNhapKho.NgayNhap = phieu.NgayNhap.ToString("dd/MM/yyyy");
                dt.PhieuNhapKho.idThuKho = phieu.idThuKho;
                // The storekeeper, orderer and warehouse names are all fetched with Single. A
                // dangling id throws, and the catch returns PhieuNhapKho as null.
                dt.PhieuNhapKho.ThuKho = db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idThuKho).Single().TenNhanVien;
                dt.PhieuNhapKho.idNguoiDatHang = phieu.idNguoiDatHang;
                dt.PhieuNhapKho.NguoiDatHang = db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiDatHang).Single().TenNhanVien;
                dt.PhieuNhapKho.idKho = phieu.idKho;
                dt.PhieuNhapKho.TenKho = db.tbKho_DM_Khos.Where(p => p.id == phieu.idKho).Single().TenKho;

                // The detail procedure takes the slip id followed by two empty arguments;
                // idPhieuNhapKho is placed between quotes as is.
                DataTable dtChiTiet = clsFunctions.TruyVanSQL("sp_load_Kho_HH_NhapKhoChiTiet '" + model.idPhieuNhapKho + "','',''", dbDataContext.kn);

                dt.PhieuNhapKho.lsChiTiet = new List<mKHO_PhieuNhapKhoChiTiet_output>();

                foreach (DataRow dr in dtChiTiet.Rows)
                {
                    // Rows whose id is DBNull or empty are skipped, since DBNull.ToString() yields
                    // an empty string. A slip with no real lines returns an empty lsChiTiet rather
                    // than null.
                    if (dr["id"].ToString() != "")
                    {
                        mKHO_PhieuNhapKhoChiTiet_output ct = new mKHO_PhieuNhapKhoChiTiet_output();
                        // Detail columns are assigned as raw objects, so DBNull values pass
                        // through to the output unchanged.
                        ct.idChiTiet = dr["id"];
                        ct.idPhieuNhapKho = dr["idNhapKho"];
                        ct.DonDatHang = dr["DonDatHang"];
                        ct.idHangHoa = dr["idHangHoa"];
                        ct.MaHangHoa = dr["MaHangHoa"];
                        ct.TenHangHoa = dr["TenHangHoa"];
                        ct.DonViTinh = dr["DonViTinh"];
                        ct.idNguoiYeuCau = dr["idNguoiYeuCau"];
                        ct.NguoiYeuCau = dr["NguoiYeuCau"];
                        ct.SLNhap = dr["SLNhap"];
                        ct.DonGia = dr["DonGia"];
                        ct.MucDichSuDung = dr["MucDichSuDung"];
                        ct.ViTri = dr["ViTri"];
                        ct.GhiChu = dr["GhiChu"];

                        dt.PhieuNhapKho.lsChiTiet.Add(ct);
                    }
                }
            }
            catch (Exception ex)
            {
                dt.PhieuNhapKho = null;
                dt.Success = false;
                dt.Error = ex.Message;
            }

            return dt;
        }

        /* Tạo mã phiếu tự động khi thêm phiếu xuất kho. */
        public mKHO_PhieuXuatKho_TaoMaPhieu_output PhieuXuatKho_TaoMaPhieu(mKHO_PhieuXuatKho_TaoMaPhieu_input model)
        {
            var dt = new mKHO_PhieuXuatKho_TaoMaPhieu_output();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // mã Phiếu
                var Y = DateTime.Now.ToString("yy");
                // Same numbering scheme as PhieuNhapKho_TaoMaPhieu, but with prefix PXK and the
                // export table, so import and export sequences are counted separately.
                var MaKho = db.tbKho_DM_Khos.Where(p => p.id == model.idKho).SingleOrDefault().MaKho;
                // Only export slips of the current two-digit year ending in this warehouse's code
                // are considered. The descending string sort picks the highest sequence because
                // the sequence is six-digit padded.
                var pn = db.tbKho_HH_XuatKhos.Where(p => p.MaPhieu.StartsWith("PXK" + Y) && p.MaPhieu.EndsWith("-" + MaKho)).OrderByDescending(p => p.MaPhieu).FirstOrDefault();
                if (pn == null)
                {
                    dt.MaPhieu = "PXK" + Y + "-000001-" + MaKho;
                }
                else
                {
                    // If the highest code holds 000007, stripping the prefix and suffix leaves
                    // "000007", which parses to 7 and becomes 8, written back as 000008.
                    int stt = Convert.ToInt32(pn.MaPhieu.Replace("PXK" + Y + "-", "").Replace("-" + MaKho, "")) + 1;
                    dt.MaPhieu = "PXK" + Y + "-" + stt.ToString("000000") + "-" + MaKho;
                }

                dt.Success = true;
            }
            catch (Exception ex)
            {
                dt.Success = false;
                dt.Message = ex.Message;
            }

            return dt;
        }
        /* Thêm phiếu xuất kho. */
        public mHT_Success PhieuXuatKho_ThemPhieu(mKHO_PhieuXuatKho_CapNhat model)
        {
            var dt = new mHT_Success();

            dbDataContext db = dbDataContext.New();

            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                // Same early exit inside the open transaction as the other transactional writes.
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Export operations check rights against the export-slip view key rather than the
                // import one.
                if (!clsBaoMat.Quyen_Them(db, cls.id, "Views.QuanLyKho.ucKho_HH_XuatKho"))
                {
                    throw new Exception("Bạn không có quyền tạo phiếu.");
                }

                // Passing true demands a code and a warehouse and rejects an export code already
                // in use.
                var thongtin = KiemTraDuLieu_PhieuXuatKho(db, model, true, cls);

                db.tbKho_HH_XuatKhos.InsertOnSubmit(thongtin);
                db.SubmitChanges();

                // lịch sử
                var strLog = "Mã phiếu: " + thongtin.MaPhieu;
                // NgayXuat is logged in dd/MM/yyyy form, without its time part.
                strLog += "\nNgayXuat: " + thongtin.NgayXuat.ToString("dd/MM/yyyy");
                clsFunctions.Logs(db, cls.id, "Thêm phiếu xuất kho", strLog);

                db.Transaction.Commit();

                dt.Success = true;
                dt.Message = "Thêm phiếu xuất kho thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();

                dt.Success = false;
                dt.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }

            return dt;
        }
        /* Thêm chi tiết xuất kho. */
        public mHT_Success PhieuXuatKho_ThemChiTietPhieu(mKHO_PhieuXuatKhoChiTiet_CapNhat model)
        {
            var dt = new mHT_Success();

            dbDataContext db = dbDataContext.New();

            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                if (!clsBaoMat.Quyen_Them(db, cls.id, "Views.QuanLyKho.ucKho_HH_XuatKho"))
                {
                    throw new Exception("Bạn không có quyền thêm phiếu.");
                }

                // The export slip must exist before a line can be attached to it.
                var xk = db.tbKho_HH_XuatKhos.Where(p => p.id == model.idPhieuXuatKho).SingleOrDefault();
                if (xk == null)
                {
                    throw new Exception("Không tìm thấy phiếu xuất kho này.");
                }

                // Each export line draws from one import detail line, named by idNhapKhoChiTiet,
                // and that import line must exist.
                var nk = db.tbKho_HH_NhapKhoChiTiets.Where(p => p.id == model.idNhapKhoChiTiet).SingleOrDefault();
                if (nk == null)
                {
                    throw new Exception("Không tìm thấy chi tiết nhập kho này.");
                }
                // The import line's parent slip must belong to the same warehouse as the export
                // slip. Otherwise the add is rejected before anything is inserted.
                if (nk.tbKho_HH_NhapKho.idKho != xk.idKho)
                {
                    throw new Exception("Kho xuất và kho nhập khác nhau,");
                }

                var ins = new tbKho_HH_XuatKhoChiTiet();
                ins.idXuatKho = xk.id;
                ins.idNhapKhoChiTiet = model.idNhapKhoChiTiet;
                // Quantity, price, purpose and note are copied from the model as sent.
                ins.SLXuat = model.SLXuat;
                ins.DonGia = model.DonGia;
                ins.MucDich = model.MucDich;
                ins.GhiChu = model.GhiChu;

                // Creator and updater start equal, as on the import side.
                ins.idNguoiTao = ins.idNguoiCapNhat = cls.id;
                ins.ThoiGianTao = ins.ThoiGianCapNhat = DateTime.Now;

                db.tbKho_HH_XuatKhoChiTiets.InsertOnSubmit(ins);
                db.SubmitChanges();

                // lịch sử
                var strLog = "Mã phiếu: " + xk.MaPhieu;
                // The log reads the new line's id after SubmitChanges has sent the insert.
                strLog += "\nid: " + ins.id;
                clsFunctions.Logs(db, cls.id, "Thêm chi tiết phiếu xuất kho", strLog);

                db.Transaction.Commit();

                dt.Success = true;
                dt.Message = "Thêm chi tiết phiếu xuất kho thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();

                dt.Success = false;
                dt.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }

            return dt;
        }
        /* Sửa phiếu xuất kho. */
        public mHT_Success PhieuXuatKho_SuaPhieu(mKHO_PhieuXuatKho_CapNhat model)
        {
            var dt = new mHT_Success();

            dbDataContext db = dbDataContext.New();
            tbNS_NV_NhanVien cls = null;

            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                if (!clsBaoMat.Quyen_Sua(db, cls.id, "Views.QuanLyKho.ucKho_HH_XuatKho"))
                {
                    throw new Exception("Bạn không có quyền sửa phiếu.");
                }

                // Passing false skips the code and warehouse checks, so MaPhieu and idKho of an
                // existing export slip cannot change through this call.
                var check_nk = KiemTraDuLieu_PhieuXuatKho(db, model, false, cls);

                // nk here holds the export slip being edited; check_nk only carries the validated
                // new values.
                var nk = db.tbKho_HH_XuatKhos.Where(p => p.id == model.idPhieuXuatKho).SingleOrDefault();
                if (nk == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                }

                var strLog = "Mã phiếu: " + nk.MaPhieu;
                // Only the Date parts are compared for logging, as in the import-slip edit.
                if (nk.NgayXuat.Date != check_nk.NgayXuat.Date)
                {
                    strLog += "\nNgayXuat: " + nk.NgayXuat.ToString("dd/MM/yyyy") + " => " + check_nk.NgayXuat.ToString("dd/MM/yyyy");
                }
                if (nk.idThuKho != check_nk.idThuKho)
                {
                    strLog += "\nThuKho: " + db.tbNS_NV_NhanViens.Where(p => p.id == nk.idThuKho).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == check_nk.idThuKho).Single().TenNhanVien;
                }
                // Both names are fetched with Single, so an id with no employee row aborts the
                // edit.
                if (nk.idTruongBoPhan != check_nk.idTruongBoPhan)
                {
                    strLog += "\nTruongBoPhan: " + db.tbNS_NV_NhanViens.Where(p => p.id == nk.idTruongBoPhan).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == check_nk.idTruongBoPhan).Single().TenNhanVien;
                }
                // NguoiNhan is free text rather than an employee id, so it is logged as the raw
                // old and new strings.
                if (nk.NguoiNhan != check_nk.NguoiNhan)
                {
                    strLog += "\nNguoiNhan: " + nk.NguoiNhan + " => " + check_nk.NguoiNhan;
                }

                // Six fields are copied onto the tracked export slip; the code, warehouse and
                // creator pair stay unchanged.
                nk.NgayXuat = check_nk.NgayXuat;
                nk.idThuKho = check_nk.idThuKho;
                nk.idTruongBoPhan = check_nk.idTruongBoPhan;
                nk.NguoiNhan = check_nk.NguoiNhan;
                nk.idNguoiCapNhat = check_nk.idNguoiCapNhat;
                nk.ThoiGianCapNhat = check_nk.ThoiGianCapNhat;

                db.SubmitChanges();

                // lịch sử
                clsFunctions.Logs(db, cls.id, "Sửa phiếu xuất kho", strLog);

                db.Transaction.Commit();

                dt.Success = true;
                dt.Message = "Sửa phiếu thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();

                dt.Success = false;
                dt.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }

            return dt;
        }
        /* Sửa chi tiết phiếu xuất kho. */
        public mHT_Success PhieuXuatKho_SuaChiTietPhieu(mKHO_PhieuXuatKhoChiTiet_CapNhat model)
        {
            var dt = new mHT_Success();

            dbDataContext db = dbDataContext.New();

            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // Editing an export line needs the Sua right on the export-slip view.
                if (!clsBaoMat.Quyen_Sua(db, cls.id, "Views.QuanLyKho.ucKho_HH_XuatKho"))
                {
                    throw new Exception("Bạn không có quyền sửa phiếu.");
                }

                var ct = db.tbKho_HH_XuatKhoChiTiets.Where(p => p.id == model.idChiTiet).SingleOrDefault();
                if (ct == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                }

                // The parent code is read through the detail entity's tbKho_HH_XuatKho
                // association.
                var strLog = "Mã phiếu: " + ct.tbKho_HH_XuatKho.MaPhieu;
                if (ct.SLXuat != model.SLXuat)
                {
                    strLog += "\nSLXuat: " + ct.SLXuat + " => " + model.SLXuat;
                }
                if (ct.DonGia != model.DonGia)
                {
                    strLog += "\nDonGia: " + ct.DonGia + " => " + model.DonGia;
                }
                // MucDich and GhiChu are compared after trimming, so a null in either throws
                // NullReferenceException and rolls the edit back.
                if (ct.MucDich != model.MucDich.Trim())
                {
                    strLog += "\nMucDich: " + ct.MucDich + " => " + model.MucDich;
                }
                if (ct.GhiChu != model.GhiChu.Trim())
                {
                    strLog += "\nGhiChu: " + ct.GhiChu + " => " + model.GhiChu;
                }

                // Only quantity, price, purpose and note change. The links to the import detail
                // line and to the export slip stay fixed.
                ct.SLXuat = model.SLXuat;
                ct.DonGia = model.DonGia;
                ct.MucDich = model.MucDich.Trim();
                ct.GhiChu = model.GhiChu.Trim();
                
                ct.idNguoiCapNhat = cls.id;
                // The updater and update time are refreshed before the tracked changes are
                // submitted.
                ct.ThoiGianCapNhat = DateTime.Now;
                db.SubmitChanges();

                // lịch sử
                clsFunctions.Logs(db, cls.id, "Sửa chi tiết phiếu xuất kho", strLog);

                db.Transaction.Commit();

                dt.Success = true;
                dt.Message = "Sửa phiếu thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();

                dt.Success = false;
                dt.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }

            return dt;
        }
        /* Xóa phiếu xuất kho. */
        public mHT_Success PhieuXuatKho_XoaPhieu(mKHO_PhieuXuatKho_CapNhat model)
        {
            var dt = new mHT_Success();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                // Like the import-slip delete, this runs without an explicit transaction or an
                // explicit connection open.
                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                var del = db.tbKho_HH_XuatKhos.Where(p => p.id == model.idPhieuXuatKho).SingleOrDefault();
                if (del == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần xóa.");
                }
                // Only existence and the Xoa right are checked before an export slip is removed;
                // no dependency query runs first.
                if (!clsBaoMat.Quyen_Xoa(db, cls.id, "Views.QuanLyKho.ucKho_HH_XuatKho"))
                {
                    throw new Exception("Bạn không có quyền xóa phiếu.");
                }

                // Only the slip row is marked for deletion here.
                db.tbKho_HH_XuatKhos.DeleteOnSubmit(del);
                db.SubmitChanges();

                // lịch sử
                clsFunctions.Logs(db, cls.id, "Xóa phiếu xuất kho", del.MaPhieu);

                dt.Success = true;
                // The code is read from the entity still held in memory after its row is deleted.
                dt.Message = "Xóa phiếu thành công: " + del.MaPhieu;
            }
            catch (Exception ex)
            {
                dt.Success = false;
                dt.Message = ex.Message;
            }

            return dt;
        }
        /* Xóa chi tiết phiếu xuất kho. */
        public mHT_Success PhieuXuatKho_XoaChiTietPhieu(mKHO_PhieuXuatKhoChiTiet_CapNhat model)
        {
            var dt = new mHT_Success();

            dbDataContext db = dbDataContext.New();

            try
            {
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Message = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }
                
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                // The Xoa right on the export-slip view is checked before the line is looked up.
                if (!clsBaoMat.Quyen_Xoa(db, cls.id, "Views.QuanLyKho.ucKho_HH_XuatKho"))
                {
                    throw new Exception("Bạn không có quyền xóa phiếu.");
                }

                var ct = db.tbKho_HH_XuatKhoChiTiets.Where(p => p.id == model.idChiTiet).SingleOrDefault();
                if (ct == null){
                    throw new Exception("Không tìm thấy thông tin cần cập nhật.");
                }

                // The log records which import detail line this export line drew from, captured
                // before the delete.
                var strLog = "Mã phiếu: " + ct.tbKho_HH_XuatKho.MaPhieu;
                strLog += "\nidNhapKhoChiTiet: " + ct.idNhapKhoChiTiet;

                db.tbKho_HH_XuatKhoChiTiets.DeleteOnSubmit(ct);
                db.SubmitChanges();

                // lịch sử
                clsFunctions.Logs(db, cls.id, "Xóa chi tiết phiếu xuất kho", strLog);

                // Commit makes the delete and the history entry permanent together.
                db.Transaction.Commit();

                dt.Success = true;
                dt.Message = "Xóa thành công";
            }
            catch (Exception ex)
            {
                db.Transaction.Rollback();

                dt.Success = false;
                dt.Message = ex.Message;
            }
            finally
            {
                db.Connection.Close();
            }

            return dt;
        }

        /* Kiểm tra dữ liệu cập nhật phiếu xuất kho */
        tbKho_HH_XuatKho KiemTraDuLieu_PhieuXuatKho(dbDataContext db, mKHO_PhieuXuatKho_CapNhat phieuJSON, bool _ThemMoi, tbNS_NV_NhanVien user)
        {
            // Counterpart of KiemTraDuLieu_PhieuNhapKho for export slips, with the same add/edit
            // split. The required people here are the storekeeper and idTruongBoPhan, and
            // NguoiNhan is copied without any check.
            try
            {
                if (phieuJSON == null)
                {
                    throw new Exception("Kiểm tra dữ liệu phiếu");
                }

                if (phieuJSON.NgayXuat.Trim() == "")
                {
                    throw new Exception("Không bỏ trống NgayXuat");
                }

                if (phieuJSON.idThuKho.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idThuKho");
                }

                if (phieuJSON.idTruongBoPhan.ToString().Trim() == "")
                {
                    throw new Exception("Không bỏ trống idTruongBoPhan");
                }

                var ins = new tbKho_HH_XuatKho();

                if (_ThemMoi)
                {
                    if (phieuJSON.MaPhieu.Trim() == "")
                    {
                        throw new Exception("Không bỏ trống mã phiếu");
                    }
                    if (phieuJSON.idKho.ToString().Trim() == "")
                    {
                        throw new Exception("Không bỏ trống idKho");
                    }

                    // The duplicate search trims the sent code, so it matches the trimmed value
                    // that is stored below.
                    if (db.tbKho_HH_XuatKhos.Where(p => p.MaPhieu == phieuJSON.MaPhieu.Trim()).SingleOrDefault() != null)
                    {
                        throw new Exception("Mã phiếu " + phieuJSON.MaPhieu + " bị trùng");
                    }

                    ins.MaPhieu = phieuJSON.MaPhieu.Trim();
                    ins.idKho = phieuJSON.idKho;
                }

                // Parsed with the server's current culture; text that does not parse throws
                // FormatException to the caller.
                ins.NgayXuat = Convert.ToDateTime(phieuJSON.NgayXuat);
                ins.idThuKho = phieuJSON.idThuKho;
                ins.idTruongBoPhan = phieuJSON.idTruongBoPhan;
                // NguoiNhan may be null or empty; no rule applies to it.
                ins.NguoiNhan = phieuJSON.NguoiNhan;

                ins.idNguoiTao = ins.idNguoiCapNhat = user.id;
                ins.ThoiGianTao = ins.ThoiGianCapNhat = DateTime.Now;

                return ins;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /* Lấy danh sách những phiếu xuất kho */
        public mKHO_lsPhieuXuatKho_output PhieuXuatKho_DanhSachPhieu(mKHO_lsPhieuXuatKho_input model)
        {
            var dt = new mKHO_lsPhieuXuatKho_output();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Error = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                // Success starts true and is reset in the catch, as in the import list.
                dt.Success = true;
                dt.Error = null;

                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // check quyền xem
                if (!clsBaoMat.Quyen_Xem(db, cls.id, "Views.QuanLyKho.ucKho_HH_XuatKho"))
                {
                    throw new Exception("Bạn không có quyền xem thông tin phiếu.");
                }

                // Date bounds are quoted with single quotes doubled and nulls sent as empty
                // strings, exactly as in PhieuNhapKho_DanhSachPhieu.
                DataTable dtPhieuXuatKho = clsFunctions.TruyVanSQL("sp_load_Kho_HH_XuatKho '" + (model.TuNgay ?? "").Replace("'", "''") + "','" + (model.DenNgay ?? "").Replace("'", "''") + "'", dbDataContext.kn);

                dt.lsPhieuXuatKho = new List<mKHO_PhieuXuatKho>();
                foreach (DataRow dr in dtPhieuXuatKho.Rows)
                {
                    mKHO_PhieuXuatKho pn = new mKHO_PhieuXuatKho();
                    // A DBNull or non-numeric id throws here and empties the whole result.
                    pn.idPhieuXuatKho = Convert.ToInt32(dr["id"]);
                    pn.MaPhieu = dr["MaPhieu"];
                    // NgayXuat is converted to dd/MM/yyyy text for the client.
                    pn.NgayXuat = Convert.ToDateTime(dr["NgayXuat"]).ToString("dd/MM/yyyy");
                    pn.idThuKho = dr["idThuKho"];
                    pn.ThuKho = dr["ThuKho"];
                    pn.idTruongBoPhan = dr["idTruongBoPhan"];
                    pn.TruongBoPhan = dr["TruongBoPhan"];
                    pn.NguoiNhan = dr["NguoiNhan"];
                    pn.idKho = dr["idKho"];
                    pn.TenKho = dr["TenKho"];

                    dt.lsPhieuXuatKho.Add(pn);
                }
            }
            catch (Exception ex)
            {
                dt.lsPhieuXuatKho = null;
                dt.Success = false;
                dt.Error = ex.Message;
            }

            return dt;
        }
        /* Thông tin phiếu xuất kho */
        public mKHO_PhieuXuatKho_ThongTin_output PhieuXuatKho_ThongTinPhieu(mKHO_PhieuXuatKho_ThongTin_input model)
        {
            var dt = new mKHO_PhieuXuatKho_ThongTin_output();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Error = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                dt.Success = true;
                dt.Error = null;

                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // check quyền xem
                if (!clsBaoMat.Quyen_Xem(db, cls.id, "Views.QuanLyKho.ucKho_HH_XuatKho"))
                {
                    throw new Exception("Bạn không có quyền xem thông tin phiếu.");
                }

                var phieu = db.tbKho_HH_XuatKhos.Where(p => p.id == model.idPhieuXuatKho).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy thông tin phiếu này.");
                }

                dt.PhieuXuatKho = new mKHO_PhieuXuatKho();
                dt.PhieuXuatKho.idPhieuXuatKho = phieu.id;
                dt.PhieuXuatKho.MaPhieu = phieu.MaPhieu;
                dt.PhieuXuatKho.NgayXuat = phieu.NgayXuat.ToString("dd/MM/yyyy");
                dt.PhieuXuatKho.idThuKho = phieu.idThuKho;
                // The storekeeper, department head and warehouse names use Single, so a dangling
                // id returns PhieuXuatKho as null with the error text.
                dt.PhieuXuatKho.ThuKho = db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idThuKho).Single().TenNhanVien;
                dt.PhieuXuatKho.idTruongBoPhan = phieu.idTruongBoPhan;
                dt.PhieuXuatKho.TruongBoPhan = db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idTruongBoPhan).Single().TenNhanVien;
                dt.PhieuXuatKho.NguoiNhan = phieu.NguoiNhan;
                dt.PhieuXuatKho.idKho = phieu.idKho;
                dt.PhieuXuatKho.TenKho = db.tbKho_DM_Khos.Where(p => p.id == phieu.idKho).Single().TenKho;

                // The export detail procedure takes the slip id and two empty arguments, mirroring
                // the import detail call.
                DataTable dtChiTiet = clsFunctions.TruyVanSQL("sp_load_Kho_HH_XuatKhoChiTiet '" + model.idPhieuXuatKho + "','',''", dbDataContext.kn);

                dt.PhieuXuatKho.lsChiTiet = new List<mKHO_PhieuXuatKhoChiTiet_output>();

                foreach (DataRow dr in dtChiTiet.Rows)
                {
                    // Rows with a DBNull or empty id are skipped, so only real export lines reach
                    // lsChiTiet.
                    if (dr["id"].ToString() != "")
                    {
                        mKHO_PhieuXuatKhoChiTiet_output ct = new mKHO_PhieuXuatKhoChiTiet_output();
                        ct.idChiTiet = dr["id"];
                        ct.idPhieuXuatKho = dr["idXuatKho"];
                        // Only item code and name come back for display; the import detail id is
                        // not copied into the output.
                        ct.MaHangHoa = dr["MaHangHoa"];
                        ct.TenHangHoa = dr["TenHangHoa"];
                        ct.SLXuat = dr["SLXuat"];
                        ct.DonGia = dr["DonGia"];
                        ct.MucDich = dr["MucDich"];
                        ct.GhiChu = dr["GhiChu"];

                        dt.PhieuXuatKho.lsChiTiet.Add(ct);
                    }
                }
            }
            catch (Exception ex)
            {
                dt.PhieuXuatKho = null;
                dt.Success = false;
                dt.Error = ex.Message;
            }

            return dt;
        }

        /* Thống kê hàng hóa tồn */
        public mKHO_PhieuXuatKho_ThongKeTonKho_output ThongKe_TonKho(mKHO_PhieuXuatKho_ThongKeTonKho_input model)
        {
            var dt = new mKHO_PhieuXuatKho_ThongKeTonKho_output();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Error = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                dt.Success = true;
                dt.Error = null;

                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // check quyền xem
                if (!clsBaoMat.Quyen_Xem(db, cls.id, "Views.QuanLyKho.ucKho_HH_ThongKe"))
                {
                    throw new Exception("Bạn không có quyền xem thống kê.");
                }

                // model.idKho is appended unquoted as the procedure's only argument; the procedure
                // decides which stock rows come back.
                DataTable dtTonKho = clsFunctions.TruyVanSQL("sp_load_Kho_HH_ThongKeTonKho " + model.idKho, dbDataContext.kn);

                dt.lsTonKho = new List<mKHO_PhieuXuatKho_ThongKeTonKho>();
                foreach (DataRow dr in dtTonKho.Rows)
                {
                    mKHO_PhieuXuatKho_ThongKeTonKho tk = new mKHO_PhieuXuatKho_ThongKeTonKho();
                    // Column names are read with the spelling the procedure returns
                    // (idNhapKhoChiTIet, DonViTInh), so they must stay in step with the
                    // procedure's output.
                    tk.idNhapKhoChiTIet = dr["idNhapKhoChiTIet"];
                    tk.idKho = dr["idKho"];
                    // NgayNhap goes through Convert.ToDateTime, so a DBNull there throws and the
                    // whole statistic is dropped.
                    tk.NgayNhap = Convert.ToDateTime(dr["NgayNhap"]).ToString("dd/MM/yyyy");
                    tk.MaPhieu = dr["MaPhieu"];
                    tk.MaHangHoa = dr["MaHangHoa"];
                    tk.TenHangHoa = dr["TenHangHoa"];
                    tk.DonViTInh = dr["DonViTInh"];
                    tk.SLNhap = dr["SLNhap"];
                    // SLXuat and SLTon are copied only when not DBNull; otherwise the output
                    // properties keep their default values.
                    if (dr["SLXuat"] != DBNull.Value)
                    {
                        tk.SLXuat = dr["SLXuat"];    
                    }
                    if (dr["SLTon"] != DBNull.Value)
                    {
                        tk.SLTon = dr["SLTon"];
                    }
                    // DonGia is guarded by the SLXuat test, so it is copied only for rows where
                    // SLXuat has a value.
                    if (dr["SLXuat"] != DBNull.Value)
                    {
                        tk.DonGia = dr["DonGia"];
                    }
                    tk.GhiChu = dr["GhiChu"];
                    tk.TenKho = dr["TenKho"];

                    dt.lsTonKho.Add(tk);
                }
            }
            catch (Exception ex)
            {
                dt.lsTonKho = null;
                dt.Success = false;
                dt.Error = ex.Message;
            }

            return dt;
        }
        /* Thống kê Doanh thu chi tiết */
        public mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam_output ThongKe_DoanhThuChiTiet(mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam_input model)
        {
            var dt = new mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam_output();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Error = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                dt.Success = true;
                dt.Error = null;

                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // check quyền xem
                if (!clsBaoMat.Quyen_Xem(db, cls.id, "Views.QuanLyKho.ucKho_HH_ThongKe"))
                {
                    throw new Exception("Bạn không có quyền xem thống kê.");
                }

                // The year range is built as text. For a given Nam the procedure receives
                // Nam/01/01 and Nam/12/31 as quoted bounds, with idKho unquoted in front.
                DataTable dtTonKho = clsFunctions.TruyVanSQL("sp_load_Kho_HH_DoanhThuNam_Ngay " + model.idKho + ",'" + model.Nam + "/01/01','" + model.Nam + "/12/31'", dbDataContext.kn);

                dt.lsDoanhThuNam = new List<mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam>();
                foreach (DataRow dr in dtTonKho.Rows)
                {
                    mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam tk = new mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam();
                    // Each Ngay becomes dd/MM/yyyy text; Thu and Chi pass through as raw objects,
                    // DBNull included.
                    tk.Ngay = Convert.ToDateTime(dr["Ngay"]).ToString("dd/MM/yyyy");
                    tk.Thu = dr["Thu"];
                    tk.Chi = dr["Chi"];

                    dt.lsDoanhThuNam.Add(tk);
                }
            }
            catch (Exception ex)
            {
                dt.lsDoanhThuNam = null;
                dt.Success = false;
                dt.Error = ex.Message;
            }

            return dt;
        }
        /* Thống kê Doanh thu biểu đồ ngày: Fill empty data table */
        public mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay_output ThongKe_BieuDoNgay(mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay_input model)
        {
            var dt = new mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay_output();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Error = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                dt.Success = true;
                dt.Error = null;

                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // check quyền xem
                if (!clsBaoMat.Quyen_Xem(db, cls.id, "Views.QuanLyKho.ucKho_HH_ThongKe"))
                {
                    throw new Exception("Bạn không có quyền xem thống kê.");
                }

                // The day count sets both the query's last day and the fill loop's limit. For
                // Thang 2 in a leap year it is 29, so the range ends on day 29 and the loop makes
                // sure 29 days are present. A Thang outside 1 to 12 throws
                // ArgumentOutOfRangeException, which the catch reports.
                int day = DateTime.DaysInMonth(model.Nam, model.Thang); // số ngày trong tháng
                // Month and day are not zero-padded, so for Thang 3 the bounds read Nam/3/01 and
                // Nam/3/31.
                DataTable dtBieuDoNgay = clsFunctions.TruyVanSQL("sp_load_Kho_HH_DoanhThuNam_BieuDoNgay " + model.idKho + ",'" + model.Nam + "/" + model.Thang + "/01','" + model.Nam + "/" + model.Thang + "/" + day + "'", dbDataContext.kn);
                
                // fill empty data table
                for (int i = 1; i <= day; i++)
                {
                    // DataTable.Select with the filter Ngay=i tells whether the procedure returned
                    // that day. A missing day gets a new row holding only Ngay, with Thu and Chi
                    // left DBNull.
                    if (dtBieuDoNgay.Select("Ngay=" + i).Length == 0)
                    {
                        DataRow drNew = dtBieuDoNgay.NewRow();
                        drNew["Ngay"] = i;
                        dtBieuDoNgay.Rows.Add(drNew);
                    }
                }

                // Filled-in rows were appended at the end, so the view is sorted on Ngay. ToTable
                // then copies the rows in that sorted order.
                dtBieuDoNgay.DefaultView.Sort = "Ngay";

                dt.lsBieuDoNgay = new List<mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay>();
                foreach (DataRow dr in dtBieuDoNgay.DefaultView.ToTable().Rows)
                {
                    mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay tk = new mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay();
                    tk.Ngay = dr["Ngay"];
                    // A DBNull Thu or Chi, which includes every filled-in day, leaves the output
                    // value at its default, so the chart still gets one point per day.
                    if (dr["Thu"] != DBNull.Value)
                    {
                        tk.Thu = dr["Thu"];
                    }
                    if (dr["Chi"] != DBNull.Value)
                    {
                        tk.Chi = dr["Chi"];    
                    }
                    
                    dt.lsBieuDoNgay.Add(tk);
                }
            }
            catch (Exception ex)
            {
                dt.lsBieuDoNgay = null;
                dt.Success = false;
                dt.Error = ex.Message;
            }

            return dt;
        }
        /* Thống kê Doanh thu biểu đồ tháng: Fill empty data table */
        public mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang_output ThongKe_BieuDoThang(mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang_input model)
        {
            var dt = new mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang_output();

            try
            {
                if (!clsFunctions.WCF())
                {
                    dt.Success = false;
                    dt.Error = clsFunctions.TrangThaiHoatDong;
                    return dt;
                }

                dt.Success = true;
                dt.Error = null;

                dbDataContext db = dbDataContext.New();
                var cls = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                // check quyền xem
                if (!clsBaoMat.Quyen_Xem(db, cls.id, "Views.QuanLyKho.ucKho_HH_ThongKe"))
                {
                    throw new Exception("Bạn không có quyền xem thống kê.");
                }
                
                // The whole year Nam is queried, with idKho unquoted and both bounds quoted, as in
                // ThongKe_DoanhThuChiTiet.
                DataTable dtBieuDoThang = clsFunctions.TruyVanSQL("sp_load_Kho_HH_DoanhThuNam_BieuDoThang " + model.idKho + ",'" + model.Nam + "/01/01','" + model.Nam + "/12/31'", dbDataContext.kn);

                // fill empty data table
                for (int i = 1; i <= 12; i++)
                {
                    // Same gap filling as the daily chart, fixed at months 1 through 12, so the
                    // result holds at least one row for each month.
                    if (dtBieuDoThang.Select("Thang=" + i).Length == 0)
                    {
                        DataRow drNew = dtBieuDoThang.NewRow();
                        drNew["Thang"] = i;
                        dtBieuDoThang.Rows.Add(drNew);
                    }
                }

                // Sorting on Thang moves the appended months back into place before ToTable copies
                // them.
                dtBieuDoThang.DefaultView.Sort = "Thang";

                dt.lsBieuDoThang = new List<mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang>();
                foreach (DataRow dr in dtBieuDoThang.DefaultView.ToTable().Rows)
                {
                    mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang tk = new mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang();
                    tk.Thang = dr["Thang"];
                    // Months without data keep default Thu and Chi because their new rows carry
                    // DBNull in both columns.
                    if (dr["Thu"] != DBNull.Value)
                    {
                        tk.Thu = dr["Thu"];
                    }
                    if (dr["Chi"] != DBNull.Value)
                    {
                        tk.Chi = dr["Chi"];
                    }
                    
                    dt.lsBieuDoThang.Add(tk);
                }
            }
            catch (Exception ex)
            {
                dt.lsBieuDoThang = null;
                dt.Success = false;
                dt.Error = ex.Message;
            }

            return dt;
        }
    }
}
