/*
 * Saves edits to a warehouse receipt header and logs them. update_PhieuNhapKho loads the stored
 * receipt by idUpdate and logs its code, plus old => new values for the receipt date, storekeeper
 * and orderer when they differ. It then copies those fields and the update stamps, submits, and
 * writes the log through clsFunctions.Logs.
 */
using System;
using System.Linq;
using WCF.Models;

namespace WCF.Controllers
{
    public class clsQuanLyKho
    {
        #region Frontend

        #region Tạo phiếu nhập kho

        public static int update_PhieuNhapKho(dbDataContext db, tbKho_HH_NhapKho phieu, int idUpdate)
        {
            try
            {
                // A missing idUpdate leaves phieu_goc null, so the next line throws before
                // anything is saved.
                tbKho_HH_NhapKho phieu_goc = db.tbKho_HH_NhapKhos.Where(p => p.id == idUpdate).SingleOrDefault();

                string log = "Mã phiếu: " + phieu_goc.MaPhieu;
                // Only the date part is compared, so a change to the time alone adds no log line
                // but is still saved below.
                if (phieu_goc.NgayNhap.Date != phieu.NgayNhap.Date)
                {
                    log += "\nNgayNhap: " + phieu_goc.NgayNhap.ToString("dd/MM/yyyy") + " => " + phieu.NgayNhap.ToString("dd/MM/yyyy");
                }
                if (phieu_goc.idThuKho != phieu.idThuKho)
                {
                    // Single needs exactly one employee row for each id; a missing employee makes
                    // it throw, and nothing is saved.
                    log += "\nThuKho: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu_goc.idThuKho).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idThuKho).Single().TenNhanVien;
                }
                if (phieu_goc.idNguoiDatHang != phieu.idNguoiDatHang)
                {
                    log += "\nNguoiDatHang: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu_goc.idNguoiDatHang).Single().TenNhanVien + " => " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiDatHang).Single().TenNhanVien;
                }

                // Only these five fields change. MaPhieu and the receipt's detail lines are left
                // as stored.
                phieu_goc.NgayNhap = phieu.NgayNhap;//ngày nhập
                phieu_goc.idThuKho = phieu.idThuKho;//id thủ kho
                phieu_goc.idNguoiDatHang = phieu.idNguoiDatHang;//id người đặt hàng
                phieu_goc.idNguoiCapNhat = phieu.idNguoiCapNhat;//cập nhật
                phieu_goc.ThoiGianCapNhat = phieu.ThoiGianCapNhat;//thoi gian cap nhat
                db.SubmitChanges();

                // The log is written after the save, so a failed submit leaves no entry.
                clsFunctions.Logs(db, phieu.idNguoiCapNhat, "Sửa phiếu nhập kho", log);

                //Trả kết qur
                return phieu.id;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #endregion Frontend
    }
}
