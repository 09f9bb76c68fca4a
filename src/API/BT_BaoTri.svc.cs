/*
 * Serves a maintenance-request workflow over WCF: listing requests in a date range, loading one
 * request, a two-stage approval (TruongBoPhan, then TruongBoPhanBT with team assignment), the
 * executing team's report, and undoing an approval. Reads go through the stored procedure
 * sp_load_BT_PhieuYeuCau via clsFunctions.TruyVanSQL, with executor rows joined in from the data
 * context; writes load a tbBT_PhieuYeuCau through a fresh dbDataContext, change it and call
 * SubmitChanges. The stages depend on each other through the request's columns:
 * TruongBoPhan_NgayDuyet must be set before the TBP BT step, and TruongBoPhanBT_NgayDuyet before
 * the report step. Every method first checks clsFunctions.WCF() and reports failures through
 * Success plus Error or Message rather than by throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Transactions;

using WCF.Models;
using WCF.Controllers;

namespace WCF.API
{
    /// <summary>
    /// Each public method catches its own exceptions and returns ex.Message in the result object,
    /// so callers must check Success; the thrown Vietnamese messages are what the client shows.
    /// </summary>
    public class BT_BaoTri : BT_BaoTri_I
    {
        /// <summary>
        /// Returns requests whose dates fall between TuNgay and DenNgay for one employee, each with
        /// its list of assigned executors; dates in the result are strings in dd/MM/yyyy form.
        /// </summary>
        public mBT_lsPhieuYeuCau lsPhieuYeuCau(string idNhanVien, string TuNgay, string DenNgay)
        {
            // Expects yyyyMMdd input: inserting "/" at 4 gives yyyy/MMdd, then at 7 (after
            // "yyyy/MM") gives yyyy/MM/dd. This runs before the try, so a null or shorter string
            // throws out of the method instead of coming back as Success = false.
            TuNgay = TuNgay.Insert(4, "/").Insert(7, "/");
            DenNgay = DenNgay.Insert(4, "/").Insert(7, "/");
            mBT_lsPhieuYeuCau thongtin = new mBT_lsPhieuYeuCau();
            try
            {
                // When clsFunctions.WCF() returns false the request stops here and the client
                // receives clsFunctions.TrangThaiHoatDong as the error text.
                if (!clsFunctions.WCF())
                {
                    thongtin.Success = false;
                    thongtin.Error = clsFunctions.TrangThaiHoatDong;
                    return thongtin;
                }
                thongtin.Success = true;
                thongtin.Error = null;

                dbDataContext db = dbDataContext.New();
                // Arguments are positional: ThongTinPhieuYeuCau puts a request id in the first
                // slot, here it is NULL and the last slot gets the employee id. Dates are
                // re-rendered as yyyy/MM/dd and the id goes through Convert.ToInt32, so
                // non-numeric input raises FormatException, which lands in the catch.
                System.Data.DataTable dt = clsFunctions.TruyVanSQL("sp_load_BT_PhieuYeuCau NULL,'" + Convert.ToDateTime(TuNgay).ToString("yyyy/MM/dd") + "','" + Convert.ToDateTime(DenNgay).ToString("yyyy/MM/dd") + "'," + Convert.ToInt32(idNhanVien).ToString(), dbDataContext.kn);
                thongtin.lsPhieuYeuCau = new List<mBT_PhieuYeuCau>();
                // Executor rows for the whole date range are fetched once here and then filtered
                // per request in memory below, instead of running one query per returned row.
                List<tbBT_PhieuYeuCau_NhanVienThucHien> lsAll = db.tbBT_PhieuYeuCau_NhanVienThucHiens.Where(p => p.tbBT_PhieuYeuCau.NgayYeuCau.Date >= Convert.ToDateTime(TuNgay) && p.tbBT_PhieuYeuCau.NgayYeuCau.Date <= Convert.ToDateTime(DenNgay)).ToList();
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    mBT_PhieuYeuCau phieu = new mBT_PhieuYeuCau();
                    phieu.id = r["id"];
                    phieu.MaPhieu = r["MaPhieu"];
                    phieu.CongTy = r["CongTy"];
                    phieu.idNguoiYeuCau = r["idNguoiYeuCau"];
                    phieu.NguoiYeuCau = r["NguoiYeuCau"];
                    // NgayYeuCau is formatted without a DBNull check, so a row with a null
                    // NgayYeuCau makes Convert.ToDateTime throw and the whole call fails.
                    phieu.NgayYeuCau = Convert.ToDateTime(r["NgayYeuCau"]).ToString("dd/MM/yyyy");
                    phieu.BoPhan = r["BoPhan"];
                    phieu.KhuVuc = r["KhuVuc"];
                    phieu.LoaiYeuCau = r["LoaiYeuCau"];
                    phieu.NoiDungYeuCau = r["NoiDungYeuCau"];
                    phieu.idTruongBoPhan = r["idTruongBoPhan"];
                    phieu.TruongBoPhan = r["TruongBoPhan"];
                    // Only the nullable approval, scheduling and report columns are guarded;
                    // unguarded columns such as TruongBoPhanBT_YKien are copied as is, so a null
                    // cell reaches the client as DBNull.Value.
                    if (r["TruongBoPhan_NgayDuyet"] != DBNull.Value)
                    {
                        phieu.TruongBoPhan_NgayDuyet = Convert.ToDateTime(r["TruongBoPhan_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    if (r["idTruongBoPhanBT"] != DBNull.Value)
                    {
                        phieu.idTruongBoPhanBT = r["idTruongBoPhanBT"];
                    }
                    if (r["TruongBoPhanBT"] != DBNull.Value)
                    {
                        phieu.TruongBoPhanBT = r["TruongBoPhanBT"];
                    }
                    if (r["TruongBoPhanBT_NgayDuyet"] != DBNull.Value)
                    {
                        phieu.TruongBoPhanBT_NgayDuyet = Convert.ToDateTime(r["TruongBoPhanBT_NgayDuyet"]).ToString("dd/MM/yyyy");
                    }
                    phieu.TruongBoPhanBT_YKien = r["TruongBoPhanBT_YKien"];
                    phieu.MucDoUuTien = r["MucDoUuTien"];
                    phieu.NhomThucHien = r["NhomThucHien"];
                    if (r["NgayThucHien"] != DBNull.Value)
                    {
                        phieu.NgayThucHien = Convert.ToDateTime(r["NgayThucHien"]).ToString("dd/MM/yyyy");
                    }
                    if (r["NgayHoanThanh"] != DBNull.Value)
                    {
                        phieu.NgayHoanThanh = Convert.ToDateTime(r["NgayHoanThanh"]).ToString("dd/MM/yyyy");
                    }
                    if (r["CachThucHien"] != DBNull.Value)
                    {
                        phieu.CachThucHien = r["CachThucHien"];
                    }
                    if (r["idNguoiBaoCao"] != DBNull.Value)
                    {
                        phieu.idNguoiBaoCao = r["idNguoiBaoCao"];
                    }
                    if (r["NguoiBaoCao"] != DBNull.Value)
                    {
                        phieu.NguoiBaoCao = r["NguoiBaoCao"];
                    }
                    if (r["ThoiGianBaoCao"] != DBNull.Value)
                    {
                        phieu.ThoiGianBaoCao = Convert.ToDateTime(r["ThoiGianBaoCao"]).ToString("dd/MM/yyyy");
                    }
                    phieu.TrangThai = r["TrangThai"];
                    if (r["idTruongNhomThucHien"] != DBNull.Value)
                    {
                        phieu.idTruongNhomThucHien = r["idTruongNhomThucHien"];
                    }
                    if (r["TruongNhomThucHien"] != DBNull.Value)
                    {
                        phieu.TruongNhomThucHien = r["TruongNhomThucHien"];
                    }
                    if (r["ThoiGianThucHien"] != DBNull.Value)
                    {
                        phieu.ThoiGianThucHien = r["ThoiGianThucHien"];
                    }

                    // Matches by request id against the preloaded list; a request whose NgayYeuCau
                    // falls outside the range of lsAll would get an empty executor list.
                    List<tbBT_PhieuYeuCau_NhanVienThucHien> ls = lsAll.Where(p => p.idPhieuYeuCau == Convert.ToInt32(r["id"])).ToList();
                    phieu.lsNguoiThucHien = new List<mBT_PhieuYeuCau_NguoiThucHien>();
                    foreach (tbBT_PhieuYeuCau_NhanVienThucHien r2 in ls)
                    {
                        mBT_PhieuYeuCau_NguoiThucHien ph2 = new mBT_PhieuYeuCau_NguoiThucHien();
                        ph2.idNhanVien = r2.idNguoiThucHien;
                        ph2.TenNhanVien = r2.tbNS_NV_NhanVien.TenNhanVien;
                        phieu.lsNguoiThucHien.Add(ph2);
                    }
                    thongtin.lsPhieuYeuCau.Add(phieu);
                }
            }
            catch (Exception ex)
            {
                // On any failure the list is dropped so the client never receives a partly built
                // result.
                thongtin.lsPhieuYeuCau = null;
                thongtin.Success = false;
                thongtin.Error = ex.Message;
            }
            return thongtin;
        }

        /// <summary>
        /// Loads one request by id through the same stored procedure and adds its executors; the
        /// column mapping mirrors lsPhieuYeuCau.
        /// </summary>
        public mBT_ThongTinPhieuYeuCau ThongTinPhieuYeuCau(string idPhieu)
        {
            mBT_ThongTinPhieuYeuCau phieuyeucau = new mBT_ThongTinPhieuYeuCau();
            try
            {
                if (!clsFunctions.WCF())
                {
                    phieuyeucau.Success = false;
                    phieuyeucau.Error = clsFunctions.TrangThaiHoatDong;
                    return phieuyeucau;
                }
                phieuyeucau.Success = true;
                phieuyeucau.Error = null;

                dbDataContext db = dbDataContext.New();
                // The id fills the first argument and the date and employee slots are NULL, so the
                // procedure is expected to return at most the one matching row, of which only the
                // first is read.
                System.Data.DataTable dtPhieu = clsFunctions.TruyVanSQL("sp_load_BT_PhieuYeuCau " + Convert.ToInt32(idPhieu).ToString() + ",NULL,NULL,NULL", dbDataContext.kn);
                // An unknown id becomes an exception, so it reaches the client as Success = false
                // with this message.
                if (dtPhieu.Rows.Count == 0)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                phieuyeucau.PhieuYeuCau = new mBT_PhieuYeuCau();
                phieuyeucau.PhieuYeuCau.id = dtPhieu.Rows[0]["id"];
                phieuyeucau.PhieuYeuCau.MaPhieu = dtPhieu.Rows[0]["MaPhieu"];
                phieuyeucau.PhieuYeuCau.CongTy = dtPhieu.Rows[0]["CongTy"];
                phieuyeucau.PhieuYeuCau.idNguoiYeuCau = dtPhieu.Rows[0]["idNguoiYeuCau"];
                phieuyeucau.PhieuYeuCau.NguoiYeuCau = dtPhieu.Rows[0]["NguoiYeuCau"];
                phieuyeucau.PhieuYeuCau.NgayYeuCau = Convert.ToDateTime(dtPhieu.Rows[0]["NgayYeuCau"]).ToString("dd/MM/yyyy");
                phieuyeucau.PhieuYeuCau.BoPhan = dtPhieu.Rows[0]["BoPhan"];
                phieuyeucau.PhieuYeuCau.KhuVuc = dtPhieu.Rows[0]["KhuVuc"];
                phieuyeucau.PhieuYeuCau.LoaiYeuCau = dtPhieu.Rows[0]["LoaiYeuCau"];
                phieuyeucau.PhieuYeuCau.NoiDungYeuCau = dtPhieu.Rows[0]["NoiDungYeuCau"];
                phieuyeucau.PhieuYeuCau.idTruongBoPhan = dtPhieu.Rows[0]["idTruongBoPhan"];
                phieuyeucau.PhieuYeuCau.TruongBoPhan = dtPhieu.Rows[0]["TruongBoPhan"];
                if (dtPhieu.Rows[0]["TruongBoPhan_NgayDuyet"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.TruongBoPhan_NgayDuyet = Convert.ToDateTime(dtPhieu.Rows[0]["TruongBoPhan_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                if (dtPhieu.Rows[0]["idTruongBoPhanBT"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.idTruongBoPhanBT = dtPhieu.Rows[0]["idTruongBoPhanBT"];
                }
                if (dtPhieu.Rows[0]["TruongBoPhanBT"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.TruongBoPhanBT = dtPhieu.Rows[0]["TruongBoPhanBT"];
                }
                if (dtPhieu.Rows[0]["TruongBoPhanBT_NgayDuyet"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.TruongBoPhanBT_NgayDuyet = Convert.ToDateTime(dtPhieu.Rows[0]["TruongBoPhanBT_NgayDuyet"]).ToString("dd/MM/yyyy");
                }
                phieuyeucau.PhieuYeuCau.TruongBoPhanBT_YKien = dtPhieu.Rows[0]["TruongBoPhanBT_YKien"];
                phieuyeucau.PhieuYeuCau.MucDoUuTien = dtPhieu.Rows[0]["MucDoUuTien"];
                phieuyeucau.PhieuYeuCau.NhomThucHien = dtPhieu.Rows[0]["NhomThucHien"];
                if (dtPhieu.Rows[0]["NgayThucHien"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.NgayThucHien = Convert.ToDateTime(dtPhieu.Rows[0]["NgayThucHien"]).ToString("dd/MM/yyyy");
                }
                if (dtPhieu.Rows[0]["NgayHoanThanh"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.NgayHoanThanh = Convert.ToDateTime(dtPhieu.Rows[0]["NgayHoanThanh"]).ToString("dd/MM/yyyy");
                }
                if (dtPhieu.Rows[0]["CachThucHien"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.CachThucHien = dtPhieu.Rows[0]["CachThucHien"];
                }
                if (dtPhieu.Rows[0]["idNguoiBaoCao"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.idNguoiBaoCao = dtPhieu.Rows[0]["idNguoiBaoCao"];
                }
                if (dtPhieu.Rows[0]["NguoiBaoCao"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.NguoiBaoCao = dtPhieu.Rows[0]["NguoiBaoCao"];
                }
                if (dtPhieu.Rows[0]["ThoiGianBaoCao"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.ThoiGianBaoCao = Convert.ToDateTime(dtPhieu.Rows[0]["ThoiGianBaoCao"]).ToString("dd/MM/yyyy");
                }
                phieuyeucau.PhieuYeuCau.TrangThai = dtPhieu.Rows[0]["TrangThai"];
                if (dtPhieu.Rows[0]["idTruongNhomThucHien"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.idTruongNhomThucHien = dtPhieu.Rows[0]["idTruongNhomThucHien"];
                }
                if (dtPhieu.Rows[0]["TruongNhomThucHien"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.TruongNhomThucHien = dtPhieu.Rows[0]["TruongNhomThucHien"];
                }
                if (dtPhieu.Rows[0]["ThoiGianThucHien"] != DBNull.Value)
                {
                    phieuyeucau.PhieuYeuCau.ThoiGianThucHien = dtPhieu.Rows[0]["ThoiGianThucHien"];
                }
                
                // Executors are queried directly for this id; unlike the list call there is no
                // date filter involved.
                List<tbBT_PhieuYeuCau_NhanVienThucHien> ls = db.tbBT_PhieuYeuCau_NhanVienThucHiens.Where(p => p.idPhieuYeuCau == Convert.ToInt32(dtPhieu.Rows[0]["id"])).ToList();
                phieuyeucau.PhieuYeuCau.lsNguoiThucHien = new List<mBT_PhieuYeuCau_NguoiThucHien>();
                foreach (tbBT_PhieuYeuCau_NhanVienThucHien r in ls)
                {
                    mBT_PhieuYeuCau_NguoiThucHien ph = new mBT_PhieuYeuCau_NguoiThucHien();
                    ph.idNhanVien = r.idNguoiThucHien;
                    ph.TenNhanVien = r.tbNS_NV_NhanVien.TenNhanVien;
                    phieuyeucau.PhieuYeuCau.lsNguoiThucHien.Add(ph);
                }
            }
            catch (Exception ex)
            {
                // The PhieuYeuCau object is not cleared here, so fields filled before the failure
                // stay in the response.
                phieuyeucau.Success = false;
                phieuyeucau.Error = ex.Message;
            }
            return phieuyeucau;
        }

        /// <summary>
        /// First approval stage: the department head recorded on the request stamps
        /// TruongBoPhan_NgayDuyet, then the holders of the function's Khac1 right are notified.
        /// </summary>
        public mHT_Success DuyetPhieuYeuCau_TBP(string idNhanVien, string idPhieuYeuCau)
        {
            mHT_Success phieuyeucau = new mHT_Success();
            try
            {
                if (!clsFunctions.WCF())
                {
                    phieuyeucau.Success = false;
                    phieuyeucau.Message = clsFunctions.TrangThaiHoatDong;
                    return phieuyeucau;
                }
                dbDataContext db = dbDataContext.New();
                // SingleOrDefault yields null when no row matches and throws if more than one
                // does.
                tbBT_PhieuYeuCau phieu = db.tbBT_PhieuYeuCaus.Where(p => p.id == Convert.ToInt32(idPhieuYeuCau)).SingleOrDefault();
                
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // The already-approved check comes before the permission check, so any caller sees
                // the approval time once the request is approved.
                if (phieu.TruongBoPhan_NgayDuyet != null)
                {
                    throw new Exception("Phiếu này đã được duyệt vào lúc: " + Convert.ToDateTime(phieu.TruongBoPhan_NgayDuyet).ToString("dd/MM/yyyy HH:mm:ss"));
                }
                // Only the employee stored in idTruongBoPhan may approve at this stage.
                if (phieu.idTruongBoPhan != Convert.ToInt32(idNhanVien))
                {
                    throw new Exception("Tài khoản này không có quyền duyệt");
                }
                // Server local time; DuyetPhieuYeuCau_TBPBT refuses to proceed while this stays
                // null.
                phieu.TruongBoPhan_NgayDuyet = DateTime.Now;

                // The approval is saved before logging and notifying, so a failure in either later
                // step still leaves the approval stored while the client gets Success = false.
                db.SubmitChanges();
                clsFunctions.Logs(idNhanVien, "Duyệt phiếu yêu cầu BT", "Mã phiếu: " + phieu.MaPhieu + " - TBP");

                //Gửi Noti cho người Xếp nhóm thực hiện
                var lstPQ = db.tbBM_PQ_PhanQuyenChucNangs.Where(p => p.tbBM_PQ_ChucNang.MaChucNang == "Views.QLCSVC.ucBT_PhieuYeuCau" && p.Khac1 == true).ToList();
                System.Collections.ArrayList nhanviens = new System.Collections.ArrayList();
                foreach (tbBM_PQ_PhanQuyenChucNang i in lstPQ)
                {
                    nhanviens.Add(i.idNhanVien);
                }
                string Header = "Yêu cầu BT: " + phieu.MaPhieu;
                // The message body is "requester name, request date, request content"; a missing
                // requester makes SingleOrDefault return null and this line throw after the
                // approval is already saved.
                string NoiDung = db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiYeuCau).SingleOrDefault().TenNhanVien + ", " + phieu.NgayYeuCau.ToString("dd/MM/yyyy") + ", " + phieu.NoiDungYeuCau;
                clsMobiles.SendNotiMobile(db, "BT_PhieuYeuCau", phieu.id.ToString(), Header, NoiDung, nhanviens);
                phieuyeucau.Success = true;
                phieuyeucau.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                phieuyeucau.Success = false;
                phieuyeucau.Message = ex.Message;
            }
            return phieuyeucau;
        }

        /// <summary>
        /// Second approval stage: a user with the Khac1 right assigns the group, team leader,
        /// priority and planned dates, records an opinion, sets TrangThai to "Đang xử lý", and the
        /// change plus its log run inside one transaction.
        /// </summary>
        public mHT_Success DuyetPhieuYeuCau_TBPBT(string idNhanVien, string idPhieuYeuCau, mBT_PhieuYeuCau_DuyetPhieuYeuCau_TBPBT thongtin)
        {
            mHT_Success phieuyeucau = new mHT_Success();
            // Created outside the try so the catch can roll back and the finally can close the
            // connection.
            dbDataContext db = dbDataContext.New();
            try
            {
                // The connection and transaction are opened explicitly so that SubmitChanges and
                // the Logs call, which receives this same context, run before a single Commit.
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                // Parsing happens inside the try, so bad ids or dates roll back the transaction
                // and come back as a failure message.
                int _idNhanVien = Convert.ToInt32(idNhanVien);
                int _idPhieuYeuCau = Convert.ToInt32(idPhieuYeuCau);
                DateTime _NgayThucHien = Convert.ToDateTime(thongtin.NgayThucHien);
                DateTime _NgayHoanThanh = Convert.ToDateTime(thongtin.NgayHoanThanh);

                // An early return here still passes through the finally, which closes the
                // connection; the transaction is never committed.
                if (!clsFunctions.WCF())
                {
                    phieuyeucau.Success = false;
                    phieuyeucau.Message = clsFunctions.TrangThaiHoatDong;
                    return phieuyeucau;
                }
                tbBT_PhieuYeuCau phieu = db.tbBT_PhieuYeuCaus.Where(p => p.id == _idPhieuYeuCau).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // Enforces the stage order: the department head must have approved first.
                if (phieu.TruongBoPhan_NgayDuyet == null)
                {
                    throw new Exception("Trưởng bộ phận chưa duyệt phiếu này.");
                }
                if (!clsBaoMat.Quyen_Khac1(db, Convert.ToInt32(idNhanVien), "Views.QLCSVC.ucBT_PhieuYeuCau")) //Nếu không phải trưởng bộ phận bảo trì
                {
                    throw new Exception("Bạn không có quyền duyệt TBP BT");
                }
                // Once another person has taken this stage the request is locked to them; the same
                // person may submit again, which lets them change the assignment later.
                if (phieu.idTruongBoPhanBT != null)
                {
                    if (phieu.idTruongBoPhanBT != _idNhanVien)
                    {
                        throw new Exception("Phiếu đã được duyệt");
                    }
                }
                // Only the empty string is rejected; a null string passes and Convert.ToInt32
                // turns it into 0 when stored below.
                if (thongtin.idTruongNhomThucHien == "")
                {
                    throw new Exception("Thiếu trưởng nhóm thực hiện");
                }

                // Despite the name, this timestamp is stored as TruongBoPhanBT_NgayDuyet.
                DateTime NgayThucHien = DateTime.Now;
                // Builds a change log of "old => new" lines, one per field that differs from the
                // stored request; the Trim calls throw on null input, which rolls the transaction
                // back.
                string Log = "Mã phiếu: " + phieu.MaPhieu;
                if (phieu.NhomThucHien != thongtin.NhomThucHien.Trim())
                {
                    Log += "\nNhóm thực hiện: " + phieu.NhomThucHien + " => " + thongtin.NhomThucHien.Trim();
                }
                if (phieu.MucDoUuTien != thongtin.MucDoUuTien.Trim())
                {
                    Log += "\nƯu tiên: " + phieu.MucDoUuTien + " => " + thongtin.MucDoUuTien.Trim();
                }
                // Convert.ToDateTime maps a null stored date to DateTime.MinValue, which differs
                // from any real date, so a first-time assignment always logs a line whose old side
                // is left blank, such as "Ngày thực hiện:  => dd/MM/yyyy".
                if (Convert.ToDateTime(phieu.NgayThucHien).Date != _NgayThucHien.Date)
                {
                    Log += "\nNgày thực hiện: ";
                    if (phieu.NgayThucHien != null)
                    {
                        Log += Convert.ToDateTime(phieu.NgayThucHien).ToString("dd/MM/yyyy");
                    }
                    Log += " => " + _NgayThucHien.ToString("dd/MM/yyyy");
                }
                if (Convert.ToDateTime(phieu.NgayHoanThanh).Date != _NgayHoanThanh.Date)
                {
                    Log += "\nNgày hoàn thành: ";
                    if (phieu.NgayHoanThanh != null)
                    {
                        Log += Convert.ToDateTime(phieu.NgayHoanThanh).ToString("dd/MM/yyyy");
                    }
                    Log += " => " + _NgayHoanThanh.ToString("dd/MM/yyyy");
                }
                if (phieu.TruongBoPhanBT_YKien != thongtin.TruongBoPhanBT_YKien.Trim())
                {
                    Log += "\nTBP BT ý kiến: " + phieu.TruongBoPhanBT_YKien + " => " + thongtin.TruongBoPhanBT_YKien.Trim();
                }

                phieu.idTruongBoPhanBT = _idNhanVien;
                phieu.TruongBoPhanBT_NgayDuyet = NgayThucHien;
                phieu.NhomThucHien = thongtin.NhomThucHien.Trim();
                phieu.idTruongNhomThucHien = Convert.ToInt32(thongtin.idTruongNhomThucHien);
                phieu.MucDoUuTien = thongtin.MucDoUuTien.Trim();
                phieu.NgayThucHien = _NgayThucHien;
                phieu.NgayHoanThanh = _NgayHoanThanh;
                phieu.TruongBoPhanBT_YKien = thongtin.TruongBoPhanBT_YKien.Trim();
                phieu.TrangThai = "Đang xử lý";

                // Write order is save, log, then Commit; a failure in any of them reaches the
                // catch before Commit and undoes both writes.
                db.SubmitChanges();

                clsFunctions.Logs(db, idNhanVien, "TBP BT duyệt phiếu yêu cầu BT", Log);

                db.Transaction.Commit();

                //Gửi Noti cho trưởng nhóm thực hiện
                string Header = "Yêu cầu BT: " + phieu.MaPhieu;
                string NoiDung = db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNguoiYeuCau).SingleOrDefault().TenNhanVien + ", " + phieu.NgayYeuCau.ToString("dd/MM/yyyy") + ", " + phieu.NoiDungYeuCau;
                // Only the assigned team leader is notified; this runs after Commit, so a failure
                // here leaves the approval saved.
                clsMobiles.SendNotiMobile(db, "BT_PhieuYeuCau", phieu.id.ToString(), Header, NoiDung, Convert.ToInt32(thongtin.idTruongNhomThucHien));
                
                phieuyeucau.Success = true;
                phieuyeucau.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                // A committed or rolled-back transaction reports a null Connection, so this skips
                // Rollback when the failure happened after Commit, for example in the
                // notification.
                if (db.Transaction.Connection != null)
                {
                    db.Transaction.Rollback();
                }
                phieuyeucau.Success = false;
                phieuyeucau.Message = ex.Message;
            }
            finally
            {
                // Runs on every path, including the early return, so the explicitly opened
                // connection is always closed.
                db.Connection.Close();
            }
            return phieuyeucau;
        }

        /// <summary>
        /// Report stage: the team leader or the TBP BT approver records how the work was done and
        /// whether it is finished, and replaces the whole executor list in one transaction.
        /// </summary>
        public mHT_Success DuyetPhieuYeuCau_NTH(string idNhanVien, string idPhieuYeuCau, mBT_PhieuYeuCau_DuyetPhieuYeuCau_NTH nth)
        {
            mHT_Success phieuyeucau = new mHT_Success();
            try
            {
                int _idNhanVien = Convert.ToInt32(idNhanVien);
                int _idPhieuYeuCau = Convert.ToInt32(idPhieuYeuCau);
                if (!clsFunctions.WCF())
                {
                    phieuyeucau.Success = false;
                    phieuyeucau.Message = clsFunctions.TrangThaiHoatDong;
                    return phieuyeucau;
                }
                dbDataContext db = dbDataContext.New();
                tbBT_PhieuYeuCau phieu = db.tbBT_PhieuYeuCaus.Where(p => p.id == Convert.ToInt32(_idPhieuYeuCau)).SingleOrDefault();

                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // Reports are accepted only after the TBP BT stage has stamped its approval.
                if (phieu.TruongBoPhanBT_NgayDuyet == null)
                {
                    throw new Exception("Trưởng bộ phận BT chưa duyệt phiếu này.");
                }
                // The caller passes if they are this request's idTruongNhomThucHien; otherwise
                // they must be its idTruongBoPhanBT.
                if (db.tbBT_PhieuYeuCaus.Where(p => p.idTruongNhomThucHien == _idNhanVien && p.id == _idPhieuYeuCau).SingleOrDefault() == null)
                {
                    if (phieu.idTruongBoPhanBT != _idNhanVien)
                    {
                        throw new Exception("Chỉ những người được phân công thực hiện và trưởng bộ phận BT mới có quyền cập nhật.");
                    }
                }
                DateTime NgayThucHien = DateTime.Now;
                string Log = "Mã phiếu: " + phieu.MaPhieu;
                if (phieu.CachThucHien != nth.CachThucHien.Trim())
                {
                    Log += "\nCách thực hiện: " + phieu.CachThucHien + " => " + nth.CachThucHien.Trim();
                }

                if (nth.DaHoanThanh == true)
                {
                    Log += "\nTrạng thái: Đã hoàn thành";
                }
                else
                {
                    Log += "\nTrạng thái: Đang xử lý";
                }

                // Each report overwrites the reporter and report time, so only the latest report
                // is kept.
                phieu.idNguoiBaoCao = _idNhanVien;
                phieu.ThoiGianBaoCao = NgayThucHien;
                phieu.ThoiGianThucHien = nth.ThoiGianThucHien;
                phieu.CachThucHien = nth.CachThucHien.Trim();
                // DaHoanThanh chooses between "Đã hoàn thành" and "Đang xử lý"; the log lines
                // above record the same choice.
                if (nth.DaHoanThanh == true)
                {
                    phieu.TrangThai = "Đã hoàn thành";
                }
                else
                {
                    phieu.TrangThai = "Đang xử lý";
                }
                // The field changes above are only tracked in the context; they are written by the
                // first SubmitChanges inside this transaction.
                db.Connection.Open();
                db.Transaction = db.Connection.BeginTransaction();
                try
                {
                    db.SubmitChanges();

                    //Xóa nhân viên thực hiện cũ
                    db.tbBT_PhieuYeuCau_NhanVienThucHiens.DeleteAllOnSubmit(phieu.tbBT_PhieuYeuCau_NhanVienThucHiens);
                    // Submitting here executes the deletes before the new rows are queued for
                    // insert.
                    db.SubmitChanges();

                    //Thêm nhân viên thực hiện mới
                    List<tbBT_PhieuYeuCau_NhanVienThucHien> lsNewNVTH = new List<tbBT_PhieuYeuCau_NhanVienThucHien>();
                    foreach (mBT_PhieuYeuCau_NguoiThucHien item in nth.lsNguoiThucHien)
                    {
                        tbBT_PhieuYeuCau_NhanVienThucHien newNVTH = new tbBT_PhieuYeuCau_NhanVienThucHien();
                        newNVTH.idPhieuYeuCau = phieu.id;
                        newNVTH.idNguoiThucHien = item.idNhanVien;
                        lsNewNVTH.Add(newNVTH);
                    }
                    db.tbBT_PhieuYeuCau_NhanVienThucHiens.InsertAllOnSubmit(lsNewNVTH);
                    db.SubmitChanges();
                    db.Transaction.Commit();
                }
                finally
                {
                    // Closing the connection without a Commit rolls back the pending transaction,
                    // so a failure during any of the three submits leaves the request unchanged.
                    db.Connection.Close();
                }

                // Logged after Commit through the overload without the context, so a logging
                // failure reports Success = false while the report itself is already stored.
                clsFunctions.Logs(idNhanVien, "NV BT báo cáo yêu cầu BT", Log);

                phieuyeucau.Success = true;
                phieuyeucau.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                phieuyeucau.Success = false;
                phieuyeucau.Message = ex.Message;
            }
            return phieuyeucau;
        }

        /// <summary>
        /// Undoes the caller's own approval: as department head it clears TruongBoPhan_NgayDuyet,
        /// and as TBP BT it clears that approval together with the report and returns TrangThai to
        /// "Yêu cầu mới".
        /// </summary>
        public mHT_Success HoanDuyetPhieuYeuCau(string idNhanVien, string idPhieuYeuCau)
        {
            mHT_Success phieuyeucau = new mHT_Success();
            try
            {
                int _idNhanVien = Convert.ToInt32(idNhanVien);
                int _idPhieuYeuCau = Convert.ToInt32(idPhieuYeuCau);
                if (!clsFunctions.WCF())
                {
                    phieuyeucau.Success = false;
                    phieuyeucau.Message = clsFunctions.TrangThaiHoatDong;
                    return phieuyeucau;
                }
                dbDataContext db = dbDataContext.New();
                tbBT_PhieuYeuCau phieu = db.tbBT_PhieuYeuCaus.Where(p => p.id == Convert.ToInt32(_idPhieuYeuCau)).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // The caller must be the request's idTruongBoPhan or idTruongBoPhanBT.
                if (phieu.idTruongBoPhan != _idNhanVien && phieu.idTruongBoPhanBT != _idNhanVien) //Không phải TBP duyệt phiếu hoặc trưởng bộ phận BT duyệt phiếu
                {
                    throw new Exception("Bạn không có duyệt phiếu này.");
                }
                // IsDuyet turns true if the caller has actually approved in at least one of the
                // two roles; holding a role without an approval is rejected.
                bool IsDuyet = false;
                if (phieu.idTruongBoPhan == _idNhanVien && phieu.TruongBoPhan_NgayDuyet != null) //TBP đã duyệt
                {
                    IsDuyet = true;
                }
                if (phieu.idTruongBoPhanBT == _idNhanVien && phieu.TruongBoPhanBT_NgayDuyet != null) //TBP BT đã duyệt
                {
                    IsDuyet = true;
                }
                if (IsDuyet == false)
                {
                    throw new Exception("Bạn chưa duyệt phiếu này.");
                }
                
                // The department head undo touches only its own date; any TBP BT approval and
                // assignment stay as they are.
                if (phieu.idTruongBoPhan == _idNhanVien) //Hoàn duyệt TBP
                {
                    phieu.TruongBoPhan_NgayDuyet = null;
                }
                // For a caller who holds both roles both branches run, so one call clears both
                // approvals. Group, team leader, priority, planned dates, ThoiGianThucHien and
                // executor rows are not cleared and remain for the next approval.
                if (phieu.idTruongBoPhanBT == _idNhanVien) //Hoàn duyệt TBP BT
                {
                    phieu.idTruongBoPhanBT = null;
                    phieu.TruongBoPhanBT_NgayDuyet = null;
                    phieu.CachThucHien = "";
                    phieu.ThoiGianBaoCao = null;
                    phieu.idNguoiBaoCao = null;
                    phieu.TrangThai = "Yêu cầu mới";
                }
                // A single SubmitChanges saves all cleared fields together; the log is written
                // only after it succeeds.
                db.SubmitChanges();

                clsFunctions.Logs(idNhanVien, "Hoàn duyệt phiếu yêu cầu BT", "Mã phiếu: " + phieu.MaPhieu);

                phieuyeucau.Success = true;
                phieuyeucau.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                phieuyeucau.Success = false;
                phieuyeucau.Message = ex.Message;
            }
            return phieuyeucau;
        }
    }
}
