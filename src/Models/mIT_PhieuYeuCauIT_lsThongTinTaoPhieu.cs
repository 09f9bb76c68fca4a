/*
 * Reply holding the choice lists used before creating an IT request slip: companies, departments,
 * request types and areas, next to the untyped Success and Message. Each list element wraps a
 * single object-typed value, and only the area element also carries an id. Every list is a
 * separate element type, even though the first three types have the same shape.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mIT_PhieuYeuCauIT_lsThongTinTaoPhieu
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }

        /// <summary>
        /// A list left unset is written as null, not as an empty list.
        /// </summary>
        [DataMember(Order = 3)]
        public List<mIT_PhieuYeuCauIT_lsThongTinChon_CongTy> lsCongTy { get; set; }
        [DataMember(Order = 4)]
        public List<mIT_PhieuYeuCauIT_lsThongTinChon_BoPhan> lsBoPhan { get; set; }
        [DataMember(Order = 5)]
        public List<mIT_PhieuYeuCauIT_lsThongTinChon_LoaiYeuCau> lsLoaiYeuCau { get; set; }
        [DataMember(Order = 6)]
        public List<mIT_PhieuYeuCauIT_lsThongTinChon_KhuVuc> lsKhuVuc { get; set; }
    }

    [DataContract]
    public class mIT_PhieuYeuCauIT_lsThongTinChon_CongTy
    {
        [DataMember(Order = 0)]
        public object CongTy { get; set; }
    }

    [DataContract]
    public class mIT_PhieuYeuCauIT_lsThongTinChon_BoPhan
    {
        [DataMember(Order = 0)]
        public object BoPhan { get; set; }
    }

    [DataContract]
    public class mIT_PhieuYeuCauIT_lsThongTinChon_LoaiYeuCau
    {
        [DataMember(Order = 0)]
        public object LoaiYeuCau { get; set; }
    }

    [DataContract]
    public class mIT_PhieuYeuCauIT_lsThongTinChon_KhuVuc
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
