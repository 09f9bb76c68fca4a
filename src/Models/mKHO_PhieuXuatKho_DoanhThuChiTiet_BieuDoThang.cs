/*
 * Defines the request and response contracts for one WCF exchange. The input carries a
 * mBM_checkLogin object plus two integers. The output wraps a list of three-value rows and two
 * status members, all typed as object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace WCF.Models
{
    [DataContract]
    public class mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang_input
    {
        [DataMember(Order = 0)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// checkLogin, idKho and Nam all share Order 1, so the serializer places them by name
        /// within that position. An omitted int arrives as 0, because no member is marked
        /// IsRequired.
        /// </summary>
        [DataMember(Order = 1)]
        public int idKho { get; set; }
        [DataMember(Order = 1)]
        public int Nam { get; set; }
    }

    [DataContract]
    public class mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }

        [DataMember(Order = 1)]
        public object Error { get; set; }


        [DataMember(Order = 2)]
        public List<mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang> lsBieuDoThang { get; set; }
    }

    [DataContract]
    public class mKHO_PhieuXuatKho_DoanhThuChiTiet_BieuDoThang
    {
        [DataMember(Order = 0)]
        public object Thang { get; set; }

        [DataMember(Order = 1)]
        public object Thu { get; set; }

        [DataMember(Order = 2)]
        public object Chi { get; set; }
    }
}
