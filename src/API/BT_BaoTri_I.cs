/*
 * Declares a WCF REST contract whose operations each map a URL path, plus a JSON body for POST,
 * onto a method whose result is written back as JSON. The GET operations take every argument from
 * path segments. The two POST operations also take the employee and request ids from the path,
 * then read one typed object from the body. The four operations after the two lookups all return
 * mHT_Success.
 */
using WCF.Models;
using System.ServiceModel;
using System.ServiceModel.Web;
namespace WCF.API
{
    [ServiceContract] public interface BT_BaoTri_I
    {
        /// <summary>
        /// Both range bounds arrive as raw path strings, so their format is whatever the
        /// implementation parses. A value containing '/' would add segments and stop matching the
        /// template.
        /// </summary>
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "lsPhieuYeuCau/{idNhanVien}/{TuNgay}/{DenNgay}")]
        [OperationContract] mBT_lsPhieuYeuCau lsPhieuYeuCau(string idNhanVien, string TuNgay, string DenNgay);
        
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "ThongTinPhieuYeuCau/{idPhieu}")]
        [OperationContract] mBT_ThongTinPhieuYeuCau ThongTinPhieuYeuCau(string idPhieu);
        
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "DuyetPhieuYeuCau_TBP/{idNhanVien}/{idPhieuYeuCau}")]
        [OperationContract] mHT_Success DuyetPhieuYeuCau_TBP(string idNhanVien, string idPhieuYeuCau);
        
        /// <summary>
        /// Bare style allows at most one body parameter: the two ids bind from the URI by name, and
        /// thongtin is read from the JSON body.
        /// </summary>
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "DuyetPhieuYeuCau_TBPBT/{idNhanVien}/{idPhieuYeuCau}")]
        [OperationContract] mHT_Success DuyetPhieuYeuCau_TBPBT(string idNhanVien, string idPhieuYeuCau, mBT_PhieuYeuCau_DuyetPhieuYeuCau_TBPBT thongtin);
        
        [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "DuyetPhieuYeuCau_NTH/{idNhanVien}/{idPhieuYeuCau}")]
        [OperationContract] mHT_Success DuyetPhieuYeuCau_NTH(string idNhanVien, string idPhieuYeuCau,mBT_PhieuYeuCau_DuyetPhieuYeuCau_NTH nth);
        
        /// <summary>
        /// Although this sits beside approval calls that take a body, it uses GET, so only the two
        /// path ids reach it.
        /// </summary>
        [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, UriTemplate = "HoanDuyetPhieuYeuCau/{idNhanVien}/{idPhieuYeuCau}")]
        [OperationContract] mHT_Success HoanDuyetPhieuYeuCau(string idNhanVien, string idPhieuYeuCau);
    }
}
