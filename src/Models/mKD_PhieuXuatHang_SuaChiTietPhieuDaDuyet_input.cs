/*
 * Input for changing the GhiChu of one detail line, named by idChiTietPhieuXuatHang, under a
 * login.
 */
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mKD_PhieuXuatHang_SuaChiTietPhieuDaDuyet_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idChiTietPhieuXuatHang { get; set; }

        /// <summary>
        /// This member shares Order 2 with idChiTietPhieuXuatHang, so the name comparison sets
        /// their order.
        /// </summary>
        [DataMember(Order = 2)]
        public string GhiChu { get; set; }
    }
}
