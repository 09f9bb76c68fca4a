/*
 * Exposes employee records through a service endpoint: one operation creates an employee, and the
 * others list employees, return a single employee, or return an employee's photo. Every operation
 * first checks clsFunctions.WCF(), and if that fails it returns TrangThaiHoatDong as the message
 * without touching the data. It then calls clsBaoMat.checkLogin with the caller's credentials.
 * AddUser, lsThongTinNhanVien and ThongTinNhanVien also require a Quyen_Them or Quyen_Xem right on
 * "Views.NhanSu.ucNV_NhanVien". Failures are never thrown to the caller: each catch turns the
 * exception into Success = false with the exception text in Message or Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Data;
using WCF.Models;
using WCF.Controllers;

namespace WCF.API
{
    public partial class NS_NhanSu : NS_NhanSu_I
    {

        /// <summary>
        /// Creates one employee inside a single explicit transaction, so the category rows it may
        /// add and the employee row are committed or rolled back together.
        /// </summary>
        public mHT_Success AddUser(mNS_ThongTinNhanVien_AddUser_input model)
        {
            mHT_Success output = new mHT_Success();
            dbDataContext db = dbDataContext.New();
            try
            {
                // The connection is opened and the transaction set on the context before any
                // query, so every later SubmitChanges call runs inside this transaction.
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();

                if (!clsFunctions.WCF())
                {
                    output.Success = false;
                    output.Message = clsFunctions.TrangThaiHoatDong;
                    return output;
                }

                var tbLogin = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                if (!clsBaoMat.Quyen_Them(db, tbLogin.id, "Views.NhanSu.ucNV_NhanVien"))
                {
                    throw new Exception("Bạn không có quyền thêm nhân viên.");
                }


                // The duplicate check matches the trimmed code, so an input of " NV01 " is
                // compared as "NV01". SingleOrDefault also throws if two rows already share the
                // code, and that exception reaches the catch.
                if (db.tbNS_NV_NhanViens.Where(p => p.MaNhanVien == model.MaNhanVien.Trim()).SingleOrDefault() != null)
                {
                    throw new Exception("Mã nhân viên bị trùng.");
                }

                var objNV = new tbNS_NV_NhanVien();
                objNV.MaNhanVien = model.MaNhanVien;
                objNV.MatKhau = model.MatKhau;
                objNV.TenNhanVien = model.TenNhanVien;

                //Bộ phận
                var objBoPhan = db.tbNS_NV_DM_BoPhans.Where(p => p.BoPhan == model.BoPhan.Trim()).SingleOrDefault();
                if (objBoPhan == null)
                {
                    objBoPhan = new tbNS_NV_DM_BoPhan();
                    objBoPhan.BoPhan = model.BoPhan;
                    db.tbNS_NV_DM_BoPhans.InsertOnSubmit(objBoPhan);
                    db.SubmitChanges();
                }
                objNV.idBoPhan = objBoPhan.id;

                //Nhóm
                var objNhom = db.tbNS_NV_DM_Nhoms.Where(p => p.Nhom == model.Nhom.Trim()).SingleOrDefault();
                if (objNhom == null)
                {
                    objNhom = new tbNS_NV_DM_Nhom();
                    objNhom.Nhom = model.Nhom;
                    db.tbNS_NV_DM_Nhoms.InsertOnSubmit(objNhom);
                    db.SubmitChanges();
                }
                objNV.idNhom = objNhom.id;

                //Chức vụ
                var objChucVu = db.tbNS_NV_DM_ChucVus.Where(p => p.ChucVu == model.ChucVu.Trim()).SingleOrDefault();
                if (objChucVu == null)
                {
                    objChucVu = new tbNS_NV_DM_ChucVu();
                    objChucVu.ChucVu = model.ChucVu;
                    db.tbNS_NV_DM_ChucVus.InsertOnSubmit(objChucVu);
                    db.SubmitChanges();
                }
                objNV.idChucVu = objChucVu.id;

                objNV.GhiChu = model.GhiChu;
                // Both join dates are set to the current server time, and the profile text fields
                // below are filled with empty strings rather than left null.
                objNV.NgayVaoCongTy = DateTime.Now;
                objNV.NgayVaoTapDoan = DateTime.Now;
                objNV.CongTy = "";
                objNV.Email = "";
                objNV.GioiTinh = "";
                objNV.CMND = "";
                objNV.NoiCapCMND = "";
                objNV.DiaChiThuongTru = "";
                objNV.DiaChiHoKhau = "";
                objNV.NguyenQuan = "";
                objNV.TinhThanh = "";
                objNV.DanToc = "";
                objNV.TonGiao = "";
                objNV.NguonTuyenDung = "";
                objNV.SoBHXH = "";
                objNV.SoPassport = "";
                objNV.NoiCapPassport = "";
                objNV.DienThoaiCaNhan = "";
                objNV.EmailCaNhan = "";
                objNV.NguoiLienHe = "";
                objNV.DienThoaiNguoiLienHe = "";
                objNV.MoiQuanHe = "";
                objNV.TrinhDoHocVan = "";
                objNV.ChuyenMon = "";
                objNV.Truong = "";
                objNV.KhoaHoc = "";
                objNV.LopHoc = "";
                objNV.XepLoai = "";
                objNV.DiemCuoiKhoa = "";
                objNV.Skin = "";
                objNV.DaKhoa = false;
                // Every employee added here starts as type "NhanVien" with status "DangLamViec",
                // which are values that lsThongTinNhanVien filters on.
                objNV.LoaiNhanVien = "NhanVien";
                objNV.TrangThai = "DangLamViec";

                db.tbNS_NV_NhanViens.InsertOnSubmit(objNV);
                db.SubmitChanges();

                // The log text holds only the code and the name, separated by a newline.
                var CT = "MaNhanVien: " + objNV.MaNhanVien;
                CT += "\nTenNhanVien: " + objNV.TenNhanVien;                

                // The log entry is written before the commit, under the id of the user who logged
                // in.
                clsFunctions.Logs(tbLogin.id.ToString(), "Thêm nhân viên (api AddUser)", CT);

                // Nothing is committed until the employee row and the log call have both
                // succeeded.
                db.Transaction.Commit();

                output.Success = true;
                output.Message = "Thêm nhân viên thành công";
            }
            catch (Exception ex)
            {
                // Rolls back the category inserts and the employee insert together.
                db.Transaction.Rollback();
                output.Success = false;
                output.Message = ex.Message;
            }
            finally
            {
                // The connection is closed on every path, including the early return when WCF()
                // fails.
                db.Connection.Close();
            }

            return output;
        }

        /// <summary>
        /// Builds a short pick list of employees (id, code, name, department, position) from a
        /// stored procedure. It needs only a login call and checks no view right; the login result
        /// is not used.
        /// </summary>
        public mNS_lsThongTinNhanVien_Chon lsThongTinNhanVien_Chon(mBM_checkLogin_input model)
        {

            mNS_lsThongTinNhanVien_Chon Kqua = new mNS_lsThongTinNhanVien_Chon();
            try
            {
                if (!clsFunctions.WCF())
                {
                    Kqua.Success = false;
                    Kqua.Message = clsFunctions.TrangThaiHoatDong;
                    return Kqua;
                }
                dbDataContext db = dbDataContext.New();
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                Kqua.lsThongTinNhanVien_Chon = new List<mNS_ThongTinNhanVien_Chon>();

                // The procedure arguments are fixed, so callers cannot choose the scope or status;
                // the list is always the 'TapDoan', 'DangLamViec' set.
                string sql = "sp_load_NS_NV_NhanVien 'TapDoan','DangLamViec'";
                // The query runs through clsFunctions.TruyVanSQL on dbDataContext.kn rather than
                // through the LINQ context, so rows are read by column name. Each row must supply
                // id, MaNhanVien, TenNhanVien, BoPhan and ChucVu.
                DataTable dt = clsFunctions.TruyVanSQL(sql, dbDataContext.kn);

                foreach (DataRow row in dt.Rows)
                {
                    mNS_ThongTinNhanVien_Chon NV;
                    NV = new mNS_ThongTinNhanVien_Chon();
                    // Convert.ToInt32 throws on a DBNull id, and the catch then returns a null
                    // list.
                    NV.id = Convert.ToInt32(row["id"]);
                    NV.MaNhanVien = row["MaNhanVien"].ToString();
                    NV.TenNhanVien = row["TenNhanVien"].ToString();
                    NV.BoPhan = row["BoPhan"].ToString();
                    NV.ChucVu = row["ChucVu"].ToString();

                    Kqua.lsThongTinNhanVien_Chon.Add(NV);
                }

                Kqua.Success = true;

            }
            catch (Exception ex)
            {
                Kqua.lsThongTinNhanVien_Chon = null;
                Kqua.Success = false;
                Kqua.Message = ex.Message;
            }


            return Kqua;
        }

        /// <summary>
        /// Returns full employee details filtered by type and status, with "TatCa" meaning every
        /// value in a fixed list.
        /// </summary>
        public mNS_lsThongTinNhanVien lsThongTinNhanVien(mNS_lsThongTinNhanVien_input model)
        {
            mNS_lsThongTinNhanVien KQua = new mNS_lsThongTinNhanVien();

            try
            {
                if (!clsFunctions.WCF())
                {
                    KQua.Success = false;
                    KQua.Error = clsFunctions.TrangThaiHoatDong;
                    return KQua;
                }
                dbDataContext db = dbDataContext.New();

                var tbLogin = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                if (!clsBaoMat.Quyen_Xem(db, tbLogin.id, "Views.NhanSu.ucNV_NhanVien"))
                {
                    throw new Exception("Bạn không có quyền thực hiện thao tác này.");
                }

                KQua.Success = true;
                KQua.Error = null;
                KQua.lsThongTinNhanVien = new List<mNS_ThongTinNhanVien>();

                // For example, LoaiNhanVien "SinhVien" with TrangThai "TatCa" gives the type list
                // {"SinhVien"} and the status list {"DangLamViec","NghiViec"}. Values outside
                // these fixed lists are still matched as given.
                string[] arrLoaiNhanVien = { model.LoaiNhanVien};
                if (model.LoaiNhanVien == "TatCa")
                {
                    arrLoaiNhanVien = new string[] { "NhanVien", "SinhVien", "CongNhat", "NhanVienKhac" };
                }
                string[] arrTrangThai = { model.TrangThai};
                if (model.TrangThai == "TatCa")
                {
                    arrTrangThai = new string[] { "DangLamViec", "NghiViec" };
                }


                // Loads every employee regardless of filter, so a manager can be named even when
                // the manager falls outside the filtered set.
                var lsNhanVien = db.tbNS_NV_NhanViens.Select(p => p).ToList();

                // The array Contains calls translate to SQL IN lists, so the filtering happens in
                // the database.
                var lsNV = db.tbNS_NV_NhanViens.Where(p => arrLoaiNhanVien.Contains(p.LoaiNhanVien) && arrTrangThai.Contains(p.TrangThai)).ToList();

                foreach (tbNS_NV_NhanVien item in lsNV)
                {
                    var nv = new mNS_ThongTinNhanVien();
                    nv.id = item.id;
                    nv.MaNhanVien = item.MaNhanVien;
                    nv.TenNhanVien = item.TenNhanVien;
                    nv.idBoPhan = item.idBoPhan;
                    // The department, group and position names come through the entity's related
                    // rows.
                    nv.BoPhan = item.tbNS_NV_DM_BoPhan.BoPhan;
                    nv.Nhom = item.tbNS_NV_DM_Nhom.Nhom;
                    nv.ChucVu = item.tbNS_NV_DM_ChucVu.ChucVu;
                    if (item.NgaySinh != null)
                    {
                        // Dates are returned as dd/MM/yyyy strings, and they stay unset when the
                        // column is null.
                        nv.NgaySinh = Convert.ToDateTime(item.NgaySinh).ToString("dd/MM/yyyy");
                    }
                    nv.GioiTinh = item.GioiTinh;
                    nv.DiaChiThuongTru = item.DiaChiThuongTru;
                    nv.DanToc = item.DanToc;
                    nv.TonGiao = item.TonGiao;
                    nv.SoBHXH = item.SoBHXH;
                    if (item.NgayCapBHXH != null)
                    {
                        nv.NgayCapBHXH = Convert.ToDateTime(item.NgayCapBHXH).ToString("dd/MM/yyyy");
                    }
                    nv.CongTy = item.CongTy;
                    nv.Email = item.Email;

                    // The first lookup uses only the filtered list; when idNhanVienQuanLy is set,
                    // the lookup against the full list below overwrites the name.
                    if (lsNV.Where(p => p.id == item.idNhanVienQuanLy).SingleOrDefault() != null)
                    {
                        nv.NguoiQuanLy = lsNV.Where(p => p.id == item.idNhanVienQuanLy).Single().TenNhanVien;
                    }

                    nv.GhiChu = item.GhiChu;
                    nv.DienThoaiCaNhan = item.DienThoaiCaNhan;
                    // Combines the contact's name with the relationship in brackets, for example
                    // "Lan (Me)".
                    nv.NguoiLienHeKhanCap = item.NguoiLienHe + " (" + item.MoiQuanHe + ")";
                    nv.DienThoaiNGuoiLienHe = item.DienThoaiNguoiLienHe;
                    nv.LoaiNhanVien = item.LoaiNhanVien;
                    if (item.idNhanVienQuanLy != null)
                    {
                        nv.idNguoiQuanLy = item.idNhanVienQuanLy;
                        // This lookup runs against every loaded employee, not just the filtered
                        // ones.
                        nv.NguoiQuanLy = lsNhanVien.Where(p => p.id == item.idNhanVienQuanLy).SingleOrDefault().TenNhanVien;
                    }

                    nv.LoaiNhanVien = item.LoaiNhanVien;
                    nv.TrangThai = item.TrangThai;

                    KQua.lsThongTinNhanVien.Add(nv);
                }

            }
            catch (Exception ex)
            {
                // On any failure the list is discarded rather than returned partly filled.
                KQua.lsThongTinNhanVien = null;
                KQua.Success = false;
                KQua.Error = ex.Message;
            }

            return KQua;
        }

        /// <summary>
        /// Returns one employee by id with the same fields and formatting as lsThongTinNhanVien,
        /// after the same login and view-right checks.
        /// </summary>
        public mNS_ThongTinNhanVien_output ThongTinNhanVien(mNS_ThongTinNhanVien_input model)
        {
            mNS_ThongTinNhanVien_output KQua = new mNS_ThongTinNhanVien_output();

            try
            {
                if (!clsFunctions.WCF())
                {
                    KQua.Success = false;
                    KQua.Error = clsFunctions.TrangThaiHoatDong;
                    return KQua;
                }
                dbDataContext db = dbDataContext.New();

                var tbLogin = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                if (!clsBaoMat.Quyen_Xem(db, tbLogin.id, "Views.NhanSu.ucNV_NhanVien"))
                {
                    throw new Exception("Bạn không có quyền thực hiện thao tác này.");
                }

                // Success is set before the lookup; the catch resets it to false if anything below
                // throws.
                KQua.Success = true;
                KQua.Error = null;


                // A missing id becomes an exception, so the caller receives Success = false with
                // that message and a null ThongTinNhanVien.
                var nv = db.tbNS_NV_NhanViens.Where(p => p.id == model.idNhanVien).SingleOrDefault();
                if (nv == null)
                {
                    throw new Exception("Không tìm thấy idNhanVien này.");

                }
                KQua.ThongTinNhanVien = new mNS_ThongTinNhanVien();
                KQua.ThongTinNhanVien.id = nv.id;
                KQua.ThongTinNhanVien.MaNhanVien = nv.MaNhanVien;
                KQua.ThongTinNhanVien.TenNhanVien = nv.TenNhanVien;
                KQua.ThongTinNhanVien.idBoPhan = nv.idBoPhan;
                KQua.ThongTinNhanVien.BoPhan = nv.tbNS_NV_DM_BoPhan.BoPhan;
                KQua.ThongTinNhanVien.Nhom = nv.tbNS_NV_DM_Nhom.Nhom;
                KQua.ThongTinNhanVien.ChucVu = nv.tbNS_NV_DM_ChucVu.ChucVu;
                if (nv.NgaySinh != null)
                {
                    KQua.ThongTinNhanVien.NgaySinh = Convert.ToDateTime(nv.NgaySinh).ToString("dd/MM/yyyy");
                }
                KQua.ThongTinNhanVien.GioiTinh = nv.GioiTinh;
                KQua.ThongTinNhanVien.DiaChiThuongTru = nv.DiaChiThuongTru;
                KQua.ThongTinNhanVien.DanToc = nv.DanToc;
                KQua.ThongTinNhanVien.TonGiao = nv.TonGiao;
                KQua.ThongTinNhanVien.SoBHXH = nv.SoBHXH;
                if (nv.NgayCapBHXH != null)
                {
                    KQua.ThongTinNhanVien.NgayCapBHXH = Convert.ToDateTime(nv.NgayCapBHXH).ToString("dd/MM/yyyy");
                }
                KQua.ThongTinNhanVien.CongTy = nv.CongTy;
                KQua.ThongTinNhanVien.Email = nv.Email;
                if (nv.idNhanVienQuanLy != null)
                {
                    KQua.ThongTinNhanVien.idNguoiQuanLy = nv.idNhanVienQuanLy;
                    // Single throws if no employee has the stored manager id, which makes the
                    // whole call fail instead of leaving the manager name empty.
                    KQua.ThongTinNhanVien.NguoiQuanLy = db.tbNS_NV_NhanViens.Where(p => p.id == nv.idNhanVienQuanLy).Single().TenNhanVien;
                }
                KQua.ThongTinNhanVien.GhiChu = nv.GhiChu;
                KQua.ThongTinNhanVien.DienThoaiCaNhan = nv.DienThoaiCaNhan;
                // Uses the same "name (relationship)" format as the list operation.
                KQua.ThongTinNhanVien.NguoiLienHeKhanCap = nv.NguoiLienHe + " (" + nv.MoiQuanHe + ")";
                KQua.ThongTinNhanVien.DienThoaiNGuoiLienHe = nv.DienThoaiNguoiLienHe;
                KQua.ThongTinNhanVien.LoaiNhanVien = nv.LoaiNhanVien;


                KQua.ThongTinNhanVien.LoaiNhanVien = nv.LoaiNhanVien;
                KQua.ThongTinNhanVien.TrangThai = nv.TrangThai;

            }
            catch (Exception ex)
            {
                KQua.ThongTinNhanVien = null;
                KQua.Success = false;
                KQua.Error = ex.Message;
            }

            return KQua;
        }

        /// <summary>
        /// Returns an employee's photo as a Base64 string after a login call, with no view-right
        /// check.
        /// </summary>
        public mNS_ThongTinNhanVien_HinhAnh_output getHinhAnh(mNS_ThongTinNhanVien_HinhAnh_input model)
        {
            mNS_ThongTinNhanVien_HinhAnh_output Kqua = new mNS_ThongTinNhanVien_HinhAnh_output();
            try
            {
                if (!clsFunctions.WCF())
                {
                    Kqua.Success = false;
                    Kqua.Error = clsFunctions.TrangThaiHoatDong;
                    return Kqua;
                }
                // Success is set before the login and the lookup, so it stays true unless one of
                // them throws.
                Kqua.Success = true;
                Kqua.Error = null;

                dbDataContext db = dbDataContext.New();
                clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);

                var nv = db.tbNS_NV_NhanViens.Where(p => p.id == model.idNhanVien).SingleOrDefault();
                // An unknown id or an employee with no photo still returns Success = true, with
                // AnhNhanVien left unset; callers must test the field itself.
                if ((nv != null) && (nv.HinhAnh != null))
                {
                    // The stored bytes are copied into an array and Base64-encoded so they can
                    // travel in the text response.
                    Kqua.AnhNhanVien = (Convert.ToBase64String(nv.HinhAnh.ToArray()));
                }
            }
            catch (Exception ex)
            {
                Kqua.Success = false;
                Kqua.Error = ex.Message;
            }
            return Kqua;
        }


    }
}
