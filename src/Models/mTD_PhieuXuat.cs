/*
 * Defines the outbound JSON shape of a PhieuXuat header and its detail lines. The header lists
 * CongTy, the KhuVuc pair, MaPhieu and NgayXuat. It then gives four person roles, each with an id
 * and a display value, and three of them also carry a _NgayDuyet member. lsPhieuXuatChiTiet nests
 * the lines, and each line holds idPhieuXuat plus untyped descriptive members. Every scalar is
 * typed object, so its JSON type follows the assigned value.
 */
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /*************  CÁC CÂU TRẢ LỜI TỪ WCF   ********************/
    #region WCFOUT
    [DataContract] public class mTD_PhieuXuat
    {
        [DataMember(Order = 0)] public object id { get; set; }
        [DataMember(Order = 1)] public object CongTy { get; set; }
        [DataMember(Order = 2)] public object idKhuVuc { get; set; }
        /// <summary>
        /// idKhuVuc, KhuVuc and MaPhieu share Order 2, so the serializer orders them among
        /// themselves by name, not by declaration.
        /// </summary>
        [DataMember(Order = 2)] public object KhuVuc { get; set; }
        [DataMember(Order = 2)] public object MaPhieu { get; set; }
        
        [DataMember(Order = 3)] public object NgayXuat { get; set; }
        
        [DataMember(Order = 4)] public object idNguoiGiaoHang { get; set; }
        /// <summary>
        /// The paired members share Orders 4 and 5, while the later roles use a separate Order for
        /// each member; either way each role's members stay adjacent.
        /// </summary>
        [DataMember(Order = 4)] public object NguoiGiaoHang { get; set; }
        [DataMember(Order = 5)] public object idNguoiDuyet { get; set; }
        [DataMember(Order = 5)] public object NguoiDuyet { get; set; }
        [DataMember(Order = 6)] public object NguoiDuyet_NgayDuyet { get; set; }
        [DataMember(Order = 7)] public object idNguoiVanChuyen { get; set; }
        [DataMember(Order = 8)] public object NguoiVanChuyen { get; set; }
        [DataMember(Order = 9)] public object NguoiVanChuyen_NgayDuyet { get; set; }
        [DataMember(Order = 10)] public object idNguoiKiemSoat { get; set; }
        [DataMember(Order = 11)] public object NguoiKiemSoat { get; set; }
        [DataMember(Order = 12)] public object NguoiKiemSoat_NgayDuyet { get; set; }
        
        /// <summary>
        /// Order 41 only places the nested list after every scalar member; the gap from 12 has no
        /// effect on the output.
        /// </summary>
        [DataMember(Order = 41)] public List<mTD_PhieuXuatChiTiet> lsPhieuXuatChiTiet { get; set; }
    }
    
    [DataContract] public class mTD_PhieuXuatChiTiet
    {
        [DataMember(Order = 0)] public object id {get;set;}
        [DataMember(Order = 1)] public object idPhieuXuat {get;set;}
        
        /// <summary>
        /// Orders jump from 1 to 15, but the values only rank members, so the lines' JSON follows
        /// declaration order here.
        /// </summary>
        [DataMember(Order = 15)] public object TenHangHoa {get;set;}
        
        [DataMember(Order = 16)] public object DonViTinh {get;set;}
        
        [DataMember(Order = 17)] public object SoLuong {get;set;}
        
        [DataMember(Order = 18)] public object LyDo {get;set;}
        [DataMember(Order = 19)] public object NoiDen {get;set;}
        
        [DataMember(Order = 20)] public object GhiChu {get;set;}
        
        
    }
    #endregion
}
