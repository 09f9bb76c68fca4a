/*
 * Defines the WCF contracts around one record type. The lsThongTinTaoPhieu and TaoMaPhieu pairs
 * return selectable lists and a MaPhieu string. mKT_PhieuYeuCauThanhToan_CapNhat sends the
 * record's fields with lists of linked ids and name/content attachment pairs. ThemDinhKem sends
 * attachments for an existing idPhieu, and XoaDinhKem names one idChiTietDinhKem on it. The list
 * and ThongTin pairs return mKT_PhieuYeuCauThanhToan objects, and DuyetPhieu and HoanDuyetPhieu
 * target one idPhieu. Every request carries a mBM_checkLogin object. Requests use typed int,
 * double and string members, while the returned record and its child rows type every value as
 * object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace WCF.Models
{
    /// <summary>
    /// Mirrors mKT_PhieuDeNghiTamUng_lsThongTinTaoPhieu member for member. It is a distinct
    /// contract type, so changing one leaves the other's message unchanged.
    /// </summary>
    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_lsThongTinTaoPhieu
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }

        [DataMember(Order = 1)]
        public object Message { get; set; }

        /// <summary>
        /// Order skips 2. Only relative order matters, so lsCongTy still follows Message directly.
        /// </summary>
        [DataMember(Order = 3)]
        public List<mKT_PhieuYeuCauThanhToan_lsThongTinChon_CongTy> lsCongTy { get; set; }

        [DataMember(Order = 4)]
        public List<mKT_PhieuYeuCauThanhToan_lsThongTinChon_BoPhan> lsBoPhan { get; set; }

        [DataMember(Order = 5)]
        public List<mKT_PhieuYeuCauThanhToan_lsThongTinChon_DonViTienTe> lsDonViTienTe { get; set; }

        [DataMember(Order = 6)]
        public List<mKT_PhieuYeuCauThanhToan_lsThongTinChon_KhuVuc> lsKhuVuc { get; set; }
    }


    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_lsThongTinChon_CongTy
    {
        [DataMember(Order = 0)]
        public object CongTy { get; set; }
    }

    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_lsThongTinChon_BoPhan
    {
        [DataMember(Order = 0)]
        public object BoPhan { get; set; }
    }

    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_lsThongTinChon_DonViTienTe
    {
        [DataMember(Order = 0)]
        public object DonViTienTe { get; set; }
    }

    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_lsThongTinChon_KhuVuc
    {
        [DataMember(Order = 0)]
        public object id { get; set; }
        [DataMember(Order = 0)]
        public object KhuVuc { get; set; }
    }

    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_TaoMaPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 2)]
        public string CongTy { get; set; }
    }

    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_TaoMaPhieu_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }

        [DataMember(Order = 1)]
        public object Message { get; set; }

        [DataMember(Order = 3)]
        public string MaPhieu { get; set; }
    }

    /// <summary>
    /// Request carrying every field of one record plus three child lists. idPhieu alone has Order
    /// 0, so it is written first, and checkLogin, CongTy and MaPhieu share Order 1. Members with
    /// equal Order are placed by name, so idKeToan precedes lsPhieuYCMH at Order 13.
    /// lsPhieuNhanHang, at Order 12, lands between idTruongBoPhan and that Order 13 pair.
    /// </summary>
    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_CapNhat
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// An omitted idPhieu deserializes as 0, the int default, since no member sets IsRequired.
        /// The same holds for the other int ids here, and SoTien becomes 0.0.
        /// </summary>
        [DataMember(Order = 0)]
        public int idPhieu { get; set; }
        [DataMember(Order = 1)]
        public string CongTy { get; set; }
        [DataMember(Order = 1)]
        public string MaPhieu { get; set; }
        [DataMember(Order = 2)]
        public int idNguoiYeuCau { get; set; }
        [DataMember(Order = 3)]
        public string BoPhan { get; set; }
        [DataMember(Order = 4)]
        public string NgayYeuCau { get; set; }
        [DataMember(Order = 5)]
        public string NgayThanhToan { get; set; }
        [DataMember(Order = 6)]
        public int idNhaCungCap { get; set; }
        [DataMember(Order = 7)]
        public double SoTien { get; set; }
        [DataMember(Order = 8)]
        public string DonViTienTe { get; set; }
        [DataMember(Order = 9)]
        public string SoTienBangChu { get; set; }
        [DataMember(Order = 10)]
        public string LyDoThanhToan { get; set; }
        [DataMember(Order = 11)]
        public int idTruongBoPhan { get; set; }
        [DataMember(Order = 13)]
        public int idKeToan { get; set; }
        [DataMember(Order = 15)]
        public int idKhuVuc { get; set; }

        [DataMember(Order = 16)]
        public string ChungTu { get; set; }
        [DataMember(Order = 17)]
        public string HinhThucThanhToan { get; set; }
        [DataMember(Order = 19)]
        public string NgayThanhToanThucTe { get; set; }

        /// <summary>
        /// Each item wraps a single int id, so a list of n ids is sent as n objects. For example,
        /// ids 5 and 9 become two mKT_PhieuYeuThanhToan_PhieuNhanHang_CapNhat items.
        /// </summary>
        [DataMember(Order = 12)]
        public List<mKT_PhieuYeuThanhToan_PhieuNhanHang_CapNhat> lsPhieuNhanHang { get; set; }
        [DataMember(Order = 13)]
        public List<mKT_PhieuYeuThanhToan_PhieuYCMH_CapNhat> lsPhieuYCMH { get; set; }
        [DataMember(Order = 14)]
        public List<mKT_PhieuYeuCauThanhToan_DinhKem_CapNhat> lsDinhKem { get; set; }
    }

    [DataContract]
    public class mKT_PhieuYeuThanhToan_PhieuNhanHang_CapNhat
    {
        [DataMember(Order = 1)]
        public int idPhieuNhanHang { get; set; }
    }

    [DataContract]
    public class mKT_PhieuYeuThanhToan_PhieuYCMH_CapNhat
    {
        [DataMember(Order = 1)]
        public int idPhieuYCMH { get; set; }
    }

    /// <summary>
    /// Shared by mKT_PhieuYeuCauThanhToan_CapNhat and mKT_PhieuYeuCauThanhToan_ThemDinhKem_input,
    /// so a change to it alters both requests.
    /// </summary>
    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_DinhKem_CapNhat
    {
        [DataMember(Order = 0)]
        public string TenTapTin { get; set; }
        /// <summary>
        /// A plain string; the contract itself neither encodes nor checks its content.
        /// </summary>
        [DataMember(Order = 1)]
        public string TapTinBase64 { get; set; }
    }

    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_ThemDinhKem_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idPhieu { get; set; }

        [DataMember(Order = 3)]
        public List<mKT_PhieuYeuCauThanhToan_DinhKem_CapNhat> lsDinhKem { get; set; }
    }

    /// <summary>
    /// Identifies the target by both idPhieu and idChiTietDinhKem. Both default to 0 when omitted.
    /// </summary>
    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_XoaDinhKem_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idPhieu { get; set; }

        [DataMember(Order = 3)]
        public int idChiTietDinhKem { get; set; }
    }

    /// <summary>
    /// TuNgay has Order 0 and is written first, then checkLogin and DenNgay follow by name at Order
    /// 1. TuNgay and DenNgay are plain strings, so the contract fixes no format for them.
    /// </summary>
    [DataContract]
    public class mKT_lsPhieuYeuCauThanhToan_input
    {

        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 0)]
        public string TuNgay { get; set; }
        [DataMember(Order = 1)]
        public string DenNgay { get; set; }
    }

    /// <summary>
    /// Uses Error rather than Message for its second status member. Clients reading it must look
    /// for a different element name than in the lookup and TaoMaPhieu responses.
    /// </summary>
    [DataContract]
    public class mKT_lsPhieuYeuCauThanhToan_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }

        [DataMember(Order = 1)]
        public object Error { get; set; }

        [DataMember(Order = 2)]
        public List<mKT_PhieuYeuCauThanhToan> lsPhieuYeuCauThanhToan { get; set; }
    }

    [DataContract]
    public class mKT_ThongTinPhieuYeuCauThanhToan_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// idPhieu has Order 0 and so precedes checkLogin (Order 1) in the message, the reverse of
        /// their source order.
        /// </summary>
        [DataMember(Order = 0)]
        public int idPhieu { get; set; }
    }

    [DataContract]
    public class mKT_ThongTinPhieuYeuCauThanhToan_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }

        [DataMember(Order = 1)]
        public object Error { get; set; }

        [DataMember(Order = 2)]
        public mKT_PhieuYeuCauThanhToan PhieuYeuCauThanhToan { get; set; }
    }

    /// <summary>
    /// Returned by both the list and single-record responses. Every member is object, so each
    /// value's wire form depends on its runtime type, and a member left null is emitted as a nil
    /// element. At Order 3 NgayThanhToan precedes NgayYeuCau, at 9 HinhThucThanhToan precedes
    /// LyDoThanhToan, and at 14 KeToan precedes KeToan_NgayDuyet.
    /// </summary>
    [DataContract]
    public class mKT_PhieuYeuCauThanhToan
    {
        [DataMember(Order = 0)]
        public object id { get; set; }
        [DataMember(Order = 1)]
        public object CongTy { get; set; }
        [DataMember(Order = 2)]
        public object idKhuVuc { get; set; }
        [DataMember(Order = 2)]
        public object KhuVuc { get; set; }
        [DataMember(Order = 2)]
        public object MaPhieu { get; set; }
        [DataMember(Order = 3)]
        public object NgayYeuCau { get; set; }
        [DataMember(Order = 3)]
        public object NgayThanhToan { get; set; }
        [DataMember(Order = 4)]
        public object idNguoiYeuCau { get; set; }
        [DataMember(Order = 4)]
        public object NguoiYeuCau { get; set; }
        [DataMember(Order = 5)]
        public object BoPhan { get; set; }
        [DataMember(Order = 6)]
        public object NhaCungCap { get; set; }
        [DataMember(Order = 7)]
        public object SoTaiKhoan { get; set; }
        [DataMember(Order = 8)]
        public object SoTien { get; set; }
        [DataMember(Order = 9)]
        public object LyDoThanhToan { get; set; }
        [DataMember(Order = 9)]
        public object HinhThucThanhToan { get; set; }
        [DataMember(Order = 10)]
        public object idTruongBoPhan { get; set; }
        [DataMember(Order = 11)]
        public object TruongBoPhan { get; set; }
        [DataMember(Order = 12)]
        public object TruongBoPhan_NgayDuyet { get; set; }
        [DataMember(Order = 13)]
        public object idKeToan { get; set; }
        [DataMember(Order = 14)]
        public object KeToan { get; set; }
        [DataMember(Order = 14)]
        public object KeToan_NgayDuyet { get; set; }
        [DataMember(Order = 20)]
        public object ChungTu { get; set; }
        [DataMember(Order = 21)]
        public object DonViTienTe { get; set; }
        [DataMember(Order = 22)]
        public object SoTienBangChu { get; set; }
        [DataMember(Order = 26)]
        public object idNhaCungCap { get; set; }
        /// <summary>
        /// Orders 30, 40 and 41 put the three child lists after every scalar member, the highest of
        /// which is idNhaCungCap at Order 26.
        /// </summary>
        [DataMember(Order = 30)]
        public List<mKT_PhieuYeuCauThanhToan_ChungTu> lsPhieuYeuCauThanhToan_ChungTu { get; set; }
        [DataMember(Order = 40)]
        public List<mKT_PhieuYeuCauThanhToan_PYCMH> lsPhieuYeuCauThanhToan_PYCMH { get; set; }
        [DataMember(Order = 41)]
        public List<mKT_PhieuYeuCauThanhToan_PNH> lsPhieuYeuCauThanhToan_PNH { get; set; }
    }

    /// <summary>
    /// Each of the three child row types carries idPhieuYeuCauThanhToan at Order 2 next to its own
    /// id at Order 0. The unused Order 1 has no effect on the message.
    /// </summary>
    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_ChungTu
    {
        [DataMember(Order = 0)]
        public object id { get; set; }
        [DataMember(Order = 2)]
        public object idPhieuYeuCauThanhToan { get; set; }
        [DataMember(Order = 3)]
        public object TapTinDinhKem { get; set; }
    }

    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_PYCMH
    {
        [DataMember(Order = 0)]
        public object idPYCMH { get; set; }
        [DataMember(Order = 2)]
        public object idPhieuYeuCauThanhToan { get; set; }
        [DataMember(Order = 3)]
        public object MaPhieu { get; set; }
    }

    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_PNH
    {
        [DataMember(Order = 0)]
        public object idPNH { get; set; }
        [DataMember(Order = 2)]
        public object idPhieuYeuCauThanhToan { get; set; }
        [DataMember(Order = 3)]
        public object MaPhieu { get; set; }
    }

    /// <summary>
    /// BoPhanDuyet is a free string; the contract defines no set of accepted values.
    /// </summary>
    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_DuyetPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idPhieu { get; set; }

        [DataMember(Order = 3)]
        public string BoPhanDuyet { get; set; }
    }

    /// <summary>
    /// Same shape as the DuyetPhieu request minus BoPhanDuyet, so it targets idPhieu alone.
    /// </summary>
    [DataContract]
    public class mKT_PhieuYeuCauThanhToan_HoanDuyetPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idPhieu { get; set; }
    }
}
