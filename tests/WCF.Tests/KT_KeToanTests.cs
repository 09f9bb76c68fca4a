/*
 * Exercises the accounting service end to end: the supplier catalog, payment requests (YCTT) and
 * advance requests (DNTU), each with create, edit, attach, list, approve, unapprove and delete.
 * The constructor seeds three employees, the accountant's screen rights, two areas, one supplier,
 * two goods receipts and one purchase request. The payload helpers point at that seed by fixed
 * ids. Every approval test follows the same order: the department head approves before the
 * accountant, and approvals are undone accountant first. Many checks read tables directly, so they
 * depend on the rows each step leaves behind.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WCF.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each Fact, so the seeding in the constructor runs again
    /// before every test, and the tests can rely on the first rows getting ids 1 and 2.
    /// </summary>
    public class KT_KeToanTests : KiemThu
    {
        /// <summary>
        /// Employee ids. They are placed in the payloads as requester and approvers, and they are
        /// written into the link routes as the acting approver.
        /// </summary>
        private readonly int nguoiYeuCau, truongBoPhan, keToan;

        public KT_KeToanTests(DichVu dv) : base(dv)
        {
            // The codes given here ("NV01", "TBP", "KT") are the ones later passed to Login to act
            // as each person.
            nguoiYeuCau = Db.NhanVien("NV01", "Người Yêu Cầu");
            truongBoPhan = Db.NhanVien("TBP", "Trưởng Bộ Phận");
            keToan = Db.NhanVien("KT", "Kế Toán");
            // Only the accountant gets these three screen rights. The tests use this to show that
            // "NV01" is refused on supplier writes and on editing another person's request, while
            // "KT" is allowed.
            foreach (var ma in new[] { "Views.MuaHang.frmKT_DM_NhaCungCap", "Views.KeToan.ucKT_PhieuYeuCauThanhToan", "Views.KeToan.ucKT_PhieuDeNghiTamUng" }) Db.Quyen(keToan, ma);
            // The YCTT module area is expected to get id 1 and the DNTU area id 2. The next line
            // and the idKhuVuc values in PhieuYCTT and PhieuDNTU use those numbers.
            Db.Exec("INSERT INTO tbBM_PQ_KhuVuc (KhuVuc, Module) VALUES ('Văn phòng', 'KT-YeuCauThanhToan'), ('Văn phòng', 'KT-DeNghiTamUng')");
            // The single @p0 fills both rows, so the requester belongs to both areas. Each
            // create-info call then lists exactly one area.
            Db.Exec("INSERT INTO tbBM_PQ_PhanQuyenKhuVuc (idNhanVien, idKhuVuc) VALUES (@p0, 1), (@p0, 2)", nguoiYeuCau);
            // This supplier takes id 1, which is the idNhaCungCap in every payment request. It is
            // also the first name in the supplier list assertion.
            Db.Exec("INSERT INTO tbKT_DM_NhaCungCap (MaNhaCungCap, NhaCungCap, SoTaiKhoan) VALUES ('NCC1', 'Công ty Thức Ăn', '0123')");
            // Receipts get ids 1 and 2 and the purchase request gets id 1. The payloads link to
            // these by id, and the list checks expect their codes back.
            Db.Exec("INSERT INTO tbMH_PhieuNhanHang (MaPhieu) VALUES ('PNH-1'), ('PNH-2'); INSERT INTO tbMH_PhieuYeuCauMuaHang (MaPhieu) VALUES ('YCMH-1')");
        }

        /// <summary>
        /// The content is a fixed three bytes. Only the file name matters, because it decides the
        /// stored path and the duplicate-name check.
        /// </summary>
        private static object TapTin(string ten) { return new { TenTapTin = ten, TapTinBase64 = Convert.ToBase64String(new byte[] { 1, 2, 3 }) }; }

        /// <summary>
        /// Stored attachment paths are relative. Prefixing the FolderShared setting gives the
        /// on-disk path that File.Exists checks.
        /// </summary>
        private static string DuongDan(string duongDanTapTin) { return (string)Db.Scalar("SELECT GiaTri1 FROM tbBM_HT_Setting WHERE id = 'FolderShared'") + duongDanTapTin; }

        /// <summary>
        /// Id 0 means a new request; otherwise it names the row to edit or delete. nhanHang lists
        /// receipt ids, purchase request 1 is always linked, and the login decides who acts.
        /// </summary>
        private object PhieuYCTT(string login, int id, string ma, double soTien, int[] nhanHang, params object[] dinhKem)
        {
            return new { checkLogin = Login(login), idPhieu = id, CongTy = "CTY", MaPhieu = ma, idNguoiYeuCau = nguoiYeuCau, BoPhan = "Kho", NgayYeuCau = "2026/12/01",
                NgayThanhToan = "2026/12/10", idNhaCungCap = 1, SoTien = soTien, DonViTienTe = "VND", SoTienBangChu = "", LyDoThanhToan = "Cám", idTruongBoPhan = truongBoPhan,
                idKeToan = keToan, idKhuVuc = 1, ChungTu = "", HinhThucThanhToan = "CK", lsPhieuNhanHang = nhanHang.Select(n => new { idPhieuNhanHang = n }),
                lsPhieuYCMH = new[] { new { idPhieuYCMH = 1 } }, lsDinhKem = dinhKem };
        }

        /// <summary>
        /// Same shape as PhieuYCTT, but it uses area 2 and has no supplier, receipts or purchase
        /// requests.
        /// </summary>
        private object PhieuDNTU(string login, int id, string ma, double soTien, params object[] dinhKem)
        {
            return new { checkLogin = Login(login), idPhieu = id, CongTy = "CTY", MaPhieu = ma, idNguoiYeuCau = nguoiYeuCau, BoPhan = "Kho", NgayYeuCau = "2026/12/01",
                SoTien = soTien, DonViTienTe = "VND", SoTienBangChu = "", LyDo = "Công tác", idTruongBoPhan = truongBoPhan, idKeToan = keToan, idKhuVuc = 2, lsDinhKem = dinhKem };
        }

        [Fact]
        public void NhaCungCap_ThemSuaXoa_DanhSach()
        {
            // Every call logs in as "KT", the only user with the catalog right. Id 0 adds a
            // supplier; a non-zero id names the row to edit or delete.
            object Ncc(int id, string ma, string ten) => new { checkLogin = Login("KT"), idNhaCungCap = id, MaNhaCungCap = ma, NhaCungCap = ten, DiaChi = "", MaSoThue = "", DienThoai = "", Email = "", Website = "", SoTaiKhoan = "9", GhiChu = "" };
            // "NV01" lacks the supplier screen right, so the add is refused with the permission
            // message.
            Assert.Equal("Bạn không có quyền thực hiện thao tác này.", (string)Post("KT_KeToan", "DanhMucNhaCungCap_Them", new { checkLogin = Login("NV01"), MaNhaCungCap = "NCC2", NhaCungCap = "x" })["Message"]);
            Thanh(Post("KT_KeToan", "DanhMucNhaCungCap_Them", Ncc(0, "NCC2", "Công ty Thuốc")));
            // The code "NCC2" was just used, so the second add is refused however the name
            // differs.
            Assert.Equal("Trùng mã NCC.", (string)Post("KT_KeToan", "DanhMucNhaCungCap_Them", Ncc(0, "NCC2", "Khác"))["Message"]);
            // The new supplier is id 2 because the seeded one holds id 1.
            Thanh(Post("KT_KeToan", "DanhMucNhaCungCap_Sua", Ncc(2, "NCC2", "Công ty Thuốc Thú Y")));
            // The list is read as "NV01", who has no catalog right, so listing works without it.
            var ds = Post("KT_KeToan", "lsDanhMucNhaCungCap", new { checkLogin = Login("NV01") })["lsDanhMucNhaCungCap"];
            Assert.Equal(new[] { "Công ty Thức Ăn", "Công ty Thuốc Thú Y" }, ds.Select(n => (string)n["NhaCungCap"]));

            // This row references supplier 2, which must block deleting it.
            Db.Exec("INSERT INTO tbKT_PhieuYeuCauThanhToan (MaPhieu, idNhaCungCap, NgayYeuCau, NgayThanhToan) VALUES ('FO-9', 2, '2026-12-01', '2026-12-01')");
            Assert.Equal("Nhà cung cấp này đang được sử dụng nên không thể xóa.", (string)Post("KT_KeToan", "DanhMucNhaCungCap_Xoa", Ncc(2, "", ""))["Message"]);
            // With the reference gone, the same delete succeeds, and only the seeded supplier is
            // left; count(*) comes back as a long.
            Db.Exec("DELETE FROM tbKT_PhieuYeuCauThanhToan");
            Thanh(Post("KT_KeToan", "DanhMucNhaCungCap_Xoa", Ncc(2, "", "")));
            Assert.Equal(1L, Db.Scalar("SELECT count(*) FROM tbKT_DM_NhaCungCap"));
        }

        [Fact]
        public void PhieuYeuCauThanhToan_TaoSuaXoa_DinhKem_DanhSach_DuyetVaHoan()
        {
            // Only one area is returned for the payment module, even though the requester belongs
            // to two.
            Assert.Equal("Văn phòng", (string)Post("KT_KeToan", "PhieuYeuCauThanhToan_ThongTinTaoPhieu", new { checkLogin = Login("NV01") })["lsKhuVuc"].Single()["KhuVuc"]);
            string ma = (string)Post("KT_KeToan", "PhieuYeuCauThanhToan_TaoMaPhieu", new { checkLogin = Login("NV01"), CongTy = "CTY" })["MaPhieu"];
            // Worked case: for company "CTY" the first code is "FO", then the current two-digit
            // year, then "-000001-CTY". The year is read from the clock so the test holds in any
            // year.
            Assert.Equal("FO" + DateTime.Now.ToString("yy") + "-000001-CTY", ma);

            // Creates the request linked to receipt 1, with one attachment.
            Thanh(Post("KT_KeToan", "PhieuYeuCauThanhToan_ThemPhieu", PhieuYCTT("NV01", 0, ma, 100, new[] { 1 }, TapTin("Hóa đơn 1.pdf"))));
            // Only one request exists, so the scalar query picks its id.
            int id = (int)Db.Scalar("SELECT id FROM tbKT_PhieuYeuCauThanhToan");
            string hoaDon = (string)Db.Scalar("SELECT DuongDanTapTin FROM tbKT_PhieuYeuCauThanhToan_ChungTu");
            // The stored name is the request id, an underscore, then the file name with accents
            // stripped and spaces turned into underscores: "Hóa đơn 1.pdf" becomes
            // "<id>_Hoa_don_1.pdf".
            Assert.EndsWith(id + "_Hoa_don_1.pdf", hoaDon);
            Assert.True(File.Exists(DuongDan(hoaDon)));

            // The edit keeps receipt 1 and purchase request 1 and adds receipt 2.
            Thanh(Post("KT_KeToan", "PhieuYeuCauThanhToan_SuaPhieu", PhieuYCTT("NV01", id, ma, 150, new[] { 1, 2 })));
            // Ordered string_agg gives "1,2", which shows receipt 1 was kept once and not
            // duplicated.
            Assert.Equal("1,2", Db.Scalar("SELECT string_agg(idPhieuNhanHang::text, ',' ORDER BY idPhieuNhanHang) FROM tbKT_PhieuYeuCauThanhToan_PhieuNhanHang"));
            Assert.Equal(1L, Db.Scalar("SELECT count(*) FROM tbKT_PhieuYeuCauThanhToan_PhieuYCMH"));

            // A re-upload of the same name is found under its stored (unaccented) name.
            Assert.Equal("Lỗi trùng tên tập tin đinh kèm: Hóa đơn 1.pdf", (string)Post("KT_KeToan", "PhieuYeuCauThanhToan_ThemDinhKem", new { checkLogin = Login("NV01"), idPhieu = id, lsDinhKem = new[] { TapTin("Hóa đơn 1.pdf") } })["Message"]);
            // A different name is accepted, and its row is looked up below by its unaccented
            // stored name.
            Thanh(Post("KT_KeToan", "PhieuYeuCauThanhToan_ThemDinhKem", new { checkLogin = Login("NV01"), idPhieu = id, lsDinhKem = new[] { TapTin("Phiếu giao.jpg") } }));
            // A name that climbs out of the request's folder is refused, and nothing is written outside it.
            Assert.False((bool)Post("KT_KeToan", "PhieuYeuCauThanhToan_ThemDinhKem", new { checkLogin = Login("NV01"), idPhieu = id, lsDinhKem = new[] { TapTin("x/../../Ngoai.pdf") } })["Success"]);
            // Besides the refusal, the system temp folder must not contain the target name.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "Ngoai.pdf")));
            int idGiao = (int)Db.Scalar("SELECT id FROM tbKT_PhieuYeuCauThanhToan_ChungTu WHERE DuongDanTapTin LIKE '%Phieu_giao.jpg'");
            string giao = (string)Db.Scalar("SELECT DuongDanTapTin FROM tbKT_PhieuYeuCauThanhToan_ChungTu WHERE id = @p0", idGiao);
            Assert.True(File.Exists(DuongDan(giao)));
            // The delete message echoes the stored file name, not the uploaded one.
            Assert.Equal("Xóa đính kèm PYCTT thành công: " + id + "_Phieu_giao.jpg",
                (string)Post("KT_KeToan", "PhieuYeuCauThanhToan_XoaDinhKem", new { checkLogin = Login("NV01"), idPhieu = id, idChiTietDinhKem = idGiao })["Message"]);
            // Deleting the attachment also removes its file from disk.
            Assert.False(File.Exists(DuongDan(giao)));

            var ds = Post("KT_KeToan", "PhieuYeuCauThanhToan_DanhSachPhieu", new { checkLogin = Login("NV01"), TuNgay = "2026/12/01", DenNgay = "2026/12/31" });
            Thanh(ds);
            var p = ds["lsPhieuYeuCauThanhToan"].Single();
            Assert.Equal("Công ty Thức Ăn", (string)p["NhaCungCap"]);
            // The stored code "CK" is listed as its label "Chuyển khoản".
            Assert.Equal("Chuyển khoản", (string)p["HinhThucThanhToan"]);
            // Sorted before comparing because the order of linked receipts is not asserted.
            Assert.Equal(new[] { "PNH-1", "PNH-2" }, p["lsPhieuYeuCauThanhToan_PNH"].Select(n => (string)n["MaPhieu"]).OrderBy(m => m));
            // Only the invoice remains, since the delivery slip was deleted above.
            Assert.Single(p["lsPhieuYeuCauThanhToan_ChungTu"]);
            var tt = Post("KT_KeToan", "PhieuYeuCauThanhToan_ThongTin", new { checkLogin = Login("NV01"), idPhieu = id });
            Thanh(tt);
            Assert.Equal("YCMH-1", (string)tt["PhieuYeuCauThanhToan"]["lsPhieuYeuCauThanhToan_PYCMH"].Single()["MaPhieu"]);

            // BoPhanDuyet picks the approval stage; the unapprove calls below pass an empty stage.
            object Duyet(string ai, string boPhan) => new { checkLogin = Login(ai), idPhieu = id, BoPhanDuyet = boPhan };
            // The accountant cannot approve before the department head, and nothing is recorded.
            Assert.Equal("Duyệt phiếu theo thứ tự: Trưởng bộ phận => Kế toán", (string)Post("KT_KeToan", "PhieuYeuCauThanhToan_DuyetPhieu", Duyet("KT", "KeToan"))["Message"]);
            Thanh(Post("KT_KeToan", "PhieuYeuCauThanhToan_DuyetPhieu", Duyet("TBP", "TruongBoPhan")));
            Thanh(Post("KT_KeToan", "PhieuYeuCauThanhToan_DuyetPhieu", Duyet("KT", "KeToan")));
            // A fully approved request cannot be deleted.
            Assert.Equal("Phiếu đã duyệt nên không thể xóa.", (string)Post("KT_KeToan", "PhieuYeuCauThanhToan_XoaPhieu", PhieuYCTT("NV01", id, ma, 0, new int[0]))["Message"]);
            // Approvals are undone in reverse order: accountant first, then department head.
            Thanh(Post("KT_KeToan", "PhieuYeuCauThanhToan_HoanDuyetPhieu", Duyet("KT", "")));
            Thanh(Post("KT_KeToan", "PhieuYeuCauThanhToan_HoanDuyetPhieu", Duyet("TBP", "")));

            // With both approvals undone, delete succeeds, removes the invoice file and clears the
            // receipt links.
            Thanh(Post("KT_KeToan", "PhieuYeuCauThanhToan_XoaPhieu", PhieuYCTT("NV01", id, ma, 0, new int[0])));
            Assert.False(File.Exists(DuongDan(hoaDon)));
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbKT_PhieuYeuCauThanhToan_PhieuNhanHang"));
        }

        [Fact]
        public void PhieuDeNghiTamUng_TaoSuaXoa_DinhKem_DanhSach_DuyetQuaDuongDan()
        {
            // One area for the advance module, matching the seeded YCTT/DNTU split.
            Assert.Single(Post("KT_KeToan", "PhieuDeNghiTamUng_ThongTinTaoPhieu", new { checkLogin = Login("NV01") })["lsKhuVuc"]);
            string ma = (string)Post("KT_KeToan", "PhieuDeNghiTamUng_TaoMaPhieu", new { checkLogin = Login("NV01"), CongTy = "CTY" })["MaPhieu"];
            // Same code pattern as the payment request, with prefix "TU".
            Assert.Equal("TU" + DateTime.Now.ToString("yy") + "-000001-CTY", ma);
            Thanh(Post("KT_KeToan", "PhieuDeNghiTamUng_ThemPhieu", PhieuDNTU("NV01", 0, ma, 500, TapTin("Kế hoạch.docx"))));
            int id = (int)Db.Scalar("SELECT id FROM tbKT_PhieuDeNghiTamUng");
            // The edit sends no attachments, yet the original one is kept, as the duplicate-name
            // check below shows.
            Thanh(Post("KT_KeToan", "PhieuDeNghiTamUng_SuaPhieu", PhieuDNTU("NV01", id, ma, 700)));
            // Converted because the amount column may come back as a non-double numeric.
            Assert.Equal(700.0, Convert.ToDouble(Db.Scalar("SELECT SoTien FROM tbKT_PhieuDeNghiTamUng")));

            Assert.Equal("Lỗi trùng tên tập tin đinh kèm: Kế hoạch.docx", (string)Post("KT_KeToan", "PhieuDeNghiTamUng_ThemDinhKem", new { checkLogin = Login("NV01"), idPhieu = id, lsDinhKem = new[] { TapTin("Kế hoạch.docx") } })["Message"]);
            // Accounting, with the edit right on the screen, may attach to another's request and remove it.
            Thanh(Post("KT_KeToan", "PhieuDeNghiTamUng_ThemDinhKem", new { checkLogin = Login("KT"), idPhieu = id, lsDinhKem = new[] { TapTin("Vé.pdf") } }));
            Assert.False((bool)Post("KT_KeToan", "PhieuDeNghiTamUng_ThemDinhKem", new { checkLogin = Login("KT"), idPhieu = id, lsDinhKem = new[] { TapTin("x/../../Ngoai.pdf") } })["Success"]);
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "Ngoai.pdf")));
            // The stored name is unaccented, so "Vé.pdf" is matched as "Ve.pdf".
            int idVe = (int)Db.Scalar("SELECT id FROM tbKT_PhieuDeNghiTamUng_ChungTu WHERE DuongDanTapTin LIKE '%Ve.pdf'");
            Assert.Equal("Xóa đính kèm DNTU thành công: " + id + "_Ve.pdf",
                (string)Post("KT_KeToan", "PhieuDeNghiTamUng_XoaDinhKem", new { checkLogin = Login("KT"), idPhieu = id, idChiTietDinhKem = idVe })["Message"]);

            var ds = Post("KT_KeToan", "PhieuDeNghiTamUng_DanhSachPhieu", new { checkLogin = Login("NV01"), TuNgay = "2026/12/01", DenNgay = "2026/12/31" });
            Thanh(ds);
            // The list resolves the accountant id to the name given in the constructor.
            Assert.Equal("Kế Toán", (string)ds["lsPhieuDeNghiTamUng"].Single()["KeToan"]);
            Assert.Single(ds["lsPhieuDeNghiTamUng"].Single()["lsPhieuDeNghiTamUng_ChungTu"]);
            var tt = Post("KT_KeToan", "PhieuDeNghiTamUng_ThongTin", new { checkLogin = Login("NV01"), idPhieu = id });
            Thanh(tt);
            Assert.Equal("Công tác", (string)tt["PhieuDeNghiTamUng"]["LyDo"]);

            Assert.Equal("Duyệt phiếu theo thứ tự: Trưởng bộ phận => Kế toán", (string)Post("KT_KeToan", "PhieuDeNghiTamUng_DuyetPhieu", new { checkLogin = Login("KT"), idPhieu = id, BoPhanDuyet = "KeToan" })["Message"]);
            Thanh(Post("KT_KeToan", "PhieuDeNghiTamUng_DuyetPhieu", new { checkLogin = Login("TBP"), idPhieu = id, BoPhanDuyet = "TruongBoPhan" }));
            // The department head undoes the approval so the link routes start from an unapproved
            // request.
            Thanh(Post("KT_KeToan", "PhieuDeNghiTamUng_HoanDuyetPhieu", new { checkLogin = Login("TBP"), idPhieu = id }));

            // The link routes name the approver by id, and keep the same order.
            Assert.Equal("Tài khoản này không có quyền duyệt phiếu", (string)Get("KT_KeToan", "DuyetPhieuDNTU/" + keToan + "/" + id + "/TruongBoPhan")["Message"]);
            Assert.Equal("Duyệt phiếu theo thứ tự: Trưởng bộ phận => Kế toán", (string)Get("KT_KeToan", "DuyetPhieuDNTU/" + keToan + "/" + id + "/KeToan")["Message"]);
            Thanh(Get("KT_KeToan", "DuyetPhieuDNTU/" + truongBoPhan + "/" + id + "/TruongBoPhan"));
            Thanh(Get("KT_KeToan", "DuyetPhieuDNTU/" + keToan + "/" + id + "/KeToan"));
            // Exactly one log row is written for the accountant's link approval.
            Assert.Equal(1L, Db.Scalar("SELECT count(*) FROM tbBM_HT_Log WHERE ThaoTac = 'Duyệt PDNTU' AND idNhanVien = @p0", keToan));
            // Once fully approved, edits are refused as well as deletes.
            Assert.Equal("Phiếu đã duyệt nên không thể cập nhật.", (string)Post("KT_KeToan", "PhieuDeNghiTamUng_SuaPhieu", PhieuDNTU("NV01", id, ma, 1))["Message"]);
            Thanh(Get("KT_KeToan", "HoanDuyetPhieuDNTU/" + keToan + "/" + id));
            Thanh(Get("KT_KeToan", "HoanDuyetPhieuDNTU/" + truongBoPhan + "/" + id));
            // After both undos, the accountant has no approval left to undo.
            Assert.Equal("Bạn chưa duyệt phiếu này.", (string)Get("KT_KeToan", "HoanDuyetPhieuDNTU/" + keToan + "/" + id)["Message"]);

            // Deleting the request also removes its attachment rows.
            Thanh(Post("KT_KeToan", "PhieuDeNghiTamUng_XoaPhieu", PhieuDNTU("NV01", id, ma, 0)));
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbKT_PhieuDeNghiTamUng_ChungTu"));
        }

        [Fact]
        public void SuaPhieuCuaNguoiKhac_CanQuyenSuaTrenManHinhKeToan()
        {
            // Both rows have NV01 as requester but were created by the department head, so to NV01
            // they belong to someone else. They are the first rows, so each gets id 1.
            Db.Exec("INSERT INTO tbKT_PhieuYeuCauThanhToan (MaPhieu, idNguoiYeuCau, idNguoiTao, idKhuVuc, idNhaCungCap, idTruongBoPhan, idKeToan, NgayYeuCau, NgayThanhToan) VALUES ('FO-9', @p0, @p1, 1, 1, @p1, @p1, '2026-12-01', '2026-12-01')", nguoiYeuCau, truongBoPhan);
            Db.Exec("INSERT INTO tbKT_PhieuDeNghiTamUng (MaPhieu, idNguoiYeuCau, idNguoiTao, idKhuVuc, idTruongBoPhan, idKeToan, NgayYeuCau) VALUES ('TU-9', @p0, @p1, 2, @p1, @p1, '2026-12-01')", nguoiYeuCau, truongBoPhan);
            Assert.Equal("Bạn không có quyền sửa phiếu YCTT giùm người khác.", (string)Post("KT_KeToan", "PhieuYeuCauThanhToan_SuaPhieu", PhieuYCTT("NV01", 1, "FO-9", 1, new int[0]))["Message"]);
            Assert.Equal("Bạn không có quyền sửa phiếu DNTU giùm người khác.", (string)Post("KT_KeToan", "PhieuDeNghiTamUng_SuaPhieu", PhieuDNTU("NV01", 1, "TU-9", 1))["Message"]);
            // "KT" holds the edit right on both accounting screens from the constructor, so the
            // same edits succeed.
            Thanh(Post("KT_KeToan", "PhieuYeuCauThanhToan_SuaPhieu", PhieuYCTT("KT", 1, "FO-9", 1, new int[0])));
            Thanh(Post("KT_KeToan", "PhieuDeNghiTamUng_SuaPhieu", PhieuDNTU("KT", 1, "TU-9", 1)));
        }
    }
}
