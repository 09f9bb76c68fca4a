/*
 * Request contract for creating or updating a PhieuXuatHang slip. It carries header fields, the
 * ids of the people involved and a list of mKD_PhieuXuatHangChiTiet_CapNhat rows, each with a
 * name, a unit, a quantity and a note. Members are ordered by their Order values rather than by
 * where they are declared.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using System.ServiceModel;
using WCF.Models;

namespace WCF.Models
{
    [DataContract]
    public class mKD_PhieuXuatHang_CapNhat
    {
        [DataMember(Order = 1)]
        public mBM_checkLogin checkLogin { get; set; }

        /// <summary>
        /// idPhieu (Order 0) is written before checkLogin and CongTy, which share Order 1.
        /// </summary>
        [DataMember(Order = 0)]
        public int idPhieu { get; set; }

        [DataMember(Order = 1)]
        public string CongTy { get; set; }
        [DataMember(Order = 2)]
        public int idKhuVuc { get; set; }
        [DataMember(Order = 3)]
        public string MaPhieu { get; set; }
        [DataMember(Order = 4)]
        public string NgayXuat { get; set; }
        [DataMember(Order = 5)]
        public string SoPhieu { get; set; }
        [DataMember(Order = 6)]
        public string SoSO { get; set; }
        [DataMember(Order = 7)]
        public string VanChuyenBoi { get; set; }
        [DataMember(Order = 8)]
        public string BienSoXe { get; set; }
        [DataMember(Order = 9)]
        public string TenTaiXe { get; set; }
        [DataMember(Order = 10)]
        public string CMNDTaiXe { get; set; }
        [DataMember(Order = 11)]
        public string GhiChu { get; set; }
        [DataMember(Order = 12)]
        public int idNguoiLapPhieu { get; set; }
        [DataMember(Order = 14)]
        public int idTruongNhom { get; set; }
        /// <summary>
        /// Unlike the int ids, which read as 0 when absent, these two nullable ids can be sent as
        /// null.
        /// </summary>
        [DataMember(Order = 17)]
        public int? idNguoiXuatHang { get; set; }
        /// <summary>
        /// Order 23 is higher than the list's Order 20, so this id is written after
        /// lsPhieuXuatHangChiTiet.
        /// </summary>
        [DataMember(Order = 23)]
        public int? idNguoiVanChuyen { get; set; }
        [DataMember(Order = 20)]
        public List<mKD_PhieuXuatHangChiTiet_CapNhat> lsPhieuXuatHangChiTiet { get; set; }
    }

    /// <summary>
    /// Detail row. Its Orders start at 15, which only matters relative to its own members.
    /// </summary>
    [DataContract]
    public class mKD_PhieuXuatHangChiTiet_CapNhat
    {
        [DataMember(Order = 15)]
        public string TenHangHoa { get; set; }
        [DataMember(Order = 16)]
        public string DonViTinh { get; set; }
        /// <summary>
        /// The quantity is a double, so a fractional amount such as 2.5 is kept.
        /// </summary>
        [DataMember(Order = 17)]
        public double SoLuong { get; set; }
        [DataMember(Order = 18)]
        public string GhiChu { get; set; }
    }
}
