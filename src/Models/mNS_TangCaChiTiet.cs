/*
 * Defines one outbound record that the data-contract serializer writes to JSON, with members
 * emitted in ascending Order from 0 to 9. Every member is typed object, so each carries whatever
 * runtime value is assigned to it. The JSON type of each member follows that value rather than
 * being fixed by the declaration.
 */
using System.Web;
using System.Runtime.Serialization;

namespace WCF.Models
{
    /*************  CÁC CÂU TRẢ LỜI TỪ WCF   ********************/
    #region WCFOUT

    [DataContract] public class mNS_TangCaChiTiet
    {
        [DataMember(Order = 0)] public object id { get; set; }
        [DataMember(Order = 1)] public object idTangCa { get; set; }
        [DataMember(Order = 2)] public object idNhanVien { get; set; }
        [DataMember(Order = 3)] public object MaNhanvien { get; set; }
        [DataMember(Order = 4)] public object TenNhanVien { get; set; }
        [DataMember(Order = 5)] public object Ngay { get; set; }
        [DataMember(Order = 6)] public object TGBD { get; set; }
        [DataMember(Order = 7)] public object TGKT { get; set; }
        [DataMember(Order = 8)] public object SoGioLamThem { get; set; }
        [DataMember(Order = 9)] public object MucDich { get; set; }
    }

    #endregion
}
