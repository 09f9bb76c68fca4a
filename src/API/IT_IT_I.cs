/*
 * Declares a WCF REST contract of nine POST endpoints, each at a fixed path named after its
 * operation and each taking one JSON body object. Five of them return mHT_Success, while the
 * listing and detail operations return mKT_-prefixed models rather than mIT_ ones. Because every
 * path is fixed, all parameters travel in the body, and Bare style means the body is the input
 * object itself, not a wrapper keyed by parameter name.
 */
using WCF.Models;
using System.ServiceModel;
using System.ServiceModel.Web;
namespace WCF.API
{
    [ServiceContract]
    public interface IT_IT_I
    {
        /// <summary>
        /// Its body is the same mBM_checkLogin_input that Login uses, so no request-specific fields
        /// can be sent to this operation.
        /// </summary>
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "PhieuYeuCauIT_ThongTinTaoPhieu")]
        [OperationContract]
        mIT_PhieuYeuCauIT_lsThongTinTaoPhieu PhieuYeuCauIT_ThongTinTaoPhieu(mBM_checkLogin_input model);
    
        
        /// <summary>
        /// Takes and returns dedicated input and output models, unlike the three operations below
        /// that share one model.
        /// </summary>
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "PhieuYeuCauIT_TaoMaPhieu")]
        [OperationContract] mIT_PhieuYeuCauIT_TaoMaPhieu_output PhieuYeuCauIT_TaoMaPhieu(mIT_PhieuYeuCauIT_TaoMaPhieu_input model);
        
        /// <summary>
        /// ThemPhieu, SuaPhieu and XoaPhieu all accept mIT_PhieuYeuCauIT_CapNhat, and only the
        /// endpoint path selects which action is applied. Any change to that model therefore
        /// affects all three bodies.
        /// </summary>
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "PhieuYeuCauIT_ThemPhieu")]
        [OperationContract] mHT_Success PhieuYeuCauIT_ThemPhieu(mIT_PhieuYeuCauIT_CapNhat model);
        
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "PhieuYeuCauIT_SuaPhieu")]
        [OperationContract] mHT_Success PhieuYeuCauIT_SuaPhieu(mIT_PhieuYeuCauIT_CapNhat model);
        
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "PhieuYeuCauIT_XoaPhieu")]
        [OperationContract] mHT_Success PhieuYeuCauIT_XoaPhieu(mIT_PhieuYeuCauIT_CapNhat model);
        
        /// <summary>
        /// The list and detail results use mKT_ models, so their JSON shape is defined by those
        /// types and not by anything in the mIT_ group.
        /// </summary>
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "PhieuYeuCauIT_DanhSachPhieu")]
        [OperationContract] mKT_lsPhieuYeuCauIT_output PhieuYeuCauIT_DanhSachPhieu(mIT_lsPhieuYeuCauIT_input model);
        
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "PhieuYeuCauIT_ThongTin")]
        [OperationContract] mKT_ThongTinPhieuYeuCauIT_output PhieuYeuCauIT_ThongTin(mKT_ThongTinPhieuYeuCauIT_input model);
        
        /// <summary>
        /// DuyetPhieu and HoanDuyetPhieu each have their own input model, though both return the
        /// same mHT_Success.
        /// </summary>
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "PhieuYeuCauIT_DuyetPhieu")]
        [OperationContract] mHT_Success PhieuYeuCauIT_DuyetPhieu(mIT_PhieuYeuCauIT_DuyetPhieu_input model);
        
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "PhieuYeuCauIT_HoanDuyetPhieu")]
        [OperationContract] mHT_Success PhieuYeuCauIT_HoanDuyetPhieu(mIT_PhieuYeuCauIT_HoanDuyetPhieu_input model);
        
        
        
        
        
    }
}
