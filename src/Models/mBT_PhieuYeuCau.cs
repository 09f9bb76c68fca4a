/*
 * Carries one request record across a WCF service boundary as a data contract. Every scalar field
 * is typed Object, so the contract fixes no type for it. The people carrying out the request
 * travel as a nested list of id and name pairs. The classes hold no logic: callers fill them, and
 * the DataContractSerializer writes members in ascending Order, then by member name where Order
 * values tie.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WCF.Models
{
    [DataContract]
    public class mBT_PhieuYeuCau
    {
        [DataMember(Order = 0)]
        public Object id { get; set; }
        [DataMember(Order = 1)]
        public Object MaPhieu { get; set; }
        [DataMember(Order = 2)]
        public Object CongTy { get; set; }
        [DataMember(Order = 3)]
        public Object idNguoiYeuCau { get; set; }
        [DataMember(Order = 4)]
        public Object NguoiYeuCau { get; set; }
        [DataMember(Order = 5)]
        public Object NgayYeuCau { get; set; }
        [DataMember(Order = 6)]
        public Object BoPhan { get; set; }
        [DataMember(Order = 7)]
        public Object KhuVuc { get; set; }
        [DataMember(Order = 8)]
        public Object LoaiYeuCau { get; set; }
        /// <summary>
        /// Shares Order 8 with LoaiYeuCau, and no member uses Order 9. Members with equal Order are
        /// written in name order, not declaration order.
        /// </summary>
        [DataMember(Order = 8)]
        public Object NoiDungYeuCau { get; set; }
        [DataMember(Order = 10)]
        public Object idTruongBoPhan { get; set; }
        [DataMember(Order = 11)]
        public Object TruongBoPhan { get; set; }
        [DataMember(Order = 12)]
        public Object TruongBoPhan_NgayDuyet { get; set; }
        [DataMember(Order = 13)]
        public Object idTruongBoPhanBT { get; set; }
        [DataMember(Order = 14)]
        public Object TruongBoPhanBT { get; set; }
        [DataMember(Order = 15)]
        public Object TruongBoPhanBT_NgayDuyet { get; set; }
        [DataMember(Order = 16)]
        public Object TruongBoPhanBT_YKien { get; set; }
        [DataMember(Order = 17)]
        public Object NhomThucHien { get; set; }
        /// <summary>
        /// Three members share Order 17, so their place in the serialized output comes from their
        /// names.
        /// </summary>
        [DataMember(Order = 17)]
        public Object ThoiGianThucHien { get; set; }
        [DataMember(Order = 17)]
        public Object idTruongNhomThucHien { get; set; }
        [DataMember(Order = 18)]
        public Object TruongNhomThucHien { get; set; }
        /// <summary>
        /// Three members also share Order 18. Name order puts MucDoUuTien and NgayThucHien ahead of
        /// TruongNhomThucHien here.
        /// </summary>
        [DataMember(Order = 18)]
        public Object MucDoUuTien { get; set; }
        [DataMember(Order = 18)]
        public Object NgayThucHien { get; set; }
        [DataMember(Order = 19)]
        public Object NgayHoanThanh { get; set; }
        [DataMember(Order = 20)]
        public Object CachThucHien { get; set; }
        [DataMember(Order = 21)]
        public Object idNguoiBaoCao { get; set; }
        [DataMember(Order = 22)]
        public Object NguoiBaoCao { get; set; }
        [DataMember(Order = 23)]
        public Object ThoiGianBaoCao { get; set; }
        [DataMember(Order = 24)]
        public Object TrangThai { get; set; }
        /// <summary>
        /// Stays null unless a caller assigns a list. The serializer writes a null list differently
        /// from an empty one.
        /// </summary>
        [DataMember(Order = 25)]
        public List<mBT_PhieuYeuCau_NguoiThucHien> lsNguoiThucHien { get; set; }
    }

    /// <summary>
    /// One entry of lsNguoiThucHien holds an employee id and a display name. idNhanVien is a
    /// non-nullable int, so an unset entry carries 0.
    /// </summary>
    [DataContract]
    public class mBT_PhieuYeuCau_NguoiThucHien
    {
        [DataMember(Order = 0)]
        public int idNhanVien { get; set; }
        [DataMember(Order = 1)]
        public string TenNhanVien { get; set; }
    }
}
