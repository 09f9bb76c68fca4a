/*
 * Saves group-level delivery slips through a LINQ to SQL data context and records each save with
 * clsFunctions.Logs. Insert commits the slip, then logs its code, its date and the names of the
 * deliverer and the approver. Update loads the stored slip and builds an "old => new" text for the
 * changed fields. It then copies the new values, clears the approval state and replaces the detail
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WCF.Models;
using WCF.Controllers;
namespace WCF.Controllers
{
    public class clsTapDoan
    {
        #region PhieuXuat
        /// <summary>
        /// Returns the id set by SubmitChanges. The row is already saved when the name lookups run,
        /// so an id with no single matching employee throws without writing a log entry.
        /// </summary>
        public static int insert_PhieuXuat(dbDataContext db, tbTD_PhieuXuat phieu)
        {
            try
            {
                db.tbTD_PhieuXuats.InsertOnSubmit(phieu);
                db.SubmitChanges();


                string function = "Mã phiếu: " + phieu.MaPhieu;
                function += "\nNgayXuat: " + phieu.NgayXuat.ToString("dd/MM/yyyy");
                function += "\nNguoiGiaoHang: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiGiaoHang).Single().TenNhanVien;
                function += "\nNguoiDuyet: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiDuyet).Single().TenNhanVien;

                clsFunctions.Logs(db, phieu.idNguoiCapNhat, "Thêm phiếu xuất (TD)", function);

                return phieu.id;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static int update_PhieuXuat(dbDataContext db, tbTD_PhieuXuat phieu, int idUpdate)
        {
            try
            {
                // An unknown idUpdate leaves mh null, and the next line throws before any change.
                tbTD_PhieuXuat mh = db.tbTD_PhieuXuats.Where(p => p.id == idUpdate).SingleOrDefault();

                string function = "Mã phiếu: " + mh.MaPhieu + " => " + phieu.MaPhieu;
                if (mh.NgayXuat != phieu.NgayXuat)
                    function += "\nNgayXuat: " + mh.NgayXuat.ToString("dd/MM/yyyy") + " => " + phieu.NgayXuat.ToString("dd/MM/yyyy");

                if (mh.idNguoiGiaoHang != phieu.idNguoiGiaoHang)
                    function += "\nNguoiGiaoHang: " + db.tbNS_NV_NhanViens.Where(p => p.id == mh.idNguoiGiaoHang).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiGiaoHang).Single().TenNhanVien;       

                if (mh.idNguoiDuyet != phieu.idNguoiDuyet)
                    function += "\nNguoiDuyet: " + db.tbNS_NV_NhanViens.Where(p => p.id == mh.idNguoiDuyet).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiDuyet).Single().TenNhanVien;
                
                // The carrier may be null on either side, so each name is looked up only when its
                // id is present. An old null with a new carrier gives just the new name; an old
                // carrier with a new null gives "Name => " with nothing after the arrow.
                if(mh.idNguoiVanChuyen != phieu.idNguoiVanChuyen)
                {
                    function += "\nNguoiVanChuyen: ";
                    if (mh.idNguoiVanChuyen != null)
                        function += db.tbNS_NV_NhanViens.Where(p => p.id == mh.idNguoiVanChuyen).Single().TenNhanVien + " => ";
                    if (phieu.idNguoiVanChuyen != null)
                        function += db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiVanChuyen).Single().TenNhanVien;
                }

                mh.CongTy = phieu.CongTy;
                mh.idKhuVuc = phieu.idKhuVuc;
                mh.MaPhieu = phieu.MaPhieu;
                mh.NgayXuat = phieu.NgayXuat;
                mh.idNguoiGiaoHang = phieu.idNguoiGiaoHang;
                mh.idNguoiDuyet = phieu.idNguoiDuyet;
                // Editing resets approval: all three approval dates are cleared and the controller
                // is removed, whatever phieu holds.
                mh.NguoiDuyet_NgayDuyet = null;
                mh.idNguoiVanChuyen = phieu.idNguoiVanChuyen;
                mh.NguoiVanChuyen_NgayDuyet = null;
                mh.idNguoiKiemSoat = null;
                mh.NguoiKiemSoat_NgayDuyet = null;
                mh.idNguoiCapNhat = phieu.idNguoiCapNhat;
                mh.ThoiGianCapNhat = phieu.ThoiGianCapNhat;
                db.SubmitChanges();

                // The old detail rows are deleted and committed before the new ones from phieu are
                // attached and saved. A failure while adding therefore leaves the slip with no
                // details.
                db.tbTD_PhieuXuatChiTiets.DeleteAllOnSubmit(mh.tbTD_PhieuXuatChiTiets);
                db.SubmitChanges();
                mh.tbTD_PhieuXuatChiTiets.AddRange(phieu.tbTD_PhieuXuatChiTiets);
                db.SubmitChanges();

                clsFunctions.Logs(db, phieu.idNguoiCapNhat, "Sửa phiếu xuất (TD)", function);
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
