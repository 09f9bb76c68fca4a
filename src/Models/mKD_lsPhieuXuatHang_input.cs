/*
 * Query input for listing PhieuXuatHang slips between the TuNgay and DenNgay strings, sent with
 * the caller's login.
 */
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mKD_lsPhieuXuatHang_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 0)]
        public string TuNgay { get; set; }

        [DataMember(Order = 1)]
        public string DenNgay { get; set; }
    }
}
