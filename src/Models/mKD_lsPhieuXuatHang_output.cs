/*
 * Reply listing PhieuXuatHang slips as mKD_PhieuXuatHang records with untyped Success and Message;
 * a list left unset is written as null rather than empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mKD_lsPhieuXuatHang_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Message { get; set; }
        [DataMember(Order = 3)]
        public List<mKD_PhieuXuatHang> lsPhieuXuatHang { get; set; }
    }
}
