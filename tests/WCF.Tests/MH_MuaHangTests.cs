/*
 * Tests the MH_MuaHang purchasing actions: the item catalogue, purchase requests with their
 * four-step approval and yearly statistics, and goods-received notes with receiver, controller and
 * QC sign-off. The constructor seeds five employees, grants MH the catalogue, purchase-request and
 * goods-received functions, gives area 1, Trại 1 of module MH-YeuCauMuaHang, to NV01 and MH, and
 * inserts items HH1 and HH2. Phieu builds a request for area 1 with one line of item 1 at unit
 * price 100, varying only the login, id, code and quantity. Request actions are Post calls with a
 * JSON body; most goods-received actions are Get routes carrying the employee id and note id in
 * the path.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WCF.Tests
{
    public class MH_MuaHangTests : KiemThu
    {
        /// <summary>
        /// Ids of the seeded employees: the requester, the three approvers named on each request,
        /// and the purchaser who receives requests and does QC.
        /// </summary>
        private readonly int nguoiYeuCau, thuKho, truongBoPhan, keToan, muaHang;

        public MH_MuaHangTests(DichVu dv) : base(dv)
        {
            nguoiYeuCau = Db.NhanVien("NV01", "Người Yêu Cầu");
            thuKho = Db.NhanVien("TK", "Thủ Kho");
            truongBoPhan = Db.NhanVien("TBP", "Trưởng Bộ Phận");
            keToan = Db.NhanVien("KT", "Kế Toán");
            muaHang = Db.NhanVien("MH", "Mua Hàng");
            foreach (var ma in new[] { "Views.MuaHang.frmMH_PhieuYeuCauMuaHang.frmKho_DM_HangHoa", "Views.MuaHang.ucMH_PhieuYeuCauMuaHang", "Views.MuaHang.ucMH_PhieuNhanHang" }) Db.Quyen(muaHang, ma);
            // No WHERE clause, so Khac1 and Khac2 are set on all three grants to MH.
            Db.Exec("UPDATE tbBM_PQ_PhanQuyenChucNang SET Khac1 = 1, Khac2 = 1");
            Db.Exec("INSERT INTO tbBM_PQ_KhuVuc (KhuVuc, Module) VALUES ('Trại 1', 'MH-YeuCauMuaHang')");
            Db.Exec("INSERT INTO tbBM_PQ_PhanQuyenKhuVuc (idNhanVien, idKhuVuc) VALUES (@p0, 1), (@p1, 1)", nguoiYeuCau, muaHang);
            // Items take ids 1 and 2 in insert order; Phieu uses item 1 and the catalogue test
            // adds a third as id 3.
            Db.Exec("INSERT INTO tbKho_DM_HangHoa (MaHangNCC, MaHangHoa, TenHangHoa, PhanLoai) VALUES ('N1', 'HH1', 'Cám heo', 'Thức ăn'), ('N2', 'HH2', 'Vắc xin', 'Thuốc')");
        }

        private object Phieu(string login, int id, string ma, double soLuong)
        {
            return new { checkLogin = Login(login), idPhieu = id, CongTy = "CTY", MaPhieu = ma, idNguoiYeuCau = nguoiYeuCau, NgayYeuCau = "2026/03/15", BoPhan = "Chăn nuôi",
                idKhuVuc = 1, DonViTienTe = "vnđ", idThuKho = thuKho, idTruongBoPhan = truongBoPhan, idKeToan = keToan, GhiChu = "Gấp", MucDoUuTien = "Cao",
                lsNhapKho = new[] { new { TenKho = "Kho A", TuSo = 1, DenSo = 2 } },
                lsChiTietPhieu = new[] { new { STT = 1, idHangHoa = 1, DonViTinh = "bao", SoLuong = soLuong, DonGia = 100.0, TonKho = 0.0, MucDichSuDung = "", NgayDuKienNhanHang = "", DonDatHang = "DDH1", GhiChu = "" } } };
        }

        [Fact]
        public void HangHoa_DanhSach_TimKiem_ThemSuaXoa()
        {
            // Signs in as MH, who holds the catalogue function; MaHangNCC is always N3, so only
            // MaHangHoa and the name vary.
            object HangHoa(int id, string ma, string ten) => new { checkLogin = Login("MH"), idHangHoa = id, MaHangNCC = "N3", MaHangHoa = ma, TenHangHoa = ten, GhiChu = "", PhanLoai = "Thuốc" };
            var ds = Post("MH_MuaHang", "lsDanhMucHangHoa", new { checkLogin = Login("NV01") });
            Assert.Equal(new[] { "HH1", "HH2" }, ds["lsDanhMucHangHoa"].Select(h => (string)h["MaHangHoa"]));
            // Ordinal order compares code points: after 'Th', 'u' (U+0075) sorts before 'ứ'
            // (U+1EE9), so Thuốc comes before Thức ăn.
            Assert.Equal(new[] { "Thuốc", "Thức ăn" }, ds["lsDanhMucHangHoa_PhanLoai"].Select(h => (string)h["PhanLoai"]).OrderBy(p => p, StringComparer.Ordinal));
            // Lower-case 'cám' still finds 'Cám heo'; adding category Thuốc to 'Cám' finds
            // nothing, since Cám heo is Thức ăn.
            Assert.Equal("Cám heo", (string)Post("MH_MuaHang", "lsDanhMucHangHoa_TimKiem", new { checkLogin = Login("NV01"), PhanLoai = "", TuKhoa = "cám" })["lsDanhMucHangHoa"].Single()["TenHangHoa"]);
            Assert.Empty(Post("MH_MuaHang", "lsDanhMucHangHoa_TimKiem", new { checkLogin = Login("NV01"), PhanLoai = "Thuốc", TuKhoa = "Cám" })["lsDanhMucHangHoa"]);

            // NV01 has no catalogue grant, so adding fails with the permission message.
            Assert.Equal("Bạn không có quyền thực hiện thao tác này.", (string)Post("MH_MuaHang", "DanhMucHangHoa_Them", new { checkLogin = Login("NV01"), MaHangHoa = "HH3", TenHangHoa = "x" })["Message"]);
            Thanh(Post("MH_MuaHang", "DanhMucHangHoa_Them", HangHoa(0, "HH3", "Kháng sinh")));
            // The same N3 and HH3 pair a second time is rejected as a duplicate.
            Assert.Equal("Trùng mã hàng NCC, mã hàng hóa.", (string)Post("MH_MuaHang", "DanhMucHangHoa_Them", HangHoa(0, "HH3", "Khác"))["Message"]);
            // The new item is id 3 because two rows were seeded before it.
            Thanh(Post("MH_MuaHang", "DanhMucHangHoa_Sua", HangHoa(3, "HH3", "Kháng sinh B")));
            Assert.Equal("Kháng sinh B", Db.Scalar("SELECT TenHangHoa FROM tbKho_DM_HangHoa WHERE id = 3"));

            // A purchase-request line using item 3 makes deletion fail with the in-use message.
            Db.Exec("INSERT INTO tbMH_PhieuYeuCauMuaHang (MaPhieu) VALUES ('PO-9'); INSERT INTO tbMH_PhieuYeuCauMuaHangChiTIet (idPhieuYeuCau, idHangHoa) VALUES (1, 3)");
            Assert.Equal("DM Hàng hóa này đang được sử dụng nên không thể xóa.", (string)Post("MH_MuaHang", "DanhMucHangHoa_Xoa", HangHoa(3, "", ""))["Message"]);
            // An item on a stock-in line: the database refuses, and the line keeps it.
            Db.Exec("INSERT INTO tbKho_DM_Kho (MaKho, TenKho) VALUES ('K1', 'Kho A'); INSERT INTO tbKho_HH_NhapKho (MaPhieu) VALUES ('NK-1'); INSERT INTO tbKho_HH_NhapKhoChiTiet (idNhapKho, idHangHoa) VALUES (1, 1)");
            Assert.False((bool)Post("MH_MuaHang", "DanhMucHangHoa_Xoa", HangHoa(1, "", ""))["Success"]);
            Assert.Equal("Cám heo", Db.Scalar("SELECT h.TenHangHoa FROM tbKho_HH_NhapKhoChiTiet c JOIN tbKho_DM_HangHoa h ON h.id = c.idHangHoa"));
            // Item 2 is unused and deletes, leaving items 1 and 3.
            Thanh(Post("MH_MuaHang", "DanhMucHangHoa_Xoa", HangHoa(2, "", "")));
            Assert.Equal(2L, Db.Scalar("SELECT count(*) FROM tbKho_DM_HangHoa"));
        }

        [Fact]
        public void PhieuYeuCau_TaoSuaXoa_DanhSach_DuyetTheoThuTu_ThongKe()
        {
            var tao = Post("MH_MuaHang", "PhieuYeuCauMuaHang_ThongTinTaoPhieu", new { checkLogin = Login("NV01") });
            Assert.Equal("Trại 1", (string)tao["lsKhuVuc"].Single()["KhuVuc"]);
            string ma = (string)Post("MH_MuaHang", "PhieuYeuCauMuaHang_TaoMaPhieu", new { checkLogin = Login("NV01"), CongTy = "CTY" })["MaPhieu"];
            // Same layout as other codes with prefix PO: in 2026 the first request for CTY is
            // PO26-000001-CTY.
            Assert.Equal("PO" + DateTime.Now.ToString("yy") + "-000001-CTY", ma);
            // Created with quantity 3, then edited to 5; at unit price 100 the listing's
            // TongGiaTriDuKien is 5 × 100 = 500.
            Thanh(Post("MH_MuaHang", "PhieuYeuCauMuaHang_ThemPhieu", Phieu("NV01", 0, ma, 3)));
            int id = (int)Db.Scalar("SELECT id FROM tbMH_PhieuYeuCauMuaHang");
            Thanh(Post("MH_MuaHang", "PhieuYeuCauMuaHang_SuaPhieu", Phieu("NV01", id, ma, 5)));
            // MH, the other employee holding the purchase-request function in area 1, is the
            // single candidate receiver.
            Assert.Equal("MH", (string)Post("MH_MuaHang", "PhieuYeuCauMuaHang_QuyenNguoiNhanYeuCau", new { checkLogin = Login("NV01") })["lsThongTinNhanVien_Chon"].Single()["MaNhanVien"]);

            var ds = Post("MH_MuaHang", "PhieuYeuCauMuaHang_DanhSachPhieu", new { checkLogin = Login("NV01"), TuNgay = "2026/03/01", DenNgay = "2026/03/31" });
            Thanh(ds);
            var p = ds["lsPhieuYeuCauMuaHang"].Single();
            // The payload sent 'vnđ' and the listing returns 'VND'.
            Assert.Equal("VND", (string)p["DonViTienTe"]);
            Assert.Equal("Gấp", (string)p["GhiChu"]);
            Assert.Equal("500", (string)p["TongGiaTriDuKien"]);
            Assert.Equal("Cám heo", (string)p["lsPhieuYeuCauMuaHangChiTiet"].Single()["TenHangHoa"]);
            var tt = Post("MH_MuaHang", "PhieuYeuCauMuaHang_ThongTin", new { checkLogin = Login("NV01"), idPhieu = id });
            Thanh(tt);
            Assert.Equal("Thủ Kho", (string)tt["PhieuYeuCauMuaHang"]["ThuKho"]);

            // Returns the service's Message for one approval step by login ai in role boPhan.
            string Duyet(string ai, string boPhan) => (string)Post("MH_MuaHang", "PhieuYeuCauMuaHang_DuyetPhieu", new { checkLogin = Login(ai), idPhieu = id, BoPhanDuyet = boPhan })["Message"];
            const string thuTu = "Duyệt phiếu theo thứ tự: Thủ kho => Trưởng bộ phận => Kế toán => Người nhận yêu cầu";
            // The required order is storekeeper, department head, accountant, receiver: TBP before
            // TK and KT before TBP get the order message, then each step succeeds in turn.
            Assert.Equal(thuTu, Duyet("TBP", "TruongBoPhan"));
            Assert.Equal("Duyệt phiếu thành công", Duyet("TK", "ThuKho"));
            Assert.Equal(thuTu, Duyet("KT", "KeToan"));
            Assert.Equal("Duyệt phiếu thành công", Duyet("TBP", "TruongBoPhan"));
            Assert.Equal("Duyệt phiếu thành công", Duyet("KT", "KeToan"));
            // NV01 lacks the receiver grant and is refused; MH succeeds and is stored as
            // idNguoiNhanYeuCau.
            Assert.Equal("Tài khoản này không có quyền nhận phiếu", Duyet("NV01", "NguoiNhanYeuCau"));
            Assert.Equal("Duyệt phiếu thành công", Duyet("MH", "NguoiNhanYeuCau"));
            Assert.Equal(muaHang, (int)Db.Scalar("SELECT idNguoiNhanYeuCau FROM tbMH_PhieuYeuCauMuaHang"));
            Assert.Equal("Phiếu đã duyệt nên không thể cập nhật.", (string)Post("MH_MuaHang", "PhieuYeuCauMuaHang_SuaPhieu", Phieu("NV01", id, ma, 1))["Message"]);

            // With idKhuVuc 0 the request of 2026/03/15 gives one row with 500 in Thang03 and 0 in
            // Thang04; year 2025 has no rows.
            var tk = Post("MH_MuaHang", "PhieuYeuCauMuaHang_ThongKe_KhuVuc_TienTe", new { checkLogin = Login("NV01"), Nam = 2026, idKhuVuc = 0 });
            Thanh(tk);
            var dong = tk["lsThongKeChiTiet"].Single();
            Assert.Equal("Trại 1:VND:500:0", dong["KhuVuc"] + ":" + dong["DonViTienTe"] + ":" + dong["Thang03"] + ":" + dong["Thang04"]);
            Assert.Empty(Post("MH_MuaHang", "PhieuYeuCauMuaHang_ThongKe_KhuVuc_TienTe", new { checkLogin = Login("NV01"), Nam = 2025, idKhuVuc = 0 })["lsThongKeChiTiet"]);

            // Undo runs from the last approver back to the first, after which NV01's delete
            // succeeds and removes the lines.
            foreach (var ai in new[] { "MH", "KT", "TBP", "TK" })
                Thanh(Post("MH_MuaHang", "PhieuYeuCauMuaHang_HoanDuyetPhieu", new { checkLogin = Login(ai), idPhieu = id }));
            Thanh(Post("MH_MuaHang", "PhieuYeuCauMuaHang_XoaPhieu", Phieu("NV01", id, ma, 0)));
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbMH_PhieuYeuCauMuaHangChiTIet"));
        }

        [Fact]
        public void SuaPhieuCuaNguoiKhac_CanQuyenSua()
        {
            // TK is creator and all three approvers, NV01 the requester: NV01's edit is refused,
            // while MH, who holds the purchase-request function, may edit.
            Db.Exec("INSERT INTO tbMH_PhieuYeuCauMuaHang (MaPhieu, idNguoiYeuCau, idNguoiTao, idKhuVuc, NgayYeuCau, idThuKho, idTruongBoPhan, idKeToan) VALUES ('PO-9', @p0, @p1, 1, '2026-03-15', @p1, @p1, @p1)", nguoiYeuCau, thuKho);
            Assert.Equal("Bạn không có quyền sửa phiếu YCMH giùm người khác.", (string)Post("MH_MuaHang", "PhieuYeuCauMuaHang_SuaPhieu", Phieu("NV01", 1, "PO-9", 1))["Message"]);
            Thanh(Post("MH_MuaHang", "PhieuYeuCauMuaHang_SuaPhieu", Phieu("MH", 1, "PO-9", 1)));
        }

        [Fact]
        public void PhieuNhanHang_DanhSach_ThongTin_DuyetNhanHangKiemSoatQC_VaHoan()
        {
            // Request PO-1 with one line of item 1 and order DDH1, then received note PNH-1 for
            // PO-1, ordered by NV01 and received by TK, whose single line got 9 of 10.
            Db.Exec("INSERT INTO tbMH_PhieuYeuCauMuaHang (MaPhieu, idKhuVuc) VALUES ('PO-1', 1); INSERT INTO tbMH_PhieuYeuCauMuaHangChiTIet (idPhieuYeuCau, idHangHoa, DonViTinh, DonDatHang) VALUES (1, 1, 'bao', 'DDH1')");
            Db.Exec("INSERT INTO tbMH_PhieuNhanHang (CongTy, MaPhieu, NgayDatHang, NgayNhanHang, idKhuVuc, idNguoiDatHang, idNguoiNhanHang, SoPO) VALUES ('CTY', 'PNH-1', '2026-03-10', '2026-03-12', 1, @p0, @p1, 'PO-1')", nguoiYeuCau, thuKho);
            Db.Exec("INSERT INTO tbMH_PhieuNhanHangChiTiet (idPhieuNhanHang, idPhieuYeuCauMuaHangChiTiet, SoLuong, SoLuongNhan) VALUES (1, 1, 10, 9)");

            // The path holds the caller's id and the from and to dates as yyyyMMdd; MH sees the
            // note and is listed as QC approver, while TK's list is empty.
            var ds = Get("MH_MuaHang", "lsPhieuNhanHang/" + muaHang + "/20260301/20260331");
            Thanh(ds);
            Assert.Equal("Thủ Kho", (string)ds["lsPhieuNhanHang"].Single()["NguoiNhanHang"]);
            Assert.Equal("Cám heo", (string)ds["lsNhanHangChiTiet"].Single()["TenHangHoa"]);
            Assert.Equal(muaHang, (int)ds["lsQuyenDuyet_QC"].Single()["idNhanVien"]);
            Assert.Empty(Get("MH_MuaHang", "lsPhieuNhanHang/" + thuKho + "/20260301/20260331")["lsPhieuNhanHang"]);
            var tt = Get("MH_MuaHang", "ThongTinPhieuNhanHang/1");
            Thanh(tt);
            Assert.Equal("PO-1", (string)tt["PhieuNhanHang"]["SoPO"]);
            // SoDDH comes from DonDatHang on the linked request line.
            Assert.Equal("DDH1", (string)tt["lsNhanHangChiTiet"].Single()["SoDDH"]);

            // The receiver must sign first: controller and QC steps are refused before TK signs,
            // and MH cannot sign as receiver.
            const string thuTu = "Duyệt phiếu theo thứ tự: Người nhận hàng => Người kiểm soát hoặc QC Test";
            Assert.Equal(thuTu, (string)Get("MH_MuaHang", "DuyetPhieuNhanHang/" + muaHang + "/1/NguoiKiemSoat")["Message"]);
            Assert.Equal(thuTu, (string)Post("MH_MuaHang", "DuyetPhieuNhanHangQC/" + muaHang + "/1", new { KetLuan = "Đạt", TieuChi = "Ẩm" })["Message"]);
            Assert.Equal("Tài khoản này không có quyền duyệt", (string)Get("MH_MuaHang", "DuyetPhieuNhanHang/" + muaHang + "/1/NguoiNhanHang")["Message"]);
            Thanh(Get("MH_MuaHang", "DuyetPhieuNhanHang/" + thuKho + "/1/NguoiNhanHang"));
            Thanh(Get("MH_MuaHang", "DuyetPhieuNhanHang/" + muaHang + "/1/NguoiKiemSoat"));
            Thanh(Post("MH_MuaHang", "DuyetPhieuNhanHangQC/" + muaHang + "/1", new { KetLuan = "Đạt", TieuChi = "Ẩm" }));
            var ct = Get("MH_MuaHang", "ThongTinPhieuNhanHang/1")["lsNhanHangChiTiet"].Single();
            // The QC result holds the conclusion and the QC signer's name.
            Assert.Equal("Đạt:Mua Hàng", ct["QC_KetLuan"] + ":" + ct["QC"]);

            // QC undoes only once the orderer has agreed.
            Assert.Equal("QC cần yêu cầu người đặt hàng đồng ý mới có thể hoàn duyệt.", (string)Get("MH_MuaHang", "HoanDuyetPhieuNhanHangQC/" + muaHang + "/1")["Message"]);
            // With QCHoanDuyet set on the line, the QC undo is accepted.
            Db.Exec("UPDATE tbMH_PhieuNhanHangChiTiet SET QCHoanDuyet = 1");
            Thanh(Get("MH_MuaHang", "HoanDuyetPhieuNhanHangQC/" + muaHang + "/1"));
            // Controller undo by MH and receiver undo by TK then clear the note's sign-off columns
            // and the line's idQC.
            Thanh(Get("MH_MuaHang", "HoanDuyetPhieuNhanHang/" + muaHang + "/1"));
            Thanh(Get("MH_MuaHang", "HoanDuyetPhieuNhanHang/" + thuKho + "/1"));
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbMH_PhieuNhanHang WHERE NguoiNhanHang_NgayDuyet IS NOT NULL OR idNguoiKiemSoat IS NOT NULL"));
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbMH_PhieuNhanHangChiTiet WHERE idQC IS NOT NULL"));
        }
    }
}
