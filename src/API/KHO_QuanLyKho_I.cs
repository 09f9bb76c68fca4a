/*
 * Declares a second WCF REST contract whose operations are grouped by the UriTemplate prefixes
 * QuanLyKho_, PhieuNhapKho_, PhieuXuatKho_ and ThongKe_. Each is an HTTP POST to a literal URI
 * with no template variables, so every argument travels in a JSON body bound bare to the one
 * parameter, and the reply is JSON. The PhieuNhapKho_ and PhieuXuatKho_ groups mirror each other:
 * a header model ending in _CapNhat serves ThemPhieu, SuaPhieu and XoaPhieu, and a separate
 * ChiTiet_CapNhat model serves the ChiTietPhieu operations. Mutating operations return
 * mHT_Success, while list, info and ThongKe_ operations return their own output models.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using WCF.Models;
namespace WCF.API
{
    /// <summary>
    /// A method declared here is exposed only if it carries OperationContract, so one added with
    /// WebInvoke alone stays invisible to clients.
    /// </summary>
    [ServiceContract]
    public interface KHO_QuanLyKho_I
    {
        /// <summary>
        /// Takes the same mBM_checkLogin_input as PhieuNhapKho_ThongTinTaoPhieu below, so a client
        /// sends an identical body to both and only the URI differs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "QuanLyKho_DanhSachKho", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_PhieuNhapKho_DanhSachKho QuanLyKho_DanhSachKho(mBM_checkLogin_input model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuNhapKho_ThongTinTaoPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_PhieuNhapKho_lsThongTinTaoPhieu PhieuNhapKho_ThongTinTaoPhieu(mBM_checkLogin_input model);
        /// <summary>
        /// TaoMaPhieu has its own input and output pair rather than the shared _CapNhat model, so
        /// its request shape can change without touching the ThemPhieu, SuaPhieu and XoaPhieu
        /// endpoints.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuNhapKho_TaoMaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_PhieuNhapKho_TaoMaPhieu_output PhieuNhapKho_TaoMaPhieu(mKHO_PhieuNhapKho_TaoMaPhieu_input model);
        /// <summary>
        /// ThemPhieu, SuaPhieu and XoaPhieu all take mKHO_PhieuNhapKho_CapNhat, so the URI alone
        /// selects which of the three runs for a given body, and a client must target the right
        /// route.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuNhapKho_ThemPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuNhapKho_ThemPhieu(mKHO_PhieuNhapKho_CapNhat model);
        /// <summary>
        /// The ChiTietPhieu operations take mKHO_PhieuNhapKhoChiTiet_CapNhat instead of the header
        /// model, so editing one model's fields leaves the request shape of the other group
        /// unchanged.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuNhapKho_ThemChiTietPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuNhapKho_ThemChiTietPhieu(mKHO_PhieuNhapKhoChiTiet_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuNhapKho_SuaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuNhapKho_SuaPhieu(mKHO_PhieuNhapKho_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuNhapKho_SuaChiTietPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuNhapKho_SuaChiTietPhieu(mKHO_PhieuNhapKhoChiTiet_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuNhapKho_XoaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuNhapKho_XoaPhieu(mKHO_PhieuNhapKho_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuNhapKho_XoaChiTietPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuNhapKho_XoaChiTietPhieu(mKHO_PhieuNhapKhoChiTiet_CapNhat model);
        /// <summary>
        /// The list and info operations each pair a dedicated _input type with a dedicated _output
        /// type instead of returning mHT_Success.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuNhapKho_DanhSachPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_lsPhieuNhapKho_output PhieuNhapKho_DanhSachPhieu(mKHO_lsPhieuNhapKho_input model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuNhapKho_ThongTinPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_PhieuNhapKho_ThongTin_output PhieuNhapKho_ThongTinPhieu(mKHO_PhieuNhapKho_ThongTin_input model);


        /// <summary>
        /// The PhieuXuatKho_ group repeats the PhieuNhapKho_ operations one for one with its own
        /// models, except that it has no ThongTinTaoPhieu counterpart. A shape change made in one
        /// group is not carried over to the other.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatKho_TaoMaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_PhieuXuatKho_TaoMaPhieu_output PhieuXuatKho_TaoMaPhieu(mKHO_PhieuXuatKho_TaoMaPhieu_input model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatKho_ThemPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuatKho_ThemPhieu(mKHO_PhieuXuatKho_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatKho_ThemChiTietPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuatKho_ThemChiTietPhieu(mKHO_PhieuXuatKhoChiTiet_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatKho_SuaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuatKho_SuaPhieu(mKHO_PhieuXuatKho_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatKho_SuaChiTietPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuatKho_SuaChiTietPhieu(mKHO_PhieuXuatKhoChiTiet_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatKho_XoaPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuatKho_XoaPhieu(mKHO_PhieuXuatKho_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatKho_XoaChiTietPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mHT_Success PhieuXuatKho_XoaChiTietPhieu(mKHO_PhieuXuatKhoChiTiet_CapNhat model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatKho_DanhSachPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_lsPhieuXuatKho_output PhieuXuatKho_DanhSachPhieu(mKHO_lsPhieuXuatKho_input model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "PhieuXuatKho_ThongTinPhieu", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_PhieuXuatKho_ThongTin_output PhieuXuatKho_ThongTinPhieu(mKHO_PhieuXuatKho_ThongTin_input model);

        /// <summary>
        /// The model names here use the PhieuXuatKho_ prefix while the route uses ThongKe_, and
        /// clients address the route, not the model name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ThongKe_TonKho", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_PhieuXuatKho_ThongKeTonKho_output ThongKe_TonKho(mKHO_PhieuXuatKho_ThongKeTonKho_input model);


        /// <summary>
        /// The three ThongKe_ operations from here on share the mKHO_PhieuXuatKho_DoanhThuChiTiet_
        /// model family, each with its own input and output type.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ThongKe_DoanhThuChiTiet", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam_output ThongKe_DoanhThuChiTiet(mKHO_PhieuXuatKho_DoanhThuChiTiet_Nam_input model);
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ThongKe_BieuDoNgay", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay_output ThongKe_BieuDoNgay(mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay_input model);
        /// <summary>
        /// Routes must stay unique per HTTP method within the contract, because WCF refuses to open
        /// the service if a new operation reuses an existing UriTemplate with POST.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "ThongKe_BieuDoThang", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang_output ThongKe_BieuDoThang(mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang_input model);
    }
}
