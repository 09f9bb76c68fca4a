/*
 * Wraps a single mBT_PhieuYeuCau with untyped Success and Error values as a WCF data contract
 * reply.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WCF.Models
{
    [DataContract]
    public class mBT_ThongTinPhieuYeuCau
    {
        [DataMember(Order = 0)]
        public Object Success { get; set; }
        [DataMember(Order = 1)]
        public Object Error { get; set; }
        [DataMember(Order = 3)]
        public mBT_PhieuYeuCau PhieuYeuCau { get; set; }
    }
}
