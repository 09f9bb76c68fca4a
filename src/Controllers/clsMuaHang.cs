/*
 * Saves purchase request slips through a LINQ to SQL data context and records each save as
 * readable text through clsFunctions.Logs. Insert commits the slip first and then builds its log
 * from the saved values, turning employee ids into names. Update loads the stored slip by id and
 * compares it with the incoming one to build an "old => new" text. It then copies the fields over,
 * clears every approval date and replaces both child collections before logging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WCF.Models;
using WCF.Controllers;
namespace WCF.Controllers
{
    public class clsMuaHang
    {
        #region PhieuYeuCauMuaHang
        /// <summary>
        /// Inserts the slip and returns the id set by SubmitChanges. The row is committed before
        /// the employee lookups run, so if any of the three ids lacks exactly one matching
        /// employee, Single throws after the insert and no log entry is written.
        /// </summary>
        public static int insert_PhieuYCMH(dbDataContext db, tbMH_PhieuYeuCauMuaHang phieu)
        {
            try
            {
                db.tbMH_PhieuYeuCauMuaHangs.InsertOnSubmit(phieu);
                db.SubmitChanges();


                string function = "Mã phiếu: " + phieu.MaPhieu;
                function += "\nNgày yêu cầu: " + phieu.NgayYeuCau.ToString("dd/MM/yyyy");
                function += "\nNgười yêu cầu: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiYeuCau).Single().TenNhanVien;
                function += "\nTrưởng bộ phận: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idTruongBoPhan).Single().TenNhanVien;
                function += "\nKế toán: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idKeToan).Single().TenNhanVien;

                clsFunctions.Logs(db, phieu.idNguoiCapNhat, "Thêm phiếu YCMH", function);

                return phieu.id;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Overwrites the stored slip with id idUpdate using the values in phieu. If no slip has
        /// that id, mh is null and reading mh.MaPhieu throws before anything changes.
        /// </summary>
        public static int update_PhieuYCMH(dbDataContext db, tbMH_PhieuYeuCauMuaHang phieu, int idUpdate)
        {
            try
            {
                tbMH_PhieuYeuCauMuaHang mh = db.tbMH_PhieuYeuCauMuaHangs.Where(p => p.id == idUpdate).SingleOrDefault();

                // The log text is built before the copy below, because the old values are lost
                // once assigned. Only the code line is always written, so an unchanged code A01
                // still gives "Mã phiếu: A01 => A01".
                string function = "Mã phiếu: " + mh.MaPhieu + " => " + phieu.MaPhieu;
                if (mh.NgayYeuCau != phieu.NgayYeuCau)
                    function += "\nNgày yêu cầu: " + mh.NgayYeuCau.ToString("dd/MM/yyyy") + " => " + phieu.NgayYeuCau.ToString("dd/MM/yyyy");

                // Each changed person is logged by name, so both the old and the new id must match
                // exactly one employee or Single throws.
                if (mh.idNguoiYeuCau != phieu.idNguoiYeuCau)
                    function += "\nNgười yêu cầu: " + db.tbNS_NV_NhanViens.Where(p => p.id == mh.idNguoiYeuCau).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiYeuCau).Single().TenNhanVien;

                if (mh.idTruongBoPhan != phieu.idTruongBoPhan)
                    function += "\nTrưởng bộ phận: " + db.tbNS_NV_NhanViens.Where(p => p.id == mh.idTruongBoPhan).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idTruongBoPhan).Single().TenNhanVien;

                if (mh.idKeToan != phieu.idKeToan)
                    function += "\nKế toán: " + db.tbNS_NV_NhanViens.Where(p => p.id == mh.idKeToan).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idKeToan).Single().TenNhanVien;

                if (mh.idThuKho != phieu.idThuKho)
                    function += "\nThủ kho: " + db.tbNS_NV_NhanViens.Where(p => p.id == mh.idThuKho).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idThuKho).Single().TenNhanVien;

                if (mh.MucDoUuTien != phieu.MucDoUuTien)
                    function += "\nƯu tiên: " + mh.MucDoUuTien + " => " + phieu.MucDoUuTien;

                // Any edit clears all four approval dates, so every approver has to approve the
                // slip again.
                mh.CongTy = phieu.CongTy;
                mh.idKhuVuc = phieu.idKhuVuc;
                mh.MaPhieu = phieu.MaPhieu;
                mh.NgayYeuCau = phieu.NgayYeuCau;
                mh.idNguoiYeuCau = phieu.idNguoiYeuCau;
                mh.BoPhan = phieu.BoPhan;
                mh.GhiChu = phieu.GhiChu;
                mh.MucDoUuTien = phieu.MucDoUuTien;
                mh.idThuKho = phieu.idThuKho;
                mh.idTruongBoPhan = phieu.idTruongBoPhan;
                mh.TruongBoPhan_NgayDuyet = null;
                mh.idKeToan = phieu.idKeToan;
                mh.KeToan_NgayDuyet = null;
                mh.idThuKho = phieu.idThuKho;
                mh.ThuKho_NgayDuyet = null;
                mh.DonViTienTe = phieu.DonViTienTe;
                mh.idNguoiNhanYeuCau = phieu.idNguoiNhanYeuCau;
                mh.NguoiNhanYeuCau_NgayDuyet = null;
                mh.idNguoiCapNhat = phieu.idNguoiCapNhat;
                mh.ThoiGianCapNhat = phieu.ThoiGianCapNhat;
                db.SubmitChanges();

                // Child rows are replaced, not merged: the stored rows are deleted and those
                // attached to phieu are moved onto mh. Each collection gets its own SubmitChanges,
                // so a failure in a later step leaves the earlier steps saved.
                db.tbMH_PhieuYeuCauMuaHang_NhapKhos.DeleteAllOnSubmit(mh.tbMH_PhieuYeuCauMuaHang_NhapKhos);
                mh.tbMH_PhieuYeuCauMuaHang_NhapKhos.AddRange(phieu.tbMH_PhieuYeuCauMuaHang_NhapKhos);
                db.SubmitChanges();

                db.tbMH_PhieuYeuCauMuaHangChiTIets.DeleteAllOnSubmit(mh.tbMH_PhieuYeuCauMuaHangChiTIets);
                mh.tbMH_PhieuYeuCauMuaHangChiTIets.AddRange(phieu.tbMH_PhieuYeuCauMuaHangChiTIets);
                db.SubmitChanges();

                clsFunctions.Logs(db, phieu.idNguoiCapNhat, "Sửa phiếu YCMH", function);
                return phieu.id;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
