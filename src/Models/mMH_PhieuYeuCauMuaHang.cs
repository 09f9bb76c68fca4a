/*
 * Defines the contracts for one kind of request record. They cover a response of choice lists for
 * building it, a request keyed by CongTy whose response holds a MaPhieu string, and a full update
 * with nested warehouse ranges and detail lines. List and single-record queries complete the set.
 * Each request type carries mBM_checkLogin, while responses keep values as object or in lists of
 * small one-member types. Renaming a property, or moving the namespace, changes the element names
 * on the wire.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WCF.Models
{
    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }
        /// <summary>
        /// Each choice list wraps its single value in its own class, so every entry serializes as a
        /// nested element rather than a bare value.
        /// </summary>
        [DataMember(Order = 3)]
        public List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_CongTy> lsCongTy { get; set; }
        [DataMember(Order = 4)]
        public List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_BoPhan> lsBoPhan { get; set; }
        [DataMember(Order = 5)]
        public List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_DonViTienTe> lsDonViTienTe { get; set; }
        [DataMember(Order = 6)]
        public List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_KhuVuc> lsKhuVuc { get; set; }
        [DataMember(Order = 7)]
        public List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_TenKho> lsTenKho { get; set; }
        /// <summary>
        /// The element is named lsMuaDoUuTien, taken from the property name, and each entry's
        /// member is MucDoUuTien, so clients must match these names exactly.
        /// </summary>
        [DataMember(Order = 8)]
        public List<mMH_PhieuYeuCauMuaHang_lsThongTinChon_UuTien> lsMuaDoUuTien { get; set; }
    }
    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHang_lsThongTinChon_CongTy
    {
        [DataMember(Order = 0)]
        public object CongTy { get; set; }
    }
    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHang_lsThongTinChon_BoPhan
    {
        [DataMember(Order = 0)]
        public object BoPhan { get; set; }
    }
    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHang_lsThongTinChon_DonViTienTe
    {
        [DataMember(Order = 0)]
        public object DonViTienTe { get; set; }
    }
    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHang_lsThongTinChon_KhuVuc
    {
        /// <summary>
        /// id and KhuVuc both use Order 0, so they serialize as KhuVuc, then id.
        /// </summary>
        [DataMember(Order = 0)]
        public object id { get; set; }
        [DataMember(Order = 0)]
        public object KhuVuc { get; set; }
    }
    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHang_lsThongTinChon_TenKho
    {
        [DataMember(Order = 0)]
        public object TenKho { get; set; }
    }
    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHang_lsThongTinChon_UuTien
    {
        [DataMember(Order = 0)]
        public object MucDoUuTien { get; set; }
    }

    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHang_TaoMaPhieu_input
    {
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 2)]
        public string CongTy { get; set; }
    }
    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }
        [DataMember(Order = 3)]
        public string MaPhieu { get; set; }
    }



    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHang_CapNhat
    {
        /// <summary>
        /// checkLogin and idPhieu tie at Order 0, and CongTy and MaPhieu tie at Order 1. The wire
        /// order therefore begins checkLogin, idPhieu, CongTy, MaPhieu.
        /// </summary>
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 0)]
        public int idPhieu { get; set; }
        [DataMember(Order = 1)]
        public string CongTy { get; set; }
        [DataMember(Order = 1)]
        public string MaPhieu { get; set; }
        [DataMember(Order = 2)]
        public int idNguoiYeuCau { get; set; }
        [DataMember(Order = 3)]
        public string NgayYeuCau { get; set; }
        [DataMember(Order = 4)]
        public string BoPhan { get; set; }
        [DataMember(Order = 5)]
        public int idKhuVuc { get; set; }
        [DataMember(Order = 6)]
        public string DonViTienTe { get; set; }
        [DataMember(Order = 7)]
        public int idThuKho { get; set; }
        [DataMember(Order = 8)]
        public int idTruongBoPhan { get; set; }
        [DataMember(Order = 9)]
        public int idKeToan { get; set; }
        /// <summary>
        /// Nullable, unlike the other ids, so an absent element stays null instead of becoming 0.
        /// It ties with idKeToan at Order 9 and follows it by name.
        /// </summary>
        [DataMember(Order = 9)]
        public int? idNguoiNhanYeuCau { get; set; }
        [DataMember(Order = 10)]
        public string GhiChu { get; set; }
        [DataMember(Order = 11)]
        public string MucDoUuTien { get; set; }

        /// <summary>
        /// lsNhapKho and lsChiTietPhieu tie at Order 12, so lsChiTietPhieu is written first. Either
        /// list is null when its element is missing.
        /// </summary>
        [DataMember(Order = 12)]
        public List<mMH_PhieuYeuCauMuaHang_NhapVaoKho_CapNhat> lsNhapKho { get; set; }
        [DataMember(Order = 12)]
        public List<mMH_PhieuYeuCauMuaHangChiTiet_CapNhat> lsChiTietPhieu { get; set; }
    }
    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHang_NhapVaoKho_CapNhat
    {
        [DataMember(Order = 1)]
        public string TenKho { get; set; }
        /// <summary>
        /// TuSo and DenSo are a plain int pair, and nothing in the type requires TuSo to be at most
        /// DenSo.
        /// </summary>
        [DataMember(Order = 2)]
        public int TuSo { get; set; }
        [DataMember(Order = 3)]
        public int DenSo { get; set; }
    }
    [DataContract]
    public partial class mMH_PhieuYeuCauMuaHangChiTiet_CapNhat
    {
        /// <summary>
        /// Orders start at 11 and skip values. Only relative order matters, so STT is still written
        /// first.
        /// </summary>
        [DataMember(Order = 11)]
        public int STT { get; set; }
        [DataMember(Order = 13)]
        public int idHangHoa { get; set; }
        [DataMember(Order = 16)]
        public string DonViTinh { get; set; }
        /// <summary>
        /// Quantities and prices are double, so 3 times 0.1 gives 0.30000000000000004 rather than
        /// exactly 0.3.
        /// </summary>
        [DataMember(Order = 17)]
        public double SoLuong { get; set; }
        [DataMember(Order = 18)]
        public double DonGia { get; set; }
        [DataMember(Order = 19)]
        public double TonKho { get; set; }
        [DataMember(Order = 20)]
        public string MucDichSuDung { get; set; }
        /// <summary>
        /// Held as a string like the other dates, so no date format is checked when the request is
        /// read.
        /// </summary>
        [DataMember(Order = 21)]
        public string NgayDuKienNhanHang { get; set; }
        [DataMember(Order = 22)]
        public string DonDatHang { get; set; }
        [DataMember(Order = 24)]
        public string GhiChu { get; set; }
    }
    


    [DataContract]
    public partial class mMH_lsPhieuYeuCauMuaHang_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// TuNgay (Order 0) is written first, then DenNgay and checkLogin, which tie at Order 1 and
        /// sort by ordinal name.
        /// </summary>
        [DataMember(Order = 0)]
        public string TuNgay { get; set; }
        [DataMember(Order = 1)]
        public string DenNgay { get; set; }
    }
    [DataContract]
    public partial class mMH_lsPhieuYeuCauMuaHang_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }
        [DataMember(Order = 3)]
        public List<mMH_PhieuYeuCauMuaHang> lsPhieuYeuCauMuaHang { get; set; }
    }

    [DataContract]
    public partial class mMH_ThongTinPhieuYeuCauMuaHang_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 0)]
        public int idPhieu { get; set; }
    }
    [DataContract]
    public partial class mMH_ThongTinPhieuYeuCauMuaHang_output
    {
        /// <summary>
        /// Both are object, so the runtime value decides what is written, and its type must be one
        /// the serializer knows.
        /// </summary>
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }
        [DataMember(Order = 3)]
        public mMH_PhieuYeuCauMuaHang PhieuYeuCauMuaHang{ get; set; }
    }
}
