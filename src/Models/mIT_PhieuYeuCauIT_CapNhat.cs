/*
 * Request contracts for updating an IT request slip, approving it and revoking its approval. Each
 * one carries an mBM_checkLogin, so the username and password travel inside the request, and each
 * names the slip by idPhieu. No member is marked as required, so an int field missing from an
 * incoming message reads as 0, not null.
 */
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mIT_PhieuYeuCauIT_CapNhat
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// idPhieu alone has Order 0, so it is written first. checkLogin, CongTy and MaPhieu all
        /// have Order 1 and are ordered among themselves by name, which puts CongTy before MaPhieu.
        /// </summary>
        [DataMember(Order = 0)]
        public int idPhieu { get; set; }

        [DataMember(Order = 1)]
        public string CongTy { get; set; }
        [DataMember(Order = 1)]
        public string MaPhieu { get; set; }
        [DataMember(Order = 2)]
        public int idNguoiYeuCau { get; set; }
        [DataMember(Order = 3)]
        public string BoPhan { get; set; }
        /// <summary>
        /// The date is a plain string, and the contract fixes no format for it.
        /// </summary>
        [DataMember(Order = 4)]
        public string NgayYeuCau { get; set; }
        [DataMember(Order = 5)]
        public int idKhuVuc { get; set; }
        [DataMember(Order = 7)]
        public string NoiDungYeuCau { get; set; }
        [DataMember(Order = 8)]
        public string LoaiYeuCau { get; set; }
        [DataMember(Order = 9)]
        public string MucDichSuDung { get; set; }
        [DataMember(Order = 11)]
        public int idTruongBoPhan { get; set; }
    }

    [DataContract]
    public class mIT_PhieuYeuCauIT_DuyetPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idPhieu { get; set; }

        /// <summary>
        /// BoPhanDuyet is free text that the contract does not restrict.
        /// </summary>
        [DataMember(Order = 3)]
        public string BoPhanDuyet { get; set; }
    }

    [DataContract]
    public class mIT_PhieuYeuCauIT_HoanDuyetPhieu_input
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        [DataMember(Order = 2)]
        public int idPhieu { get; set; }
    }
}
