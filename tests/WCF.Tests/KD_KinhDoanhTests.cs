/*
 * Tests the KD_KinhDoanh dispatch-note actions: create form, code generation, add, edit, list,
 * detail, the multi-step sign-off and its undo, edits after sign-off, delete, and many calls with
 * a bad login. The constructor seeds preparer NV01, team head TN and storekeeper KHO, grants KHO
 * the ucKD_PhieuXuatHang function, and gives only NV01 area 1, Kho A of module KD-PhieuXuatHang.
 * Phieu builds a note signed in as NV01 with one detail line per name given; Duyet posts one
 * sign-off step for a login and role and returns only its Success flag.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WCF.Tests
{
    public class KD_KinhDoanhTests : KiemThu
    {
        private readonly int nguoiLap, truongNhom, kho;

        public KD_KinhDoanhTests(DichVu dv) : base(dv)
        {
            nguoiLap = Db.NhanVien("NV01", "Người Lập");
            truongNhom = Db.NhanVien("TN", "Trưởng Nhóm");
            kho = Db.NhanVien("KHO", "Thủ Kho");
            Db.Quyen(kho, "Views.KinhDoanh.ucKD_PhieuXuatHang");
            // No WHERE clause, so Khac1 to Khac3 become 1 on every function-permission row.
            Db.Exec("UPDATE tbBM_PQ_PhanQuyenChucNang SET Khac1 = 1, Khac2 = 1, Khac3 = 1");
            Db.Exec("INSERT INTO tbBM_PQ_KhuVuc (KhuVuc, Module) VALUES ('Kho A', 'KD-PhieuXuatHang')");
            Db.Exec("INSERT INTO tbBM_PQ_PhanQuyenKhuVuc (idNhanVien, idKhuVuc) VALUES (@p0, 1)", nguoiLap);
        }

        /// <summary>
        /// Each name in hang becomes a line of 5 kg with an empty note; with no names no lines are
        /// sent, as in the delete calls.
        /// </summary>
        private object Phieu(int id, string ma, string ghiChu, params string[] hang)
        {
            return new { checkLogin = Login("NV01"), idPhieu = id, CongTy = "CTY", idKhuVuc = 1, MaPhieu = ma, NgayXuat = "2026/12/10", SoPhieu = "1", SoSO = "SO1",
                VanChuyenBoi = "", BienSoXe = "", TenTaiXe = "", CMNDTaiXe = "", GhiChu = ghiChu, idNguoiLapPhieu = nguoiLap, idTruongNhom = truongNhom,
                lsPhieuXuatHangChiTiet = hang.Select(h => new { TenHangHoa = h, DonViTinh = "kg", SoLuong = 5, GhiChu = "" }) };
        }

        /// <summary>
        /// Every step sends the same driver name, ID number and plate; the stored TenTaiXe 'Tài'
        /// comes from here.
        /// </summary>
        private bool Duyet(string ma, int id, string boPhan)
        {
            return (bool)Post("KD_KinhDoanh", "PhieuXuatHang_DuyetPhieu", new { checkLogin = Login(ma), idPhieu = id, BoPhanDuyet = boPhan, TenTaiXe = "Tài", CMNDTaiXe = "1", BienSoXe = "51C" })["Success"];
        }

        [Fact]
        public void ThemPhieu_MoiLanGoiTraLaiKetNoi()
        {
            // More calls than the connection pool holds all still reach the database.
            for (int i = 0; i < 110; i++)
                Assert.Equal("Sai tên đăng nhập hoặc mật khẩu.", (string)Post("KD_KinhDoanh", "PhieuXuatHang_ThemPhieu", new { checkLogin = Login("X") })["Message"]);
        }

        [Fact]
        public void Phieu_TaoSuaXoa_DanhSach_ThongTin_DuyetVaHoan_SuaSauDuyet()
        {
            var tao = Post("KD_KinhDoanh", "PhieuXuatHang_ThongTinTaoPhieu", new { checkLogin = Login("NV01") });
            Assert.Equal("Kho A", (string)tao["lsKhuVuc"].Single()["KhuVuc"]);
            // The code is XH, the two-digit year, a six-digit sequence and the company: in 2026
            // the first note for CTY is XH26-000001-CTY.
            string ma = (string)Post("KD_KinhDoanh", "PhieuXuatHang_TaoMaPhieu", new { checkLogin = Login("NV01"), CongTy = "CTY" })["MaPhieu"];
            Assert.Equal("XH" + System.DateTime.Now.ToString("yy") + "-000001-CTY", ma);

            // Added with lines Gạo and Cám; the edit sends only Gạo, and the listing later shows
            // that single line.
            var them = Post("KD_KinhDoanh", "PhieuXuatHang_ThemPhieu", Phieu(0, ma, "a", "Gạo", "Cám"));
            Assert.True((bool)them["Success"], (string)them["Message"]);
            int id = (int)Db.Scalar("SELECT id FROM tbKD_PhieuXuatHang");
            // The edit names a dispatcher that the note had not.
            var suaPhieu = JObject.FromObject(Phieu(id, ma, "b", "Gạo"));
            suaPhieu["idNguoiXuatHang"] = kho;
            var sua = Post("KD_KinhDoanh", "PhieuXuatHang_SuaPhieu", suaPhieu);
            Assert.True((bool)sua["Success"], (string)sua["Message"]);
            Assert.Equal("b", Db.Scalar("SELECT GhiChu FROM tbKD_PhieuXuatHang"));
            Assert.Equal(kho, Db.Scalar("SELECT idNguoiXuatHang FROM tbKD_PhieuXuatHang"));

            var ds = Post("KD_KinhDoanh", "PhieuXuatHang_DanhSachPhieu", new { checkLogin = Login("NV01"), TuNgay = "2026/12/01", DenNgay = "2026/12/31" });
            Assert.True((bool)ds["Success"], (string)ds["Message"]);
            var p = ds["lsPhieuXuatHang"].Single();
            Assert.Equal("Trưởng Nhóm", (string)p["TruongNhom"]);
            Assert.Equal("Gạo", (string)p["lsPhieuXuatChiTiet"].Single()["TenHangHoa"]);
            // A November range excludes the note dated 2026/12/10.
            Assert.Empty(Post("KD_KinhDoanh", "PhieuXuatHang_DanhSachPhieu", new { checkLogin = Login("NV01"), TuNgay = "2026/11/01", DenNgay = "2026/11/30" })["lsPhieuXuatHang"]);
            var tt = Post("KD_KinhDoanh", "PhieuXuatHang_ThongTin", new { checkLogin = Login("NV01"), idPhieu = id });
            Assert.Equal("Kho A", (string)tt["PhieuXuatHang"]["KhuVuc"]);

            // Sign-off goes team head, then dispatcher, then transporter or controller.
            Assert.False(Duyet("KHO", id, "NguoiXuatHang"));
            Assert.False(Duyet("NV01", id, "TruongNhom"));
            Assert.True(Duyet("TN", id, "TruongNhom"));
            // Once the team head has signed, a normal edit is refused although later steps are
            // still open.
            Assert.Equal("Phiếu đã duyệt nên không thể cập nhật.", (string)Post("KD_KinhDoanh", "PhieuXuatHang_SuaPhieu", Phieu(id, ma, "c", "Gạo"))["Message"]);
            Assert.True(Duyet("KHO", id, "NguoiXuatHang"));
            Assert.True(Duyet("KHO", id, "NguoiVanChuyen"));
            Assert.True(Duyet("KHO", id, "NguoiKiemSoat"));
            Assert.Equal("Tài", Db.Scalar("SELECT TenTaiXe FROM tbKD_PhieuXuatHang"));
            tt = Post("KD_KinhDoanh", "PhieuXuatHang_ThongTin", new { checkLogin = Login("NV01"), idPhieu = id });
            // NguoiKiemSoat is returned as the signer's name, here KHO's.
            Assert.Equal("Thủ Kho", (string)tt["PhieuXuatHang"]["NguoiKiemSoat"]);

            // After approval only the preparer may change the driver details, the note and a line's note.
            var daDuyet = Post("KD_KinhDoanh", "PhieuXuatHang_SuaPhieuDaDuyet", Phieu(id, ma, "d"));
            Assert.True((bool)daDuyet["Success"], (string)daDuyet["Message"]);
            Assert.Equal("d", Db.Scalar("SELECT GhiChu FROM tbKD_PhieuXuatHang"));
            int idChiTiet = (int)Db.Scalar("SELECT id FROM tbKD_PhieuXuatHangChiTiet");
            // The preparer's line-note edit succeeds and TN's identical call fails.
            Assert.True((bool)Post("KD_KinhDoanh", "PhieuXuatHang_SuaChiTietPhieuDaDuyet", new { checkLogin = Login("NV01"), idChiTietPhieuXuatHang = idChiTiet, GhiChu = "e" })["Success"]);
            Assert.Equal("e", Db.Scalar("SELECT GhiChu FROM tbKD_PhieuXuatHangChiTiet"));
            Assert.False((bool)Post("KD_KinhDoanh", "PhieuXuatHang_SuaChiTietPhieuDaDuyet", new { checkLogin = Login("TN"), idChiTietPhieuXuatHang = idChiTiet, GhiChu = "f" })["Success"]);

            // Delete is refused while signed off; one undo by KHO then one by TN clears
            // NguoiKiemSoat_NgayDuyet and lets the delete through.
            Assert.False((bool)Post("KD_KinhDoanh", "PhieuXuatHang_XoaPhieu", Phieu(id, ma, ""))["Success"]);
            Assert.True((bool)Post("KD_KinhDoanh", "PhieuXuatHang_HoanDuyetPhieu", new { checkLogin = Login("KHO"), idPhieu = id })["Success"]);
            Assert.True((bool)Post("KD_KinhDoanh", "PhieuXuatHang_HoanDuyetPhieu", new { checkLogin = Login("TN"), idPhieu = id })["Success"]);
            // The as-cast gives null for any value that is not a DateTime, so a missing date
            // passes.
            Assert.Null(Db.Scalar("SELECT NguoiKiemSoat_NgayDuyet FROM tbKD_PhieuXuatHang") as System.DateTime?);
            var xoa = Post("KD_KinhDoanh", "PhieuXuatHang_XoaPhieu", Phieu(id, ma, ""));
            Assert.True((bool)xoa["Success"], (string)xoa["Message"]);
            // Deleting the note also removes its detail lines.
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbKD_PhieuXuatHangChiTiet"));
        }
    }
}
