/*
 * Reply listing IT request slips as mIT_PhieuYeuCauIT records with untyped Success and Error; a
 * list left unset is written as null rather than empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mKT_lsPhieuYeuCauIT_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }
        [DataMember(Order = 2)]
        public List<mIT_PhieuYeuCauIT> lsPhieuYeuCauIT { get; set; }
    }
}
