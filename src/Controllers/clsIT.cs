/*
 * Saves IT request tickets through a caller-supplied LINQ to SQL context and records an audit
 * entry for each insert or edit via clsFunctions.Logs on that same context. Employee and area
 * names in the log text are looked up by id with Single(). Each referenced id must therefore match
 * exactly one row, or the method throws after the ticket has already been submitted.
 */
using System;
using System.Linq;
using System.Data;

using WCF.Models;

namespace WCF.Controllers
{
    public class clsIT
    {
        #region -= IT =-
        public static int insert_PhieuYeuCauIT(dbDataContext db, tbIT_PhieuYeuCau phieu)
        {
            try
            {
                // This submit commits the ticket on its own before the log text is built, so a
                // failing lookup below still leaves it saved. phieu.id is read after this submit.
                db.tbIT_PhieuYeuCaus.InsertOnSubmit(phieu);
                db.SubmitChanges();
                 
                #region -- LogsChuyen --
                string ChiTiet = "Mã phiếu: " + phieu.MaPhieu;
                ChiTiet += "\nNgày yêu cầu: " + phieu.NgayYeuCau.ToString("dd/MM/yyyy");
                ChiTiet += "\nNgười yêu cầu: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiYeuCau).Single().TenNhanVien;
                ChiTiet += "\nTrưởng bộ phận: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idTruongBoPhan).Single().TenNhanVien;

                ChiTiet += "\nLoaiYeuCau: " + phieu.LoaiYeuCau;
                ChiTiet += "\nNoiDungYeuCau: " + phieu.NoiDungYeuCau;
                ChiTiet += "\nMucDichSuDung: " + phieu.MucDichSuDung;
                ChiTiet += "\nKhuVuc: " + db.tbBM_PQ_KhuVucs.Where(p => p.id == phieu.idKhuVuc).Single().KhuVuc;
                clsFunctions.Logs(db,phieu.idNguoiCapNhat, "Thêm phiếu yêu cầu IT", ChiTiet);
                #endregion
                 
                return phieu.id;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static int update_PhieuYeuCauIT(dbDataContext db, tbIT_PhieuYeuCau phieu, int idUpdate)
        {
            try
            {
                // If no row has idUpdate, p is null and the next line throws a
                // NullReferenceException.
                tbIT_PhieuYeuCau p = db.tbIT_PhieuYeuCaus.Where(m => m.id == idUpdate).SingleOrDefault();
                // The change text is built before the assignments below, which overwrite the old
                // values. MaPhieu is always listed, and other fields appear only when they differ.
                // For example, if only LoaiYeuCau changes from "A" to "B", the text is "Mã phiếu:
                // X => X" followed by "LoaiYeuCau: A => B".
                string ChiTiet = "Mã phiếu: " + p.MaPhieu + " => " + phieu.MaPhieu;
                if (p.idNguoiYeuCau != phieu.idNguoiYeuCau)
                    ChiTiet += "\nNgười yêu cầu: " + db.tbNS_NV_NhanViens.Where(m => m.id == p.idNguoiYeuCau).Single().TenNhanVien +
                        " => " + db.tbNS_NV_NhanViens.Where(m => m.id == phieu.idNguoiYeuCau).Single().TenNhanVien;
                if (p.NgayYeuCau.Date != phieu.NgayYeuCau.Date)
                    ChiTiet += "\nNgày yêu cầu: " + p.NgayYeuCau.ToString("dd/MM/yyyy") +
                        " => " + phieu.NgayYeuCau.ToString("dd/MM/yyyy");
                if (p.BoPhan != phieu.BoPhan)
                    ChiTiet += "\nBộ phận: " + p.BoPhan + " => " + phieu.BoPhan;                
                if (p.idKhuVuc != phieu.idKhuVuc)
                    ChiTiet += "\nKhu vực: " + db.tbBM_PQ_KhuVucs.Where(m => m.id == p.idKhuVuc).Single().KhuVuc +
                        " => " + db.tbBM_PQ_KhuVucs.Where(m => m.id == phieu.idKhuVuc).Single().KhuVuc;
                if (p.LoaiYeuCau != phieu.LoaiYeuCau)
                    ChiTiet += "\nLoaiYeuCau: " + p.LoaiYeuCau + " => " + phieu.LoaiYeuCau;
                if (p.NoiDungYeuCau != phieu.NoiDungYeuCau)
                    ChiTiet += "\nNoiDungYeuCau: " + p.NoiDungYeuCau + " => " + phieu.NoiDungYeuCau;
                if (p.MucDichSuDung != phieu.MucDichSuDung)
                    ChiTiet += "\nMucDichSuDung: " + p.MucDichSuDung + " => " + phieu.MucDichSuDung;
                if (p.idTruongBoPhan != phieu.idTruongBoPhan)
                    ChiTiet += "\nTrưởng bộ phận: " + db.tbNS_NV_NhanViens.Where(m => m.id == p.idTruongBoPhan).Single().TenNhanVien +
                        " => " + db.tbNS_NV_NhanViens.Where(m => m.id == phieu.idTruongBoPhan).Single().TenNhanVien;

                // CongTy is copied without being compared, so changes to it never appear in the
                // log.
                p.CongTy = phieu.CongTy;
                p.MaPhieu = phieu.MaPhieu;
                p.NgayYeuCau = phieu.NgayYeuCau;
                p.idNguoiYeuCau = phieu.idNguoiYeuCau;
                p.BoPhan = phieu.BoPhan;
                p.idKhuVuc = phieu.idKhuVuc;
                p.LoaiYeuCau = phieu.LoaiYeuCau;
                p.NoiDungYeuCau = phieu.NoiDungYeuCau;
                p.MucDichSuDung = phieu.MucDichSuDung;
                p.idTruongBoPhan = phieu.idTruongBoPhan;
                // Every edit sets TruongBoPhan_NgayDuyet back to null, whichever fields changed.
                p.TruongBoPhan_NgayDuyet = null;

                p.idNguoiCapNhat = phieu.idNguoiCapNhat;
                p.ThoiGianCapNhat = phieu.ThoiGianCapNhat;
                db.SubmitChanges();

                #region -- LogsSua --
                clsFunctions.Logs(db,phieu.idNguoiCapNhat, "Sửa phiếu yêu cầu IT", ChiTiet);
                #endregion
                 
                // Returns the id of the passed-in phieu, not of the updated row p. The two match
                // only if the caller set phieu.id to idUpdate.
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
