/*
 * Defines the outbound JSON of choices available for creating a PhieuXuat. It begins with the
 * Success and Message status fields. Then comes a list of CongTy entries, followed by a list of
 * KhuVuc entries that pair each value with its id.
 */
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /*************  CÁC CÂU TRẢ LỜI TỪ WCF   ********************/
    #region WCFOUT
    [DataContract] public class mTD_PhieuXuat_lsThongTinTaoPhieu
    {
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Message { get; set; }

        [DataMember(Order = 3)] public List<mTD_PhieuXuat_lsThongTinChon_CongTy> lsCongTy { get; set; }
        /// <summary>
        /// Order 6 after Order 3 only ranks the lists, so lsKhuVuc is written after lsCongTy.
        /// </summary>
        [DataMember(Order = 6)] public List<mTD_PhieuXuat_lsThongTinChon_KhuVuc> lsKhuVuc { get; set; }
        
    }

    [DataContract] public class mTD_PhieuXuat_lsThongTinChon_CongTy
    {
        [DataMember(Order = 0)] public object CongTy { get; set; }
        
    }

    [DataContract] public class mTD_PhieuXuat_lsThongTinChon_KhuVuc
    {
        [DataMember(Order = 0)] public object id { get; set; }
        /// <summary>
        /// Shares Order 0 with id, so the two members are written in name order rather than in
        /// declaration order.
        /// </summary>
        [DataMember(Order = 0)] public object KhuVuc { get; set; }
        
    }
    #endregion
}
