/*
 * Web service operations for staff time-clock scans and internal notices. Each operation returns a
 * result object instead of throwing. It first checks clsFunctions.WCF(), then opens a new data
 * context. Any exception, including bad number or date strings, is caught and returned as Success
 * false with the exception message. The read marker written by ThongBaoDaDoc is the same status
 * row that lsThongBao looks up to set DaXem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.ServiceModel.Activation;
using System.Data.Linq;

using WCF.Models;
using WCF.Controllers;

namespace WCF.API
{
    public partial class NS_NhanSu : NS_NhanSu_I
    {
        /// <summary>
        /// Records one scan for the employee whose code is in the barcode. The first scan opens an
        /// attendance log; the next scan closes it. Nothing is written until SubmitChanges at the
        /// end, so a failure at any earlier step leaves the database unchanged.
        /// </summary>
        public mHT_Success LogsChamCong_ScanBarcode(mNS_ScanBarcodeChamCong_input model)
        {
            mHT_Success rs = new mHT_Success();
            try
            {
                // Removes the literal text "NULL" from the reason. A null LyDo throws here, before
                // the service check, and the catch reports it.
                string LyDo = model.LyDo.Replace("NULL", "");
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Message = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                
                // Success is set before login and lookup so the catch block is the only way to
                // report failure from here on.
                rs.Success = true;
                dbDataContext db = dbDataContext.New();
                // The caller's credentials identify the operator doing the scan. Their id is
                // stored on the log as the one who scanned, separate from the employee scanned.
                tbNS_NV_NhanVien nhanvienHT = clsBaoMat.checkLogin(db, model.checkLogin.username, model.checkLogin.password);
                if (!clsBaoMat.Quyen_Them(db, nhanvienHT.id, "Views.NhanSu.ucNV_LogsBamThe"))
                {
                    throw new Exception("Bạn không có quyền scan barcode chấm công.");
                }
                // The server clock supplies the log time and the time shown in the reply message.
                DateTime ThoiGianChamCong = DateTime.Now;
                // Only employees of the three listed types with status DangLamViec can be matched.
                // SingleOrDefault throws if two such employees share the same trimmed code, and
                // that error is returned through the catch.
                tbNS_NV_NhanVien nhanvien = db.tbNS_NV_NhanViens
                    .SingleOrDefault(p => p.MaNhanVien == model.Barcode.Trim()
                        && (p.LoaiNhanVien == "NhanVien" || p.LoaiNhanVien == "SinhVien" || p.LoaiNhanVien == "CongNhat")
                        && p.TrangThai == "DangLamViec"
                    );
                if (nhanvien == null)
                {
                    throw new Exception("Kiểm tra lại thông tin nhân viên.");
                }
                tbNS_NV_Log logs = null;
                // A result of 0 means the employee has no open log, so this scan is an entry. Any
                // other value is used as the id of the open log to close.
                long Vao0Ra = clsNhanSu.LogsBamThe_VaoRa(db, nhanvien.id);
                if (Vao0Ra == 0)//VÀO
                {
                    logs = new tbNS_NV_Log();
                    logs.idNhanVien = nhanvien.id;
                    logs.ThoiGianVao = ThoiGianChamCong;
                    logs.LyDoVao = LyDo;
                    logs.api_idNhanVienBamTheVao = nhanvienHT.id;
                    db.tbNS_NV_Logs.InsertOnSubmit(logs);

                    rs.Message = nhanvien.TenNhanVien + " VÀO: " + ThoiGianChamCong.ToString("HH:mm:ss") + " (" + LyDo + ")";
                }
                else//RA
                {
                    // Single throws if the returned id matches no log, and the message from that
                    // exception is returned.
                    logs = db.tbNS_NV_Logs.Single(p => p.id == Vao0Ra);
                    logs.ThoiGianRa = ThoiGianChamCong;
                    logs.LyDoRa = LyDo;
                    logs.api_idNhanVienBamTheRa = nhanvienHT.id;

                    rs.Message = nhanvien.TenNhanVien + " RA: " + ThoiGianChamCong.ToString("HH:mm:ss") + " (" + LyDo + ")";
                }

                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                rs.Success = false;
                rs.Message = ex.Message;
            }
            return rs;
        }
        /// <summary>
        /// Lists notices updated within an inclusive date range, each flagged with whether this
        /// employee has read it, plus the attachments of those notices.
        /// </summary>
        public mNS_lsThongBao lsThongBao(string idNhanVien, string TuNgay, string DenNgay)
        {
            mNS_lsThongBao rs = new mNS_lsThongBao();
            try
            {
                // The dates arrive as yyyyMMdd. The two inserts turn them into yyyy/MM/dd for
                // Convert.ToDateTime. The second insert is at index 7 because the first slash has
                // already shifted the string.
                TuNgay = TuNgay.Insert(4, "/").Insert(7, "/");
                DenNgay = DenNgay.Insert(4, "/").Insert(7, "/");
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Error = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                rs.Success = true;
                rs.Error = null;

                dbDataContext db = dbDataContext.New();
                // Without view permission the method returns early with Success still true and
                // both lists left unset.
                if (!clsBaoMat.Quyen_Xem(db, Convert.ToInt32(idNhanVien), "Views.NhanSu.ucNS_ThongBao"))
                {
                    return rs;
                }
                // The range is compared on the date part only, so every notice updated on the
                // DenNgay day is included. The newest notices come first.
                List<tbNS_NS_ThongBao> dsThongBao = db.tbNS_NS_ThongBaos.Where(p => p.ThoiGianCapNhat.Date >= Convert.ToDateTime(TuNgay) && p.ThoiGianCapNhat.Date <= Convert.ToDateTime(DenNgay)).OrderByDescending(p => p.ThoiGianCapNhat).ToList();
                // This query is deferred. It runs again for each notice in the loop below.
                IQueryable<tbNS_NS_ThongBao_TrangThai> dsThongBaoTrangThai = db.tbNS_NS_ThongBao_TrangThais.Where(p => p.idNhanVien == Convert.ToInt32(idNhanVien) && p.tbNS_NS_ThongBao.ThoiGianCapNhat.Date >= Convert.ToDateTime(TuNgay) && p.tbNS_NS_ThongBao.ThoiGianCapNhat.Date <= Convert.ToDateTime(DenNgay));
                rs.NS_lsThongBao = new List<mNS_ThongBao>();
                foreach (tbNS_NS_ThongBao item in dsThongBao)
                {
                    mNS_ThongBao x = new mNS_ThongBao();
                    x.id = item.id;
                    x.TieuDe = item.TieuDe;
                    // The author name comes from a separate lookup for each notice. If no employee
                    // matches, the resulting exception fails the whole call.
                    x.NguoiCapNhat = db.tbNS_NV_NhanViens.SingleOrDefault(p => p.id == item.idNguoiCapNhat).TenNhanVien;
                    x.ThoiGianCapNhat = item.ThoiGianCapNhat.ToString("dd/MM/yyyy HH:mm");
                    // Removes each double-backslash pair, then turns the remaining backslashes
                    // into forward slashes before prefixing RootFolder. For example,
                    // \\Files\doc.pdf becomes Files/doc.pdf.
                    x.TapTinNoiDung = clsFunctions.RootFolder + item.TapTinNoiDung.Replace(@"\\", "").Replace("\\", "/");

                    // A status row means the notice was read; its content is not checked. Two rows
                    // for the same notice make SingleOrDefault throw, and the whole list then
                    // fails.
                    tbNS_NS_ThongBao_TrangThai tbDaXem = dsThongBaoTrangThai.SingleOrDefault(p => p.idThongBao == item.id);
                    if (tbDaXem == null)
                    {
                        x.DaXem = false;
                    }
                    else
                    {
                        x.DaXem = true;
                    }
                    rs.NS_lsThongBao.Add(x);
                }
                // Attachments use the same date filter but no employee filter. The client matches
                // them to notices through idThongBao.
                List<tbNS_NS_ThongBao_DinhKem> dsThongBaoDinhKem = db.tbNS_NS_ThongBao_DinhKems.Where(p => p.tbNS_NS_ThongBao.ThoiGianCapNhat.Date >= Convert.ToDateTime(TuNgay) && p.tbNS_NS_ThongBao.ThoiGianCapNhat.Date <= Convert.ToDateTime(DenNgay)).ToList();
                rs.NS_lsThongBao_DinhKem = new List<mNS_lsThongBao_DinhKem>();
                foreach (tbNS_NS_ThongBao_DinhKem item in dsThongBaoDinhKem)
                {
                    mNS_lsThongBao_DinhKem x = new mNS_lsThongBao_DinhKem();
                    x.id = item.id;
                    x.idThongBao = item.idThongBao;
                    x.TapTinDinhKem = clsFunctions.RootFolder + item.DuongDanTapTin.Replace(@"\\", "").Replace("\\", "/");
                    rs.NS_lsThongBao_DinhKem.Add(x);
                }
            }
            catch (Exception ex)
            {
                rs.NS_lsThongBao = null;
                rs.NS_lsThongBao_DinhKem = null;
                rs.Success = false;
                rs.Error = ex.Message;
            }
            return rs;
        }
        /// <summary>
        /// Returns one notice by id with its attachments. It performs no permission check on the
        /// caller.
        /// </summary>
        public mNS_ThongTinThongBao ThongTinThongBao(string idThongBao)
        {
            mNS_ThongTinThongBao rs = new mNS_ThongTinThongBao();
            try
            {
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Error = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                rs.Success = true;
                rs.Error = null;

                dbDataContext db = dbDataContext.New();
                tbNS_NS_ThongBao thongbao = db.tbNS_NS_ThongBaos.SingleOrDefault(p => p.id == Convert.ToInt32(idThongBao));
                if (thongbao == null)
                {
                    throw new Exception("Không tìm thấy thông báo này");
                }
                rs.NS_lsThongBao = new mNS_ThongBao();
                rs.NS_lsThongBao.id = thongbao.id;
                rs.NS_lsThongBao.TieuDe = thongbao.TieuDe;
                rs.NS_lsThongBao.NguoiCapNhat = db.tbNS_NV_NhanViens.SingleOrDefault(p => p.id == thongbao.idNguoiCapNhat).TenNhanVien;
                rs.NS_lsThongBao.ThoiGianCapNhat = thongbao.ThoiGianCapNhat.ToString("dd/MM/yyyy HH:mm");
                rs.NS_lsThongBao.TapTinNoiDung = clsFunctions.RootFolder + thongbao.TapTinNoiDung.Replace(@"\\", "").Replace("\\", "/");
                // Always false, because no employee is given to look up a read status.
                rs.NS_lsThongBao.DaXem = false;

                List<tbNS_NS_ThongBao_DinhKem> dsThongBaoDinhKem = db.tbNS_NS_ThongBao_DinhKems
                    .Where(p => p.idThongBao == Convert.ToInt32(idThongBao)).ToList();
                rs.NS_lsThongBao_DinhKem = new List<mNS_lsThongBao_DinhKem>();
                foreach (var item in dsThongBaoDinhKem)
                {
                    mNS_lsThongBao_DinhKem x = new mNS_lsThongBao_DinhKem();
                    x.id = item.id;
                    x.idThongBao = item.idThongBao;
                    x.TapTinDinhKem = clsFunctions.RootFolder + item.DuongDanTapTin.Replace(@"\\", "").Replace("\\", "/");
                    rs.NS_lsThongBao_DinhKem.Add(x);
                }
            }
            catch (Exception ex)
            {
                rs.NS_lsThongBao = null;
                rs.NS_lsThongBao_DinhKem = null;
                rs.Success = false;
                rs.Error = ex.Message;
            }
            return rs;
        }
        /// <summary>
        /// Marks a notice as read by an employee. Calling it again changes nothing, because a row
        /// is inserted only when none exists.
        /// </summary>
        public mHT_Success ThongBaoDaDoc(string idNhanVien, string idThongBao)
        {
            mHT_Success rs = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    rs.Success = false;
                    rs.Message = clsFunctions.TrangThaiHoatDong;
                    return rs;
                }
                dbDataContext db = dbDataContext.New();
                // Confirms the notice exists, so no status row is created for an unknown id.
                tbNS_NS_ThongBao thongbao = db.tbNS_NS_ThongBaos.SingleOrDefault(p => p.id == Convert.ToInt32(idThongBao));
                if (thongbao == null)
                {
                    throw new Exception("Không tìm thấy thông báo này");
                }
                tbNS_NS_ThongBao_TrangThai daxem = db.tbNS_NS_ThongBao_TrangThais
                    .SingleOrDefault(p => p.idThongBao == Convert.ToInt32(idThongBao) && p.idNhanVien == Convert.ToInt32(idNhanVien));
                if (daxem == null)
                {
                    daxem = new tbNS_NS_ThongBao_TrangThai();
                    daxem.idNhanVien = Convert.ToInt32(idNhanVien);
                    daxem.idThongBao = Convert.ToInt32(idThongBao);
                    // Only the existence of the row is used as the read flag, so TrangThai is left
                    // empty.
                    daxem.TrangThai = "";
                    db.tbNS_NS_ThongBao_TrangThais.InsertOnSubmit(daxem);
                    db.SubmitChanges();
                }
                // The reply is the same whether the row was just created or already existed.
                rs.Success = true;
                rs.Message = "Đã đọc";
            }
            catch (Exception ex)
            {
                rs.Success = false;
                rs.Message = ex.Message;
            }
            return rs;
        }
    }
}
