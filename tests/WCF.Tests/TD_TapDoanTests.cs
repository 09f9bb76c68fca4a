/*
 * Runs the TD_TapDoan slip endpoints end to end against a seeded database. The constructor creates
 * four staff members, grants a permission, and links one area to the staff member with code NV01.
 * The Phieu and Duyet helpers build request bodies for the create, edit and approve calls. The
 * first test walks one slip through create, edit, listing, ordered approval, unapproval and
 * delete. The second test checks that editing someone else's slip needs the permission.
 */
using System.Linq;
using Xunit;

namespace WCF.Tests
{
    public class TD_TapDoanTests : KiemThu
    {
        private readonly int giaoHang, nguoiDuyet, vanChuyen, kiemSoat;

        public TD_TapDoanTests(DichVu dv) : base(dv)
        {
            giaoHang = Db.NhanVien("NV01", "Người Giao");
            nguoiDuyet = Db.NhanVien("ND", "Người Duyệt");
            vanChuyen = Db.NhanVien("VC", "Người Vận Chuyển");
            kiemSoat = Db.NhanVien("KS", "Kiểm Soát");
            Db.Quyen(kiemSoat, "Views.TapDoan.ucTD_PhieuXuat");
            // Sets Khac1 on every permission row, which includes the row just granted to the
            // controller.
            Db.Exec("UPDATE tbBM_PQ_PhanQuyenChucNang SET Khac1 = 1");
            Db.Exec("INSERT INTO tbBM_PQ_KhuVuc (KhuVuc, Module) VALUES ('Trại 1', 'TD-PhieuXuat')");
            // Relies on the area inserted just above receiving id 1, the same idKhuVuc that Phieu
            // sends.
            Db.Exec("INSERT INTO tbBM_PQ_PhanQuyenKhuVuc (idNhanVien, idKhuVuc) VALUES (@p0, 1)", giaoHang);
        }

        /// <summary>
        /// Uses an id of 0 for a new slip. Each name in hang becomes one detail line with quantity
        /// 3. The export date lies inside the month that the listing calls query.
        /// </summary>
        private object Phieu(string login, int id, string ma, params string[] hang)
        {
            return new { checkLogin = Login(login), idPhieu = id, CongTy = "CTY", MaPhieu = ma, idKhuVuc = 1, NgayXuat = "2026/12/10", idNguoiGiaoHang = giaoHang,
                idNguoiDuyet = nguoiDuyet, idNguoiVanChuyen = vanChuyen, lsPhieuXuatChiTiet = hang.Select(h => new { TenHangHoa = h, DonViTinh = "con", SoLuong = 3, LyDo = "", NoiDen = "Trại 2", GhiChu = "" }) };
        }

        /// <summary>
        /// Returns only the Message text, so callers compare the exact server wording.
        /// </summary>
        private string Duyet(string ma, int id, string boPhan)
        {
            return (string)Post("TD_TapDoan", "PhieuXuat_DuyetPhieu", new { checkLogin = Login(ma), idPhieu = id, BoPhanDuyet = boPhan })["Message"];
        }

