/*
 * Declares a WCF service contract whose operations are published as JSON web endpoints. Each
 * method's WebInvoke attribute fixes the HTTP verb and the URI template that a request must match,
 * and the WCF runtime deserializes the input and serializes the returned model. POST operations
 * read one model from a bare JSON body. GET operations bind each braced template segment to the
 * string parameter of the same name. Several groups pair a GET form taking path segments with a
 * POST form taking a model, and some of those pairs return the same output type.
 */
namespace WCF.API
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.ServiceModel.Activation;

    using WCF.Models;


    /// <summary>
    /// ServiceContract exposes every member marked OperationContract, and the WebInvoke attribute
    /// beside it decides the route. Within one contract, each combination of verb and URI template
    /// must be unique, or WCF rejects the contract when the service opens.
    /// </summary>
    [ServiceContract]
    public interface NS_NhanSu_I
    {
        /// <summary>
        /// The route is ThongTinNhanVien_Chon, not the method name, so clients must call the
        /// template path. The input is the same mBM_checkLogin_input type that
        /// PhieuXuat_ThongTinTaoPhieu takes in TD_TapDoan_I.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "ThongTinNhanVien_Chon", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_lsThongTinNhanVien_Chon lsThongTinNhanVien_Chon(WCF.Models.mBM_checkLogin_input model);

        /// <summary>
        /// With BodyStyle Bare, the JSON body must be the model object itself, not an object
        /// wrapping it under the parameter name. A second body parameter would need a Wrapped
        /// style, or the contract fails to load.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "AddUser", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success AddUser(mNS_ThongTinNhanVien_AddUser_input model);
        //===================================================================
        //nhanvien
        //===================================================================
        #region nhanvien
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "lsThongTinNhanVien", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_lsThongTinNhanVien lsThongTinNhanVien(mNS_lsThongTinNhanVien_input model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "ThongTinNhanVien", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_ThongTinNhanVien_output ThongTinNhanVien(mNS_ThongTinNhanVien_input model);

        /// <summary>
        /// The client-facing route AnhNhanVien differs from the method name getHinhAnh. Renaming
        /// the method does not change the URL, but editing the template does.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "AnhNhanVien", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_ThongTinNhanVien_HinhAnh_output getHinhAnh(mNS_ThongTinNhanVien_HinhAnh_input model);

        /// <summary>
        /// Takes and returns dedicated input and output models through a bare JSON body, like the
        /// other POST operations here.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "LLV_Thang", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_LichLamViec_output LLV_Thang(mNS_LichLamViec_input model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "LLV_ThongKeNam", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_LLV_ThongKeNam_output LLV_ThongKeNam(mNS_LLV_ThongKeNam_input model);
        
        //====================================================================================
        //nghỉ phép
        //====================================================================================
        [OperationContract, WebInvoke(Method = "GET", UriTemplate = "lsDonXinNghiPhep/{idNhanVien}/{TuNgay}/{DenNgay}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_lsDonXinNghiPhep lsDonXinNghiPhep(string idNhanVien, string TuNgay, string DenNgay);

        /// <summary>
        /// Template variables are matched to parameter names without regard to case. Renaming
        /// idPhieu in only one of the two places makes the contract fail to load.
        /// </summary>
        [OperationContract, WebInvoke(Method = "GET", UriTemplate = "ThongTinDonXinNghiPhep/{idPhieu}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_TTDonXinNghiPhep ThongTinDonXinNghiPhep(string idPhieu);

        /// <summary>
        /// Placing OperationContract on its own line behaves the same as combining it with
        /// WebInvoke. The string duyet is passed through unparsed, so its accepted values are set
        /// by the implementing class.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "DuyetDonXinNghiPhep/{idNhanVien}/{idDonXinNghiPhep}/{duyet}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success DuyetDonXinNghiPhep(string idNhanVien, string idDonXinNghiPhep, string duyet);

        [WebInvoke(Method = "GET", UriTemplate = "HoanDuyetDonXinNghiPhep/{idNhanVien}/{idDonXinNghiPhep}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success HoanDuyetDonXinNghiPhep(string idNhanVien, string idDonXinNghiPhep);

        /// <summary>
        /// idNguoiTao is bound from the path. tt is the one parameter not named in the template, so
        /// it is read from the JSON body.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "ThemDonXinNghiPhep/{idNguoiTao}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success ThemDonXinNghiPhep(string idNguoiTao, mNS_ThongTinDonXinNghiPhep tt);

        /// <summary>
        /// Two path segments and one body model: idNguoiCapNhat and idDXNP come from the URL, and
        /// tt comes from the JSON body.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "SuaDonXinNghiPhep/{idNguoiCapNhat}/{idDXNP}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success SuaDonXinNghiPhep(string idNguoiCapNhat, string idDXNP, mNS_ThongTinDonXinNghiPhep tt);

        /// <summary>
        /// Both identifiers travel as path segments, so each must be URL-encoded by the caller. WCF
        /// decodes them before binding.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "XoaDonXinNghiPhep/{idNguoiXoa}/{idDXNP}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success XoaDonXinNghiPhep(string idNguoiXoa, string idDXNP);

        /// <summary>
        /// This group of POST operations takes a single input model per call, in place of the path
        /// segments used by the GET leave operations above.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "DonXinNghiPhep_DanhSach", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)] 
        [OperationContract] mNS_NghiPhep_DanhSach_output DonXinNghiPhep_DanhSach(mNS_NghiPhep_DanhSach_input model);

        [WebInvoke(Method = "POST", UriTemplate = "DonXinNghiPhep_ThongTin", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)] 
        [OperationContract] mNS_NghiPhep_ThongTin_output DonXinNghiPhep_ThongTin(mNS_NghiPhep_ThongTin_input model);

        [WebInvoke(Method = "POST", UriTemplate = "DonXinNghiPhep_Duyet", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)] 
        [OperationContract] mHT_Success DonXinNghiPhep_Duyet(mNS_NghiPhep_Duyet_input model);

        [WebInvoke(Method = "POST", UriTemplate = "DonXinNghiPhep_HoanDuyet", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)] 
        [OperationContract] mHT_Success DonXinNghiPhep_HoanDuyet(mNS_NghiPhep_HoanDuyet_input model);

        [WebInvoke(Method = "POST", UriTemplate = "DonXinNghiPhep_Them", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)] 
        [OperationContract] mHT_Success DonXinNghiPhep_Them(mNS_NghiPhep_Them_input model);

        [WebInvoke(Method = "POST", UriTemplate = "DonXinNghiPhep_Sua", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)] 
        [OperationContract] mHT_Success DonXinNghiPhep_Sua(mNS_NghiPhep_Sua_input model);

        /// <summary>
        /// Each operation in this group returns mHT_Success, the same result type the GET leave
        /// operations use.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "DonXinNghiPhep_Xoa", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)] 
        [OperationContract] mHT_Success DonXinNghiPhep_Xoa(mNS_NghiPhep_Xoa_input model);
       
        //====================================================================================
        //Chấm công
        //====================================================================================
        [OperationContract, WebInvoke(Method = "GET", UriTemplate = "lsLogsChamCong/{idNhanVien}/{TuNgay}/{DenNgay}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_lsLogs_output lsLogsChamCong(string idNhanVien, string TuNgay, string DenNgay);

        /// <summary>
        /// The route ScanBarcodeChamCong maps to the method BarcodeChamCong. Barcode and LyDo each
        /// fill one path segment, so a value containing an unescaped slash does not match this
        /// template.
        /// </summary>
        [OperationContract, WebInvoke(Method = "GET", UriTemplate = "ScanBarcodeChamCong/{idNhanVien}/{Barcode}/{LyDo}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success BarcodeChamCong(string idNhanVien, string Barcode, string LyDo);

        /// <summary>
        /// Returns the same mNS_lsLogs_output type as lsLogsChamCong, but takes a mNS_lsLogs_input
        /// model from the body in place of three path strings.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "LogsChamCong_DanhSach", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)] 
        mNS_lsLogs_output LogsChamCong_DanhSach(mNS_lsLogs_input model);

        /// <summary>
        /// The values arrive inside a mNS_ScanBarcodeChamCong_input body model, so they are not
        /// limited to single URL path segments.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "LogsChamCong_ScanBarcode", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)] 
        mHT_Success LogsChamCong_ScanBarcode(mNS_ScanBarcodeChamCong_input model);

        //thông báo
        [OperationContract, WebInvoke(Method = "GET", UriTemplate = "lsThongBao/{idNhanVien}/{TuNgay}/{DenNgay}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_lsThongBao lsThongBao(string idNhanVien, string TuNgay, string DenNgay);

        /// <summary>
        /// The route segment is ThongBao, while the method is ThongTinThongBao.
        /// </summary>
        [OperationContract, WebInvoke(Method = "GET", UriTemplate = "ThongBao/{idThongBao}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_ThongTinThongBao ThongTinThongBao(string idThongBao);

        /// <summary>
        /// A GET call that receives both identifiers as path segments and returns mHT_Success.
        /// </summary>
        [OperationContract, WebInvoke(Method = "GET", UriTemplate = "ThongBaoDaDoc/{idNhanVien}/{idThongBao}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success ThongBaoDaDoc(string idNhanVien, string idThongBao);
        #endregion
        #region Tăng ca
        /// <summary>
        /// TuNgay and DenNgay arrive as raw strings, so the implementing class decides how they are
        /// parsed and validated.
        /// </summary>
        [OperationContract, WebInvoke(Method = "GET", UriTemplate = "lsTangCa/{idNhanVien}/{TuNgay}/{DenNgay}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_lsTangCa lsTangCa(string idNhanVien, string TuNgay, string DenNgay);

        [OperationContract, WebInvoke(Method = "GET", UriTemplate = "ThongTinTangCa/{idTangCa}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mNS_ThongTinTangCa ThongTinTangCa(string idTangCa);

        /// <summary>
        /// BoPhanDuyet is a third path segment and is passed as a string, like the other values.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "DuyetPhieuTangCa/{idNhanVien}/{idTangCa}/{BoPhanDuyet}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success DuyetPhieuTangCa(string idNhanVien, string idTangCa, string BoPhanDuyet);

        /// <summary>
        /// The route says HoanDuyetPhieuTangCa, but the method is named HoanDuyetTangCa.
        /// </summary>
        [WebInvoke(Method = "GET", UriTemplate = "HoanDuyetPhieuTangCa/{idNhanVien}/{idTangCa}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success HoanDuyetTangCa(string idNhanVien, string idTangCa);
        #endregion
    }
}
