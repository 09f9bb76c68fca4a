/*
 * Query input for listing IT request slips between TuNgay and DenNgay, which are strings with no
 * fixed format, sent together with the caller's login.
 */
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mIT_lsPhieuYeuCauIT_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 0)]
        public string TuNgay { get; set; }

        [DataMember(Order = 1)]
        public string DenNgay { get; set; }
    }
}
