/*
 * Exercises the HT_HeThong actions: sign-in, blocked employees, the service on/off switch, device
 * tokens, the closed password change and the pending-approval summary. The constructor seeds
 * manager QL01 and employee NV01 reporting to him. Each test posts a checkLogin payload and
 * asserts on fields of the returned JSON, seeding or reading tables directly where a state has to
 * be set up or confirmed.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WCF.Tests
{
    public class HT_HeThongTests : KiemThu
    {
        private readonly int quanLy, nhanVien;

        public HT_HeThongTests(DichVu dv) : base(dv)
        {
            quanLy = Db.NhanVien("QL01", "Trần Quản Lý");
            // The third argument links NV01 to QL01; the login test expects that name back as
            // NguoiQuanLy, and the approval summary relies on the same link.
            nhanVien = Db.NhanVien("NV01", "Nguyễn Văn A", quanLy);
        }

        [Fact]
        public void Login_TraVeNhanVienVaNguoiQuanLy()
        {
            var r = Post("HT_HeThong", "Login", new { checkLogin = Login("NV01") });
            Assert.True((bool)r["Success"], (string)r["Error"]);
            Assert.Equal(nhanVien, (int)r["ThongTinNhanVien"]["id"]);
            Assert.Equal("Kỹ thuật", (string)r["ThongTinNhanVien"]["BoPhan"]);
            Assert.Equal("Trần Quản Lý", (string)r["ThongTinNhanVien"]["NguoiQuanLy"]);
        }

        [Fact]
        public void Login_SaiMatKhauHoacBiChan_ThatBai()
        {
            // A hand-built checkLogin with a wrong password gets the generic credentials message,
            // not a permission one.
            var r = Post("HT_HeThong", "Login", new { checkLogin = new { username = "NV01", password = "sai" } });
            Assert.False((bool)r["Success"]);
            Assert.Equal("Sai tên đăng nhập hoặc mật khẩu.", (string)r["Error"]);

            // The stored list '99,<id>' puts NV01 after another entry, and a correct sign-in is
            // then refused with a permission message.
            Db.Exec("UPDATE tbBM_HT_Setting SET GiaTri1 = @p0 WHERE id = 'idNhanVienBiChan'", "99," + nhanVien);
            r = Post("HT_HeThong", "Login", new { checkLogin = Login("NV01") });
            Assert.False((bool)r["Success"]);
            Assert.Contains("không có quyền", (string)r["Error"]);
            // NhanVienBiChan hands back the stored value unchanged as lsIDNhanVien.
            Assert.Equal("99," + nhanVien, (string)Post("HT_HeThong", "NhanVienBiChan", new { checkLogin = Login("QL01") })["lsIDNhanVien"]);
        }

        [Fact]
        public void DichVuTat_MoiThaoTacBaoTat()
        {
            // Removing the 'WCF' setting row is enough for sign-in to fail with the maintenance
            // message.
            Db.Exec("DELETE FROM tbBM_HT_Setting WHERE id = 'WCF'");
            var r = Post("HT_HeThong", "Login", new { checkLogin = Login("NV01") });
            Assert.False((bool)r["Success"]);
            Assert.Equal("Dịch vụ đang bị tắt hoặc bảo trì", (string)r["Error"]);
            // The first call writes the switch as off.
            Assert.Equal("0", Db.Scalar("SELECT GiaTri1 FROM tbBM_HT_Setting WHERE id = 'WCF'"));
        }

        [Fact]
        public void Token_ThemChuyenNguoiVaXoa()
        {
            // Token tok-1 registered for NV01 comes back as the single lsToken entry.
            Assert.True((bool)Post("HT_HeThong", "AddToken", new { checkLogin = Login("NV01"), Token = "tok-1" })["Success"]);
            var ds = Post("HT_HeThong", "lsToken", new { checkLogin = Login("NV01") });
            Assert.Equal("tok-1", (string)ds["lsToken"].Single()["Token"]);

            // The same device signed in by the manager moves to him.
            Assert.True((bool)Post("HT_HeThong", "AddToken", new { checkLogin = Login("QL01"), Token = "tok-1" })["Success"]);
            // After QL01 registers the same token, NV01's list is empty and exactly one row names
            // QL01.
            Assert.Empty(Post("HT_HeThong", "lsToken", new { checkLogin = Login("NV01") })["lsToken"]);
            Assert.Equal(1L, Db.Scalar("SELECT count(*) FROM tbAPI_HT_ThietBiDangNhap WHERE idNhanVien = @p0", quanLy));

            // The token now belongs to QL01, so NV01's delete fails and only the owner's delete
            // empties the table.
            var xoa = Post("HT_HeThong", "DeleteToken", new { checkLogin = Login("NV01"), Token = "tok-1" });
            Assert.False((bool)xoa["Success"]);
            Assert.True((bool)Post("HT_HeThong", "DeleteToken", new { checkLogin = Login("QL01"), Token = "tok-1" })["Success"]);
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbAPI_HT_ThietBiDangNhap"));
        }

        [Fact]
        public void DoiMatKhau_DaDong()
        {
            // The failure is reported in Message, not Error as the other actions do.
            var r = Post("HT_HeThong", "DoiMatKhau", new { checkLogin = Login("NV01") });
            Assert.False((bool)r["Success"]);
            Assert.Equal("api đổi mật khẩu đã đóng.", (string)r["Message"]);
        }

        [Fact]
        public void ThongKeChoDuyet_QuanLyThayPhieuChoDuyetCacPhanHe()
        {
            // One pending item per module, each with QL01 in its manager or department-head
            // column: a leave request, an IT request in an area registered for IT-PhieuYeuCau, and
            // an overtime sheet.
            Db.Exec("INSERT INTO tbNS_NV_NghiPhep (idNhanVien, idNguoiQuanLy, TuNgay, DenNgay, SoNgay, HinhThuc) VALUES (@p0, @p1, '2026-12-01', '2026-12-02', 2, 'Phép năm')", nhanVien, quanLy);
            Db.Exec("INSERT INTO tbBM_PQ_KhuVuc (KhuVuc, Module) VALUES ('Văn phòng', 'IT-PhieuYeuCau')");
            Db.Exec("INSERT INTO tbIT_PhieuYeuCau (MaPhieu, idNguoiYeuCau, idTruongBoPhan, NoiDungYeuCau) VALUES ('IT-1', @p0, @p1, 'Máy in')", nhanVien, quanLy);
            Db.Exec("INSERT INTO tbNS_LLV_TangCa (MaPhieu, idNguoiLapBang, idTruongBoPhan, idNhanSu, idNguoiCapNhat) VALUES ('TC-1', @p0, @p1, @p0, @p0)", nhanVien, quanLy);
            var r = Post("HT_HeThong", "lsThongKeChoDuyet", new { checkLogin = Login("QL01") });
            Assert.True((bool)r["Success"], (string)r["Error"]);
            // Keys are sorted first, so the order in which the service lists modules does not
            // matter.
            var keys = r["ThongKeChoDuyet_DanhSach"].Select(x => (string)x["Key"]).OrderBy(x => x).ToArray();
            Assert.Equal(new[] { "IT_PhieuYeuCau", "NS_NghiPhep", "NS_TangCa" }, keys);
            // NV01 is only the requester on all three items, so his summary is empty.
            Assert.Empty(Post("HT_HeThong", "lsThongKeChoDuyet", new { checkLogin = Login("NV01") })["ThongKeChoDuyet_DanhSach"]);
        }
    }
}
