/*
 * Declares a WCF REST contract in which every operation is an HTTP POST to a fixed relative URI
 * equal to its method name. Each takes one JSON body bound directly to its single parameter and
 * answers in JSON. Four operations share the mKD_PhieuXuatHang_CapNhat input, so the endpoint
 * called, not the payload type, decides which action runs, and several return the common
 * mHT_Success result.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using WCF.Models;
namespace WCF.API
{
    /// <summary>
    /// ServiceContract is given no Name, so the published contract name defaults to the interface
    /// name, and renaming the interface changes what clients bind to.
    /// </summary>
    [ServiceContract]
    public interface KD_KinhDoanh_I
    {
        /// <summary>
        /// Takes mBM_checkLogin_input, the same type that QuanLyKho_DanhSachKho and
        /// PhieuNhapKho_ThongTinTaoPhieu accept in the other contract, so clients send one request
        /// shape to all three.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatHang_ThongTinTaoPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKD_PhieuXuatHang_lsThongTinTaoPhieu PhieuXuatHang_ThongTinTaoPhieu(mBM_checkLogin_input model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatHang_TaoMaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKD_PhieuXuatHang_TaoMaPhieu_output PhieuXuatHang_TaoMaPhieu(mKD_PhieuXuatHang_TaoMaPhieu_input model);
        /// <summary>
        /// ThemPhieu, SuaPhieu, XoaPhieu and SuaPhieuDaDuyet all accept mKD_PhieuXuatHang_CapNhat,
        /// so changing that model's fields changes the request body of all four endpoints at once.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatHang_ThemPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuatHang_ThemPhieu(mKD_PhieuXuatHang_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatHang_SuaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuatHang_SuaPhieu(mKD_PhieuXuatHang_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatHang_XoaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuatHang_XoaPhieu(mKD_PhieuXuatHang_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatHang_DanhSachPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKD_lsPhieuXuatHang_output PhieuXuatHang_DanhSachPhieu(mKD_lsPhieuXuatHang_input model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatHang_ThongTin", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mTD_ThongTinPhieuXuatHang_output PhieuXuatHang_ThongTin(mTD_ThongTinPhieuXuatHang_input model);
        /// <summary>
        /// From here the attributes appear in the other order, which carries no meaning in C#, so
        /// these operations publish exactly like the ones above.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatHang_DuyetPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success PhieuXuatHang_DuyetPhieu(mKD_PhieuXuatHang_DuyetPhieu_input model);
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatHang_HoanDuyetPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success PhieuXuatHang_HoanDuyetPhieu(mKD_PhieuXuatHang_HoanDuyetPhieu_input model);
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatHang_SuaPhieuDaDuyet", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success PhieuXuatHang_SuaPhieuDaDuyet(mKD_PhieuXuatHang_CapNhat model);
        /// <summary>
        /// A Bare body allows only one body parameter, so adding a second parameter here makes WCF
        /// reject the contract when the service opens. Switching to Wrapped would avoid that, but
        /// clients would then have to nest their JSON under the parameter name.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatHang_SuaChiTietPhieuDaDuyet", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success PhieuXuatHang_SuaChiTietPhieuDaDuyet(mKD_PhieuXuatHang_SuaChiTietPhieuDaDuyet_input model);
    }
}
