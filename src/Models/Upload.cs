/*
 * Declares the request and response data contracts for one kind of record: a full update request
 * with attached files, requests to add or remove attachments by idPhieu, a date-range list query,
 * a single-record query and two more requests keyed by idPhieu, plus the outputs returned for the
 * queries. The types only hold data. DataContractSerializer sets element order from each
 * DataMember Order and breaks ties by ordinal name comparison. Each request type carries a
 * mBM_checkLogin member, while the output types hold most values as object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /** Tham số upload Phiếu đề nghị tạm ứng **/
    [DataContract]
    public partial class mKT_PhieuDeNghiTamUng_CapNhat
    {
        /// <summary>
        /// checkLogin ties at Order 1 with CongTy and MaPhieu and sorts by ordinal name, so the
        /// elements go idPhieu, CongTy, MaPhieu, checkLogin, then idNguoiYeuCau.
        /// </summary>
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// Plain int, so a request that omits this element deserializes with idPhieu 0, and nothing
        /// here tells 0 apart from a missing value.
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
        /// <summary>
        /// Dates travel as free strings, so no format is checked when the request is read.
        /// </summary>
        [DataMember(Order = 4)]
        public string NgayYeuCau { get; set; }
        /// <summary>
        /// Gaps in Order, such as 4 to 7 here, change nothing on the wire because only relative
        /// order matters. SoTien is a double, so amounts are held in binary floating point and may
        /// not be exact.
        /// </summary>
        [DataMember(Order = 7)]
        public double SoTien { get; set; }
        [DataMember(Order = 8)]
        public string DonViTienTe { get; set; }
        [DataMember(Order = 9)]
        public string SoTienBangChu { get; set; }
        [DataMember(Order = 10)]
        public string LyDo { get; set; }
        [DataMember(Order = 11)]
        public int idTruongBoPhan { get; set; }
        [DataMember(Order = 12)]
        public int idKeToan { get; set; }
        [DataMember(Order = 13)]
        public int idKhuVuc { get; set; }
        /// <summary>
        /// Each item pairs a file name with its content as text. An absent lsDinhKem element leaves
        /// the list null rather than empty.
        /// </summary>
        [DataMember(Order = 14)]
        public List<mKT_PhieuDeNghiTamUng_DinhKem_CapNhat> lsDinhKem { get; set; }
    }
    [DataContract]
    public partial class mKT_PhieuDeNghiTamUng_DinhKem_CapNhat
    {
        [DataMember(Order = 0)]
        public string TenTapTin { get; set; }
        /** Base64 của tập tin **/
        [DataMember(Order = 1)]
        public string TapTinBase64 { get; set; }
    }

    /** Tham số upload Phiếu đề nghị tạm ứng **/
    [DataContract]
    public partial class mKT_PhieuDeNghiTamUng_ThemDinhKem_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 2)]
        public int idPhieu { get; set; }
        /// <summary>
        /// Uses the same item type as the full update, so one attachment shape serves both
        /// requests.
        /// </summary>
        [DataMember(Order = 3)]
        public List<mKT_PhieuDeNghiTamUng_DinhKem_CapNhat> lsDinhKem { get; set; }
    }
    /** Xóa đính kèm phiếu đề nghị tạm ứng **/
    [DataContract]
    public partial class mKT_PhieuDeNghiTamUng_XoaDinhKem_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 2)]
        public int idPhieu { get; set; }
        [DataMember(Order = 3)]
        public int idChiTietDinhKem { get; set; }
    }

    [DataContract]
    public partial class mKT_lsPhieuDeNghiTamUng_input
    {
        /// <summary>
        /// TuNgay at Order 0 comes first, then DenNgay and checkLogin, which tie at Order 1 and
        /// sort by ordinal name.
        /// </summary>
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 0)]
        public string TuNgay { get; set; }
        [DataMember(Order = 1)]
        public string DenNgay { get; set; }
    }
    [DataContract]
    public partial class mKT_lsPhieuDeNghiTamUng_output
    {

        /// <summary>
        /// Success and Error are object, so the serializer writes the runtime type of the assigned
        /// value. A value whose type the serializer does not know makes serialization fail.
        /// </summary>
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }
        [DataMember(Order = 2)]
        public List<mKT_PhieuDeNghiTamUng> lsPhieuDeNghiTamUng { get; set; }
    }

    [DataContract]
    public partial class mKT_ThongTinPhieuDeNghiTamUng_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 0)]
        public int idPhieu { get; set; }
    }
    [DataContract]
    public partial class mKT_ThongTinPhieuDeNghiTamUng_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }
        [DataMember(Order = 2)]
        public mKT_PhieuDeNghiTamUng PhieuDeNghiTamUng{ get; set; }
    }

    [DataContract]
    public partial class mKT_PhieuDeNghiTamUng
    {
        /// <summary>
        /// Every scalar is object, so callers must convert values themselves. idKhuVuc, KhuVuc and
        /// MaPhieu tie at Order 2 and serialize as KhuVuc, MaPhieu, idKhuVuc.
        /// </summary>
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
        public object idNguoiYeuCau { get; set; }
        [DataMember(Order = 4)]
        public object NguoiYeuCau { get; set; }
        [DataMember(Order = 4)]
        public object NgayYeuCau { get; set; }
        [DataMember(Order = 5)]
        public object BoPhan { get; set; }
        [DataMember(Order = 6)]
        public object SoTien { get; set; }
        [DataMember(Order = 9)]
        public object LyDo { get; set; }
        [DataMember(Order = 10)]
        public object idTruongBoPhan { get; set; }
        [DataMember(Order = 11)]
        public object TruongBoPhan { get; set; }
        [DataMember(Order = 11)]
        public object TruongBoPhan_NgayDuyet { get; set; }
        [DataMember(Order = 13)]
        public object idKeToan { get; set; }
        [DataMember(Order = 14)]
        public object KeToan{ get; set; }
        [DataMember(Order = 14)]
        public object KeToan_NgayDuyet { get; set; }
        [DataMember(Order = 20)]
        public object DonViTienTe { get; set; }
        [DataMember(Order = 21)]
        public object SoTienBangChu { get; set; }
        [DataMember(Order = 22)]
        public object DaRaPhieuChi { get; set; }
        /// <summary>
        /// A null list is written as a nil element, not as an empty one.
        /// </summary>
        [DataMember(Order = 30)]
        public List<mKT_PhieuDeNghiTamUng_ChungTu> lsPhieuDeNghiTamUng_ChungTu{ get; set; }
    }
    [DataContract]
    public partial class mKT_PhieuDeNghiTamUng_ChungTu
    {
        [DataMember(Order = 0)]
        public object id { get; set; }
        [DataMember(Order = 2)]
        public object idPhieuDeNghiTamUng { get; set; }
        [DataMember(Order = 3)]
        public object TapTinDinhKem { get; set; }
    }


    [DataContract]
    public partial class mKT_PhieuDeNghiTamUng_DuyetPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 2)]
        public int idPhieu { get; set; }
        [DataMember(Order = 3)]
        public string BoPhanDuyet { get; set; }
    }

    [DataContract]
    public partial class mKT_PhieuDeNghiTamUng_HoanDuyetPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 2)]
        public int idPhieu { get; set; }
    }
}
