/*
 * Declares the serializable message shapes for a WCF service and holds no behavior of its own.
 * Request types pair an mBM_checkLogin value with a few int or string arguments. Response types
 * pair Success with Error or Message and then carry either one record, one record with its detail
 * list, or several sibling lists. Record types type nearly every scalar as object, so each value's
 * runtime type travels with it. The DataMember Order values, not declaration order, fix the
 * sequence in which the serializer writes members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using WCF.Models;

namespace WCF.Models
{
    #region -- Phieu Yeu Cau Mua Hang
    /// <summary>
    /// The serializer writes members by ascending Order and breaks ties by ordinal name comparison,
    /// where uppercase letters sort before lowercase. The three Order-2 members therefore come out
    /// as KhuVuc, MaPhieu, idKhuVuc, and the Order-5 pair as BoPhan, NguoiYeuCau. Gaps such as 9 to
    /// 11 or 17 to 22 only affect sorting. An XML reader expects that sequence, so an element sent
    /// out of order is not read into its member.
    /// </summary>
    [DataContract]
    public class mMH_PhieuYeuCauMuaHang
    {
        /// <summary>
        /// Scalars are typed object, so the serializer writes each value together with its runtime
        /// type, for example an int, a string or a DateTime. A null is written as nil rather than
        /// omitted, because EmitDefaultValue is left at its default.
        /// </summary>
        [DataMember(Order = 0)]
        public object id { set; get; }
        [DataMember(Order = 1)]
        public object CongTy { set; get; }

        [DataMember(Order = 2)]
        public object idKhuVuc { set; get; }

        [DataMember(Order = 2)]
        public object KhuVuc { set; get; }

        [DataMember(Order = 2)]
        public object MaPhieu { set; get; }

        [DataMember(Order = 3)]
        public object NgayYeuCau { set; get; }

        [DataMember(Order = 4)]
        public object idNguoiYeuCau { set; get; }
        [DataMember(Order = 5)]
        public object NguoiYeuCau { set; get; }

        [DataMember(Order = 5)]
        public object BoPhan { set; get; }

        [DataMember(Order = 6)]
        public object Kho { set; get; }
        [DataMember(Order = 7)]
        public object GhiChu { set; get; }
        [DataMember(Order = 8)]
        public object idTruongBoPhan { set; get; }
        [DataMember(Order = 9)]
        public object TruongBoPhan { set; get; }

        [DataMember(Order = 11)]
        public object TruongBoPhan_NgayDuyet { set; get; }

        [DataMember(Order = 12)]
        public object idKeToan { set; get; }
        [DataMember(Order = 13)]
        public object KeToan { set; get; }

        [DataMember(Order = 15)]
        public object KeToan_NgayDuyet { set; get; }

        [DataMember(Order = 16)]
        public object DonViTienTe { set; get; }
        [DataMember(Order = 17)]
        public object TongGiaTriDuKien { set; get; }

        [DataMember(Order = 22)]
        public object idThuKho { set; get; }
        [DataMember(Order = 23)]
        public object ThuKho { set; get; }

        [DataMember(Order = 24)]
        public object ThuKho_NgayDuyet { set; get; }

        [DataMember(Order = 25)]
        public object idNguoiNhanYeuCau { set; get; }
        [DataMember(Order = 26)]
        public object NguoiNhanYeuCau { set; get; }

        [DataMember(Order = 27)]
        public object NguoiNhanYeuCau_NgayDuyet { set; get; }

        [DataMember(Order = 40)]
        public object MucDoUuTien { set; get; }

        /// <summary>
        /// Detail records nest inside the header, so one message carries a whole request. A null
        /// list is written as nil and an empty list as an empty element, and readers see that
        /// difference.
        /// </summary>
        [DataMember(Order = 41)]
        public List<mMH_PhieuYeuCauMuaHangChiTiet> lsPhieuYeuCauMuaHangChiTiet { get; set; }
    }

    /// <summary>
    /// Order 15 is shared, so PhanLoai is written before TenHangHoa even though it is declared
    /// after it. Every other member has its own Order, so the rest follow declaration order.
    /// </summary>
    [DataContract]
    public class mMH_PhieuYeuCauMuaHangChiTiet
    {
        [DataMember(Order = 0)]
        public object id { set; get; }

        [DataMember(Order = 1)]
        public object idPhieuYeuCau { set; get; }

        [DataMember(Order = 12)]
        public object MaHangNCC { set; get; }
        [DataMember(Order = 13)]
        public object idHangHoa { set; get; }
        [DataMember(Order = 14)]
        public object MaHangHoa { set; get; }
        [DataMember(Order = 15)]
        public object TenHangHoa { set; get; }
        [DataMember(Order = 15)]
        public object PhanLoai { set; get; }
        [DataMember(Order = 16)]
        public object DonViTinh { set; get; }
        [DataMember(Order = 17)]
        public object SoLuong { set; get; }
        [DataMember(Order = 18)]
        public object DonGia { set; get; }
        [DataMember(Order = 19)]
        public object TonKho { set; get; }
        [DataMember(Order = 20)]
        public object MucDichSuDung { set; get; }
        [DataMember(Order = 21)]
        public object NgayDuKienNhanHang { set; get; }
        [DataMember(Order = 22)]
        public object DonDatHang { set; get; }
        [DataMember(Order = 23)]
        public object TinhTrang { set; get; }
        [DataMember(Order = 24)]
        public object GhiChuChiTiet { set; get; }
    }
    #endregion

    #region Duyet, Hoan duyet, Xoa phieu
    /// <summary>
    /// None of the members is marked IsRequired. A request that omits idPhieu therefore
    /// deserializes with idPhieu equal to 0 instead of failing, and an omitted BoPhanDuyet or
    /// checkLogin arrives as null.
    /// </summary>
    [DataContract]
    public class mMH_PhieuYeuCauMuaHang_DuyetPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idPhieu { set; get; }

        [DataMember(Order = 3)]
        public string BoPhanDuyet { set; get; }
    }

    /// <summary>
    /// Has the same shape as the approval input but without BoPhanDuyet. Because the contract name
    /// defaults to the class name, the two types remain distinct on the wire.
    /// </summary>
    [DataContract]
    public class mMH_PhieuYeuCauMuaHang_HoanDuyetPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idPhieu { set; get; }
    }
    #endregion

    #region Thong ke
    /// <summary>
    /// Nam and idKhuVuc share Order 2 and are written as Nam, then idKhuVuc. Both are ints, so
    /// either one becomes 0 when absent from a request.
    /// </summary>
    [DataContract]
    public class mMH_PhieuYeuCauMuaHang_ThongKe_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int Nam { set; get; }

        [DataMember(Order = 2)]
        public int idKhuVuc { set; get; }
    }

    /// <summary>
    /// Success and lsThongKeChiTiet both have Order 0. The ordinal tie-break puts S (0x53) before l
    /// (0x6C), so the wire order is Success, lsThongKeChiTiet, Message.
    /// </summary>
    [DataContract]
    public class mMH_PhieuYeuCauMuaHang_ThongKe_output
    {
        [DataMember(Order = 0)]
        public object Success { set; get; }

        [DataMember(Order = 1)]
        public object Message { set; get; }

        [DataMember(Order = 0)]
        public List<mMH_PhieuYeuCauMuaHang_ThongKeChiTiet> lsThongKeChiTiet { get; set; }
    }

    /// <summary>
    /// Twelve numbered members, Thang01 to Thang12, take Orders 2 to 13, so member n sits at Order
    /// n + 1. For example, Thang07 is written eighth, after KhuVuc and DonViTienTe.
    /// </summary>
    [DataContract]
    public class mMH_PhieuYeuCauMuaHang_ThongKeChiTiet
    {
        [DataMember(Order = 0)]
        public object KhuVuc { set; get; }

        [DataMember(Order = 1)]
        public object DonViTienTe { set; get; }

        [DataMember(Order = 2)]
        public object Thang01 { set; get; }

        [DataMember(Order = 3)]
        public object Thang02 { set; get; }

        [DataMember(Order = 4)]
        public object Thang03 { set; get; }

        [DataMember(Order = 5)]
        public object Thang04 { set; get; }

        [DataMember(Order = 6)]
        public object Thang05 { set; get; }

        [DataMember(Order = 7)]
        public object Thang06 { set; get; }

        [DataMember(Order = 8)]
        public object Thang07 { set; get; }

        [DataMember(Order = 9)]
        public object Thang08 { set; get; }

        [DataMember(Order = 10)]
        public object Thang09 { set; get; }

        [DataMember(Order = 11)]
        public object Thang10 { set; get; }

        [DataMember(Order = 12)]
        public object Thang11 { set; get; }

        [DataMember(Order = 13)]
        public object Thang12 { set; get; }
    }
    #endregion


    /// <summary>
    /// Headers and details travel as two flat sibling lists rather than details nested in each
    /// header. Any per-header grouping has to come from the member values. The two Order-2 lists
    /// sort as lsQuyenDuyet_NguoiKiemSoat, then lsQuyenDuyet_QC, because N precedes Q.
    /// </summary>
    [DataContract]
    public class mMH_lsPhieuNhanHang
    {
        [DataMember(Order = 0)]
        public object Success { set; get; }

        [DataMember(Order = 1)]
        public object Error { set; get; }

        [DataMember(Order = 2)]
        public List<mMH_PhieuNhanHang_QuyenDuyet_NguoiKiemSoat> lsQuyenDuyet_NguoiKiemSoat { get; set; }

        [DataMember(Order = 2)]
        public List<mMH_PhieuNhanHang_QuyenDuyet_QC> lsQuyenDuyet_QC { get; set; }

        [DataMember(Order = 3)]
        public List<mMH_PhieuNhanHang> lsPhieuNhanHang { get; set; }

        [DataMember(Order = 4)]
        public List<mMH_PhieuNhanHangChiTiet> lsNhanHangChiTiet { get; set; }
    }

    /// <summary>
    /// Single-record counterpart of mMH_lsPhieuNhanHang: one header object plus its detail list.
    /// Order 2 is skipped, which changes nothing on the wire.
    /// </summary>
    [DataContract]
    public class mMH_ThongTinPhieuNhanHang
    {
        [DataMember(Order = 0)]
        public object Success { set; get; }

        [DataMember(Order = 1)]
        public object Error { set; get; }

        [DataMember(Order = 3)]
        public mMH_PhieuNhanHang PhieuNhanHang { get; set; }

        [DataMember(Order = 4)]
        public List<mMH_PhieuNhanHangChiTiet> lsNhanHangChiTiet { get; set; }
    }

    /// <summary>
    /// DiaDiemNhanHang and SoPO share Order 6. Since D sorts before S, the wire order matches
    /// declaration order here.
    /// </summary>
    [DataContract]
    public class mMH_PhieuNhanHang
    {
        [DataMember(Order = 0)]
        public object id { set; get; }

        [DataMember(Order = 1)]
        public object CongTy { set; get; }

        [DataMember(Order = 2)]
        public object KhuVuc { set; get; }

        [DataMember(Order = 3)]
        public object MaPhieu { set; get; }

        [DataMember(Order = 4)]
        public object NgayDatHang { set; get; }

        [DataMember(Order = 5)]
        public object NgayNhanHang { set; get; }

        [DataMember(Order = 6)]
        public object DiaDiemNhanHang { set; get; }

        [DataMember(Order = 6)]
        public object SoPO { set; get; }

        [DataMember(Order = 7)]
        public object idNguoiDatHang { set; get; }

        [DataMember(Order = 8)]
        public object NguoiDatHang { set; get; }

        [DataMember(Order = 9)]
        public object idNguoiNhanHang { set; get; }

        [DataMember(Order = 10)]
        public object NguoiNhanHang { set; get; }

        [DataMember(Order = 11)]
        public object NguoiNhanHang_NgayDuyet { set; get; }

        [DataMember(Order = 12)]
        public object idNguoiKiemSoat { set; get; }

        [DataMember(Order = 13)]
        public object NguoiKiemSoat { set; get; }

        [DataMember(Order = 14)]
        public object NguoiKiemSoat_NgayDuyet { set; get; }
    }

    /// <summary>
    /// SoLuong and SoLuongNhan share Order 17. A name that is a prefix of another sorts first, so
    /// SoLuong is written first. The gaps from 1 to 12 and from 19 to 25 only affect relative
    /// order.
    /// </summary>
    [DataContract]
    public class mMH_PhieuNhanHangChiTiet
    {
        [DataMember(Order = 0)]
        public object id { set; get; }

        [DataMember(Order = 1)]
        public object idPhieuNhanHang { set; get; }

        [DataMember(Order = 12)]
        public object idPhieuYeuCauMuaHangChiTiet { set; get; }

        [DataMember(Order = 14)]
        public object MaHangHoa { set; get; }

        [DataMember(Order = 15)]
        public object TenHangHoa { set; get; }

        [DataMember(Order = 16)]
        public object DonViTinh { set; get; }

        [DataMember(Order = 17)]
        public object SoLuong { set; get; }

        [DataMember(Order = 17)]
        public object SoLuongNhan { set; get; }

        [DataMember(Order = 18)]
        public object GhiChu { set; get; }

        [DataMember(Order = 19)]
        public object SoDDH { set; get; }

        [DataMember(Order = 25)]
        public object idQC { set; get; }

        [DataMember(Order = 26)]
        public object QC { set; get; }

        [DataMember(Order = 27)]
        public object QC_NgayDuyet { set; get; }

        [DataMember(Order = 28)]
        public object QC_KetLuan { set; get; }

        [DataMember(Order = 29)]
        public object QC_TieuChi { set; get; }
    }

    /// <summary>
    /// This type and mMH_PhieuNhanHang_QuyenDuyet_QC have the same single member. As separate
    /// classes, though, they carry separate contract names and cannot stand in for each other in a
    /// message.
    /// </summary>
    [DataContract]
    public class mMH_PhieuNhanHang_QuyenDuyet_NguoiKiemSoat
    {
        [DataMember(Order = 0)]
        public object idNhanVien { set; get; }
    }

    [DataContract]
    public class mMH_PhieuNhanHang_QuyenDuyet_QC
    {
        [DataMember(Order = 0)]
        public object idNhanVien { set; get; }
    }


    /// <summary>
    /// Unlike the neighboring record types, both members are typed string. The contract therefore
    /// declares them as strings, and a value of any other type must be converted before assignment.
    /// </summary>
    [DataContract]
    public class mMH_PhieuNhanHang_QuyenDuyet_QCKetLuan
    {
        [DataMember(Order = 0)]
        public string KetLuan { set; get; }

        [DataMember(Order = 1)]
        public string TieuChi { set; get; }
    }



    #region Thong ke du lieu
    /// <summary>
    /// LoaiNhanVien and TrangThai share Order 3, so they are written in that ordinal order. Either
    /// one is null when a request omits it.
    /// </summary>
    [DataContract]
    public class mNS_lsThongTinNhanVien_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 3)]
        public string LoaiNhanVien { get; set; }

        [DataMember(Order = 3)]
        public string TrangThai { get; set; }
    }

    [DataContract]
    public class mNS_lsThongTinNhanVien
    {
        [DataMember(Order = 0)]
        public object Success { set; get; }

        [DataMember(Order = 1)]
        public object Error { set; get; }

        [DataMember(Order = 2)]
        public List<mNS_ThongTinNhanVien> lsThongTinNhanVien { get; set; }
    }

    /// <summary>
    /// Two Order ties reverse declaration order on the wire: BoPhan precedes idBoPhan at Order 3,
    /// and NguoiQuanLy precedes idNguoiQuanLy at Order 15, because uppercase sorts before
    /// lowercase. HinhAnh is the only member typed string, while the rest are object.
    /// </summary>
    [DataContract]
    public class mNS_ThongTinNhanVien
    {
        [DataMember(Order = 0)]
        public object id { set; get; }

        [DataMember(Order = 1)]
        public object MaNhanVien { set; get; }

        [DataMember(Order = 2)]
        public object TenNhanVien { set; get; }

        [DataMember(Order = 3)]
        public object idBoPhan { set; get; }

        [DataMember(Order = 3)]
        public object BoPhan { set; get; }

        [DataMember(Order = 4)]
        public object Nhom { set; get; }

        [DataMember(Order = 5)]
        public object ChucVu { set; get; }

        [DataMember(Order = 6)]
        public object NgaySinh { set; get; }

        [DataMember(Order = 7)]
        public object GioiTinh { set; get; }

        [DataMember(Order = 8)]
        public object DiaChiThuongTru { set; get; }

        [DataMember(Order = 9)]
        public object DanToc { set; get; }

        [DataMember(Order = 10)]
        public object TonGiao { set; get; }

        [DataMember(Order = 11)]
        public object SoBHXH { set; get; }

        [DataMember(Order = 12)]
        public object NgayCapBHXH { set; get; }

        [DataMember(Order = 13)]
        public object CongTy { set; get; }

        [DataMember(Order = 14)]
        public object Email { set; get; }

        [DataMember(Order = 15)]
        public object idNguoiQuanLy { set; get; }

        [DataMember(Order = 15)]
        public object NguoiQuanLy { set; get; }

        [DataMember(Order = 16)]
        public object GhiChu { set; get; }

        [DataMember(Order = 17)]
        public object DienThoaiCaNhan { set; get; }

        [DataMember(Order = 18)]
        public object NguoiLienHeKhanCap { set; get; }

        [DataMember(Order = 19)]
        public object DienThoaiNGuoiLienHe { set; get; }

        [DataMember(Order = 20)]
        public object LoaiNhanVien { set; get; }

        [DataMember(Order = 21)]
        public object TrangThai { set; get; }

        [DataMember(Order = 22)]
        public string HinhAnh { set; get; }
    }

    /// <summary>
    /// This type and mNS_ThongTinNhanVien_HinhAnh_input share one shape under different contract
    /// names. An omitted idNhanVien deserializes as 0.
    /// </summary>
    [DataContract]
    public class mNS_ThongTinNhanVien_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 3)]
        public int idNhanVien { get; set; }
    }

    /// <summary>
    /// Wraps a single employee record rather than a list. ThongTinNhanVien is null when the
    /// response carries none.
    /// </summary>
    [DataContract]
    public class mNS_ThongTinNhanVien_output
    {
        [DataMember(Order = 0)]
        public object Success { set; get; }

        [DataMember(Order = 1)]
        public object Error { set; get; }

        [DataMember(Order = 2)]
        public mNS_ThongTinNhanVien ThongTinNhanVien { get; set; }
    }

    [DataContract]
    public class mNS_ThongTinNhanVien_HinhAnh_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 3)]
        public int idNhanVien { get; set; }
    }

    /// <summary>
    /// AnhNhanVien is typed object, so whatever runtime type is assigned is written with the value.
    /// </summary>
    [DataContract]
    public class mNS_ThongTinNhanVien_HinhAnh_output
    {
        [DataMember(Order = 0)]
        public object Success { set; get; }

        [DataMember(Order = 1)]
        public object Error { set; get; }

        [DataMember(Order = 2)]
        public object AnhNhanVien { set; get; }
    }

    /// <summary>
    /// Unlike the other inputs, checkLogin here takes Order 0. Orders then run 1 to 8 without ties,
    /// so the wire order equals declaration order. An omitted id becomes 0, and omitted strings
    /// become null.
    /// </summary>
    [DataContract]
    public class mNS_ThongTinNhanVien_AddUser_input
    {
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 1)]
        public int id { set; get; }

        [DataMember(Order = 2)]
        public string MaNhanVien { set; get; }

        [DataMember(Order = 3)]
        public string MatKhau { set; get; }

        [DataMember(Order = 4)]
        public string TenNhanVien { set; get; }

        [DataMember(Order = 5)]
        public string BoPhan { set; get; }

        [DataMember(Order = 6)]
        public string Nhom { set; get; }

        [DataMember(Order = 7)]
        public string ChucVu { set; get; }

        [DataMember(Order = 8)]
        public string GhiChu { set; get; }
    }


    /// <summary>
    /// Reports its outcome through Message rather than the Error member used by most other response
    /// wrappers.
    /// </summary>
    [DataContract]
    public class mNS_lsThongTinNhanVien_Chon
    {
        [DataMember(Order = 0)]
        public object Success { set; get; }

        [DataMember(Order = 1)]
        public object Message { set; get; }

        [DataMember(Order = 2)]
        public List<mNS_ThongTinNhanVien_Chon> lsThongTinNhanVien_Chon { get; set; }
    }

    /// <summary>
    /// Orders start at 2 and skip 6. Only their relative order matters, so members are written in
    /// declaration order. Unlike mNS_ThongTinNhanVien, members are typed int and string rather than
    /// object.
    /// </summary>
    [DataContract]
    public class mNS_ThongTinNhanVien_Chon
    {
        [DataMember(Order = 2)]
        public int id { set; get; }

        [DataMember(Order = 3)]
        public string MaNhanVien { set; get; }

        [DataMember(Order = 4)]
        public string TenNhanVien { set; get; }

        [DataMember(Order = 5)]
        public string BoPhan { set; get; }

        [DataMember(Order = 7)]
        public string ChucVu { set; get; }
    }
    #endregion

    public class mNS_lsDonXinNghiPhep
    {
        [DataMember(Order = 0)]
        public object Success { set; get; }

        [DataMember(Order = 1)]
        public object Error { set; get; }

        [DataMember(Order = 2)]
        public List<mNS_DonXinNghiPhep_NguoiCoQuyenDuyet> lsNguoiCoQuyenDuyet { get; set; }

        [DataMember(Order = 3)]
        public List<mNS_DonXinNghiPhep> lsDonXinNghiPhep { get; set; }
    }

    /// <summary>
    /// Holds one record where mNS_lsDonXinNghiPhep holds lists. Order 2 is unused.
    /// </summary>
    [DataContract]
    public class mNS_TTDonXinNghiPhep
    {
        [DataMember(Order = 0)]
        public object Success { set; get; }

        [DataMember(Order = 1)]
        public object Error { set; get; }

        [DataMember(Order = 3)]
        public mNS_DonXinNghiPhep DonXinNghiPhep { get; set; }
    }

    /// <summary>
    /// MaNhanVien and TenNhanVien share Order 1 and sort ordinally, M before T, matching
    /// declaration order. idNhanVien is typed object like the other record ids.
    /// </summary>
    [DataContract]
    public class mNS_DonXinNghiPhep_NguoiCoQuyenDuyet
    {
        [DataMember(Order = 0)]
        public object idNhanVien { set; get; }

        [DataMember(Order = 1)]
        public object MaNhanVien { set; get; }

        [DataMember(Order = 1)]
        public object TenNhanVien { set; get; }
    }
}
