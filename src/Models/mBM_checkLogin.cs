/*
 * Data contracts for a username and password pair, and a wrapper that carries one such pair under
 * the wire name checkLogin.
 */
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mBM_checkLogin
    {
        [DataMember(Order = 0)]
        public string username { get; set; }
        [DataMember(Order = 1)]
        public string password { get; set; }
    }

    [DataContract]
    public class mBM_checkLogin_input
    {
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }
    }
}
