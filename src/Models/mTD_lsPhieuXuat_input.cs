/*
 * Defines the request and reply for listing PhieuXuat records over a TuNgay–DenNgay range. The
 * request sends both bounds as plain strings alongside the login wrapper. The reply returns the
 * status fields and a list of mTD_PhieuXuat, each of which carries its own detail lines.
 */
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /*************  CÁC CÂU HỎI TỚI WCF   ********************/
    #region WCFIN
    [DataContract] public class mTD_lsPhieuXuat_input
    {
        [DataMember(Order = 1)] public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 0)] public string TuNgay { get; set; }
        /// <summary>
        /// DenNgay and checkLogin share Order 1 and are ordered by name. Both bounds are strings,
        /// so no date format is checked when the body is bound.
        /// </summary>
        [DataMember(Order = 1)] public string DenNgay { get; set; }
    }
    #endregion
    
    /*************  CÁC CÂU TRẢ LỜI TỪ WCF   ********************/
    #region WCFOUT
    [DataContract] public class mTD_lsPhieuXuat_output
    {
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Message { get; set; }
        
        [DataMember(Order = 3)] public List<mTD_PhieuXuat> lsPhieuXuat { get; set; }
        
    }
    #endregion
}
