/*
 * Input asking for one IT request slip by idPhieu (Order 0), which is written before checkLogin
 * (Order 1).
 */
using System.Runtime.Serialization;
using System.ServiceModel;

using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mKT_ThongTinPhieuYeuCauIT_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 0)]
        public int idPhieu { get; set; }
    }
}
