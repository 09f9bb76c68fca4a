/*
 * Reply with the company and area choice lists used before creating a PhieuXuatHang slip, next to
 * the untyped Success and Message. Each list element wraps object values, and an area element also
 * carries an id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mKD_PhieuXuatHang_lsThongTinTaoPhieu
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }

        /// <summary>
        /// Orders 3 and 6 leave gaps, but only relative order matters.
        /// </summary>
        [DataMember(Order = 3)]
        public List<mKD_PhieuXuatHang_lsThongTinChon_CongTy> lsCongTy { get; set; }
        [DataMember(Order = 6)]
        public List<mKD_PhieuXuatHang_lsThongTinChon_KhuVuc> lsKhuVuc { get; set; }
    }

    [DataContract]
    public class mKD_PhieuXuatHang_lsThongTinChon_CongTy
    {
        [DataMember(Order = 0)]
        public object CongTy { get; set; }
    }

    [DataContract]
    public class mKD_PhieuXuatHang_lsThongTinChon_KhuVuc
    {
        /// <summary>
        /// id and KhuVuc both have Order 0, so comparing their names decides which one is written
        /// first.
        /// </summary>
        [DataMember(Order = 0)]
        public object id { get; set; }
        [DataMember(Order = 0)]
        public object KhuVuc { get; set; }
    }
}
