/*
 * Records and withdraws approvals on an overtime slip (tbNS_LLV_TangCa), which has two independent
 * stages, TruongBoPhan and NhanSu, each with its own assigned approver id and approval timestamp.
 * Both methods follow the same path: check clsFunctions.WCF(), load the slip by id, confirm the
 * caller is the assigned approver, set or clear the timestamp, call SubmitChanges, then log
 * through clsFunctions.Logs. Errors are not passed to the caller. Any exception, whether a
 * deliberate validation throw or a FormatException from Convert.ToInt32 on a non-numeric id,
 * becomes Success=false with the exception text as Message.
 */
using System;
using System.Web;
using System.Data;
using System.Data.Linq;
using System.Linq;
using WCF.Controllers;
using WCF.Models;
using System.Data.OleDb;
using System.ServiceModel.Web;

namespace WCF.API
{
    public partial class NS_NhanSu : NS_NhanSu_I
    {
        /// <summary>
        /// BoPhanDuyet selects which stage is approved. The timestamp is set only when that stage
        /// is still unapproved and idNhanVien equals the stage's approver id. The stages do not
        /// depend on each other, so either can be approved first.
        /// </summary>
        public mHT_Success DuyetPhieuTangCa(string idNhanVien, string idTangCa, string BoPhanDuyet)
        {
            var ketqua = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    ketqua.Success = false;
                    ketqua.Message = clsFunctions.TrangThaiHoatDong;
                    return ketqua;
                }

                var db = dbDataContext.New();
                tbNS_LLV_TangCa phieu = db.tbNS_LLV_TangCas.Where(p => p.id == Convert.ToInt32(idTangCa)).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy thông tin cần duyệt");
                }
                // This check runs after the slip is loaded. A missing slip is therefore reported
                // before a bad stage name, and any other value, including null, is rejected.
                if (BoPhanDuyet != "TruongBoPhan" && BoPhanDuyet != "NhanSu")
                {
                    throw new Exception("Truyền tham số BoPhanDuyet là TruongBoPhan hoặc NhanSu");
                }
                if (BoPhanDuyet == "TruongBoPhan")
                {
                    // A stage can be approved only once. A repeat call fails, and the message
                    // gives the earlier approval time formatted as dd/MM/yyyy HH:mm:ss.
                    if (phieu.TruongBoPhan_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.TruongBoPhan_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    if (phieu.idTruongBoPhan != Convert.ToInt32(idNhanVien))
                    {
                        throw new Exception("Tài khoản này không có quyền duyệt phiếu");
                    }
                    phieu.TruongBoPhan_NgayDuyet = DateTime.Now;
                }
                if (BoPhanDuyet == "NhanSu")
                {
                    if (phieu.NhanSu_NgayDuyet != null)
                    {
                        throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.NhanSu_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                    }
                    if (phieu.idNhanSu != Convert.ToInt32(idNhanVien))
                    {
                        throw new Exception("Tài khoản này không có quyền duyệt phiếu");
                    }
                    phieu.NhanSu_NgayDuyet = DateTime.Now;
                }

                // The approval is saved before the notification is built. If anything after this
                // line throws, for example because the SingleOrDefault on the next line finds no
                // employee for idNguoiLapBang, the timestamp stays stored but the result still
                // reports failure.
                db.SubmitChanges();

                if (BoPhanDuyet == "TruongBoPhan")
                {
                    string NoiDung = "Tăng ca chờ duyệt: " + phieu.MaPhieu;
                    string TieuDe = db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiLapBang).SingleOrDefault().TenNhanVien + ", " + phieu.NgayLapBang.ToString("dd/MM/yyyy");
                    // Only a TruongBoPhan approval triggers a push. It goes to the slip's
                    // idNhanSu, with the key "NS_TangCa" and the slip id.
                    clsMobiles.SendNotiMobile(db, "NS_TangCa", phieu.id.ToString(), NoiDung, TieuDe, phieu.idNhanSu);
                }
                
                // This line is reached only after a successful save. Failed calls are not logged.
                clsFunctions.Logs(idNhanVien, "Duyệt Tăng ca", "Mã phiếu: " + phieu.MaPhieu);
                ketqua.Success = true;
                ketqua.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                ketqua.Success = false;
                ketqua.Message = ex.Message;
            }
            return ketqua;
        }

        /// <summary>
        /// Clears the caller's own approval timestamps. Which stages are cleared depends only on
        /// whether idNhanVien matches idTruongBoPhan, idNhanSu or both.
        /// </summary>
        public mHT_Success HoanDuyetTangCa(string idNhanVien, string idTangCa)
        {
            var ketqua = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    ketqua.Success = false;
                    ketqua.Message = clsFunctions.TrangThaiHoatDong;
                    return ketqua;
                }
                var db = dbDataContext.New();

                tbNS_LLV_TangCa item = db.tbNS_LLV_TangCas.Where(p => p.id == Convert.ToInt32(idTangCa)).SingleOrDefault();
                if (item == null)
                {
                    throw new Exception("Không tìm thấy thông tin này");
                }

                if (item.idTruongBoPhan != Convert.ToInt32(idNhanVien) && item.idNhanSu != Convert.ToInt32(idNhanVien))
                {
                    throw new Exception("Bạn không có duyệt phiếu này.");
                }
                // The flag becomes true when at least one stage held by the caller is already
                // approved. A caller whose stages are all unapproved gets the "not yet approved"
                // error.
                bool ktHoanDuyet = false;
                if (item.idTruongBoPhan == Convert.ToInt32(idNhanVien))
                {
                    if (item.TruongBoPhan_NgayDuyet != null)
                    {
                        ktHoanDuyet = true;
                    }
                }
                if (item.idNhanSu == Convert.ToInt32(idNhanVien))
                {
                    if (item.NhanSu_NgayDuyet != null)
                    {
                        ktHoanDuyet = true;
                    }
                }
                if (!ktHoanDuyet)
                {
                    throw new Exception("Bạn chưa duyệt phiếu này.");
                }
                // When one employee is approver for both stages, both timestamps are cleared
                // together. For example, with both ids equal to 7 and only TruongBoPhan_NgayDuyet
                // set, both end up null.
                if (item.idTruongBoPhan == Convert.ToInt32(idNhanVien))
                {
                    item.TruongBoPhan_NgayDuyet = null;
                }

                if (item.idNhanSu == Convert.ToInt32(idNhanVien))
                {
                    item.NhanSu_NgayDuyet = null;
                }
                // Unlike approval, a withdrawal sends no notification.
                db.SubmitChanges();

                clsFunctions.Logs(idNhanVien, "Hoàn duyệt tăng ca", "Mã phiếu: " + item.MaPhieu);
                ketqua.Success = true;
                ketqua.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                ketqua.Success = false;
                ketqua.Message = ex.Message;
            }
            return ketqua;
        }
    }
}
