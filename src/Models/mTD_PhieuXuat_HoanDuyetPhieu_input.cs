using System.Web;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /*************  CÁC CÂU HỎI TỚI WCF   ********************/
    #region WCFIN
    [DataContract] public class mTD_PhieuXuat_HoanDuyetPhieu_input
    {
        [DataMember(Order = 1)] public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// Not nullable: omitting idPhieu from the JSON leaves it 0, not null.
        /// </summary>
        [DataMember(Order = 2)] public int idPhieu { get; set; }
        
        
       
    }
    #endregion
    
    /*************  CÁC CÂU TRẢ LỜI TỪ WCF   ********************/
    #region WCFOUT
   
    #endregion
}
