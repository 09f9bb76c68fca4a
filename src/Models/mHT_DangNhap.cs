/*
 * Login result contract. Success and Error are typed as object, so the contract fixes no type for
 * them, and the employee record comes as mNS_ThongTinNhanVien.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mHT_DangNhap
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }
        [DataMember(Order = 2)]
        public mNS_ThongTinNhanVien ThongTinNhanVien { get; set; }
    }
}
