/*
 * Input and output for generating a PhieuXuatHang slip code. The request names a company under a
 * login, and the reply returns MaPhieu with the untyped Success and Message pair.
 */
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mKD_PhieuXuatHang_TaoMaPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 2)]
        public string CongTy { get; set; }
    }

    [DataContract]
    public class mKD_PhieuXuatHang_TaoMaPhieu_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }

        /// <summary>
        /// The gap from Order 1 to 3 leaves MaPhieu last.
        /// </summary>
        [DataMember(Order = 3)]
        public string MaPhieu { get; set; }
    }
}
