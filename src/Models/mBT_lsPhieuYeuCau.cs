/*
 * Wraps a list of mBT_PhieuYeuCau with untyped Success and Error values as a WCF data contract
 * reply. The list stays null unless assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WCF.Models
{
    [DataContract]
    public class mBT_lsPhieuYeuCau
    {
        [DataMember(Order = 0)]
        public Object Success { get; set; }
        [DataMember(Order = 1)]
        public Object Error { get; set; }
        [DataMember(Order = 3)]
        public List<mBT_PhieuYeuCau> lsPhieuYeuCau { get; set; }
    }
}
