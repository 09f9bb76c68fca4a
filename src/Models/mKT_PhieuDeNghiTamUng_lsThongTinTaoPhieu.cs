/*
 * Defines WCF contracts for two exchanges. mKT_PhieuDeNghiTamUng_lsThongTinTaoPhieu returns
 * Success and Message alongside four lists, each item a small wrapper whose values are typed as
 * object. The TaoMaPhieu input sends a mBM_checkLogin object with a CongTy string. Its output
 * returns MaPhieu as a string with the same Success and Message pair.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace WCF.Models
{
    [DataContract]
    public class mKT_PhieuDeNghiTamUng_lsThongTinTaoPhieu
    {
        /// <summary>
        /// Success and Message are typed as object, so DataContractSerializer records each value's
        /// runtime type. A value whose type is neither primitive nor a known type fails at
        /// serialization.
        /// </summary>
        [DataMember(Order = 0)]
        public object Success { get; set; }

        [DataMember(Order = 1)]
        public object Message { get; set; }

        /// <summary>
        /// Order jumps from 1 to 3. Only relative order matters, so lsCongTy still follows Message
        /// directly in the message.
        /// </summary>
        [DataMember(Order = 3)]
        public List<mKT_PhieuDeNghiTamUng_lsThongTinChon_CongTy> lsCongTy { get; set; }

        [DataMember(Order = 4)]
        public List<mKT_PhieuDeNghiTamUng_lsThongTinChon_BoPhan> lsBoPhan { get; set; }

        [DataMember(Order = 5)]
        public List<mKT_PhieuDeNghiTamUng_lsThongTinChon_DonViTienTe> lsDonViTienTe { get; set; }

        [DataMember(Order = 6)]
        public List<mKT_PhieuDeNghiTamUng_lsThongTinChon_KhuVuc> lsKhuVuc { get; set; }
    }


    [DataContract]
    public class mKT_PhieuDeNghiTamUng_lsThongTinChon_CongTy
    {
        [DataMember(Order = 0)]
        public object CongTy { get; set; }
    }

    [DataContract]
    public class mKT_PhieuDeNghiTamUng_lsThongTinChon_BoPhan
    {
        [DataMember(Order = 0)]
        public object BoPhan { get; set; }
    }

    [DataContract]
    public class mKT_PhieuDeNghiTamUng_lsThongTinChon_DonViTienTe
    {
        [DataMember(Order = 0)]
        public object DonViTienTe { get; set; }
    }

    [DataContract]
    public class mKT_PhieuDeNghiTamUng_lsThongTinChon_KhuVuc
    {
        /// <summary>
        /// id and KhuVuc share Order 0, so the serializer orders them by name rather than by their
        /// place in the source.
        /// </summary>
        [DataMember(Order = 0)]
        public object id { get; set; }
        [DataMember(Order = 0)]
        public object KhuVuc { get; set; }
    }

    [DataContract]
    public class mKT_PhieuDeNghiTamUng_TaoMaPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }
        [DataMember(Order = 2)]
        public string CongTy { get; set; }
    }

    [DataContract]
    public class mKT_PhieuDeNghiTamUng_TaoMaPhieu_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }

        [DataMember(Order = 1)]
        public object Message { get; set; }

        [DataMember(Order = 3)]
        public string MaPhieu { get; set; }
    }
}
