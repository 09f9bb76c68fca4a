/*
 * Declares a WCF REST contract of seven POST endpoints, each at a fixed path with no path
 * variables. Each operation reads exactly one JSON object from the request body, which Bare style
 * limits it to, and returns one JSON object. AddToken, DeleteToken and DoiMatKhau share the
 * mHT_Success result. RequestFormat and ResponseFormat are both JSON for every operation here.
 */
using WCF.Models;
using System.ServiceModel;
using System.ServiceModel.Web;
namespace WCF.API
{
    [ServiceContract]
    public interface HT_HeThong_I
    {
        /// <summary>
        /// The input type here is reused by NhanVienBiChan and by the IT contract, so a change to
        /// it reshapes all those request bodies.
        /// </summary>
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "Login")]
        [OperationContract]
        mHT_DangNhap Login(mBM_checkLogin_input model);
        
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "AddToken")]
        [OperationContract] mHT_Success AddToken(mHT_API_Token_Them_input token);
        
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "DeleteToken")]
        [OperationContract] mHT_Success DeleteToken(mHT_API_Token_Xoa_input token);
        
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "lsToken")]
        [OperationContract] mHT_API_lsToken_output lsToken(mHT_API_lsToken_input model);
        
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "DoiMatKhau")]
        [OperationContract] mHT_Success DoiMatKhau(mBM_DoiMatKhau_input model);
        
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "lsThongKeChoDuyet")]
        [OperationContract] mHT_ThongKeChoDuyet_output lsThongKeChoDuyet(mHT_ThongKeChoDuyet_input model);
        
        /// <summary>
        /// Accepts the same body as Login, so a client can send one identical payload to both; only
        /// the returned shape differs.
        /// </summary>
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "NhanVienBiChan")]
        [OperationContract] mHT_API_lsIDNhanVienBiChan_output NhanVienBiChan(mBM_checkLogin_input model);
        
        

    }
}
