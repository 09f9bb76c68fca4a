/*
 * Read-only service operations on the partial NS_NhanSu class that turn tbNS_LLV_TangCa sheets and
 * their tbNS_LLV_TangCaChiTiet rows into display models. lsTangCa returns every sheet, with its
 * detail rows, whose NgayLapBang falls in a date range. ThongTinTangCa returns one sheet by id
 * with its detail rows. Both first check clsFunctions.WCF(), then set Success to true before
 * querying, so any later exception is what sets it back to false. Dates are formatted as
 * dd/MM/yyyy and times as HH:mm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WCF.Controllers;
using System.Data.SqlClient;
using WCF.Models;
using System.Data;

namespace WCF.API
{
    public partial class NS_NhanSu : NS_NhanSu_I
    {
        /// <summary>
        /// TuNgay and DenNgay are expected as yyyyMMdd strings. A null or too-short string makes
        /// the Insert calls throw, and the catch below turns that into Success=false with the
        /// exception message.
        /// </summary>
        public mNS_lsTangCa lsTangCa(string idNhanVien, string TuNgay, string DenNgay)
        {
            mNS_lsTangCa result = new mNS_lsTangCa();
            try
            {
                // The second Insert counts positions in the already-lengthened string, so
                // "yyyyMMdd" becomes "yyyy/MM/dd", a form Convert.ToDateTime can parse.
                TuNgay = TuNgay.Insert(4, "/").Insert(7, "/");
                DenNgay = DenNgay.Insert(4, "/").Insert(7, "/");

                // When clsFunctions.WCF() fails, the call returns at once with TrangThaiHoatDong
                // as the error and leaves both lists unset.
                if (!clsFunctions.WCF())
                {
                    result.Success = false;
                    result.Error = clsFunctions.TrangThaiHoatDong;
                    return result;
                }

                result.Success = true;
                result.Error = null;
                dbDataContext data = dbDataContext.New();

                // Both bounds are inclusive and compare only the date part. Detail rows are
                // filtered by their parent sheet's NgayLapBang, not by their own Ngay, so the two
                // lists always cover the same sheets.
                List<tbNS_LLV_TangCa> lsTangCa = data.tbNS_LLV_TangCas.Where(p => p.NgayLapBang.Date >= Convert.ToDateTime(TuNgay) && p.NgayLapBang.Date <= Convert.ToDateTime(DenNgay)).ToList();
                List<tbNS_LLV_TangCaChiTiet> lsTangCaChiTiet = data.tbNS_LLV_TangCaChiTiets.Where(p => p.tbNS_LLV_TangCa.NgayLapBang.Date >= Convert.ToDateTime(TuNgay) && p.tbNS_LLV_TangCa.NgayLapBang.Date <= Convert.ToDateTime(DenNgay)).ToList();
                // Loads once, up front, every employee the sheets or details refer to: the
                // creator, the head of department, the HR signer and each detail employee. The
                // name lookups in the loops below then run in memory.
                List<tbNS_NV_NhanVien> lsnhanvien = data.tbNS_NV_NhanViens.Where(p => lsTangCa.Select(h => h.idNguoiLapBang).Contains(p.id) || lsTangCa.Select(h => h.idTruongBoPhan).Contains(p.id) || lsTangCa.Select(h => h.idNhanSu).Contains(p.id) || lsTangCaChiTiet.Select(h => h.idNhanVien).Contains(p.id)).ToList();

                result.lsTangCa = new List<mNS_TangCa>();
                foreach (var item in lsTangCa)
                {
                    mNS_TangCa newmodel = new mNS_TangCa();
                    newmodel.id = item.id;
                    newmodel.CongTy = item.CongTy;
                    newmodel.MaPhieu = item.MaPhieu;
                    newmodel.idNguoiLapBang = item.idNguoiLapBang;
                    // If an id has no matching employee, SingleOrDefault returns null and reading
                    // TenNhanVien throws. That aborts the whole call through the catch, not just
                    // this one row.
                    newmodel.NguoiLapBang = lsnhanvien.Where(p => p.id == item.idNguoiLapBang).SingleOrDefault().TenNhanVien;
                    newmodel.NgayLapBang = item.NgayLapBang.ToString("dd/MM/yyyy");
                    newmodel.GhiChu = item.GhiChu;
                    newmodel.idTruongBoPhan = item.idTruongBoPhan;
                    newmodel.TruongBoPhan = lsnhanvien.Where(p => p.id == item.idTruongBoPhan).SingleOrDefault().TenNhanVien;
                    // The approval dates are filled in only when they are set. Otherwise the model
                    // keeps its default value.
                    if (item.TruongBoPhan_NgayDuyet != null)
                        newmodel.TruongBoPhan_NgayDuyet = Convert.ToDateTime(item.TruongBoPhan_NgayDuyet).ToString("dd/MM/yyyy");
                    newmodel.idNhanSu = item.idNhanSu;
                    newmodel.NhanSu = lsnhanvien.Where(p => p.id == item.idNhanSu).SingleOrDefault().TenNhanVien;
                    if (item.NhanSu_NgayDuyet != null)
                        newmodel.NhanSu_NgayDuyet = Convert.ToDateTime(item.NhanSu_NgayDuyet).ToString("dd/MM/yyyy");
                    result.lsTangCa.Add(newmodel);
                }

                result.lsTangCaChiTiet = new List<mNS_TangCaChiTiet>();
                foreach (var item in lsTangCaChiTiet)
                {
                    mNS_TangCaChiTiet newmodel = new mNS_TangCaChiTiet();
                    newmodel.id = item.id;
                    newmodel.idTangCa = item.idTangCa;
                    newmodel.idNhanVien = item.idNhanVien;
                    // Looks up the same employee twice, once for the code and once for the name. A
                    // missing employee fails the call in the same way as above.
                    newmodel.MaNhanvien = lsnhanvien.Where(p => p.id == item.idNhanVien).SingleOrDefault().MaNhanVien;
                    newmodel.TenNhanVien = lsnhanvien.Where(p => p.id == item.idNhanVien).SingleOrDefault().TenNhanVien;
                    newmodel.Ngay = item.Ngay.ToString("dd/MM/yyyy");
                    // Only the Hours and Minutes of the TimeSpan are used, so 7 h 5 min becomes
                    // "07:05" and any Days part is dropped.
                    newmodel.TGBD = item.TGBD.Hours.ToString("00") + ":" + item.TGBD.Minutes.ToString("00");
                    newmodel.TGKT = item.TGKT.Hours.ToString("00") + ":" + item.TGKT.Minutes.ToString("00");
                    newmodel.SoGioLamThem = item.SoGioLamThem;
                    newmodel.MucDich = item.MucDich;
                    result.lsTangCaChiTiet.Add(newmodel);
                }
            }
            catch (Exception ex)
            {
                // The lists are cleared so that a caller never receives results that were only
                // partly built.
                result.lsTangCa = null;
                result.lsTangCaChiTiet = null;
                result.Success = false;
                result.Error = ex.Message;
                return result;
            }
            return result;
        }

        /// <summary>
        /// idTangCa is parsed with Convert.ToInt32. Text that is not numeric throws a
        /// FormatException, which the catch returns as the error message.
        /// </summary>
        public mNS_ThongTinTangCa ThongTinTangCa(string idTangCa)
        {
            mNS_ThongTinTangCa result = new mNS_ThongTinTangCa();
            try
            {
                if (!clsFunctions.WCF())
                {
                    result.Success = false;
                    result.Error = clsFunctions.TrangThaiHoatDong;
                    return result;
                }

                result.Success = true;
                result.Error = null;
                dbDataContext data = dbDataContext.New();
                // An unknown id throws on purpose, so the message "Không tìm thấy thông tin này"
                // reaches the caller as Error.
                tbNS_LLV_TangCa TangCa = data.tbNS_LLV_TangCas.Where(p => p.id == Convert.ToInt32(idTangCa)).SingleOrDefault();
                if (TangCa == null)
                    throw new Exception("Không tìm thấy thông tin này");

                result.TangCa = new mNS_TangCa();
                result.TangCa.id = TangCa.id;
                result.TangCa.CongTy = TangCa.CongTy;
                result.TangCa.MaPhieu = TangCa.MaPhieu;
                result.TangCa.idNguoiLapBang = TangCa.idNguoiLapBang;
                // Unlike lsTangCa, each name here is a separate database lookup and is not taken
                // from a preloaded list. A missing employee still throws.
                result.TangCa.NguoiLapBang = data.tbNS_NV_NhanViens.Where(p => p.id == TangCa.idNguoiLapBang).SingleOrDefault().TenNhanVien;
                result.TangCa.NgayLapBang = TangCa.NgayLapBang.ToString("dd/MM/yyyy");
                result.TangCa.GhiChu = TangCa.GhiChu;
                result.TangCa.idTruongBoPhan = TangCa.idTruongBoPhan;
                result.TangCa.TruongBoPhan = data.tbNS_NV_NhanViens.Where(p => p.id == TangCa.idTruongBoPhan).SingleOrDefault().TenNhanVien;
                if (TangCa.TruongBoPhan_NgayDuyet != null)
                    result.TangCa.TruongBoPhan_NgayDuyet = Convert.ToDateTime(TangCa.TruongBoPhan_NgayDuyet).ToString("dd/MM/yyyy");
                result.TangCa.idNhanSu = TangCa.idNhanSu;
                result.TangCa.NhanSu = data.tbNS_NV_NhanViens.Where(p => p.id == TangCa.idNhanSu).SingleOrDefault().TenNhanVien;
                if (TangCa.NhanSu_NgayDuyet != null)
                    result.TangCa.NhanSu_NgayDuyet = Convert.ToDateTime(TangCa.NhanSu_NgayDuyet).ToString("dd/MM/yyyy");

                // A sheet with no detail rows gives an empty list, not null.
                List<tbNS_LLV_TangCaChiTiet> lsTangCaChiTiet = data.tbNS_LLV_TangCaChiTiets.Where(p => p.idTangCa == Convert.ToInt32(idTangCa)).ToList();
                result.lsTangCaChiTiet = new List<mNS_TangCaChiTiet>();
                foreach (var item in lsTangCaChiTiet)
                {
                    mNS_TangCaChiTiet newmodel = new mNS_TangCaChiTiet();
                    newmodel.id = item.id;
                    newmodel.idTangCa = item.idTangCa;
                    newmodel.idNhanVien = item.idNhanVien;
                    // Runs two queries per detail row, one for MaNhanVien and one for TenNhanVien.
                    newmodel.MaNhanvien = data.tbNS_NV_NhanViens.Where(p => p.id == item.idNhanVien).SingleOrDefault().MaNhanVien;
                    newmodel.TenNhanVien = data.tbNS_NV_NhanViens.Where(p => p.id == item.idNhanVien).SingleOrDefault().TenNhanVien;
                    newmodel.Ngay = item.Ngay.ToString("dd/MM/yyyy");
                    newmodel.TGBD = item.TGBD.Hours.ToString("00") + ":" + item.TGBD.Minutes.ToString("00");
                    newmodel.TGKT = item.TGKT.Hours.ToString("00") + ":" + item.TGKT.Minutes.ToString("00");
                    newmodel.SoGioLamThem = item.SoGioLamThem;
                    newmodel.MucDich = item.MucDich;
                    result.lsTangCaChiTiet.Add(newmodel);
                }
            }
            catch (Exception ex)
            {
                // Clears both parts of the result so that a failed call returns only Success=false
                // and the error text.
                result.TangCa = null;
                result.lsTangCaChiTiet = null;
                result.Success = false;
                result.Error = ex.Message;
                return result;
            }
            return result;
        }
    }
}
