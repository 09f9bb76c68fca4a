/*
 * Defines WCF data contracts for a record list and its update request. mKT_lsDanhMucNhaCungCap
 * wraps a list of mKT_DanhMucNhaCungCap records with two status members typed as object.
 * mKT_DanhMucNhaCungCap_CapNhat repeats the record's nine string fields under the same Order
 * values, uses idNhaCungCap where the record has id, and adds a mBM_checkLogin member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace WCF.Models
{
    [DataContract]
    public class mKT_lsDanhMucNhaCungCap
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }

        [DataMember(Order = 1)]
        public object Message { get; set; }

        [DataMember(Order = 2)]
        public List<mKT_DanhMucNhaCungCap> lsDanhMucNhaCungCap { get; set; }
    }

    [DataContract]
    public class mKT_DanhMucNhaCungCap
    {
        /// <summary>
        /// Order starts at 1 here. The serializer uses only the relative order, so the missing 0
        /// changes nothing in the message.
        /// </summary>
        [DataMember(Order = 1)]
        public int id { get; set; }
        [DataMember(Order = 2)]
        public string MaNhaCungCap { get; set; }
        [DataMember(Order = 3)]
        public string NhaCungCap { get; set; }
        [DataMember(Order = 4)]
        public string DiaChi { get; set; }
        [DataMember(Order = 5)]
        public string MaSoThue { get; set; }
        [DataMember(Order = 6)]
        public string DienThoai { get; set; }
        [DataMember(Order = 7)]
        public string Email { get; set; }
        [DataMember(Order = 8)]
        public string Website { get; set; }
        [DataMember(Order = 9)]
        public string SoTaiKhoan { get; set; }
        [DataMember(Order = 10)]
        public string GhiChu { get; set; }
    }

    [DataContract]
    public class mKT_DanhMucNhaCungCap_CapNhat
    {
        /// <summary>
        /// checkLogin and idNhaCungCap both use Order 1, so checkLogin is written first by name. An
        /// absent idNhaCungCap deserializes as 0 and absent strings as null, since no member is
        /// IsRequired.
        /// </summary>
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 1)]
        public int idNhaCungCap { get; set; }
        [DataMember(Order = 2)]
        public string MaNhaCungCap { get; set; }
        [DataMember(Order = 3)]
        public string NhaCungCap { get; set; }
        [DataMember(Order = 4)]
        public string DiaChi { get; set; }
        [DataMember(Order = 5)]
        public string MaSoThue { get; set; }
        [DataMember(Order = 6)]
        public string DienThoai { get; set; }
        [DataMember(Order = 7)]
        public string Email { get; set; }
        [DataMember(Order = 8)]
        public string Website { get; set; }
        [DataMember(Order = 9)]
        public string SoTaiKhoan { get; set; }
        [DataMember(Order = 10)]
        public string GhiChu { get; set; }
    }
}
