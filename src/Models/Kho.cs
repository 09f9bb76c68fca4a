/*
 * Defines the WCF data contracts for warehouse (Kho) operations: blocked-account lookup, warehouse
 * and unit lists, slip-code generation, creating and updating goods-receipt (nhập) and goods-issue
 * (xuất) slips and their detail lines, listing slips by date range, fetching one slip with its
 * lines, stock-on-hand statistics, and yearly and monthly revenue statistics. Each operation pairs
 * an input class with an output class. Every input carries an mBM_checkLogin. Every output carries
 * Success plus an Error or Message, and then a payload. Input fields are typed (int, decimal,
 * string), while most output fields are object, so callers must handle whatever runtime type the
 * service stores in them. DataContractSerializer writes members in ascending DataMember Order, and
 * members that share an Order are written by name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /// <summary>
    /// Lấy Các Tài Khoản Đang bị Chặn
    /// </summary>
    [DataContract]
    public class mHT_API_lsIDNhanVienBiChan_output
    {
        /// <summary>
        /// The Success/Error pair is typed object, so the serializer writes the runtime type with
        /// the value. A non-primitive value placed here must be a known type, or serialization
        /// fails.
        /// </summary>
        [DataMember(Order = 0)]
        public object Success { get; set; }

        [DataMember(Order = 1)]
        public object Error { get; set; }

        /// <summary>
        /// One string stands in for a list. For example, "3;7;12" names three employee ids, and a
        /// caller gets them by splitting on the semicolon.
        /// </summary>
        [DataMember(Order = 2)]
        public string lsIDNhanVien { get; set; } // Danh Sách Các ID , Ngăn Cách Nhau Bằng Dấu Chấm Phẩy
    }
    /// <summary>
    /// Result of the warehouse list. This output uses Message rather than Error, so callers that
    /// read both shapes must check the right member.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuNhapKho_DanhSachKho
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }
        /// <summary>
        /// Order 3 follows Order 1 with no Order 2. Only the relative order matters on the wire, so
        /// the gap has no effect.
        /// </summary>
        [DataMember(Order = 3)]
        public List<mKHO_PhieuNhapKho_lsThongTin_Kho> lsKho { get; set; }
    }
    [DataContract]
    public class mKHO_PhieuNhapKho_lsThongTin_Kho
    {
        /// <summary>
        /// id and TenKho both use Order 0, so their order on the wire is set by name rather than by
        /// how they appear in the source.
        /// </summary>
        [DataMember(Order = 0)]
        public object id { get; set; }
        [DataMember(Order = 0)]
        public object TenKho { get; set; }

    }


    /// <summary>
    /// Carries the unit-of-measure choices used when building a receipt slip. Each entry wraps a
    /// single DonViTinh value.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuNhapKho_lsThongTinTaoPhieu
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }
        [DataMember(Order = 3)]
        public List<mKHO_PhieuNhapKho_lsThongTin_DonViTinh> lsDonViTinh { get; set; }
    }
    [DataContract]
    public class mKHO_PhieuNhapKho_lsThongTin_DonViTinh
    {
        [DataMember(Order = 0)]
        public object DonViTinh { get; set; }
    }
    /// <summary>
    /// Request to generate a receipt slip code for one warehouse. The code comes back as a string
    /// in mKHO_PhieuNhapKho_TaoMaPhieu_output.MaPhieu.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuNhapKho_TaoMaPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// A non-required int member that is absent from the payload deserializes as 0.
        /// </summary>
        [DataMember(Order = 2)]
        public int idKho { get; set; }//idKho Của Kho cần tạo Mã Phiếu
    }

    [DataContract]
    public class mKHO_PhieuNhapKho_TaoMaPhieu_output
    {

        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }
        /// <summary>
        /// This is the value that can be sent back as MaPhieu in mKHO_PhieuNhapKho_CapNhat.
        /// </summary>
        [DataMember(Order = 3)]
        public string MaPhieu { get; set; }
    }

    /// <summary>
    /// Header of a receipt slip for add or update. Its detail lines are sent separately through
    /// mKHO_PhieuNhapKhoChiTiet_CapNhat, which links to a slip by idPhieuNhapKho.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuNhapKho_CapNhat
    {

        /// <summary>
        /// checkLogin has Order 1 and idPhieuNhapKho has Order 0, so the id is written before the
        /// login block even though it comes later in the source.
        /// </summary>
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// If this member is missing from the request it deserializes as 0, which by the convention
        /// noted here selects the add-new path.
        /// </summary>
        [DataMember(Order = 0)]
        public int idPhieuNhapKho { get; set; }//0 là Thêm Mới
        [DataMember(Order = 1)]
        public string MaPhieu { get; set; }
        /// <summary>
        /// The date travels as plain text, and this contract imposes no format on it.
        /// </summary>
        [DataMember(Order = 1)]
        public string NgayNhap { get; set; }
        [DataMember(Order = 2)]
        public int idThuKho { get; set; }
        [DataMember(Order = 3)]
        public int idNguoiDatHang { get; set; }
        [DataMember(Order = 4)]
        public int idKho { get; set; }
    }

    /// <summary>
    /// One receipt detail line. Quantity and price are decimal, so fractional quantities and prices
    /// survive without the rounding a floating type could add.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuNhapKhoChiTiet_CapNhat
    {

        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// Nine members share Order 1 here, so all of them after checkLogin are written by name,
        /// not in source order.
        /// </summary>
        [DataMember(Order = 1)]
        public int idChiTiet { get; set; }//0 là Thêm Mới
        /// <summary>
        /// Ties this line to a receipt slip header. A new header has to exist first so that its id
        /// can be placed here.
        /// </summary>
        [DataMember(Order = 1)]
        public int idPhieuNhapKho { get; set; }
        [DataMember(Order = 1)]
        public string DonDatHang { get; set; }
        [DataMember(Order = 1)]
        public int idHangHoa { get; set; }
        [DataMember(Order = 1)]
        public string DonViTinh { get; set; }
        [DataMember(Order = 1)]
        public int idNguoiYeuCau { get; set; }
        [DataMember(Order = 1)]
        public decimal SLNhap { get; set; }
        [DataMember(Order = 1)]
        public decimal DonGia { get; set; }
        [DataMember(Order = 1)]
        public string MucDichSuDung { get; set; }

        [DataMember(Order = 1)]
        public string ViTri { get; set; }
        [DataMember(Order = 1)]
        public string GhiChu { get; set; }
    }

    /// <summary>
    /// Lists receipt slips between two dates. Both bounds are strings, so how they are parsed and
    /// whether the range is inclusive are decided outside this contract.
    /// </summary>
    [DataContract]
    public class mKHO_lsPhieuNhapKho_input
    {
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 1)]
        public string TuNgay { get; set; }
        [DataMember(Order = 1)]
        public string DenNgay { get; set; }

    }


    /// <summary>
    /// Here the list is reported with Error, unlike the create-code and warehouse-list outputs,
    /// which use Message.
    /// </summary>
    [DataContract]
    public class mKHO_lsPhieuNhapKho_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }
        [DataMember(Order = 2)]
        public List<mKHO_PhieuNhapKho> lsPhieuNhapKho { get; set; }
    }

    /// <summary>
    /// The full shape of a receipt slip. It serves both as a list element in
    /// mKHO_lsPhieuNhapKho_output and as the single result in mKHO_PhieuNhapKho_ThongTin_output.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuNhapKho
    {

        [DataMember(Order = 0)]
        public object idPhieuNhapKho { get; set; }
        [DataMember(Order = 1)]
        public object MaPhieu { get; set; }
        [DataMember(Order = 1)]
        public object NgayNhap { get; set; }
        /// <summary>
        /// Each id comes paired with a display value (idThuKho with ThuKho, idNguoiDatHang with
        /// NguoiDatHang, idKho with TenKho). The output therefore carries both the key and a
        /// readable name.
        /// </summary>
        [DataMember(Order = 2)]
        public object idThuKho { get; set; }
        [DataMember(Order = 2)]
        public object ThuKho { get; set; }
        [DataMember(Order = 3)]
        public object idNguoiDatHang { get; set; }
        [DataMember(Order = 3)]
        public object NguoiDatHang { get; set; }
        [DataMember(Order = 4)]
        public object idKho { get; set; }
        [DataMember(Order = 4)]
        public object TenKho { get; set; }
        /// <summary>
        /// The nested detail lines are written last because they have the highest Order. This list
        /// may be left null, for example in list views that omit the lines.
        /// </summary>
        [DataMember(Order = 14)]
        public List<mKHO_PhieuNhapKhoChiTiet_output> lsChiTiet { get; set; }

    }
    /// <summary>
    /// The output form of a receipt detail line. Beyond the input fields it adds MaHangHoa and
    /// TenHangHoa for display, and every value is typed object.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuNhapKhoChiTiet_output
    {

        [DataMember(Order = 1)]
        public object idChiTiet { get; set; }
        [DataMember(Order = 2)]
        public object idPhieuNhapKho { get; set; }
        [DataMember(Order = 3)]
        public object DonDatHang { get; set; }
        [DataMember(Order = 4)]
        public object idHangHoa { get; set; }
        [DataMember(Order = 5)]
        public object MaHangHoa { get; set; }
        [DataMember(Order = 6)]
        public object TenHangHoa { get; set; }
        [DataMember(Order = 7)]
        public object DonViTinh { get; set; }

        [DataMember(Order = 8)]
        public object idNguoiYeuCau { get; set; }
        [DataMember(Order = 9)]
        public object NguoiYeuCau { get; set; }
        [DataMember(Order = 10)]
        public object SLNhap { get; set; }
        [DataMember(Order = 11)]
        public object DonGia { get; set; }
        [DataMember(Order = 12)]
        public object MucDichSuDung { get; set; }
        [DataMember(Order = 13)]
        public object ViTri { get; set; }
        [DataMember(Order = 14)]
        public object GhiChu { get; set; }
    }
    /// <summary>
    /// Request for one receipt slip by its id. The answer is a single mKHO_PhieuNhapKho rather than
    /// a list.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuNhapKho_ThongTin_input
    {
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 1)]
        public int idPhieuNhapKho { get; set; }
    }

    [DataContract]
    public class mKHO_PhieuNhapKho_ThongTin_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }

        [DataMember(Order = 2)]
        public mKHO_PhieuNhapKho PhieuNhapKho { get; set; }
    }
            

    /// <summary>
    /// Request to generate an issue slip code. It mirrors the receipt version field for field.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKho_TaoMaPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idKho { get; set; }//idKho Của Kho cần tạo Mã Phiếu
    }

    [DataContract]
    public class mKHO_PhieuXuatKho_TaoMaPhieu_output
    {

        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }
        [DataMember(Order = 3)]
        public string MaPhieu { get; set; }
    }

    /// <summary>
    /// Header of an issue slip. Unlike a receipt, it names the recipient twice: as an id
    /// (idTruongBoPhan) and as free text (NguoiNhan).
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKho_CapNhat
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// Order 0 places this id ahead of checkLogin on the wire. A missing value deserializes as
        /// 0.
        /// </summary>
        [DataMember(Order = 0)]
        public int idPhieuXuatKho { get; set; }//0 là Thêm Mới
        [DataMember(Order = 1)]
        public string MaPhieu { get; set; }
        [DataMember(Order = 1)]
        public string NgayXuat { get; set; }
        [DataMember(Order = 2)]
        public int idThuKho { get; set; }
        [DataMember(Order = 3)]
        public int idTruongBoPhan { get; set; }
        /// <summary>
        /// NguoiNhan and idTruongBoPhan share Order 3, so their written order comes from their
        /// names.
        /// </summary>
        [DataMember(Order = 3)]
        public string NguoiNhan { get; set; }
        [DataMember(Order = 4)]
        public int idKho { get; set; }
    }

    /// <summary>
    /// One issue detail line. It does not name goods directly; instead it points at a receipt
    /// detail line through idNhapKhoChiTiet.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKhoChiTiet_CapNhat
    {

        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 1)]
        public int idChiTiet { get; set; }//0 là Thêm Mới
        [DataMember(Order = 2)]
        public int idPhieuXuatKho { get; set; }

        /// <summary>
        /// This id refers to a receipt detail line. In the stock statistics rows, the matching
        /// field is named idNhapKhoChiTIet.
        /// </summary>
        [DataMember(Order = 3)]
        public int idNhapKhoChiTiet { get; set; }

        /// <summary>
        /// Quantities and prices are decimal here as well, matching the receipt detail inputs.
        /// </summary>
        [DataMember(Order = 4)]
        public decimal SLXuat { get; set; }

        [DataMember(Order = 5)]
        public decimal DonGia { get; set; }
        [DataMember(Order = 6)]
        public string MucDich { get; set; }

        [DataMember(Order = 7)]
        public string GhiChu { get; set; }
    }

    /// <summary>
    /// Lists issue slips between two text dates, with the same shape as the receipt list request.
    /// </summary>
    [DataContract]
    public class mKHO_lsPhieuXuatKho_input
    {
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 1)]
        public string TuNgay { get; set; }
        [DataMember(Order = 1)]
        public string DenNgay { get; set; }

    }


    [DataContract]
    public class mKHO_lsPhieuXuatKho_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }
        [DataMember(Order = 2)]
        public List<mKHO_PhieuXuatKho> lsPhieuXuatKho { get; set; }
    }

    /// <summary>
    /// The full shape of an issue slip. It is used both in the date-range list and in the
    /// single-slip lookup.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKho
    {

        [DataMember(Order = 0)]
        public object idPhieuXuatKho { get; set; }
        [DataMember(Order = 1)]
        public object MaPhieu { get; set; }
        [DataMember(Order = 1)]
        public object NgayXuat { get; set; }
        [DataMember(Order = 2)]
        public object idThuKho { get; set; }
        [DataMember(Order = 2)]
        public object ThuKho { get; set; }
        /// <summary>
        /// idTruongBoPhan, TruongBoPhan and NguoiNhan all share Order 3, so within that group the
        /// serializer orders them by name.
        /// </summary>
        [DataMember(Order = 3)]
        public object idTruongBoPhan { get; set; }
        [DataMember(Order = 3)]
        public object TruongBoPhan { get; set; }
        [DataMember(Order = 3)]
        public object NguoiNhan { get; set; }
        [DataMember(Order = 4)]
        public object idKho { get; set; }
        [DataMember(Order = 4)]
        public object TenKho { get; set; }
        /// <summary>
        /// The nested issue detail lines are written last because they have the highest Order.
        /// </summary>
        [DataMember(Order = 14)]
        public List<mKHO_PhieuXuatKhoChiTiet_output> lsChiTiet { get; set; }

    }
    /// <summary>
    /// The output form of an issue detail line. It shows the goods code and name taken from the
    /// linked receipt line, not the idNhapKhoChiTiet link itself.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKhoChiTiet_output
    {

        [DataMember(Order = 1)]
        public object idChiTiet { get; set; }
        [DataMember(Order = 2)]
        public object idPhieuXuatKho { get; set; }
        [DataMember(Order = 3)]
        public object MaHangHoa { get; set; }
        [DataMember(Order = 4)]
        public object TenHangHoa { get; set; }
               
        /// <summary>
        /// Order jumps from 4 to 10. This affects only relative position, not compatibility with
        /// the values in between.
        /// </summary>
        [DataMember(Order = 10)]
        public object SLXuat { get; set; }
        [DataMember(Order = 11)]
        public object DonGia { get; set; }
        [DataMember(Order = 12)]
        public object MucDich { get; set; }
        [DataMember(Order = 14)]
        public object GhiChu { get; set; }
    }
    /// <summary>
    /// Request for one issue slip by its id.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKho_ThongTin_input
    {
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 1)]
        public int idPhieuXuatKho { get; set; }
    }

    [DataContract]
    public class mKHO_PhieuXuatKho_ThongTin_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }

        [DataMember(Order = 2)]
        public mKHO_PhieuXuatKho PhieuXuatKho { get; set; }
    }

    /// <summary>
    /// Thống Kê Hàng Tồn Kho
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKho_ThongKeTonKho_input
    {
        /// <summary>
        /// The stock statistics request takes only the login and the warehouse id.
        /// </summary>
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// Id Kho muốn thống kê
        /// </summary>
        [DataMember(Order = 1)]
        public int idKho { get; set; }
    }

    /// <summary>
    /// The stock result is one row per entry in lsTonKho.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKho_ThongKeTonKho_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }
        [DataMember(Order = 2)]
        public List<mKHO_PhieuXuatKho_ThongKeTonKho> lsTonKho { get; set; }
    }
    /// <summary>
    /// One stock row. It carries received, issued and remaining quantities side by side, together
    /// with the receipt date and slip code of the receipt line that idNhapKhoChiTIet identifies.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKho_ThongKeTonKho
    {

        /// <summary>
        /// The odd casing in this name is part of the wire contract, because the serializer uses
        /// the member name. Renaming it changes what clients must send and read.
        /// </summary>
        [DataMember(Order = 0)]
        public object idNhapKhoChiTIet { get; set; }
        [DataMember(Order = 1)]
        public object idKho { get; set; }
        [DataMember(Order = 2)]
        public object NgayNhap { get; set; }
        [DataMember(Order = 3)]
        public object MaPhieu { get; set; }
        [DataMember(Order = 4)]
        public object MaHangHoa { get; set; }
        [DataMember(Order = 5)]
        public object TenHangHoa { get; set; }
        /// <summary>
        /// The casing of DonViTInh differs from DonViTinh on the other classes. Clients must use
        /// this exact spelling for this row type.
        /// </summary>
        [DataMember(Order = 6)]
        public object DonViTInh { get; set; }
        [DataMember(Order = 7)]
        public object SLNhap { get; set; }
        [DataMember(Order = 8)]
        public object SLXuat { get; set; }
        [DataMember(Order = 9)]
        public object SLTon { get; set; }
        [DataMember(Order = 10)]
        public object DonGia { get; set; }
        [DataMember(Order = 11)]
        public object GhiChu { get; set; }
        [DataMember(Order = 12)]
        public object TenKho { get; set; }

    }

    /// <summary>
    /// Thống Kê Doanh Thu
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam_input
    {
        /// <summary>
        /// The yearly revenue request. idKho and Nam share Order 1, so they are written by name.
        /// </summary>
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// Id Kho muốn thống kê
        /// </summary>
        [DataMember(Order = 1)]
        public int idKho { get; set; }//Truyền 0 Là Tổng Tất Các Kho


        /// <summary>
        /// Năm Muốn Thống Kê
        /// </summary>
        [DataMember(Order = 1)]
        public int Nam { get; set; }
    }

    /// <summary>
    /// The yearly revenue result. lsDoanhThuNam holds one entry per point in the series.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }
        [DataMember(Order = 2)]
        public List<mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam> lsDoanhThuNam { get; set; }
    }
    /// <summary>
    /// One revenue data point: a date-like key with income (Thu) and expense (Chi) values, all
    /// typed object.
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam
    {
        [DataMember(Order = 0)]
        public object Ngay { get; set; }
        [DataMember(Order = 1)]
        public object Thu { get; set; }
        [DataMember(Order = 2)]
        public object Chi { get; set; }
    }

    /// <summary>
    /// Thống Kê Doanh Thu
    /// </summary>
    [DataContract]
    public class mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay_input
    {
        /// <summary>
        /// The monthly chart request has the same shape as the yearly one plus Thang. With idKho 0,
        /// the totals cover all warehouses.
        /// </summary>
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// Id Kho muốn thống kê
        /// </summary>
        [DataMember(Order = 1)]
        public int idKho { get; set; }//Truyền 0 Là Tổng Tất Các Kho


        /// <summary>
        /// Nam, Thang and idKho all use Order 1, so their order on the wire follows their names
        /// rather than their source order.
        /// </summary>
        [DataMember(Order = 1)]
        public int Nam { get; set; }
        [DataMember(Order = 1)]
        public int Thang { get; set; }

    }
}
