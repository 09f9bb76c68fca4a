/*
 * Reply carrying one IT request slip: untyped Success and Error, then an mIT_PhieuYeuCauIT record.
 * The same record type is the list element of mKT_lsPhieuYeuCauIT_output. Every field in it is
 * typed as object, so the contract fixes no type for ids, dates or status. It mirrors the update
 * contract mIT_PhieuYeuCauIT_CapNhat, where the same ids are int and the dates are string, and
 * adds display names and TrangThai.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mKT_ThongTinPhieuYeuCauIT_output
    {
        [DataMember(Order = 0)]
        public object Success { get; set; }
        [DataMember(Order = 1)]
        public object Error { get; set; }
        [DataMember(Order = 2)]
        public mIT_PhieuYeuCauIT PhieuYeuCauIT { get; set; }
    }

    /// <summary>
    /// Most people and places appear as an id paired with a display value, for example
    /// idNguoiYeuCau with NguoiYeuCau and idTruongBoPhan with TruongBoPhan.
    /// </summary>
    [DataContract]
    public class mIT_PhieuYeuCauIT
    {
        [DataMember(Order = 0)]
        public object id { get; set; }
        [DataMember(Order = 1)]
        public object MaPhieu { get; set; }
        [DataMember(Order = 2)]
        public object CongTy { get; set; }
        [DataMember(Order = 3)]
        public object idNguoiYeuCau { get; set; }
        [DataMember(Order = 4)]
        public object NguoiYeuCau { get; set; }
        [DataMember(Order = 5)]
        public object NgayYeuCau { get; set; }
        [DataMember(Order = 6)]
        public object BoPhan { get; set; }
        /// <summary>
        /// idKhuVuc and KhuVuc share Order 7, so comparing their names decides which one is written
        /// first; the same holds at Orders 11 and 13.
        /// </summary>
        [DataMember(Order = 7)]
        public object idKhuVuc { get; set; }
        [DataMember(Order = 7)]
        public object KhuVuc { get; set; }
        [DataMember(Order = 8)]
        public object NoiDungYeuCau { get; set; }
        [DataMember(Order = 9)]
        public object LoaiYeuCau { get; set; }
        [DataMember(Order = 10)]
        public object MucDichSuDung { get; set; }
        [DataMember(Order = 11)]
        public object idTruongBoPhan { get; set; }
        [DataMember(Order = 11)]
        public object TruongBoPhan { get; set; }
        [DataMember(Order = 12)]
        public object TruongBoPhan_NgayDuyet { get; set; }
        [DataMember(Order = 13)]
        public object idNguoiNhanYeuCau { get; set; }
        [DataMember(Order = 13)]
        public object NguoiNhanYeuCau { get; set; }
        [DataMember(Order = 14)]
        public object NguoiNhanYeuCau_NgayDuyet { get; set; }
        [DataMember(Order = 15)]
        public object NguoiNhanYeuCau_GhiChu { get; set; }
        /// <summary>
        /// TrangThai is object as well, and the contract does not restrict its values.
        /// </summary>
        [DataMember(Order = 16)]
        public object TrangThai { get; set; }
    }
}
