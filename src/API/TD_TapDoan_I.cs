/*
 * Declares a second WCF service contract in the same namespace, exposing PhieuXuat operations as
 * POST endpoints with JSON request and response bodies. Each call carries a single model
 * deserialized from a bare body, and the URI template matches the method name. Three operations
 * share one update model, and the operations that create, edit, delete, approve and undo approval
 * return mHT_Success.
 */
namespace WCF.API
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using System.ServiceModel.Activation;

    using WCF.Models;

    /// <summary>
    /// Only members marked OperationContract become endpoints. Each UriTemplate must stay unique
    /// within this contract.
    /// </summary>
    [ServiceContract]
    public interface TD_TapDoan_I
    {    //===================================================================
        //Phiếu xuất, nhập kho
        //===================================================================
        #region PhieuXuatKho
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuXuat_ThongTinTaoPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mTD_PhieuXuat_lsThongTinTaoPhieu PhieuXuat_ThongTinTaoPhieu(WCF.Models.mBM_checkLogin_input model);

        /// <summary>
        /// Exchanges dedicated TaoMaPhieu input and output models.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuXuat_TaoMaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mTD_PhieuXuat_TaoMaPhieu_output PhieuXuat_TaoMaPhieu(mTD_PhieuXuat_TaoMaPhieu_input model);

        /// <summary>
        /// Add, edit and delete all accept the same mTD_PhieuXuat_CapNhat model. Changing that type
        /// therefore changes the JSON body of all three endpoints.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuXuat_ThemPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuat_ThemPhieu(mTD_PhieuXuat_CapNhat model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuXuat_SuaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuat_SuaPhieu(mTD_PhieuXuat_CapNhat model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuXuat_XoaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuat_XoaPhieu(mTD_PhieuXuat_CapNhat model);

        /// <summary>
        /// Returns the list model mTD_lsPhieuXuat_output for the filters carried in
        /// mTD_lsPhieuXuat_input.
        /// </summary>
        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuXuat_DanhSachPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mTD_lsPhieuXuat_output PhieuXuat_DanhSachPhieu(mTD_lsPhieuXuat_input model);

        [OperationContract, WebInvoke(Method = "POST", UriTemplate = "PhieuXuat_ThongTin", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mTD_ThongTinPhieuXuat_output PhieuXuat_ThongTin(mTD_ThongTinPhieuXuat_input model);

        /// <summary>
        /// The body is deserialized as mMH_PhieuYeuCauMuaHang_DuyetPhieu_input. JSON fields must
        /// match that type's members, not a PhieuXuat-specific model.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuat_DuyetPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success PhieuXuat_DuyetPhieu(mMH_PhieuYeuCauMuaHang_DuyetPhieu_input model);

        /// <summary>
        /// Undoing approval takes its own mTD_PhieuXuat_HoanDuyetPhieu_input model, unlike the
        /// approve operation above.
        /// </summary>
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuat_HoanDuyetPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        [OperationContract] mHT_Success PhieuXuat_HoanDuyetPhieu(mTD_PhieuXuat_HoanDuyetPhieu_input model);

        #endregion
    }
}
