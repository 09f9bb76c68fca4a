/*
 * Defines the outbound JSON shapes for a list response and a single-item response. Both wrappers
 * carry Success and Error first, then the item data, then a list of mNS_lsThongBao_DinhKem records
 * that hold idThongBao. The list wrapper holds many mNS_ThongBao entries, while the single-item
 * wrapper holds one under the same member name.
 */
using System.Collections.Generic;
using System.Web;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /*************  CÁC CÂU TRẢ LỜI TỪ WCF   ********************/
    #region WCFOUT
    [DataContract] public class mNS_lsThongBao
    {
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Error { get; set; }
        [DataMember(Order = 2)] public List<mNS_ThongBao> NS_lsThongBao { get; set; }
        [DataMember(Order = 3)] public List<mNS_lsThongBao_DinhKem> NS_lsThongBao_DinhKem { get; set; }
    }
    [DataContract] public class mNS_ThongTinThongBao
    {
        [DataMember(Order = 0)] public object Success { get; set; }
        [DataMember(Order = 1)] public object Error { get; set; }
        /// <summary>
        /// This has the same JSON name as the list wrapper's member but holds a single object, so a
        /// client must know which endpoint answered before reading this key.
        /// </summary>
        [DataMember(Order = 2)] public mNS_ThongBao NS_lsThongBao { get; set; }
        [DataMember(Order = 3)] public List<mNS_lsThongBao_DinhKem> NS_lsThongBao_DinhKem { get; set; }
    }
    [DataContract] public class mNS_ThongBao
    {
        [DataMember(Order = 0)] public object id { get; set; }
        [DataMember(Order = 1)] public object TieuDe { get; set; }
        [DataMember(Order = 2)] public object NguoiCapNhat { get; set; }
        /// <summary>
        /// Shares Order 2 with NguoiCapNhat, and the serializer breaks the tie by member name. Both
        /// still land between TieuDe and TapTinNoiDung.
        /// </summary>
        [DataMember(Order = 2)] public object ThoiGianCapNhat { get; set; }
        [DataMember(Order = 3)] public object TapTinNoiDung { get; set; }
        [DataMember(Order = 4)] public object DaXem { get; set; }
    }
    [DataContract] public class mNS_lsThongBao_DinhKem
    {
        [DataMember(Order = 0)] public object id { get; set; }
        /// <summary>
        /// Order 1 is skipped, but only relative order matters, so idThongBao still directly
        /// follows id.
        /// </summary>
        [DataMember(Order = 2)] public object idThongBao { get; set; }
        [DataMember(Order = 3)] public object TapTinDinhKem { get; set; }
    }

    #endregion
}
