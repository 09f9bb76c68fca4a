/*
 * Defines the request and reply for reading one PhieuXuat. The request carries idPhieu and the
 * login wrapper. The reply wraps an mTD_PhieuXuat header, which includes its nested lines, under
 * the status fields.
 */
using System.Web;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /*************  CÁC CÂU HỎI TỚI WCF   ********************/
    #region WCFIN
    [DataContract] public class mTD_ThongTinPhieuXuat_input
    {
        [DataMember(Order = 1)] public mBM_checkLogin checkLogin { get; set; }
        /// <summary>
        /// Declared as int, so an omitted idPhieu deserializes as 0 rather than failing.
        /// </summary>
        [DataMember(Order = 0)] public int idPhieu { get; set; }
    }
    #endregion
    
    /*************  CÁC CÂU TRẢ LỜI TỪ WCF   ********************/
    #region WCFOUT
    [DataContract] public class mTD_ThongTinPhieuXuat_output
    {
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Message { get; set; }
        
        [DataMember(Order = 3)] public mTD_PhieuXuat PhieuXuat { get; set; }
        
    }
    #endregion
}
