/*
 * Data contract with six string fields for a step of a request: group, priority, two dates held as
 * plain strings with no fixed format, a comment, and a group-lead id sent as text.
 */
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mBT_PhieuYeuCau_DuyetPhieuYeuCau_TBPBT
    {
        [DataMember(Order = 0)]
        public string NhomThucHien { get; set; }
        /// <summary>
        /// This member shares Order 0 with NhomThucHien, and ties are broken by member name, so
        /// MucDoUuTien is written first.
        /// </summary>
        [DataMember(Order = 0)]
        public string MucDoUuTien { get; set; }
        [DataMember(Order = 1)]
        public string NgayThucHien { get; set; }
        [DataMember(Order = 2)]
        public string NgayHoanThanh { get; set; }
        [DataMember(Order = 3)]
        public string TruongBoPhanBT_YKien { get; set; }
        [DataMember(Order = 4)]
        public string idTruongNhomThucHien { get; set; }
    }
}
