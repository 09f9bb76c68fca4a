/*
 * Declares a WCF REST contract whose operations all use JSON for requests and responses. Most
 * operations are POST calls that take one model as the raw request body and return either a model
 * with data or an mHT_Success result. The class that implements the interface does the work behind
 * each operation. The PhieuYeuCauThanhToan and PhieuDeNghiTamUng groups expose the same set of
 * suffixes: ThongTinTaoPhieu, TaoMaPhieu, ThemPhieu, SuaPhieu, XoaPhieu, ThemDinhKem, XoaDinhKem,
 * DanhSachPhieu, ThongTin, DuyetPhieu and HoanDuyetPhieu. The last two operations, DuyetPhieuDNTU
 * and HoanDuyetPhieuDNTU, are GET calls whose string arguments WCF fills by name from URL path
 * segments, so a value containing '/' would not match their templates.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
          
namespace WCF.API
{
    /// <summary>
    /// ServiceContract makes the interface a WCF contract, and only members that also carry
    /// OperationContract become callable; every method here has it. Each UriTemplate is relative to
    /// the endpoint's base address, so renaming one changes the public URL and clients are not
    /// warned at compile time. Two operations with the same template and HTTP method in this
    /// contract would stop the service host from opening.
    /// </summary>
    [ServiceContract]
    public interface KT_KeToan_I
    {
        //**********************************************
        //          ****KẾ TOÁN -  MLNS: 0111****
        //**********************************************

        //----------------------
        //      **GIAO DIỆN DANH MỤC**
        //----------------------

        //      ***Nhà cung cấp
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "lsDanhMucNhaCungCap", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mKT_lsDanhMucNhaCungCap lsDanhMucNhaCungCap(Models.mBM_checkLogin_input model);

        /// <summary>
        /// Them, Sua and Xoa all take mKT_DanhMucNhaCungCap_CapNhat, so the body alone does not
        /// tell them apart. Which method runs depends only on the URL the body is posted to. An
        /// edit-shaped payload posted to DanhMucNhaCungCap_Xoa is dispatched to Xoa.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "DanhMucNhaCungCap_Them", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success DanhMucNhaCungCap_Them(Models.mKT_DanhMucNhaCungCap_CapNhat model);

        /// <summary>
        /// BodyStyle Bare means the JSON body is deserialized directly into the single model
        /// parameter, with no wrapper object named after the parameter. The returned mHT_Success is
        /// written as the whole response body. Switching to Wrapped would change the JSON shape
        /// that every client sends and reads.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "DanhMucNhaCungCap_Sua", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success DanhMucNhaCungCap_Sua(Models.mKT_DanhMucNhaCungCap_CapNhat model);

        /// <summary>
        /// With a Bare body an operation can have only one parameter that is not bound to the
        /// UriTemplate. Adding a second unbound parameter here would make WCF reject the contract
        /// when the host opens.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "DanhMucNhaCungCap_Xoa", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success DanhMucNhaCungCap_Xoa(Models.mKT_DanhMucNhaCungCap_CapNhat model);

        //--------------------**
        //      GIAO DỊCH
        //--------------------**
        //      ***Phiếu yêu cầu thanh toán
        //Tạo phiếu
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauThanhToan_ThongTinTaoPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mKT_PhieuYeuCauThanhToan_lsThongTinTaoPhieu PhieuYeuCauThanhToan_ThongTinTaoPhieu(Models.mBM_checkLogin_input model);

        /// <summary>
        /// TaoMaPhieu returns its own mKT_PhieuYeuCauThanhToan_TaoMaPhieu_output instead of
        /// mHT_Success, so its result comes back in that model. The contract does not link that
        /// result to ThemPhieu, which takes a full mKT_PhieuYeuCauThanhToan_CapNhat of its own.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauThanhToan_TaoMaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mKT_PhieuYeuCauThanhToan_TaoMaPhieu_output PhieuYeuCauThanhToan_TaoMaPhieu(Models.mKT_PhieuYeuCauThanhToan_TaoMaPhieu_input model);

        /// <summary>
        /// ThemPhieu, SuaPhieu and XoaPhieu share mKT_PhieuYeuCauThanhToan_CapNhat, the same
        /// arrangement as the DanhMucNhaCungCap operations: only the URL selects the method.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauThanhToan_ThemPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuYeuCauThanhToan_ThemPhieu(Models.mKT_PhieuYeuCauThanhToan_CapNhat model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauThanhToan_SuaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuYeuCauThanhToan_SuaPhieu(Models.mKT_PhieuYeuCauThanhToan_CapNhat model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauThanhToan_XoaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuYeuCauThanhToan_XoaPhieu(Models.mKT_PhieuYeuCauThanhToan_CapNhat model);

        /// <summary>
        /// ThemDinhKem and XoaDinhKem use input types separate from the CapNhat model, so DinhKem
        /// data travels in calls of its own rather than inside a ThemPhieu or SuaPhieu body. Each
        /// of the two calls has its own request shape.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauThanhToan_ThemDinhKem", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuYeuCauThanhToan_ThemDinhKem(Models.mKT_PhieuYeuCauThanhToan_ThemDinhKem_input model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauThanhToan_XoaDinhKem", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuYeuCauThanhToan_XoaDinhKem(Models.mKT_PhieuYeuCauThanhToan_XoaDinhKem_input model);

        //Duyệt phiếu
        [WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauThanhToan_DanhSachPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mKT_lsPhieuYeuCauThanhToan_output PhieuYeuCauThanhToan_DanhSachPhieu(Models.mKT_lsPhieuYeuCauThanhToan_input model);

        /// <summary>
        /// From here the WebInvoke and OperationContract attributes sit in two separate attribute
        /// sections. C# applies both to the method exactly as the combined form above does, so the
        /// two styles behave identically and can be mixed.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauThanhToan_ThongTin", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mKT_ThongTinPhieuYeuCauThanhToan_output PhieuYeuCauThanhToan_ThongTin(Models.mKT_ThongTinPhieuYeuCauThanhToan_input model);

        /// <summary>
        /// DuyetPhieu and HoanDuyetPhieu each have a dedicated input type and both return
        /// mHT_Success, so a client reads the outcome from that JSON object. Changing either input
        /// model changes the request body that clients of that one operation must send.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauThanhToan_DuyetPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success PhieuYeuCauThanhToan_DuyetPhieu(Models.mKT_PhieuYeuCauThanhToan_DuyetPhieu_input model);

        [WebInvoke(Method = "POST", UriTemplate = "PhieuYeuCauThanhToan_HoanDuyetPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success PhieuYeuCauThanhToan_HoanDuyetPhieu(Models.mKT_PhieuYeuCauThanhToan_HoanDuyetPhieu_input model);

        //      ***Phiếu đề nghị tạm ứng
        //tạo phiếu
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuDeNghiTamUng_ThongTinTaoPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mKT_PhieuDeNghiTamUng_lsThongTinTaoPhieu PhieuDeNghiTamUng_ThongTinTaoPhieu(Models.mBM_checkLogin_input model);

        /// <summary>
        /// The PhieuDeNghiTamUng operations match the PhieuYeuCauThanhToan ones one for one, but
        /// use their own mKT_PhieuDeNghiTamUng models. A change to one group's URLs or model shapes
        /// is not carried over to the other group.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuDeNghiTamUng_TaoMaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mKT_PhieuDeNghiTamUng_TaoMaPhieu_output PhieuDeNghiTamUng_TaoMaPhieu(Models.mKT_PhieuDeNghiTamUng_TaoMaPhieu_input model);

        /// <summary>
        /// As in the other group, ThemPhieu, SuaPhieu and XoaPhieu here share
        /// mKT_PhieuDeNghiTamUng_CapNhat, and only the posted URL decides which one runs.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuDeNghiTamUng_ThemPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuDeNghiTamUng_ThemPhieu(Models.mKT_PhieuDeNghiTamUng_CapNhat model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuDeNghiTamUng_SuaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuDeNghiTamUng_SuaPhieu(Models.mKT_PhieuDeNghiTamUng_CapNhat model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuDeNghiTamUng_XoaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuDeNghiTamUng_XoaPhieu(Models.mKT_PhieuDeNghiTamUng_CapNhat model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuDeNghiTamUng_ThemDinhKem", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuDeNghiTamUng_ThemDinhKem(Models.mKT_PhieuDeNghiTamUng_ThemDinhKem_input model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuDeNghiTamUng_XoaDinhKem", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        Models.mHT_Success PhieuDeNghiTamUng_XoaDinhKem(Models.mKT_PhieuDeNghiTamUng_XoaDinhKem_input model);

        //duyệt phiếu
        [WebInvoke(Method = "POST", UriTemplate = "PhieuDeNghiTamUng_DanhSachPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mKT_lsPhieuDeNghiTamUng_output PhieuDeNghiTamUng_DanhSachPhieu(Models.mKT_lsPhieuDeNghiTamUng_input model);

        /// <summary>
        /// DanhSachPhieu and ThongTin take dedicated input models, unlike ThongTinTaoPhieu, which
        /// reuses mBM_checkLogin_input. Their request JSON therefore carries exactly the fields
        /// those models define.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "PhieuDeNghiTamUng_ThongTin", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mKT_ThongTinPhieuDeNghiTamUng_output PhieuDeNghiTamUng_ThongTin(Models.mKT_ThongTinPhieuDeNghiTamUng_input model);

        [WebInvoke(Method = "POST", UriTemplate = "PhieuDeNghiTamUng_DuyetPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success PhieuDeNghiTamUng_DuyetPhieu(Models.mKT_PhieuDeNghiTamUng_DuyetPhieu_input model);

        [WebInvoke(Method = "POST", UriTemplate = "PhieuDeNghiTamUng_HoanDuyetPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success PhieuDeNghiTamUng_HoanDuyetPhieu(Models.mKT_PhieuDeNghiTamUng_HoanDuyetPhieu_input model);

        //**********************************************
        //      ****** Báo mạng tin học ******
        //**********************************************

        //Duyệt Phiếu đề nghị tạm ứng
        [WebInvoke(Method = "GET", UriTemplate = "DuyetPhieuDNTU/{idNhanVien}/{idPhieuDNTU}/{BoPhanDuyet}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success DuyetPhieuDNTU(String idNhanVien, String idPhieuDNTU, string BoPhanDuyet);

        //Hoàn duyệt Phiếu đề nghị tạm ứng
        [WebInvoke(Method = "GET", UriTemplate = "HoanDuyetPhieuDNTU/{idNhanVien}/{idPhieuDNTU}", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] Models.mHT_Success HoanDuyetPhieuDNTU(String idNhanVien, String idPhieuDNTU);


    }
}
