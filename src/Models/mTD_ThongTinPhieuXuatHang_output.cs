/*
 * Reply carrying one PhieuXuatHang slip with its detail lines. mKD_PhieuXuatHang is also the
 * element type of mKD_lsPhieuXuatHang_output's list. It mirrors mKD_PhieuXuatHang_CapNhat, keeping
 * the same Order numbers for shared fields, but types every scalar as object and adds display
 * names and _NgayDuyet fields for each person. mKD_PhieuXuatHangChiTiet likewise mirrors a detail
 * row and adds id, idPhieuXuatHang and STT.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mTD_ThongTinPhieuXuatHang_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }
        [DataMember(Order = 3)]
        public mKD_PhieuXuatHang PhieuXuatHang { get; set; }
    }

    /// <summary>
    /// TruongNhom, NguoiXuatHang, NguoiKiemSoat and NguoiVanChuyen each appear as an id, a name and
    /// a _NgayDuyet field. NguoiLapPhieu has an id and a name but no date.
    /// </summary>
    [DataContract]
    public class mKD_PhieuXuatHang
    {
        [DataMember(Order = 0)]
        public object id { get; set; }
        [DataMember(Order = 1)]
        public object CongTy { get; set; }
        /// <summary>
        /// idKhuVuc and KhuVuc share Order 2, so their names break the tie.
        /// </summary>
        [DataMember(Order = 2)]
        public object idKhuVuc { get; set; }
        [DataMember(Order = 2)]
        public object KhuVuc { get; set; }
        [DataMember(Order = 3)]
        public object MaPhieu { get; set; }
        [DataMember(Order = 4)]
        public object NgayXuat { get; set; }
        [DataMember(Order = 5)]
        public object SoPhieu { get; set; }
        [DataMember(Order = 6)]
        public object SoSO { get; set; }
        [DataMember(Order = 7)]
        public object VanChuyenBoi { get; set; }
        [DataMember(Order = 8)]
        public object BienSoXe { get; set; }
        [DataMember(Order = 9)]
        public object TenTaiXe { get; set; }
        [DataMember(Order = 10)]
        public object CMNDTaiXe { get; set; }
        [DataMember(Order = 11)]
        public object GhiChu { get; set; }
        [DataMember(Order = 12)]
        public object idNguoiLapPhieu { get; set; }
        [DataMember(Order = 13)]
        public object NguoiLapPhieu { get; set; }
        [DataMember(Order = 14)]
        public object idTruongNhom { get; set; }
        [DataMember(Order = 15)]
        public object TruongNhom { get; set; }
        [DataMember(Order = 16)]
        public object TruongNhom_NgayDuyet { get; set; }
        [DataMember(Order = 17)]
        public object idNguoiXuatHang { get; set; }
        [DataMember(Order = 18)]
        public object NguoiXuatHang { get; set; }
        [DataMember(Order = 19)]
        public object NguoiXuatHang_NgayDuyet { get; set; }
        /// <summary>
        /// idNguoiKiemSoat has no counterpart in mKD_PhieuXuatHang_CapNhat, whose person ids are
        /// idNguoiLapPhieu, idTruongNhom, idNguoiXuatHang and idNguoiVanChuyen.
        /// </summary>
        [DataMember(Order = 20)]
        public object idNguoiKiemSoat { get; set; }
        [DataMember(Order = 21)]
        public object NguoiKiemSoat { get; set; }
        [DataMember(Order = 22)]
        public object NguoiKiemSoat_NgayDuyet { get; set; }
        [DataMember(Order = 23)]
        public object idNguoiVanChuyen { get; set; }
        [DataMember(Order = 24)]
        public object NguoiVanChuyen { get; set; }
        [DataMember(Order = 25)]
        public object NguoiVanChuyen_NgayDuyet { get; set; }
        /// <summary>
        /// Order 41 places the detail list after all header fields. Its wire name,
        /// lsPhieuXuatChiTiet, differs from lsPhieuXuatHangChiTiet in the update contract, so a
        /// reply cannot be sent back as an update without renaming it.
        /// </summary>
        [DataMember(Order = 41)]
        public List<mKD_PhieuXuatHangChiTiet> lsPhieuXuatChiTiet { get; set; }
    }

    [DataContract]
    public class mKD_PhieuXuatHangChiTiet
    {
        [DataMember(Order = 0)]
        public object id { get; set; }
        [DataMember(Order = 1)]
        public object idPhieuXuatHang { get; set; }
        /// <summary>
        /// STT falls between idPhieuXuatHang and TenHangHoa. Orders 15 to 18 match those of
        /// mKD_PhieuXuatHangChiTiet_CapNhat.
        /// </summary>
        [DataMember(Order = 14)]
        public object STT { get; set; }
        [DataMember(Order = 15)]
        public object TenHangHoa { get; set; }
        [DataMember(Order = 16)]
        public object DonViTinh { get; set; }
        /// <summary>
        /// SoLuong is object here but double in the update row.
        /// </summary>
        [DataMember(Order = 17)]
        public object SoLuong { get; set; }
        [DataMember(Order = 18)]
        public object GhiChu { get; set; }
    }
}
