using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WCF.Tests
{
    public class NS_NhanSuTests : KiemThu
    {
        private readonly int quanLy, nhanVien;

        public NS_NhanSuTests(DichVu dv) : base(dv)
        {
            quanLy = Db.NhanVien("QL01", "Trần Quản Lý");
            nhanVien = Db.NhanVien("NV01", "Nguyễn Văn A", quanLy);
            Db.Exec("UPDATE tbNS_NV_NhanVien SET LoaiNhanVien = 'NhanVien'");
        }

        [Fact]
        public void NhanVien_ChonThemDanhSachThongTinVaAnh()
        {
            Db.Exec("UPDATE tbNS_NV_NhanVien SET TrangThai = 'DaNghiViec' WHERE id = @p0", quanLy);
            var chon = Post("NS_NhanSu", "ThongTinNhanVien_Chon", new { checkLogin = Login("NV01") });
            Assert.Equal("NV01", (string)chon["lsThongTinNhanVien_Chon"].Single()["MaNhanVien"]);
            Assert.Equal("Kỹ thuật", (string)chon["lsThongTinNhanVien_Chon"].Single()["BoPhan"]);

            var them = Post("NS_NhanSu", "AddUser", new { checkLogin = Login("NV01"), MaNhanVien = "NV02", MatKhau = "x", TenNhanVien = "Lê B", BoPhan = "Kho", Nhom = "Nhóm 1", ChucVu = "Nhân viên", GhiChu = "" });
            Assert.False((bool)them["Success"]);
            Db.Quyen(nhanVien, "Views.NhanSu.ucNV_NhanVien");
            them = Post("NS_NhanSu", "AddUser", new { checkLogin = Login("NV01"), MaNhanVien = "NV02", MatKhau = "x", TenNhanVien = "Lê B", BoPhan = "Kho", Nhom = "Nhóm 1", ChucVu = "Nhân viên", GhiChu = "" });
            Assert.True((bool)them["Success"], (string)them["Message"]);
            Assert.Equal("Kho", Db.Scalar("SELECT b.BoPhan FROM tbNS_NV_NhanVien n JOIN tbNS_NV_DM_BoPhan b ON b.id = n.idBoPhan WHERE MaNhanVien = 'NV02'"));
            Assert.Equal("Mã nhân viên bị trùng.", (string)Post("NS_NhanSu", "AddUser", new { checkLogin = Login("NV01"), MaNhanVien = "NV02", MatKhau = "x", TenNhanVien = "Lê B", BoPhan = "Kho", Nhom = "Nhóm 1", ChucVu = "Nhân viên", GhiChu = "" })["Message"]);

            var ds = Post("NS_NhanSu", "lsThongTinNhanVien", new { checkLogin = Login("NV01"), LoaiNhanVien = "NhanVien", TrangThai = "DangLamViec" });
            Assert.True((bool)ds["Success"], ds.ToString());
            var tt = Post("NS_NhanSu", "ThongTinNhanVien", new { checkLogin = Login("NV01"), idNhanVien = nhanVien });
            Assert.True((bool)tt["Success"], tt.ToString());

            Db.Exec("UPDATE tbNS_NV_NhanVien SET HinhAnh = @p0 WHERE id = @p1", new byte[] { 1, 2, 3 }, nhanVien);
            var anh = Post("NS_NhanSu", "AnhNhanVien", new { checkLogin = Login("NV01"), idNhanVien = nhanVien });
            Assert.Equal("AQID", (string)anh["AnhNhanVien"]);
        }

        [Fact]
        public void LichLamViec_ThangVaThongKeNam()
        {
            Db.Exec("INSERT INTO tbNS_LLV_LichLamViec (idNhanVien, Ngay, NghiPhep, HinhThucNghi) VALUES (@p0, '2026-03-02', '', ''), (@p0, '2026-03-03', 'X', 'Phép năm')", nhanVien);
            var thang = Post("NS_NhanSu", "LLV_Thang", new { checkLogin = Login("NV01"), Nam = 2026, Thang = 3 });
            Assert.True((bool)thang["Success"], thang.ToString());
            Assert.Equal("NV01", (string)thang["LichLamViecThang"].Single()["MaNhanVien"]);
            var nam = Post("NS_NhanSu", "LLV_ThongKeNam", new { checkLogin = Login("NV01"), Nam = 2026 });
            Assert.True((bool)nam["Success"], nam.ToString());
            Assert.NotEmpty(nam["LLV_ThongKeNam"]);
        }
    }
}
