using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /// <summary>
    /// API Lấy Các Thiết Bị ( Token ) Đăng Nhập Cùng Tài Khoản
    /// </summary>
    [DataContract]
    public class mHT_API_lsToken_input
    {
        /// <summary>
        /// Anh em tự định nghĩa lấy cho phù hợp
        /// </summary>
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
    }
    /// <summary>
    /// Responses in this file share the same shape: Success first, then Error, then the payload.
    /// Members are written in ascending Order, so reordering them changes the wire format that
    /// existing clients read.
    /// </summary>
    [DataContract]
    public class mHT_API_lsToken_output
    {
        /// <summary>
        /// Trả Về Lỗi Hay Thành Công
        /// </summary>
        [DataMember(Order = 0)]
        public object Success { get; set; }
        /// <summary>
        /// Lỗi Trả về
        /// </summary>
        [DataMember(Order = 1)]
        public object Error { get; set; }
        /// <summary>
        /// Trả về danh sách Token
        /// </summary>
        [DataMember(Order = 2)]
        public List<mHT_API_Token> lsToken { get; set; }
    }
    /// <summary>
    /// The gap between Order 1 and Order 3 has no effect. Only the relative order counts, so
    /// idNhanVien is always written before Token.
    /// </summary>
    [DataContract]
    public class mHT_API_Token
    {
        /// <summary>
        /// Id Nhân viên 
        /// </summary>
        [DataMember(Order = 1)]
        public object idNhanVien { get; set; }
        /// <summary>
        /// Token Đăng Nhập
        /// </summary>
        [DataMember(Order = 3)]
        public object Token { get; set; }
    }

    /// <summary>
    /// This request adds a login token for the caller identified by checkLogin. It has the same
    /// shape as the remove request below, so the two are told apart only by the operation that
    /// receives them.
    /// </summary>
    [DataContract]
    public class mHT_API_Token_Them_input
    {
        /// <summary>
        /// Anh em tự định nghĩa lấy cho phù hợp
        /// </summary>
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// Token Đăng Nhập
        /// </summary>
        [DataMember(Order = 3)]
        public string Token { get; set; }
    }

    /// <summary>
    /// This request removes a login token. Its members and Order values match the add request
    /// exactly.
    /// </summary>
    [DataContract]
    public class mHT_API_Token_Xoa_input
    {
        /// <summary>
        /// Anh em tự định nghĩa lấy cho phù hợp
        /// </summary>
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// Token Đăng Nhập
        /// </summary>
        [DataMember(Order = 3)]
        public string Token { get; set; }
    }
    [DataContract]
    public class mBM_DoiMatKhau_input
    {
        /// <summary>
        /// checkLogin has Order 0, so it is written before the new password. A client that sends
        /// elements out of order may have later ones left at their defaults.
        /// </summary>
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 1)]
        public string MatKhauMoi { get; set; }// Mật Khẩu Mới
    }

    /// <summary>
    /// API Lấy Các Số Liệu Thống Kê Có Người Cần Duyệt Riêng
    /// </summary>
    [DataContract]
    public class mHT_ThongKeChoDuyet_input
    {
        /// <summary>
        /// Chuối Tham số bắt buộc Nhập
        /// </summary>
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

    }
    /// <summary>
    /// The list of counts awaiting approval comes after Success and Error, just like the other
    /// outputs.
    /// </summary>
    [DataContract]
    public class mHT_ThongKeChoDuyet_output
    {
        /// <summary>
        /// Trả Về Thành Công
        /// </summary>
        [DataMember(Order = 0)]
        public object Success { get; set; }
        /// <summary>
        /// Trả về Lỗi
        /// </summary>
        [DataMember(Order = 1)]
        public object Error { get; set; }
        /// <summary>
        /// Trả về API Danh Sách
        /// </summary>
        [DataMember(Order = 2)]
        public List<mHT_ThongKeChoDuyet_DanhSach> ThongKeChoDuyet_DanhSach { get; set; }

    }
    [DataContract]
    public class mHT_ThongKeChoDuyet_DanhSach
    {
        /// <summary>
        /// Key Của Danh Sách
        /// </summary>
        [DataMember(Order = 0)]
        public object Key { get; set; }
        /// <summary>
        /// ID Của Danh Sách
        /// </summary>
        [DataMember(Order = 3)]
        public object id { get; set; }

        /// <summary>
        /// Số Lượng Giá trị Cần Duyệt
        /// </summary>
        [DataMember(Order = 5)]
        public object TieuDe { get; set; }


    }
}
