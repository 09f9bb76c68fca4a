/*
 * Inputs for approving, or revoking approval of, a PhieuXuatHang slip named by idPhieu under a
 * login. The approval input also carries TenTaiXe, CMNDTaiXe and BienSoXe as strings sent with the
 * approval.
 */
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mKD_PhieuXuatHang_DuyetPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idPhieu { get; set; }

        [DataMember(Order = 3)]
        public string BoPhanDuyet { get; set; }

        /// <summary>
        /// Order jumps from 3 to 10; the gap does not change the written order.
        /// </summary>
        [DataMember(Order = 10)]
        public string TenTaiXe { get; set; }
        [DataMember(Order = 11)]
        public string CMNDTaiXe { get; set; }
        [DataMember(Order = 12)]
        public string BienSoXe { get; set; }
    }

    [DataContract]
    public class mKD_PhieuXuatHang_HoanDuyetPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idPhieu { get; set; }
    }
}
