/*
 * Defines the data contracts that the HR service exchanges: monthly work schedules, yearly
 * attendance totals, leave requests (list, details, approval, unapproval, deletion, adding and
 * editing), entry and exit logs, barcode attendance scans and overtime sheets. Every input class
 * carries an mBM_checkLogin at Order 0, ahead of its own parameters. Every class that carries
 * Success and Error puts them at Orders 0 and 1, before its payload. The Order values fix the
 * element sequence on the wire, so reordering or renumbering members changes the contract that
 * clients rely on. Answer fields are mostly typed object, while the request fields use concrete
 * types.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /*  Requests and answers of the HR service (NS_NhanSu)  */
    [DataContract]
    public class mNS_LichLamViec_input
    {
        [DataMember(Order = 0)] public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// Nam and Thang are plain int, so a request that omits either element deserializes to 0
        /// rather than null.
        /// </summary>
        [DataMember(Order = 1)] public int Nam { get; set; }
        [DataMember(Order = 2)] public int Thang { get; set; }
    }

    [DataContract]
    public class mNS_LichLamViec_output
    {
        /// <summary>
        /// Typed object so that any value can be assigned; the serializer writes the value's
        /// runtime type along with it, so a client must recognise that type to read it back.
        /// </summary>
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Error { get; set; }
        [DataMember(Order = 2)] public List<mNS_LichLamViec_Thang> LichLamViecThang { get; set; }
    }

    /// <summary>
    /// One staff member's month: the shift of each day (Ngay01..Ngay31) and the month's totals.
    /// </summary>
    [DataContract]
    public class mNS_LichLamViec_Thang
    {
        [DataMember(Order = 0)] public object idNhanVien { get; set; }
        [DataMember(Order = 1)] public object MaNhanVien { get; set; }
        [DataMember(Order = 2)] public object TenNhanVien { get; set; }
        /// <summary>
        /// Day N sits at Order N + 2: Ngay01 is 3, Ngay15 is 17 and Ngay31 is 33, so the day
        /// columns stay contiguous and in calendar order.
        /// </summary>
        [DataMember(Order = 3)] public object Ngay01 { get; set; }
        [DataMember(Order = 4)] public object Ngay02 { get; set; }
        [DataMember(Order = 5)] public object Ngay03 { get; set; }
        [DataMember(Order = 6)] public object Ngay04 { get; set; }
        [DataMember(Order = 7)] public object Ngay05 { get; set; }
        [DataMember(Order = 8)] public object Ngay06 { get; set; }
        [DataMember(Order = 9)] public object Ngay07 { get; set; }
        [DataMember(Order = 10)] public object Ngay08 { get; set; }
        [DataMember(Order = 11)] public object Ngay09 { get; set; }
        [DataMember(Order = 12)] public object Ngay10 { get; set; }
        [DataMember(Order = 13)] public object Ngay11 { get; set; }
        [DataMember(Order = 14)] public object Ngay12 { get; set; }
        [DataMember(Order = 15)] public object Ngay13 { get; set; }
        [DataMember(Order = 16)] public object Ngay14 { get; set; }
        [DataMember(Order = 17)] public object Ngay15 { get; set; }
        [DataMember(Order = 18)] public object Ngay16 { get; set; }
        [DataMember(Order = 19)] public object Ngay17 { get; set; }
        [DataMember(Order = 20)] public object Ngay18 { get; set; }
        [DataMember(Order = 21)] public object Ngay19 { get; set; }
        [DataMember(Order = 22)] public object Ngay20 { get; set; }
        [DataMember(Order = 23)] public object Ngay21 { get; set; }
        [DataMember(Order = 24)] public object Ngay22 { get; set; }
        [DataMember(Order = 25)] public object Ngay23 { get; set; }
        [DataMember(Order = 26)] public object Ngay24 { get; set; }
        [DataMember(Order = 27)] public object Ngay25 { get; set; }
        [DataMember(Order = 28)] public object Ngay26 { get; set; }
        [DataMember(Order = 29)] public object Ngay27 { get; set; }
        [DataMember(Order = 30)] public object Ngay28 { get; set; }
        [DataMember(Order = 31)] public object Ngay29 { get; set; }
        [DataMember(Order = 32)] public object Ngay30 { get; set; }
        [DataMember(Order = 33)] public object Ngay31 { get; set; }
        /// <summary>
        /// The totals start at Order 34, right after Ngay31. The same ten totals reappear in
        /// mNS_LLV_ThongKeNamChiTiet at Orders 1 to 10.
        /// </summary>
        [DataMember(Order = 34)] public object NgayLamViec { get; set; }
        [DataMember(Order = 35)] public object NghiPhepNam { get; set; }
        [DataMember(Order = 36)] public object NghiBu { get; set; }
        [DataMember(Order = 37)] public object CaNhan { get; set; }
        [DataMember(Order = 38)] public object CongTac { get; set; }
        [DataMember(Order = 39)] public object KhongLuong { get; set; }
        [DataMember(Order = 40)] public object BHXH { get; set; }
        [DataMember(Order = 41)] public object ThaiSan { get; set; }
        [DataMember(Order = 42)] public object CongDu { get; set; }
        [DataMember(Order = 43)] public object PhepNamDu { get; set; }
    }

    /// <summary>
    /// Yearly counterpart of mNS_LichLamViec_input: it takes only the year, and an omitted Nam
    /// arrives as 0.
    /// </summary>
    [DataContract]
    public class mNS_LLV_ThongKeNam_input
    {
        [DataMember(Order = 0)] public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 1)] public int Nam { get; set; }
    }

    [DataContract]
    public class mNS_LLV_ThongKeNam_output
    {
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Error { get; set; }
        [DataMember(Order = 2)] public List<mNS_LLV_ThongKeNamChiTiet> LLV_ThongKeNam { get; set; }
    }

    /// <summary>
    /// Per-staff yearly totals keyed by idNhanVien alone; unlike the monthly row, it carries no
    /// code, no name and no daily shifts.
    /// </summary>
    [DataContract]
    public class mNS_LLV_ThongKeNamChiTiet
    {
        [DataMember(Order = 0)] public object idNhanVien { get; set; }
        [DataMember(Order = 1)] public object NgayLamViec { get; set; }
        [DataMember(Order = 2)] public object NghiPhepNam { get; set; }
        [DataMember(Order = 3)] public object NghiBu { get; set; }
        [DataMember(Order = 4)] public object CaNhan { get; set; }
        [DataMember(Order = 5)] public object CongTac { get; set; }
        [DataMember(Order = 6)] public object KhongLuong { get; set; }
        [DataMember(Order = 7)] public object BHXH { get; set; }
        [DataMember(Order = 8)] public object ThaiSan { get; set; }
        [DataMember(Order = 9)] public object CongDu { get; set; }
        [DataMember(Order = 10)] public object PhepNamDu { get; set; }
    }

    /// <summary>
    /// A leave request as the older routes answer it: the list's fields and who last edited it.
    /// </summary>
    [DataContract]
    public class mNS_DonXinNghiPhep : mNS_DonNghiPhep
    {
        /// <summary>
        /// Orders 22 to 24 continue after the base class's last member, ThoiGianDuyet at Order 21.
        /// The serializer writes base members first in any case, so these three always follow the
        /// base fields.
        /// </summary>
        [DataMember(Order = 22)] public object idNguoiCapNhat { get; set; }
        [DataMember(Order = 23)] public object NguoiCapNhat { get; set; }
        [DataMember(Order = 24)] public object ThoiGianCapNhat { get; set; }
    }

    /// <summary>
    /// Base leave-request record; the list and single-request outputs below declare this type
    /// rather than mNS_DonXinNghiPhep.
    /// </summary>
    [DataContract]
    public class mNS_DonNghiPhep
    {
        [DataMember(Order = 0)] public object id { get; set; }
        [DataMember(Order = 1)] public object idNhanVien { get; set; }
        [DataMember(Order = 2)] public object MaNhanVien { get; set; }
        [DataMember(Order = 3)] public object TenNhanVien { get; set; }
        [DataMember(Order = 4)] public object NgayGuiDon { get; set; }
        [DataMember(Order = 5)] public object HinhThucNghiPhep { get; set; }
        [DataMember(Order = 6)] public object TuNgay { get; set; }
        [DataMember(Order = 7)] public object DenNgay { get; set; }
        /// <summary>
        /// Here the day count and the dates are object, whereas the add and edit payload types them
        /// as double and string.
        /// </summary>
        [DataMember(Order = 8)] public object SoNgay { get; set; }
        [DataMember(Order = 9)] public object NgayVaoLamLai { get; set; }
        [DataMember(Order = 10)] public object LyDoGhiChu { get; set; }
        [DataMember(Order = 11)] public object CongViecBanGiao { get; set; }
        [DataMember(Order = 12)] public object NguoiLienHeTrongKhiVang { get; set; }
        [DataMember(Order = 13)] public object idNguoiQuanLy { get; set; }
        [DataMember(Order = 14)] public object NguoiQuanLy { get; set; }
        [DataMember(Order = 15)] public object NoiDi { get; set; }
        [DataMember(Order = 16)] public object NoiDen { get; set; }
        [DataMember(Order = 17)] public object DatVeMayBay { get; set; }
        [DataMember(Order = 18)] public object TrangThaiDuyet { get; set; }
        [DataMember(Order = 19)] public object idNguoiDuyet { get; set; }
        [DataMember(Order = 20)] public object NguoiDuyet { get; set; }
        [DataMember(Order = 21)] public object ThoiGianDuyet { get; set; }
    }

    [DataContract]
    public class mNS_NghiPhep_DanhSach_input
    {
        [DataMember(Order = 0)] public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// Dates travel as strings, and this class fixes no format, so parsing them is left to
        /// whatever handles the request.
        /// </summary>
        [DataMember(Order = 1)] public string TuNgay { get; set; }
        [DataMember(Order = 2)] public string DenNgay { get; set; }
    }

    [DataContract]
    public class mNS_NghiPhep_DanhSach_output
    {
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Error { get; set; }
        [DataMember(Order = 2)] public List<mNS_DonNghiPhep> lsDonXinNghiPhep { get; set; }
    }

    [DataContract]
    public class mNS_NghiPhep_ThongTin_input
    {
        [DataMember(Order = 0)] public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 1)] public int idPhieu { get; set; }
    }

    [DataContract]
    public class mNS_NghiPhep_ThongTin_output
    {
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Error { get; set; }
        [DataMember(Order = 2)] public mNS_DonNghiPhep DonXinNghiPhep { get; set; }
    }

    [DataContract]
    public class mNS_NghiPhep_Duyet_input
    {
        [DataMember(Order = 0)] public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 1)] public int idDonXinNghiPhep { get; set; }
        /// <summary>
        /// A bool, so a request that omits it deserializes as false; the choice has no third state.
        /// </summary>
        [DataMember(Order = 2)] public bool DuyetDongY { get; set; }
    }

    /// <summary>
    /// Unapproval needs nothing but the request id, and deletion below uses the same shape.
    /// </summary>
    [DataContract]
    public class mNS_NghiPhep_HoanDuyet_input
    {
        [DataMember(Order = 0)] public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 1)] public int idDonXinNghiPhep { get; set; }
    }

    [DataContract]
    public class mNS_NghiPhep_Xoa_input
    {
        [DataMember(Order = 0)] public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 1)] public int idDonXinNghiPhep { get; set; }
    }

    /// <summary>
    /// Adding and editing both send mNS_ThongTinDonXinNghiPhep; this class does not say which of
    /// its fields each operation reads.
    /// </summary>
    [DataContract]
    public class mNS_NghiPhep_Them_input
    {
        [DataMember(Order = 0)] public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 1)] public mNS_ThongTinDonXinNghiPhep DonXinNghiPhep { get; set; }
    }

    [DataContract]
    public class mNS_NghiPhep_Sua_input
    {
        [DataMember(Order = 0)] public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 1)] public mNS_ThongTinDonXinNghiPhep DonXinNghiPhep { get; set; }
    }

    /// <summary>
    /// A leave request as a client sends it to add or edit one; dates are text that Convert.ToDateTime reads.
    /// </summary>
    [DataContract]
    public class mNS_ThongTinDonXinNghiPhep
    {
        /// <summary>
        /// An int, so a missing id arrives as 0.
        /// </summary>
        [DataMember(Order = 0)] public int idDonXinNghiPhep { get; set; }
        [DataMember(Order = 1)] public int idNhanVien { get; set; }
        [DataMember(Order = 2)] public string NgayGuiDon { get; set; }
        [DataMember(Order = 3)] public string HinhThuc { get; set; }
        [DataMember(Order = 4)] public string TuNgay { get; set; }
        [DataMember(Order = 5)] public string DenNgay { get; set; }
        /// <summary>
        /// A double, so fractional counts such as 0.5 can be sent.
        /// </summary>
        [DataMember(Order = 6)] public double SoNgay { get; set; }
        [DataMember(Order = 7)] public string NgayVaoLamLai { get; set; }
        [DataMember(Order = 8)] public string LyDo { get; set; }
        [DataMember(Order = 9)] public string CongViecBanGiao { get; set; }
        [DataMember(Order = 10)] public string NguoiLienHe { get; set; }
        /// <summary>
        /// The only nullable member: omitting the manager yields null, whereas every other int or
        /// bool here falls back to 0 or false.
        /// </summary>
        [DataMember(Order = 11)] public System.Nullable<int> idNguoiQuanLy { get; set; }
        [DataMember(Order = 12)] public string NoiDi { get; set; }
        [DataMember(Order = 13)] public string NoiDen { get; set; }
        /// <summary>
        /// Defaults to false when absent.
        /// </summary>
        [DataMember(Order = 14)] public bool DatVeMayBay { get; set; }
    }

    [DataContract]
    public class mNS_lsLogs_input
    {
        [DataMember(Order = 0)] public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// Same login-plus-date-range shape as mNS_NghiPhep_DanhSach_input, with both dates sent as
        /// text.
        /// </summary>
        [DataMember(Order = 1)] public string TuNgay { get; set; }
        [DataMember(Order = 2)] public string DenNgay { get; set; }
    }

    [DataContract]
    public class mNS_lsLogs_output
    {
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Error { get; set; }
        [DataMember(Order = 2)] public List<mNS_Logs> lsLogs { get; set; }
    }

    /// <summary>
    /// One log entry pairs an entry time and reason with an exit time and reason for one staff
    /// member.
    /// </summary>
    [DataContract]
    public class mNS_Logs
    {
        [DataMember(Order = 0)] public object idNhanVien { get; set; }
        [DataMember(Order = 1)] public object MaNhanVien { get; set; }
        [DataMember(Order = 2)] public object TenNhanVien { get; set; }
        [DataMember(Order = 3)] public object BoPhan { get; set; }
        [DataMember(Order = 4)] public object ThoiGianVao { get; set; }
        [DataMember(Order = 5)] public object LyDoVao { get; set; }
        [DataMember(Order = 6)] public object ThoiGianRa { get; set; }
        [DataMember(Order = 7)] public object LyDoRa { get; set; }
    }

    [DataContract]
    public class mNS_ScanBarcodeChamCong_input
    {
        [DataMember(Order = 0)] public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// Barcode and LyDo are strings and arrive null if omitted; nothing in this class checks
        /// them.
        /// </summary>
        [DataMember(Order = 1)] public string Barcode { get; set; }
        [DataMember(Order = 2)] public string LyDo { get; set; }
    }

    [DataContract]
    public class mNS_lsTangCa
    {
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Error { get; set; }
        /// <summary>
        /// Header rows and detail rows travel as two separate lists, and this class records no link
        /// between an entry in one list and an entry in the other.
        /// </summary>
        [DataMember(Order = 2)] public List<mNS_TangCa> lsTangCa { get; set; }
        [DataMember(Order = 3)] public List<mNS_TangCaChiTiet> lsTangCaChiTiet { get; set; }
    }

    /// <summary>
    /// Single-sheet answer: one header in TangCa plus its detail rows.
    /// </summary>
    [DataContract]
    public class mNS_ThongTinTangCa
    {
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Error { get; set; }
        [DataMember(Order = 2)] public mNS_TangCa TangCa { get; set; }
        [DataMember(Order = 3)] public List<mNS_TangCaChiTiet> lsTangCaChiTiet { get; set; }
    }

    [DataContract]
    public class mNS_TangCa
    {
        [DataMember(Order = 0)] public object id { get; set; }
        [DataMember(Order = 1)] public object CongTy { get; set; }
        [DataMember(Order = 2)] public object MaPhieu { get; set; }
        [DataMember(Order = 3)] public object idNguoiLapBang { get; set; }
        [DataMember(Order = 4)] public object NguoiLapBang { get; set; }
        [DataMember(Order = 5)] public object NgayLapBang { get; set; }
        [DataMember(Order = 6)] public object GhiChu { get; set; }
        /// <summary>
        /// Two approval steps follow the author fields: the department head's id, name and date at
        /// Orders 7 to 9, then NhanSu's id, name and date at Orders 10 to 12.
        /// </summary>
        [DataMember(Order = 7)] public object idTruongBoPhan { get; set; }
        [DataMember(Order = 8)] public object TruongBoPhan { get; set; }
        [DataMember(Order = 9)] public object TruongBoPhan_NgayDuyet { get; set; }
        [DataMember(Order = 10)] public object idNhanSu { get; set; }
        [DataMember(Order = 11)] public object NhanSu { get; set; }
        [DataMember(Order = 12)] public object NhanSu_NgayDuyet { get; set; }
    }
}
