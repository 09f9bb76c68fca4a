/*
 * Defines the inbound JSON body for saving a PhieuXuat: the caller's mBM_checkLogin, the header
 * fields as typed values, and a list of detail lines. Unlike the outbound models, ids here are
 * int. Because data-contract deserialization builds the object without running a constructor, a
 * missing id member stays 0. idNguoiVanChuyen is the only nullable id.
 */
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /*************  CÁC CÂU HỎI TỚI WCF   ********************/
    #region WCFIN
    [DataContract] public class mTD_PhieuXuat_CapNhat
    {
        [DataMember(Order = 1)] public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// Order 0 puts idPhieu ahead of checkLogin when serialized, even though it is declared
        /// second.
        /// </summary>
        [DataMember(Order = 0)] public int idPhieu { get; set; }
        [DataMember(Order = 1)] public string CongTy { get; set; }
        [DataMember(Order = 1)] public string MaPhieu { get; set; }
        
        [DataMember(Order = 3)] public int idKhuVuc { get; set; }
        
        [DataMember(Order = 4)] public string NgayXuat { get; set; }
        
        [DataMember(Order = 7)] public int idNguoiGiaoHang { get; set; }
        [DataMember(Order = 8)] public int idNguoiDuyet { get; set; }
        /// <summary>
        /// Nullable, so an absent or null value stays null, whereas the other three person ids fall
        /// back to 0.
        /// </summary>
        [DataMember(Order = 9)] public int? idNguoiVanChuyen { get; set; }
        [DataMember(Order = 10)] public int idNguoiKiemSoat { get; set; }
        [DataMember(Order = 20)] public List<mTD_PhieuXuatChiTiet_CapNhat> lsPhieuXuatChiTiet { get; set; }
        
    }
     [DataContract] public class mTD_PhieuXuatChiTiet_CapNhat
     {
        [DataMember(Order = 1)] public string TenHangHoa { get; set; }
        [DataMember(Order = 1)] public string DonViTinh { get; set; }
        
        /// <summary>
        /// Declared as double, so a fractional quantity such as 2.5 binds as sent, unlike the int
        /// ids in the header.
        /// </summary>
        [DataMember(Order = 3)] public double SoLuong { get; set; }
        
        [DataMember(Order = 4)] public string LyDo { get; set; }
        [DataMember(Order = 7)] public string NoiDen { get; set; }
        
        [DataMember(Order = 8)] public string GhiChu { get; set; }
        
        
     }
    #endregion
    
    /*************  CÁC CÂU TRẢ LỜI TỪ WCF   ********************/
    #region WCFOUT
    #endregion
}
