/*
 * Saves sales goods-issue slips and writes an audit entry for each save through clsFunctions.Logs.
 * Insert adds the slip, submits, and then logs every header field. Update loads the stored slip by
 * idUpdate and builds an old => new log of the fields that differ. It then copies the new values
 * over, clears the approval stamps and replaces all detail lines. Employee ids are turned into
 * names with clsFunctions.getTenNhanVien for the log text, and both methods write the log only
 * after their last SubmitChanges, so a failed save leaves no log entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WCF.Models;

namespace WCF.Controllers
{
    public class clsKinhDoanh
    {
        #region Phiếu xuất hàng

        /// <summary>
        /// Thêm 1 phiếu xuất hàng
        /// </summary>
        /// <param name="db"></param>
        /// <param name="phieu"></param>
        /// <returns></returns>
        public static int insert_PhieuXuatHang(dbDataContext db, tbKD_PhieuXuatHang phieu)
        {
            try
            {
                db.tbKD_PhieuXuatHangs.InsertOnSubmit(phieu);
                // The slip is submitted before the log is built and before phieu.id is read, so
                // the id returned is the one the entity holds after the save.
                db.SubmitChanges();
                // Every header field is logged on insert, one per line, with employee fields shown
                // by name and NgayXuat as day/month/year.
                string log = "Mã phiếu: " + phieu.MaPhieu;
                log += "\nNguoiLapPhieu: " + clsFunctions.getTenNhanVien(db, phieu.idNguoiLapPhieu);
                log += "\nNgayXuat: " + phieu.NgayXuat.ToString("dd/MM/yyyy");
                log += "\nSoPhieu: " + phieu.SoPhieu;
                log += "\nSoSO: " + phieu.SoSO;
                log += "\nVanChuyenBoi: " + phieu.VanChuyenBoi;
                log += "\nBienSoXe: " + phieu.BienSoXe;
                log += "\nTenTaiXe: " + phieu.TenTaiXe;
                log += "\nCMNDTaiXe: " + phieu.CMNDTaiXe;
                log += "\nGhiChu: " + phieu.GhiChu;
                log += "\nTruongNhom: " + clsFunctions.getTenNhanVien(db, phieu.idTruongNhom);
                clsFunctions.Logs(db, phieu.idNguoiCapNhat, "Thêm phiếu xuất hàng (KD)", log);

                return phieu.id;
            }
            catch (Exception)
            {
                // A bare throw passes the exception on with its original stack trace, and nothing
                // is logged for a failed insert.
                throw;
            }
        }

        /// <summary>
        /// Cap nhat 1 phieu xuat hang
        /// </summary>
        /// <param name="db"></param>
        /// <param name="phieu"></param>
        /// <param name="idUpdate"></param>
        /// <returns></returns>
        public static int update_PhieuXuatHang(dbDataContext db, tbKD_PhieuXuatHang phieu, int idUpdate)
        {
            try
            {
                // If no slip has id idUpdate, phieuxh is null and the next line throws
                // NullReferenceException before anything is changed.
                tbKD_PhieuXuatHang phieuxh = db.tbKD_PhieuXuatHangs.SingleOrDefault(p => p.id == idUpdate);
                // MaPhieu is always logged as old => new, even when unchanged. Every other field
                // adds a line only when it differs: changing SoPhieu from 12 to 15 adds "SoPhieu:
                // 12 => 15".
                string log = "Mã phiếu: " + phieuxh.MaPhieu + " => " + phieu.MaPhieu;
                if (phieuxh.idNguoiLapPhieu != phieu.idNguoiLapPhieu)
                {
                    log += "\nNguoiLapPhieu: " + clsFunctions.getTenNhanVien(db, phieuxh.idNguoiLapPhieu) + " => " + clsFunctions.getTenNhanVien(db, phieu.idNguoiLapPhieu);
                }
                if (phieuxh.NgayXuat != phieu.NgayXuat)
                {
                    log += "\nNgayXuat: " + phieuxh.NgayXuat.ToString("dd/MM/yyyy") + " => " + phieu.NgayXuat.ToString("dd/MM/yyyy");
                }
                if (phieuxh.SoPhieu != phieu.SoPhieu)
                {
                    log += "\nSoPhieu: " + phieuxh.SoPhieu + " => " + phieu.SoPhieu;
                }
                if (phieuxh.SoSO != phieu.SoSO)
                {
                    log += "\nSoSO: " + phieuxh.SoSO + " => " + phieu.SoSO;
                }
                if (phieuxh.VanChuyenBoi != phieu.VanChuyenBoi)
                {
                    log += "\nVanChuyenBoi: " + phieuxh.VanChuyenBoi + " => " + phieu.VanChuyenBoi;
                }
                if (phieuxh.BienSoXe != phieu.BienSoXe)
                {
                    log += "\nBienSoXe: " + phieuxh.BienSoXe + " => " + phieu.BienSoXe;
                }
                if (phieuxh.TenTaiXe != phieu.TenTaiXe)
                {
                    log += "\nTenTaiXe: " + phieuxh.TenTaiXe + " => " + phieu.TenTaiXe;
                }
                if (phieuxh.CMNDTaiXe != phieu.CMNDTaiXe)
                {
                    log += "\nCMNDTaiXe: " + phieuxh.CMNDTaiXe + " => " + phieu.CMNDTaiXe;
                }
                if (phieuxh.GhiChu != phieu.GhiChu)
                {
                    log += "\nGhiChu: " + phieuxh.GhiChu + " => " + phieu.GhiChu;
                }
                if (phieuxh.idTruongNhom != phieu.idTruongNhom)
                {
                    log += "\nTruongNhom: " + clsFunctions.getTenNhanVien(db, phieuxh.idTruongNhom) + " => " + clsFunctions.getTenNhanVien(db, phieu.idTruongNhom);
                }
                // CongTy, idKhuVuc, idNguoiXuatHang and idNguoiVanChuyen are copied without being logged.
                phieuxh.CongTy = phieu.CongTy;//công ty
                phieuxh.idKhuVuc = phieu.idKhuVuc;//khu vực xuất
                phieuxh.MaPhieu = phieu.MaPhieu;//mã phiếu
                phieuxh.NgayXuat = phieu.NgayXuat;//ngày xuất
                phieuxh.idNguoiLapPhieu = phieu.idNguoiLapPhieu;//id của người lậo phiếu
                phieuxh.SoPhieu = phieu.SoPhieu;//số Phiếu
                phieuxh.SoSO = phieu.SoSO;//số SO
                phieuxh.VanChuyenBoi = phieu.VanChuyenBoi;//VanChuyenBoi
                phieuxh.BienSoXe = phieu.BienSoXe;//BienSoXe
                phieuxh.TenTaiXe = phieu.TenTaiXe;//TenTaiXe
                phieuxh.CMNDTaiXe = phieu.CMNDTaiXe;//CMND Tài Xế
                phieuxh.GhiChu = phieu.GhiChu;//GhiChu
                phieuxh.idTruongNhom = phieu.idTruongNhom;//Up lên nhóm trưởng
                // Every edit clears the group-leader date, the transport approval date, the
                // controller and the controller's date, so approvals recorded before the edit do
                // not carry over.
                phieuxh.TruongNhom_NgayDuyet = null;//Ngày up
                phieuxh.idNguoiXuatHang = phieu.idNguoiXuatHang;//Người xuất hàng
                phieuxh.idNguoiVanChuyen = phieu.idNguoiVanChuyen;//Người vận chuyển
                phieuxh.NguoiVanChuyen_NgayDuyet = null;//Ngày duyệt vận chuyển
                phieuxh.idNguoiKiemSoat = null;//Người kiểm soát
                phieuxh.NguoiKiemSoat_NgayDuyet = null;//Ngày Kiểm soát
                phieuxh.idNguoiCapNhat = phieu.idNguoiCapNhat;//id người cập nhật
                phieuxh.ThoiGianCapNhat = phieu.ThoiGianCapNhat;//Thời gian cập nhật
                // Header changes are saved by their own submit, before the detail lines are
                // touched.
                db.SubmitChanges();
                //Cập nhật chi tiết
                db.tbKD_PhieuXuatHangChiTiets.DeleteAllOnSubmit(phieuxh.tbKD_PhieuXuatHangChiTiets);
                db.SubmitChanges();
                phieuxh.tbKD_PhieuXuatHangChiTiets.AddRange(phieu.tbKD_PhieuXuatHangChiTiets);
                db.SubmitChanges();
                // The log covers header fields only; changes to detail lines are not listed.
                clsFunctions.Logs(db, phieu.idNguoiCapNhat, "Sửa phiếu xuất hàng (KD)", log);
                // Returns the id carried by the incoming phieu object, not idUpdate.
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