        [Fact]
        public void Phieu_TaoSuaXoa_DanhSach_ThongTin_DuyetVaHoan()
        {
            Assert.Equal("Trại 1", (string)Post("TD_TapDoan", "PhieuXuat_ThongTinTaoPhieu", new { checkLogin = Login("NV01") })["lsKhuVuc"].Single()["KhuVuc"]);
            string ma = (string)Post("TD_TapDoan", "PhieuXuat_TaoMaPhieu", new { checkLogin = Login("NV01"), CongTy = "CTY" })["MaPhieu"];
            // The code is "PX", the current year's two digits, a six-digit counter and the
            // company. The counter is 000001 because this is the first slip.
            Assert.Equal("PX" + System.DateTime.Now.ToString("yy") + "-000001-CTY", ma);

            var them = Post("TD_TapDoan", "PhieuXuat_ThemPhieu", Phieu("NV01", 0, ma, "Heo", "Gà"));
            Assert.True((bool)them["Success"], (string)them["Message"]);
            // A second create that reuses the same MaPhieu must be rejected.
            Assert.False((bool)Post("TD_TapDoan", "PhieuXuat_ThemPhieu", Phieu("NV01", 0, ma, "Heo"))["Success"]);
            // Works because the table holds exactly one slip at this point.
            int id = (int)Db.Scalar("SELECT id FROM tbTD_PhieuXuat");
            var sua = Post("TD_TapDoan", "PhieuXuat_SuaPhieu", Phieu("NV01", id, ma, "Bò"));
            Assert.True((bool)sua["Success"], (string)sua["Message"]);
            // string_agg returning only Bò shows that the edit replaced the earlier Heo and Gà
            // lines instead of adding to them.
            Assert.Equal("Bò", Db.Scalar("SELECT string_agg(TenHangHoa, ',') FROM tbTD_PhieuXuatChiTiet"));

            var ds = Post("TD_TapDoan", "PhieuXuat_DanhSachPhieu", new { checkLogin = Login("NV01"), TuNgay = "2026/12/01", DenNgay = "2026/12/31" });
            Assert.True((bool)ds["Success"], (string)ds["Message"]);
            Assert.Equal("Bò", (string)ds["lsPhieuXuat"].Single()["lsPhieuXuatChiTiet"].Single()["TenHangHoa"]);

            // Approval order is enforced. The transporter and the controller are refused until the
            // approver has signed, and the controller is also refused before the transporter.
            Assert.Equal("Duyệt phiếu theo thứ tự: Người duyệt => Người vận chuyển hoặc Kiểm soát", Duyet("VC", id, "NguoiVanChuyen"));
            Assert.Equal("Duyệt phiếu thành công", Duyet("ND", id, "NguoiDuyet"));
            Assert.Equal("Duyệt phiếu theo thứ tự: Người duyệt => Người vận chuyển => Kiểm soát", Duyet("KS", id, "NguoiKiemSoat"));
            Assert.Equal("Duyệt phiếu thành công", Duyet("VC", id, "NguoiVanChuyen"));
            Assert.Equal("Duyệt phiếu thành công", Duyet("KS", id, "NguoiKiemSoat"));
            // Once approved, the slip refuses further edits.
            Assert.Equal("Phiếu đã duyệt nên không thể cập nhật.", (string)Post("TD_TapDoan", "PhieuXuat_SuaPhieu", Phieu("NV01", id, ma, "Dê"))["Message"]);

            // The transporter and the controller each keep their own name.
            var tt = Post("TD_TapDoan", "PhieuXuat_ThongTin", new { checkLogin = Login("NV01"), idPhieu = id })["PhieuXuat"];
            Assert.Equal("Người Vận Chuyển", (string)tt["NguoiVanChuyen"]);
            Assert.Equal("Kiểm Soát", (string)tt["NguoiKiemSoat"]);
            var p = Post("TD_TapDoan", "PhieuXuat_DanhSachPhieu", new { checkLogin = Login("NV01"), TuNgay = "2026/12/01", DenNgay = "2026/12/31" })["lsPhieuXuat"].Single();
            Assert.Equal(vanChuyen, (int)p["idNguoiVanChuyen"]);
            Assert.Equal(kiemSoat, (int)p["idNguoiKiemSoat"]);

            // Unapproves in reverse order, from controller to transporter to approver. The login
            // code is passed as the assertion message so a failure shows which step broke.
            foreach (var ai in new[] { "KS", "VC", "ND" })
                Assert.True((bool)Post("TD_TapDoan", "PhieuXuat_HoanDuyetPhieu", new { checkLogin = Login(ai), idPhieu = id })["Success"], ai);
            var xoa = Post("TD_TapDoan", "PhieuXuat_XoaPhieu", Phieu("NV01", id, ma));
            Assert.True((bool)xoa["Success"], (string)xoa["Message"]);
            // count(*) comes back as a 64-bit value, hence 0L. Zero rows shows that deleting the
            // slip also removed its detail lines.
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbTD_PhieuXuatChiTiet"));
        }

        [Fact]
        public void SuaPhieuCuaNguoiKhac_CanQuyenSua()
        {
            // Inserted directly with the approver as creator, so NV01 is not the slip's creator.
            Db.Exec("INSERT INTO tbTD_PhieuXuat (CongTy, MaPhieu, idKhuVuc, NgayXuat, idNguoiGiaoHang, idNguoiDuyet, idNguoiTao) VALUES ('CTY', 'PX-9', 1, '2026-12-10', @p0, @p1, @p1)", giaoHang, nguoiDuyet);
            int id = (int)Db.Scalar("SELECT id FROM tbTD_PhieuXuat");
            Assert.Equal("Bạn không có quyền sửa phiếu giùm người khác.", (string)Post("TD_TapDoan", "PhieuXuat_SuaPhieu", Phieu("NV01", id, "PX-9", "Heo"))["Message"]);
            // KS, the only staff member granted the ucTD_PhieuXuat permission in the constructor,
            // may edit another person's slip.
            Assert.True((bool)Post("TD_TapDoan", "PhieuXuat_SuaPhieu", Phieu("KS", id, "PX-9", "Heo"))["Success"]);
        }
    }
}
