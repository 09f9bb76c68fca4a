/*
 * Data contract for one approval step: how the work was done (CachThucHien), a DaHoanThanh flag, a
 * whole-number ThoiGianThucHien and a list of mBT_PhieuYeuCau_NguoiThucHien entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mBT_PhieuYeuCau_DuyetPhieuYeuCau_NTH
    {
        [DataMember(Order = 0)]
        public string CachThucHien { get; set; }
        [DataMember(Order = 1)]
        public bool DaHoanThanh { get; set; }
        [DataMember(Order = 2)]
        public int ThoiGianThucHien { get; set; }
        /// <summary>
        /// Order skips 3, but only relative order matters, so this list is still written last.
        /// </summary>
        [DataMember(Order = 4)]
        public List<mBT_PhieuYeuCau_NguoiThucHien> lsNguoiThucHien { get; set; }
    }
}
