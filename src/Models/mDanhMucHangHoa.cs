/*
 * Defines the contracts for searching item records by PhanLoai and TuKhoa, returning both a list
 * of PhanLoai values and a list of items, and updating one item. The types hold data only and are
 * serialized with DataContractSerializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WCF.Models
{
    [DataContract]
    public partial class mMH_lsDanhMucHangHoa_TimKiem_input
    {
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// PhanLoai and TuKhoa both have Order 1, so they serialize in ordinal name order:
        /// PhanLoai, then TuKhoa.
        /// </summary>
        [DataMember(Order = 1)]
        public string PhanLoai { get; set; }
        [DataMember(Order = 1)]
        public string TuKhoa { get; set; }
    }
    [DataContract]
    public partial class mMH_lsDanhMucHangHoa
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }
        /// <summary>
        /// PhanLoai values and items come back as two separate lists, and either list is null when
        /// its element is absent.
        /// </summary>
        [DataMember(Order = 2)]
        public List<mMH_DanhMucHangHoa_PhanLoai> lsDanhMucHangHoa_PhanLoai { get; set; }
        [DataMember(Order = 3)]
        public List<mMH_DanhMucHangHoa> lsDanhMucHangHoa { get; set; }
    }
    [DataContract]
    public partial class mMH_DanhMucHangHoa
    {
        [DataMember(Order = 1)]
        public int id { get; set; }
        [DataMember(Order = 2)]
        public string MaHangNCC { get; set; }
        [DataMember(Order = 3)]
        public string MaHangHoa { get; set; }
        [DataMember(Order = 4)]
        public string TenHangHoa { get; set; }
        [DataMember(Order = 5)]
        public string GhiChu { get; set; }
        [DataMember(Order = 6)]
        public string PhanLoai { get; set; }
    }
    [DataContract]
    public partial class mMH_DanhMucHangHoa_PhanLoai
    {
        [DataMember(Order = 2)]
        public string PhanLoai { get; set; }
    }

    [DataContract]
    public partial class mMH_DanhMucHangHoa_CapNhat_input
    {
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// The members line up with mMH_DanhMucHangHoa at Orders 2 to 6, with idHangHoa in place of
        /// id. An omitted idHangHoa deserializes as 0.
        /// </summary>
        [DataMember(Order = 1)]
        public int idHangHoa { get; set; }
        [DataMember(Order = 2)]
        public string MaHangNCC { get; set; }
        [DataMember(Order = 3)]
        public string MaHangHoa { get; set; }
        [DataMember(Order = 4)]
        public string TenHangHoa { get; set; }
        [DataMember(Order = 5)]
        public string GhiChu { get; set; }
        [DataMember(Order = 6)]
        public string PhanLoai { get; set; }
    }
}
