/*
 * Static data-access helpers that save and edit two kinds of accounting forms through a LINQ to
 * SQL data context, and write their attached files to a shared folder. Each insert commits the
 * form, writes each base64 attachment to disk under a per-form folder, stores attachment rows with
 * paths relative to the shared folder, and then logs a summary. Each update builds a
 * before-and-after change text from the stored row, overwrites the row, clears approval dates and
 * logs the text. KiemTraDuongDan checks every folder and file path before it is created or
 * written, and throws if the path resolves outside its root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WCF.Models;

namespace WCF.Controllers
{
    public class clsKeToan
    {
        #region PhieuYeuCauThanhToan

        /// <summary>
        /// Returns the new form's id. The order matters: the form row is committed first, then
        /// attachments are written and recorded, then the log entry is added, each with its own
        /// SubmitChanges. An exception part way through leaves the earlier steps saved.
        /// </summary>
        public static int insert_PhieuYCTT(dbDataContext db, tbKT_PhieuYeuCauThanhToan phieu, List<mKT_PhieuYeuCauThanhToan_DinhKem_CapNhat> lsDinhKem)
        {
            try
            {
                db.tbKT_PhieuYeuCauThanhToans.InsertOnSubmit(phieu);
                // Commits the form first so phieu.id holds its database key, which the file names
                // and attachment rows below depend on.
                db.SubmitChanges();

                List<tbKT_PhieuYeuCauThanhToan_ChungTu> lsDinhKem_insert = new List<tbKT_PhieuYeuCauThanhToan_ChungTu>();
                // The per-form folder is shared folder + \KT_YeuCauThanhToan\ + ThuMuc. It is
                // checked against the \KT_YeuCauThanhToan\ root, so a ThuMuc that resolves above
                // that root throws ArgumentException before any folder is created.
                string DuongDanLuu = KiemTraDuongDan(clsFunctions.FolderShared(db) + @"\KT_YeuCauThanhToan\", clsFunctions.FolderShared(db) + @"\KT_YeuCauThanhToan\" + phieu.ThuMuc + @"\");
                if (!Directory.Exists(DuongDanLuu))// nếu chưa tồn tại thư mục lưu trữ file => tạo
                    Directory.CreateDirectory(DuongDanLuu);

                // An empty lsDinhKem still creates the folder but writes no files and inserts no
                // attachment rows.
                foreach (var item in lsDinhKem)
                {
                    // Prefixes the form id to keep names distinct across forms, e.g. id 42 and a
                    // converted name "a.pdf" give "42_a.pdf". Two attachments with the same
                    // converted name on one form map to one file, and the later write replaces the
                    // earlier.
                    string TenTapTin = phieu.id + "_" + clsFunctions.ChuyenKhongDau(item.TenTapTin);
                    tbKT_PhieuYeuCauThanhToan_ChungTu model_KT_PhieuYeuCauThanhToan_ChungTu = new tbKT_PhieuYeuCauThanhToan_ChungTu();
                    model_KT_PhieuYeuCauThanhToan_ChungTu.idPhieuYeuCauThanhToan = phieu.id;
                    // The stored path is relative to the shared folder and does not include it,
                    // unlike the absolute path the bytes are written to below.
                    model_KT_PhieuYeuCauThanhToan_ChungTu.DuongDanTapTin = @"\KT_YeuCauThanhToan\" + phieu.ThuMuc + @"\" + TenTapTin;
                    lsDinhKem_insert.Add(model_KT_PhieuYeuCauThanhToan_ChungTu);

                    // Checks the file path against the form folder, so a file name that resolves
                    // outside that folder throws before anything is written.
                    string DuongDanTapTin = KiemTraDuongDan(DuongDanLuu, DuongDanLuu + TenTapTin);
                    // Invalid base64 throws FormatException here, after any earlier files in the
                    // loop have already been written.
                    Byte[] bytes_file = Convert.FromBase64String(item.TapTinBase64);
                    // ghi file
                    System.IO.File.WriteAllBytes(DuongDanTapTin, bytes_file);
                }

                // All attachment rows are committed together after the loop, so they are saved
                // only if every file was written.
                db.tbKT_PhieuYeuCauThanhToan_ChungTus.InsertAllOnSubmit(lsDinhKem_insert);
                db.SubmitChanges();

                // lưu lịch sử
                string menu = "Mã phiếu: " + phieu.MaPhieu;
                menu += "\nNgày yêu cầu: " + phieu.NgayYeuCau.ToString("dd/MM/yyyy");
                // Single throws InvalidOperationException unless exactly one employee matches each
                // id, and that happens after the form and attachments are already saved.
                menu += "\nNgười yêu cầu: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiYeuCau).Single().TenNhanVien;
                menu += "\nTrưởng bộ phận: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idTruongBoPhan).Single().TenNhanVien;
                menu += "\nKế toán: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idKeToan).Single().TenNhanVien;
                clsFunctions.Logs(db, phieu.idNguoiCapNhat, "Thêm phiếu YCTT", menu);

                return phieu.id;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites the stored form idUpdate with the values on phieu, replaces its linked
        /// goods-receipt and purchase-request rows, and logs the changes. Attachments are not
        /// changed here.
        /// </summary>
        public static int update_PhieuYCTT(dbDataContext db, tbKT_PhieuYeuCauThanhToan phieu, int idUpdate)
        {
            try
            {
                // If no row has id idUpdate this is null, and reading MaPhieu on the next
                // statement throws NullReferenceException.
                tbKT_PhieuYeuCauThanhToan PhieuYCTT = db.tbKT_PhieuYeuCauThanhToans.Where(p => p.id == idUpdate).SingleOrDefault();

                // tạo content lịch sử sửa
                string Old_New = "Mã phiếu: " + PhieuYCTT.MaPhieu + " => " + phieu.MaPhieu;
                // The change text has to be built before the assignments below, because it
                // compares stored values with incoming ones. The code line is always included, and
                // every other field is added only when it differs. Id fields are shown as
                // looked-up names, e.g. "Kế toán: A => B".
                if (PhieuYCTT.idNguoiYeuCau != phieu.idNguoiYeuCau)
                    Old_New += "\nNgười yêu cầu: " + db.tbNS_NV_NhanViens.Where(p => p.id == PhieuYCTT.idNguoiYeuCau).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiYeuCau).Single().TenNhanVien;
                // Dates are compared by day only, so a change in time of day alone is not logged.
                if (PhieuYCTT.NgayYeuCau.Date != phieu.NgayYeuCau.Date)
                    Old_New += "\nNgày yêu cầu: " + PhieuYCTT.NgayYeuCau.ToString("dd/MM/yyyy") + " => " + phieu.NgayYeuCau.ToString("dd/MM/yyyy");
                if (PhieuYCTT.NgayThanhToan.Date != phieu.NgayThanhToan.Date)
                    Old_New += "\nNgày thanh toán: " + PhieuYCTT.NgayThanhToan.ToString("dd/MM/yyyy") + " => " + phieu.NgayThanhToan.ToString("dd/MM/yyyy");
                if (PhieuYCTT.BoPhan != phieu.BoPhan)
                    Old_New += "\nBộ phận: " + PhieuYCTT.BoPhan + " => " + phieu.BoPhan;
                if (PhieuYCTT.idKhuVuc != phieu.idKhuVuc)
                    Old_New += "\nKhu vực: " + db.tbBM_PQ_KhuVucs.Where(p => p.id == PhieuYCTT.idKhuVuc).Single().KhuVuc + " => " + db.tbBM_PQ_KhuVucs.Where(p => p.id == phieu.idKhuVuc).Single().KhuVuc;
                if (PhieuYCTT.idNhaCungCap != phieu.idNhaCungCap)
                    Old_New += "\nNhà cung cấp: " + db.tbKT_DM_NhaCungCaps.Where(p => p.id == PhieuYCTT.idNhaCungCap).Single().NhaCungCap + " => " + db.tbKT_DM_NhaCungCaps.Where(p => p.id == phieu.idNhaCungCap).Single().NhaCungCap;
                if (PhieuYCTT.SoTien != phieu.SoTien)
                    Old_New += "\nSố tiền: " + PhieuYCTT.SoTien + " => " + phieu.SoTien;
                if (PhieuYCTT.SoTienBangChu != phieu.SoTienBangChu)
                    Old_New += "\nSố tiền bằng chữ: " + PhieuYCTT.SoTienBangChu + " => " + phieu.SoTienBangChu;
                if (PhieuYCTT.DonViTienTe != phieu.DonViTienTe)
                    Old_New += "\nĐV tiền tệ: " + PhieuYCTT.DonViTienTe + " => " + phieu.DonViTienTe;
                if (PhieuYCTT.LyDoThanhToan != phieu.LyDoThanhToan)
                    Old_New += "\nLý do thanh toán: " + PhieuYCTT.LyDoThanhToan + " => " + phieu.LyDoThanhToan;
                if (PhieuYCTT.idTruongBoPhan != phieu.idTruongBoPhan)
                    Old_New += "\nTrưởng bộ phận: " + db.tbNS_NV_NhanViens.Where(p => p.id == PhieuYCTT.idTruongBoPhan).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idTruongBoPhan).Single().TenNhanVien;
                if (PhieuYCTT.idKeToan != phieu.idKeToan)
                    Old_New += "\nKế toán: " + db.tbNS_NV_NhanViens.Where(p => p.id == PhieuYCTT.idKeToan).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idKeToan).Single().TenNhanVien;
                if (PhieuYCTT.ChungTu != phieu.ChungTu)
                    Old_New += "\nChứng từ: " + PhieuYCTT.ChungTu + " => " + phieu.ChungTu;
                if (PhieuYCTT.HinhThucThanhToan != phieu.HinhThucThanhToan)
                    Old_New += "\nHình thức thanh toán: " + PhieuYCTT.HinhThucThanhToan + " => " + phieu.HinhThucThanhToan;


                // CongTy is copied but has no change-log line above.
                PhieuYCTT.CongTy = phieu.CongTy;
                PhieuYCTT.MaPhieu = phieu.MaPhieu;
                PhieuYCTT.NgayYeuCau = phieu.NgayYeuCau;
                PhieuYCTT.NgayThanhToan = phieu.NgayThanhToan;
                PhieuYCTT.idNguoiYeuCau = phieu.idNguoiYeuCau;
                PhieuYCTT.BoPhan = phieu.BoPhan;
                PhieuYCTT.idKhuVuc = phieu.idKhuVuc;
                PhieuYCTT.idNhaCungCap = phieu.idNhaCungCap;
                PhieuYCTT.SoTien = phieu.SoTien;
                PhieuYCTT.SoTienBangChu = phieu.SoTienBangChu;
                PhieuYCTT.DonViTienTe = phieu.DonViTienTe;
                PhieuYCTT.LyDoThanhToan = phieu.LyDoThanhToan;
                PhieuYCTT.idTruongBoPhan = phieu.idTruongBoPhan;
                // Every edit clears both approval dates, whether or not any field changed.
                PhieuYCTT.TruongBoPhan_NgayDuyet = null;
                PhieuYCTT.idKeToan = phieu.idKeToan;
                PhieuYCTT.KeToan_NgayDuyet = null;
                PhieuYCTT.ChungTu = phieu.ChungTu;
                PhieuYCTT.HinhThucThanhToan = phieu.HinhThucThanhToan;
                PhieuYCTT.idNguoiCapNhat = phieu.idNguoiCapNhat;
                PhieuYCTT.ThoiGianCapNhat = phieu.ThoiGianCapNhat;
                // Scalar changes are committed before the link tables are rewritten, so a failure
                // in the steps below leaves the edited fields saved.
                db.SubmitChanges();

                // Replaces the link set: every existing row is deleted and the rows carried on
                // phieu are attached. An empty collection on phieu leaves the form with none.
                db.tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs.DeleteAllOnSubmit(PhieuYCTT.tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs);
                PhieuYCTT.tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs.AddRange(phieu.tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs);
                db.SubmitChanges();

                db.tbKT_PhieuYeuCauThanhToan_PhieuYCMHs.DeleteAllOnSubmit(PhieuYCTT.tbKT_PhieuYeuCauThanhToan_PhieuYCMHs);
                PhieuYCTT.tbKT_PhieuYeuCauThanhToan_PhieuYCMHs.AddRange(phieu.tbKT_PhieuYeuCauThanhToan_PhieuYCMHs);
                db.SubmitChanges();

                // lưu lịch sử
                clsFunctions.Logs(db, phieu.idNguoiCapNhat, "Sửa phiếu YCTT", Old_New);

                // The returned value is the id on the argument object, not idUpdate.
                return phieu.id;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region PhieuDNTU

        /// <summary>
        /// Follows the same insert order as insert_PhieuYCTT, using the \KT_DeNghiTamUng\ folder
        /// and its own form and attachment tables. Returns the new form's id.
        /// </summary>
        public static int insert_PhieuDNTU(dbDataContext db, tbKT_PhieuDeNghiTamUng phieu, List<mKT_PhieuDeNghiTamUng_DinhKem_CapNhat> lsDinhKem)
        {
            try
            {
                db.tbKT_PhieuDeNghiTamUngs.InsertOnSubmit(phieu);
                // Commits first so phieu.id holds the key used in file names and in
                // model.idDeNghiTamUng.
                db.SubmitChanges();

                List<tbKT_PhieuDeNghiTamUng_ChungTu> lsDinhKem_insert = new List<tbKT_PhieuDeNghiTamUng_ChungTu>();
                // Throws ArgumentException if ThuMuc resolves outside the \KT_DeNghiTamUng\ root.
                string DuongDanLuu = KiemTraDuongDan(clsFunctions.FolderShared(db) + @"\KT_DeNghiTamUng\", clsFunctions.FolderShared(db) + @"\KT_DeNghiTamUng\" + phieu.ThuMuc + @"\");
                if (!Directory.Exists(DuongDanLuu))// nếu chưa tồn tại thư mục lưu trữ file => tạo
                    Directory.CreateDirectory(DuongDanLuu);

                foreach (var item in lsDinhKem)
                {
                    // For example, id 7 and a converted name "b.png" give "7_b.png". Duplicate
                    // converted names on one form overwrite each other on disk.
                    string TenTapTin = phieu.id + "_" + clsFunctions.ChuyenKhongDau(item.TenTapTin);
                    tbKT_PhieuDeNghiTamUng_ChungTu model = new tbKT_PhieuDeNghiTamUng_ChungTu();
                    model.idDeNghiTamUng = phieu.id;
                    model.DuongDanTapTin = @"\KT_DeNghiTamUng\" + phieu.ThuMuc + @"\" + TenTapTin;
                    lsDinhKem_insert.Add(model);

                    string DuongDanTapTin = KiemTraDuongDan(DuongDanLuu, DuongDanLuu + TenTapTin);
                    Byte[] bytes_file = Convert.FromBase64String(item.TapTinBase64);
                    // ghi file
                    System.IO.File.WriteAllBytes(DuongDanTapTin, bytes_file);
                }

                // Attachment rows are committed only after every file in the loop has been
                // written.
                db.tbKT_PhieuDeNghiTamUng_ChungTus.InsertAllOnSubmit(lsDinhKem_insert);
                db.SubmitChanges();

                // lưu lịch sử
                string menu = "Mã phiếu: " + phieu.MaPhieu;
                menu += "\nNgày yêu cầu: " + phieu.NgayYeuCau.ToString("dd/MM/yyyy");
                menu += "\nNgười yêu cầu: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiYeuCau).Single().TenNhanVien;
                menu += "\nTrưởng bộ phận: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idTruongBoPhan).Single().TenNhanVien;
                menu += "\nKế toán: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idKeToan).Single().TenNhanVien;
                // Each Single lookup throws unless exactly one employee matches, and at that point
                // the form and its attachments are already committed.
                clsFunctions.Logs(db, phieu.idNguoiCapNhat, "Thêm phiếu DNTU", menu);

                return phieu.id;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Overwrites form idUpdate with phieu's values and logs the differences. There are no link
        /// tables to replace here.
        /// </summary>
        public static int update_PhieuDNTU(dbDataContext db, tbKT_PhieuDeNghiTamUng phieu, int idUpdate)
        {
            try
            {
                // A missing idUpdate yields null, so the next statement throws
                // NullReferenceException.
                tbKT_PhieuDeNghiTamUng PhieuDNTU = db.tbKT_PhieuDeNghiTamUngs.Where(p => p.id == idUpdate).SingleOrDefault();

                // tạo content lịch sử sửa
                string Old_New = "Mã phiếu: " + PhieuDNTU.MaPhieu + " => " + phieu.MaPhieu;
                // Built before the assignments so the old values are still readable. NgayYeuCau is
                // compared by day only.
                if (PhieuDNTU.idNguoiYeuCau != phieu.idNguoiYeuCau)
                    Old_New += "\nNgười yêu cầu: " + db.tbNS_NV_NhanViens.Where(p => p.id == PhieuDNTU.idNguoiYeuCau).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiYeuCau).Single().TenNhanVien;
                if (PhieuDNTU.NgayYeuCau.Date != phieu.NgayYeuCau.Date)
                    Old_New += "\nNgày yêu cầu: " + PhieuDNTU.NgayYeuCau.ToString("dd/MM/yyyy") + " => " + phieu.NgayYeuCau.ToString("dd/MM/yyyy");
                if (PhieuDNTU.BoPhan != phieu.BoPhan)
                    Old_New += "\nBộ phận: " + PhieuDNTU.BoPhan + " => " + phieu.BoPhan;
                if (PhieuDNTU.idKhuVuc != phieu.idKhuVuc)
                    Old_New += "\nKhu vực: " + db.tbBM_PQ_KhuVucs.Where(p => p.id == PhieuDNTU.idKhuVuc).Single().KhuVuc + " => " + db.tbBM_PQ_KhuVucs.Where(p => p.id == phieu.idKhuVuc).Single().KhuVuc;
                if (PhieuDNTU.SoTien != phieu.SoTien)
                    Old_New += "\nSố tiền: " + PhieuDNTU.SoTien + " => " + phieu.SoTien;
                if (PhieuDNTU.SoTienBangChu != phieu.SoTienBangChu)
                    Old_New += "\nSố tiền bằng chữ: " + PhieuDNTU.SoTienBangChu + " => " + phieu.SoTienBangChu;
                if (PhieuDNTU.DonViTienTe != phieu.DonViTienTe)
                    Old_New += "\nĐV tiền tệ: " + PhieuDNTU.DonViTienTe + " => " + phieu.DonViTienTe;
                if (PhieuDNTU.LyDo != phieu.LyDo)
                    Old_New += "\nLý do: " + PhieuDNTU.LyDo + " => " + phieu.LyDo;
                if (PhieuDNTU.idTruongBoPhan != phieu.idTruongBoPhan)
                    Old_New += "\nTrưởng bộ phận: " + db.tbNS_NV_NhanViens.Where(p => p.id == PhieuDNTU.idTruongBoPhan).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idTruongBoPhan).Single().TenNhanVien;
                if (PhieuDNTU.idKeToan != phieu.idKeToan)
                    Old_New += "\nKế toán: " + db.tbNS_NV_NhanViens.Where(p => p.id == PhieuDNTU.idKeToan).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idKeToan).Single().TenNhanVien;


                // CongTy is copied without a log line.
                PhieuDNTU.CongTy = phieu.CongTy;
                PhieuDNTU.MaPhieu = phieu.MaPhieu;
                PhieuDNTU.NgayYeuCau = phieu.NgayYeuCau;
                PhieuDNTU.idNguoiYeuCau = phieu.idNguoiYeuCau;
                PhieuDNTU.BoPhan = phieu.BoPhan;
                PhieuDNTU.idKhuVuc = phieu.idKhuVuc;
                PhieuDNTU.SoTien = phieu.SoTien;
                PhieuDNTU.SoTienBangChu = phieu.SoTienBangChu;
                PhieuDNTU.DonViTienTe = phieu.DonViTienTe;
                PhieuDNTU.idTruongBoPhan = phieu.idTruongBoPhan;
                // Every edit clears both approval dates and DaRaPhieuChi below, even when nothing
                // differs.
                PhieuDNTU.TruongBoPhan_NgayDuyet = null;
                PhieuDNTU.idKeToan = phieu.idKeToan;
                PhieuDNTU.KeToan_NgayDuyet = null;
                PhieuDNTU.LyDo = phieu.LyDo;
                PhieuDNTU.DaRaPhieuChi = false;
                PhieuDNTU.idNguoiCapNhat = phieu.idNguoiCapNhat;
                PhieuDNTU.ThoiGianCapNhat = phieu.ThoiGianCapNhat;
                db.SubmitChanges();

                // lưu lịch sử
                clsFunctions.Logs(db, phieu.idNguoiCapNhat, "Sửa phiếu DNTU", Old_New);

                return phieu.id;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Returns duongDan unchanged if its full path lies strictly inside thuMucGoc, and
        /// otherwise throws ArgumentException. Both insert methods call it before creating folders
        /// and writing files.
        /// </summary>
        public static string KiemTraDuongDan(string thuMucGoc, string duongDan)
        {
            // Backslashes are mapped to the platform separator, and the root is normalised to end
            // in exactly one separator. That way "…\KT_DeNghiTamUng" does not also match a sibling
            // such as "…\KT_DeNghiTamUngX".
            string goc = Path.GetFullPath(thuMucGoc.Replace('\\', Path.DirectorySeparatorChar)).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments, so "root\x\..\..\y" becomes a path outside root
            // and fails the check below.
            string day = Path.GetFullPath(duongDan.Replace('\\', Path.DirectorySeparatorChar));
            // The comparison ignores case. A path equal to the root itself lacks the trailing
            // separator and is rejected.
            if (!day.StartsWith(goc, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Đường dẫn tập tin không hợp lệ: " + duongDan);
            // The caller gets the original string back, not the resolved one.
            return duongDan;
        }
    }
}
