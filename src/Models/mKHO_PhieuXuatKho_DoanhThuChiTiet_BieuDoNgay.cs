/*
 * Defines two WCF data contracts. The first is an output envelope with two status members typed as
 * object and a list of rows. Each row carries three values, also typed as object. Order fixes each
 * member's position in the serialized message.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace WCF.Models
{
    [DataContract]
    public class mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }

        [DataMember(Order = 1)]
        public object Error { get; set; }

        [DataMember(Order = 2)]
        public List<mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay> lsBieuDoNgay { get; set; }
    }

    [DataContract]
    public class mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoNgay
    {
        [DataMember(Order = 0)]
        public object Ngay { get; set; }

        [DataMember(Order = 1)]
        public object Thu { get; set; }

        [DataMember(Order = 2)]
        public object Chi { get; set; }
    }
}
