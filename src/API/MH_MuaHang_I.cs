/*
 * Declares a second WCF REST contract with JSON requests and responses. Its POST operations each
 * take one model as a Bare body, covering the DanhMucHangHoa operations and the PhieuYeuCauMuaHang
 * operations, which follow the same create, list and approve suffixes as the other contract. The
 * PhieuNhanHang operations are mostly GET calls whose string arguments WCF binds by name from path
 * segments. Because TuNgay and DenNgay travel in the path, they reach the implementation as
 * unparsed strings and must not contain '/'. DuyetPhieuNhanHangQC is a POST that mixes both
 * styles: its two strings come from the path, and KL, its only unbound parameter, is read from the
 * JSON body.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
          
namespace WCF.API
{
    /// <summary>
    /// The contract's configuration name defaults to the full interface name, so renaming the
    /// interface or its namespace breaks any endpoint configuration that refers to it. Parameter
    /// names in the path templates below must match their template variables, or the host fails to
    /// open.
    /// </summary>
    [ServiceContract]
    public interface MH_MuaHang_I
    {
        //----------------------
        //      **DANH MỤC**
        //----------------------

        //***Hàng hóa
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "lsDanhMucHangHoa", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mMH_lsDanhMucHangHoa lsDanhMucHangHoa(Models.mBM_checkLogin_input model);

        /// <summary>
        /// lsDanhMucHangHoa and lsDanhMucHangHoa_TimKiem return the same mMH_lsDanhMucHangHoa type,
        /// so clients read both responses the same way. Only the request differs:
        /// mBM_checkLogin_input versus a dedicated TimKiem input.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "lsDanhMucHangHoa_TimKiem", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mMH_lsDanhMucHangHoa lsDanhMucHangHoa_TimKiem(Models.mMH_lsDanhMucHangHoa_TimKiem_input model);

        /// <summary>
        /// Them, Sua and Xoa all take mMH_DanhMucHangHoa_CapNhat_input, so the URL alone decides
        /// which method handles a given body. Changing that model changes the request for all
        /// three.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "DanhMucHangHoa_Them", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success DanhMucHangHoa_Them(Models.mMH_DanhMucHangHoa_CapNhat_input model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "DanhMucHangHoa_Sua", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success DanhMucHangHoa_Sua(Models.mMH_DanhMucHangHoa_CapNhat_input model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "DanhMucHangHoa_Xoa", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success DanhMucHangHoa_Xoa(Models.mMH_DanhMucHangHoa_CapNhat_input model);

        //--------------------**
        //      GIAO DỊCH
        //--------------------**
        //      ***Phiếu yêu cầu mua hàng
        //Tạo phiếu
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauMuaHang_ThongTinTaoPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mMH_PhieuYeuCauMuaHang_lsThongTinTaoPhieu PhieuYeuCauMuaHang_ThongTinTaoPhieu(Models.mBM_checkLogin_input model);

        /// <summary>
        /// TaoMaPhieu has its own input and output types. The contract does not connect its output
        /// to the ThemPhieu call that follows in this list.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauMuaHang_TaoMaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mMH_PhieuYeuCauMuaHang_TaoMaPhieu_output PhieuYeuCauMuaHang_TaoMaPhieu(Models.mMH_PhieuYeuCauMuaHang_TaoMaPhieu_input model);

        /// <summary>
        /// ThemPhieu, SuaPhieu and XoaPhieu share mMH_PhieuYeuCauMuaHang_CapNhat, and only the
        /// posted URL distinguishes them.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauMuaHang_ThemPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuYeuCauMuaHang_ThemPhieu(Models.mMH_PhieuYeuCauMuaHang_CapNhat model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauMuaHang_SuaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuYeuCauMuaHang_SuaPhieu(Models.mMH_PhieuYeuCauMuaHang_CapNhat model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauMuaHang_XoaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuYeuCauMuaHang_XoaPhieu(Models.mMH_PhieuYeuCauMuaHang_CapNhat model);

        /// <summary>
        /// This operation returns mNS_lsThongTinNhanVien_Chon, an mNS_-prefixed type rather than an
        /// mMH_ one. Any change to that type also changes this endpoint's response JSON.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauMuaHang_QuyenNguoiNhanYeuCau", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mNS_lsThongTinNhanVien_Chon PhieuYeuCauMuaHang_QuyenNguoiNhanYeuCau(Models.mBM_checkLogin_input model);

        //Duyệt phiếu
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauMuaHang_DanhSachPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mMH_lsPhieuYeuCauMuaHang_output PhieuYeuCauMuaHang_DanhSachPhieu(Models.mMH_lsPhieuYeuCauMuaHang_input model);

        /// <summary>
        /// DanhSachPhieu and ThongTin pair dedicated input and output models. Their request bodies
        /// differ from the mBM_checkLogin_input used by ThongTinTaoPhieu and QuyenNguoiNhanYeuCau.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauMuaHang_ThongTin", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mMH_ThongTinPhieuYeuCauMuaHang_output PhieuYeuCauMuaHang_ThongTin(Models.mMH_ThongTinPhieuYeuCauMuaHang_input model);

        /// <summary>
        /// This attribute layout, with WebInvoke and OperationContract in separate sections,
        /// behaves the same as the combined form used by the operations above.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauMuaHang_DuyetPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success PhieuYeuCauMuaHang_DuyetPhieu(Models.mMH_PhieuYeuCauMuaHang_DuyetPhieu_input model);

        [WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauMuaHang_HoanDuyetPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success PhieuYeuCauMuaHang_HoanDuyetPhieu(Models.mMH_PhieuYeuCauMuaHang_HoanDuyetPhieu_input model);

        /// <summary>
        /// ThongKe_KhuVuc_TienTe is a POST with its own input and output models, so its parameters
        /// travel in the JSON body rather than in the URL, unlike the GET listing of PhieuNhanHang
        /// below.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauMuaHang_ThongKe_KhuVuc_TienTe", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mMH_PhieuYeuCauMuaHang_ThongKe_output PhieuYeuCauMuaHang_ThongKe_KhuVuc_TienTe(Models.mMH_PhieuYeuCauMuaHang_ThongKe_input model);
        //**********************************************
        //          ****NHẬN HÀNG -  MLNS: 0123****
        //**********************************************
        //----------------------
        //      **GIAO DIỆN DANH MỤC**
        //----------------------

        //      ***PHIẾU NHẬN HÀNG
        [OperationContract, WebInvoke(Method = "GET", UriTemplate = "lsPhieuNhanHang/{idNhanVien}/{TuNgay}/{DenNgay}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mMH_lsPhieuNhanHang lsPhieuNhanHang(String idNhanVien, String TuNgay, String DenNgay);

        //\\Thông tin phiếu nhận hàng
        [OperationContract, WebInvoke(Method = "GET", UriTemplate = "ThongTinPhieuNhanHang/{idPhieu}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mMH_ThongTinPhieuNhanHang ThongTinPhieuNhanHang(String idPhieu);

        //Duyệt Phiếu nhận hàng của Giám Đốc, người phụ trách bộ phận
        [WebInvoke(Method = "GET", UriTemplate = "DuyetPhieuNhanHang/{idNhanVien}/{idPhieuNhanHang}/{BoPhanDuyet}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success DuyetPhieuNhanHang(String idNhanVien, String idPhieuNhanHang, string BoPhanDuyet);

        //Duyệt Phiếu nhận hàng QC
        [WebInvoke(Method = "POST", UriTemplate = "DuyetPhieuNhanHangQC/{idNhanVien}/{idPhieuNhanHangChiTiet}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success DuyetPhieuNhanHangQC(String idNhanVien, String idPhieuNhanHangChiTiet, Models.mMH_PhieuNhanHang_QuyenDuyet_QCKetLuan KL);

        //Hoàn duyệt Phiếu nhận hàng
        [WebInvoke(Method = "GET", UriTemplate = "HoanDuyetPhieuNhanHang/{idNhanVien}/{idPhieuNhanHang}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success HoanDuyetPhieuNhanHang(String idNhanVien, String idPhieuNhanHang);

        //Hoàn duyệt Phiếu nhận hàng QC
        [WebInvoke(Method = "GET", UriTemplate = "HoanDuyetPhieuNhanHangQC/{idNhanVien}/{idPhieuNhanHangChiTiet}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success HoanDuyetPhieuNhanHangQC(String idNhanVien, String idPhieuNhanHangChiTiet);
    }
}
