/*
 * These methods read and update the rows of tbNS_NV_NghiPheps: one lists rows in a date range
 * along with the staff who hold the Duyet right on the "Views.NhanSu.ucNV_NghiPhep" function, one
 * loads a single row, one records an approve/reject decision, and one clears a decision again.
 * Each method first calls clsFunctions.WCF() and returns early with TrangThaiHoatDong as the error
 * when it is false. After that it opens its own dbDataContext, so no state is shared between
 * calls. Failures are caught and returned as Success = false with the exception message, apart
 * from the date reformatting in lsDonXinNghiPhep.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WCF.Models;

namespace WCF.API
{
    public partial class NS_NhanSu : NS_NhanSu_I
    {

        /// <summary>
        /// Builds the approver list and the mapped rows in the range. Employee names are looked up
        /// per row with separate queries.
        /// </summary>
        public WCF.Models.mNS_lsDonXinNghiPhep lsDonXinNghiPhep(string idNhanVien, string TuNgay, string DenNgay)
        {
            // Turns an eight-digit yyyyMMdd string into yyyy/MM/dd. The second Insert counts on
            // the already lengthened string, so index 7 falls after the original sixth digit. This
            // runs before the try, so a null or too-short string throws out of the method instead
            // of being returned in Error.
            TuNgay = TuNgay.Insert(4, "/").Insert(7, "/");
            DenNgay = DenNgay.Insert(4, "/").Insert(7, "/");
            mNS_lsDonXinNghiPhep kq = new Models.mNS_lsDonXinNghiPhep();
            try
            {

                if (!Controllers.clsFunctions.WCF())
                {
                    kq.Success = false;
                    kq.Error = Controllers.clsFunctions.TrangThaiHoatDong;
                    return kq;
                }
                // Success is set before any query runs; the catch below resets it to false if a
                // query or mapping step throws.
                kq.Success = true;
                kq.Error = null;

                dbDataContext db = dbDataContext.New();
                // The approver list does not depend on the date range. It gets one entry per
                // matching permission row, with no de-duplication.
                var lsNCQD = db.tbBM_PQ_PhanQuyenChucNangs.Where(p => p.tbBM_PQ_ChucNang.MaChucNang == "Views.NhanSu.ucNV_NghiPhep" && p.Duyet == true).ToList();
                kq.lsNguoiCoQuyenDuyet = new List<mNS_DonXinNghiPhep_NguoiCoQuyenDuyet>();

                foreach (tbBM_PQ_PhanQuyenChucNang tbQC in lsNCQD)
                {
                    mNS_DonXinNghiPhep_NguoiCoQuyenDuyet tbM = new Models.mNS_DonXinNghiPhep_NguoiCoQuyenDuyet();
                    tbM.idNhanVien = tbQC.idNhanVien;
                    tbM.MaNhanVien = tbQC.tbNS_NV_NhanVien.MaNhanVien;
                    tbM.TenNhanVien = tbQC.tbNS_NV_NhanVien.TenNhanVien;
                    kq.lsNguoiCoQuyenDuyet.Add(tbM);
                }

                // Keeps rows whose start day lies in [TuNgay, DenNgay], plus rows that start on or
                // before TuNgay and end on or after it. Only the date parts are compared. For a
                // range of days 10 to 20, a row for days 5–12 matches the second clause, 15–25
                // matches the first, and 21–25 matches neither. Newest start comes first.
                List<tbNS_NV_NghiPhep> lsPhieu = db.tbNS_NV_NghiPheps.Where(p => (p.TuNgay.Date >= Convert.ToDateTime(TuNgay).Date && p.TuNgay.Date <= Convert.ToDateTime(DenNgay).Date) || (p.TuNgay.Date <= Convert.ToDateTime(TuNgay).Date && p.DenNgay.Date >= Convert.ToDateTime(TuNgay).Date)).OrderByDescending(p => p.TuNgay).ToList();
                kq.lsDonXinNghiPhep = new List<mNS_DonXinNghiPhep>();
                foreach (tbNS_NV_NghiPhep item in lsPhieu)
                {
                    mNS_DonXinNghiPhep tbKQ = new mNS_DonXinNghiPhep();
                    tbKQ.id = item.id;
                    tbKQ.idNhanVien = item.idNhanVien;
                    // Single throws if the employee row is missing. The catch then returns Success
                    // = false, and the list still holds the rows mapped before the failure.
                    tbKQ.MaNhanVien = db.tbNS_NV_NhanViens.Where(p => p.id == item.idNhanVien).Single().MaNhanVien;
                    tbKQ.TenNhanVien = db.tbNS_NV_NhanViens.Where(p => p.id == item.idNhanVien).Single().TenNhanVien;

                    tbKQ.HinhThucNghiPhep = item.HinhThuc;
                    tbKQ.TuNgay = item.TuNgay.ToString("dd/MM/yyyy");
                    tbKQ.DenNgay = item.DenNgay.ToString("dd/MM/yyyy");
                    tbKQ.SoNgay = item.SoNgay;
                    tbKQ.NgayVaoLamLai = item.NgayVaoLamLai.ToString("dd/MM/yyyy");
                    tbKQ.LyDoGhiChu = item.LyDo;
                    tbKQ.CongViecBanGiao = item.CongViecBanGiao;
                    tbKQ.NgayGuiDon = item.NgayGuiDon.ToString("dd/MM/yyyy");
                    tbKQ.DatVeMayBay = item.DatVeMayBay;
                    tbKQ.NoiDen = item.NoiDen;
                    tbKQ.NoiDi = item.NoiDi;
                    tbKQ.idNguoiCapNhat = item.idNguoiCapNhat;
                    tbKQ.NguoiCapNhat = db.tbNS_NV_NhanViens.Where(p => p.id == item.idNguoiCapNhat).Single().TenNhanVien;
                    tbKQ.ThoiGianCapNhat = item.ThoiGianCapNhat;
                    tbKQ.NguoiLienHeTrongKhiVang = item.NguoiLienHe;

                    // Without a manager id, the manager fields keep their defaults.
                    if (item.idNguoiQuanLy.HasValue)
                    {
                        tbKQ.idNguoiQuanLy = item.idNguoiQuanLy;
                        tbKQ.NguoiQuanLy = db.tbNS_NV_NhanViens.Where(p => p.id == item.idNguoiQuanLy).Single().TenNhanVien;
                    }
                    // The approval fields are filled only once an approver id exists. If NgayDuyet
                    // is null here, Convert.ToDateTime returns DateTime.MinValue, which formats as
                    // 01/01/0001.
                    if (item.idNguoiDuyet.HasValue)
                    {
                        tbKQ.idNguoiDuyet = item.idNguoiDuyet;
                        tbKQ.NguoiDuyet = db.tbNS_NV_NhanViens.Where(p => p.id == item.idNguoiDuyet).Single().TenNhanVien;

                        tbKQ.ThoiGianDuyet = Convert.ToDateTime(item.NgayDuyet).ToString("dd/MM/yyyy");
                        tbKQ.TrangThaiDuyet = item.XetDuyet;
                    }
                    kq.lsDonXinNghiPhep.Add(tbKQ);
                }
            }
            catch (Exception ex)
            {
                // lsNguoiCoQuyenDuyet and lsDonXinNghiPhep are not cleared, so they may be partly
                // filled.
                kq.Success = false;
                kq.Error = ex.Message;
            }
            return kq;
        }
        /// <summary>
        /// Returns one row mapped the same way as in lsDonXinNghiPhep.
        /// </summary>
        public WCF.Models.mNS_TTDonXinNghiPhep ThongTinDonXinNghiPhep(string idPhieu)
        {
            WCF.Models.mNS_TTDonXinNghiPhep kq = new Models.mNS_TTDonXinNghiPhep();
            try
            {

                if (!Controllers.clsFunctions.WCF())
                {
                    kq.Success = false;
                    kq.Error = Controllers.clsFunctions.TrangThaiHoatDong;
                    return kq;
                }
                kq.Success = true;
                kq.Error = null;

                dbDataContext db = dbDataContext.New();
                // A non-numeric idPhieu fails inside the try, so it comes back as Error and not as
                // an unhandled exception.
                WCF.Models.tbNS_NV_NghiPhep Phieu = db.tbNS_NV_NghiPheps.Where(p => p.id == Convert.ToInt32(idPhieu)).SingleOrDefault();
                // A missing row is turned into an exception so it goes through the same catch path
                // as other failures.
                if (Phieu == null)
                {
                    throw new Exception("Không tìm thấy đơn xin nghỉ phép này");
                }
                kq.DonXinNghiPhep = new Models.mNS_DonXinNghiPhep();
                kq.DonXinNghiPhep.id = Phieu.id;
                kq.DonXinNghiPhep.idNhanVien = Phieu.idNhanVien;
                kq.DonXinNghiPhep.MaNhanVien = db.tbNS_NV_NhanViens.Where(p => p.id == Phieu.idNhanVien).Single().MaNhanVien;
                kq.DonXinNghiPhep.TenNhanVien = db.tbNS_NV_NhanViens.Where(p => p.id == Phieu.idNhanVien).Single().TenNhanVien;

                kq.DonXinNghiPhep.HinhThucNghiPhep = Phieu.HinhThuc;
                kq.DonXinNghiPhep.TuNgay = Phieu.TuNgay.ToString("dd/MM/yyyy");
                kq.DonXinNghiPhep.DenNgay = Phieu.DenNgay.ToString("dd/MM/yyyy");
                kq.DonXinNghiPhep.SoNgay = Phieu.SoNgay;
                kq.DonXinNghiPhep.NgayVaoLamLai = Phieu.NgayVaoLamLai.ToString("dd/MM/yyyy");
                kq.DonXinNghiPhep.LyDoGhiChu = Phieu.LyDo;
                kq.DonXinNghiPhep.CongViecBanGiao = Phieu.CongViecBanGiao;
                kq.DonXinNghiPhep.NgayGuiDon = Phieu.NgayGuiDon.ToString("dd/MM/yyyy");
                kq.DonXinNghiPhep.DatVeMayBay = Phieu.DatVeMayBay;
                kq.DonXinNghiPhep.NoiDen = Phieu.NoiDen;
                kq.DonXinNghiPhep.NoiDi = Phieu.NoiDi;
                kq.DonXinNghiPhep.idNguoiCapNhat = Phieu.idNguoiCapNhat;
                kq.DonXinNghiPhep.NguoiCapNhat = db.tbNS_NV_NhanViens.Where(p => p.id == Phieu.idNguoiCapNhat).Single().TenNhanVien;
                kq.DonXinNghiPhep.ThoiGianCapNhat = Phieu.ThoiGianCapNhat;
                kq.DonXinNghiPhep.NguoiLienHeTrongKhiVang = Phieu.NguoiLienHe;

                if (Phieu.idNguoiQuanLy.HasValue)
                {
                    kq.DonXinNghiPhep.idNguoiQuanLy = Phieu.idNguoiQuanLy;
                    kq.DonXinNghiPhep.NguoiQuanLy = db.tbNS_NV_NhanViens.Where(p => p.id == Phieu.idNguoiQuanLy).Single().TenNhanVien;
                }
                if (Phieu.idNguoiDuyet.HasValue)
                {
                    kq.DonXinNghiPhep.idNguoiDuyet = Phieu.idNguoiDuyet;
                    kq.DonXinNghiPhep.NguoiDuyet = db.tbNS_NV_NhanViens.Where(p => p.id == Phieu.idNguoiDuyet).Single().TenNhanVien;

                    kq.DonXinNghiPhep.ThoiGianDuyet = Convert.ToDateTime(Phieu.NgayDuyet).ToString("dd/MM/yyyy");
                    kq.DonXinNghiPhep.TrangThaiDuyet = Phieu.XetDuyet;
                }
            }
            catch (Exception ex)
            {
                // Unlike the list method, the partly built record is dropped on any failure.
                kq.DonXinNghiPhep = null;
                kq.Success = false;
                kq.Error = ex.Message;
            }
            return kq;
        }

        /// <summary>
        /// Steps run in this order: load the row, refuse it if already decided, check the caller's
        /// right, parse duyet, then write. Any refusal throws before anything is saved.
        /// </summary>
        public WCF.Models.mHT_Success DuyetDonXinNghiPhep(string idNhanVien, string idDonXinNghiPhep, string duyet)
        {
            WCF.Models.mHT_Success kq = new WCF.Models.mHT_Success();
            try
            {
                if (!Controllers.clsFunctions.WCF())
                {
                    kq.Success = false;
                    kq.Message = Controllers.clsFunctions.TrangThaiHoatDong;
                    return kq;
                }

                dbDataContext db = dbDataContext.New();
                tbNS_NV_NghiPhep np = db.tbNS_NV_NghiPheps.Where(p => p.id == Convert.ToInt32(idDonXinNghiPhep)).SingleOrDefault();
                if (np == null)
                {
                    throw new Exception("Không tìm thấy thông tin này");
                }
                // XetDuyet is null only while undecided. A row that was rejected (false) is
                // refused here just like an approved one.
                if (np.XetDuyet != null)
                {
                    throw new Exception("Phiếu đã duyệt");
                }
                // Callers holding the Duyet right on the function may decide any row. Everyone
                // else may decide only a row whose idNguoiQuanLy equals their own id.
                if (!WCF.Controllers.clsBaoMat.Quyen_Duyet(db, Convert.ToInt32(idNhanVien), "Views.NhanSu.ucNV_NghiPhep"))
                {
                    if (np.idNguoiQuanLy != Convert.ToInt32(idNhanVien) || np.idNguoiQuanLy == null)
                    {
                        throw new Exception("Bạn không có quyền thực hiện thao tác này.");
                    }
                }
                bool ketQuaDuyet;
                // Only "0" (reject) or "1" (approve), after trimming, is accepted. Because parsing
                // happens before the writes, a bad value leaves the row untouched.
                if (duyet.Trim() == "0")
                {
                    ketQuaDuyet = false;
                }
                else if (duyet.Trim() == "1")
                {
                    ketQuaDuyet = true;
                }
                else
                {
                    throw new Exception("Truyền tham số duyệt là 1 hoặc 0");
                }

                // The approver, time and result are stored together, so HoanDuyetDonXinNghiPhep
                // can clear them as a set.
                np.idNguoiDuyet = Convert.ToInt32(idNhanVien);
                np.NgayDuyet = DateTime.Now;
                np.XetDuyet = ketQuaDuyet;
                // The decision is saved before the log text is built. If the later employee lookup
                // throws, the change stays saved but Success comes back false.
                db.SubmitChanges();

                string noiDung =
                    "Nhân viên: " + db.tbNS_NV_NhanViens.Where(p => p.id == np.idNhanVien).Single().MaNhanVien + " - " + db.tbNS_NV_NhanViens.Where(p => p.id == np.idNhanVien).Single().TenNhanVien
                    + "Ngày nghỉ từ: " + np.TuNgay.ToString("dd/MM/yyyy") + " đến: " + np.DenNgay.ToString("dd/MM/yyyy");

                // The log records the acting caller's id, not the row owner's.
                Controllers.clsFunctions.Logs(idNhanVien, "Duyệt đon xin nghỉ phép", "Mã phiếu: " + noiDung);

                kq.Success = true;
                kq.Message = "Duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                kq.Success = false;
                kq.Message = ex.Message;
            }
            return kq;
        }
        /// <summary>
        /// Lets the recorded approver clear their decision and the idNhanSu holder clear their own
        /// sign-off. A caller who is both clears both.
        /// </summary>
        public WCF.Models.mHT_Success HoanDuyetDonXinNghiPhep(string idNhanVien, string idDonXinNghiPhep)
        {
            WCF.Models.mHT_Success kq = new WCF.Models.mHT_Success();
            try
            {
                if (!Controllers.clsFunctions.WCF())
                {
                    kq.Success = false;
                    kq.Message = Controllers.clsFunctions.TrangThaiHoatDong;
                    return kq;
                }

                dbDataContext db = dbDataContext.New();
                var phieu = db.tbNS_NV_NghiPheps.Where(p => p.id == Convert.ToInt32(idDonXinNghiPhep)).SingleOrDefault();
                if (phieu == null)
                {
                    throw new Exception("Không tìm thấy phiếu này");
                }
                // Throws only when the caller matches neither idNguoiDuyet nor idNhanSu.
                if (phieu.idNguoiDuyet != Convert.ToInt32(idNhanVien) || phieu.idNguoiDuyet == null)
                {
                    if (phieu.idNhanSu != Convert.ToInt32(idNhanVien) || phieu.idNhanSu == null)
                    {
                        throw new Exception("Bạn không có duyệt phiếu này.");
                    }
                }

                // These two blocks are independent. Each clears only the fields belonging to the
                // role the caller actually holds on this row.
                if (phieu.idNguoiDuyet == Convert.ToInt32(idNhanVien))
                {
                    phieu.idNguoiDuyet = null;
                    phieu.NgayDuyet = null;
                    phieu.XetDuyet = null;
                }

                if (phieu.idNhanSu == Convert.ToInt32(idNhanVien))
                {
                    phieu.idNhanSu = null;
                    phieu.NhanSu_NgayDuyet = null;
                }

                // As in DuyetDonXinNghiPhep, the change is saved before the log lookup, so a
                // failure after this point still leaves the row updated.
                db.SubmitChanges();

                string noiDung =
                    "Nhân viên: " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNhanVien).Single().MaNhanVien + " - " + db.tbNS_NV_NhanViens.Where(p => p.id == phieu.idNhanVien).Single().TenNhanVien
                    + "Ngày nghỉ từ: " + phieu.TuNgay.ToString("dd/MM/yyyy") + " đến: " + phieu.DenNgay.ToString("dd/MM/yyyy");

                Controllers.clsFunctions.Logs(idNhanVien, "Hoàn duyệt đơn xin nghỉ phép", noiDung);

                kq.Success = true;
                kq.Message = "Hoàn duyệt phiếu thành công";
            }
            catch (Exception ex)
            {
                // Messages from the checks above, such as a missing row or a refused caller, reach
                // the client here through Message.
                kq.Success = false;
                kq.Message = ex.Message;
            }
            return kq;
        }
    }

}
