/*
 * Covers the warehouse service: stock-in and stock-out slips with their lines, slip code
 * generation, and stock and value statistics. The constructor gives one storekeeper the stock-in,
 * stock-out and statistics screens and seeds three warehouses and one item. The helpers post with
 * that storekeeper's login and read the new ids back from the database. A stock-out line points at
 * a stock-in line, so each test builds stock-in data first. The tests then check the lists, the
 * detail reads, the rule that issued stock cannot be deleted, and the totals.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WCF.Tests
{
    public class KHO_QuanLyKhoTests : KiemThu
    {
        private readonly int thuKho;

        public KHO_QuanLyKhoTests(DichVu dv) : base(dv)
        {
            thuKho = Db.NhanVien("NV01", "Thủ Kho");
            foreach (var man in new[] { "ucKho_HH_NhapKho", "ucKho_HH_XuatKho", "ucKho_HH_ThongKe" }) Db.Quyen(thuKho, "Views.QuanLyKho." + man);
            // After the identity restart these are warehouses 1 to 3. Only the two with PhanLoai
            // 'HH' appear in the warehouse list.
            Db.Exec("INSERT INTO tbKho_DM_Kho (MaKho, TenKho, PhanLoai) VALUES ('K01', 'Kho Một', 'HH'), ('K02', 'Kho Hai', 'HH'), ('K03', 'Kho Vật Tư', 'VT')");
            // This item gets id 1, which every stock-in line built by ChiTietNhap refers to.
            Db.Exec("INSERT INTO tbKho_DM_HangHoa (MaHangHoa, TenHangHoa) VALUES ('HH1', 'Cám')");
        }

        private JToken Kho(string op, object body) { return Post("KHO_QuanLyKho", op, body); }

        /// <summary>
        /// Adds a slip with the storekeeper as both keeper and orderer, then looks up its id by the
        /// slip code.
        /// </summary>
        private int ThemPhieuNhap(int idKho, string ma, string ngay)
        {
            Thanh(Kho("PhieuNhapKho_ThemPhieu", new { checkLogin = Login("NV01"), MaPhieu = ma, NgayNhap = ngay, idThuKho = thuKho, idNguoiDatHang = thuKho, idKho = idKho }));
            return (int)Db.Scalar("SELECT id FROM tbKho_HH_NhapKho WHERE MaPhieu = @p0", ma);
        }

        /// <summary>
        /// idChiTiet 0 adds a new line. An existing id edits or deletes that line, and for deletes
        /// the quantity and price are passed as 0.
        /// </summary>
        private object ChiTietNhap(int idChiTiet, int idPhieu, decimal sl, decimal gia)
        {
            return new { checkLogin = Login("NV01"), idChiTiet, idPhieuNhapKho = idPhieu, DonDatHang = "DDH1", idHangHoa = 1, DonViTinh = "bao", idNguoiYeuCau = thuKho,
                SLNhap = sl, DonGia = gia, MucDichSuDung = "", ViTri = "A1", GhiChu = "" };
        }

        private int ThemDongNhap(int idPhieu, decimal sl, decimal gia)
        {
            Thanh(Kho("PhieuNhapKho_ThemChiTietPhieu", ChiTietNhap(0, idPhieu, sl, gia)));
            // max(id) is the line just added, because the tests add lines one call at a time.
            return (int)Db.Scalar("SELECT max(id) FROM tbKho_HH_NhapKhoChiTiet");
        }

        private int ThemPhieuXuat(int idKho, string ma, string ngay)
        {
            Thanh(Kho("PhieuXuatKho_ThemPhieu", new { checkLogin = Login("NV01"), MaPhieu = ma, NgayXuat = ngay, idThuKho = thuKho, idTruongBoPhan = thuKho, NguoiNhan = "Trại 1", idKho = idKho }));
            return (int)Db.Scalar("SELECT id FROM tbKho_HH_XuatKho WHERE MaPhieu = @p0", ma);
        }

        private object ChiTietXuat(int idChiTiet, int idPhieu, int idNhap, decimal sl)
        {
            // The price is fixed at 7. The revenue test relies on this value rather than on the
            // stock-in price.
            return new { checkLogin = Login("NV01"), idChiTiet, idPhieuXuatKho = idPhieu, idNhapKhoChiTiet = idNhap, SLXuat = sl, DonGia = 7, MucDich = "Nuôi", GhiChu = "" };
        }

        [Fact]
        public void PhieuNhap_TaoSuaXoa_ChiTiet_DanhSach_ThongTin()
        {
            Assert.Equal(new[] { "Kho Một", "Kho Hai" }, Kho("QuanLyKho_DanhSachKho", new { checkLogin = Login("NV01") })["lsKho"].Select(k => (string)k["TenKho"]));
            string ma = (string)Kho("PhieuNhapKho_TaoMaPhieu", new { checkLogin = Login("NV01"), idKho = 1 })["MaPhieu"];
            // The code is built from PNK, the current two-digit year, a six-digit serial and the
            // warehouse code. The year comes from the clock, not from the slip date.
            Assert.Equal("PNK" + System.DateTime.Now.ToString("yy") + "-000001-K01", ma);

            int id = ThemPhieuNhap(1, ma, "2026/03/05");
            // A warehouse whose code begins with K01 numbers its slips on its own.
            Db.Exec("INSERT INTO tbKho_DM_Kho (MaKho, TenKho, PhanLoai) VALUES ('K011', 'Kho Mười Một', 'VT')");
            // Warehouse 4 is K011. Its slip uses serial 000007, but the next K01 code is still
            // 000002.
            ThemPhieuNhap(4, ma.Replace("000001-K01", "000007-K011"), "2026/05/05");
            Assert.Equal(ma.Replace("000001", "000002"), (string)Kho("PhieuNhapKho_TaoMaPhieu", new { checkLogin = Login("NV01"), idKho = 1 })["MaPhieu"]);
            // Adding a slip with a code that is already used fails.
            Assert.False((bool)Kho("PhieuNhapKho_ThemPhieu", new { checkLogin = Login("NV01"), MaPhieu = ma, NgayNhap = "2026/03/05", idThuKho = thuKho, idNguoiDatHang = thuKho, idKho = 1 })["Success"]);
            // Moves the slip date forward one day, and the list below expects the new day as
            // dd/MM/yyyy.
            Thanh(Kho("PhieuNhapKho_SuaPhieu", new { checkLogin = Login("NV01"), idPhieuNhapKho = id, NgayNhap = "2026/03/06", idThuKho = thuKho, idNguoiDatHang = thuKho }));
            int dong = ThemDongNhap(id, 10, 5);
            // Raises the line from 10 to 12, and the detail read below expects 12.
            Thanh(Kho("PhieuNhapKho_SuaChiTietPhieu", ChiTietNhap(dong, id, 12, 5)));
            Assert.Equal("bao", (string)Kho("PhieuNhapKho_ThongTinTaoPhieu", new { checkLogin = Login("NV01") })["lsDonViTinh"].Single()["DonViTinh"]);

            var ds = Kho("PhieuNhapKho_DanhSachPhieu", new { checkLogin = Login("NV01"), TuNgay = "2026/03/01", DenNgay = "2026/03/31" });
            Assert.True((bool)ds["Success"], (string)ds["Error"]);
            var p = ds["lsPhieuNhapKho"].Single();
            Assert.Equal("06/03/2026", (string)p["NgayNhap"]);
            Assert.Equal("Kho Một", (string)p["TenKho"]);
            var tt = Kho("PhieuNhapKho_ThongTinPhieu", new { checkLogin = Login("NV01"), idPhieuNhapKho = id });
            Assert.True((bool)tt["Success"], (string)tt["Error"]);
            var ct = tt["PhieuNhapKho"]["lsChiTiet"].Single();
            Assert.Equal("DDH1", (string)ct["DonDatHang"]);
            Assert.Equal("Cám", (string)ct["TenHangHoa"]);
            Assert.Equal(12, (double)ct["SLNhap"]);

            // The line is deleted and a new one added, so the slip still has a line when it is
            // deleted. Deleting the slip then leaves no stock-in lines at all.
            Thanh(Kho("PhieuNhapKho_XoaChiTietPhieu", ChiTietNhap(dong, id, 0, 0)));
            ThemDongNhap(id, 1, 1);
            var xoa = Kho("PhieuNhapKho_XoaPhieu", new { checkLogin = Login("NV01"), idPhieuNhapKho = id });
            Assert.True((bool)xoa["Success"], (string)xoa["Message"]);
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbKho_HH_NhapKhoChiTiet"));
        }

        [Fact]
        public void PhieuXuat_TaoSuaXoa_ChiTiet_DanhSach_ThongTin()
        {
            int nhap = ThemPhieuNhap(1, "PNK-1", "2026/03/05");
            // Warehouse 1 gets a stock-in line of 10 at price 5, and warehouse 2 gets a line of 1
            // at price 1, used to test the cross-warehouse check.
            int dongNhap = ThemDongNhap(nhap, 10, 5);
            int nhapKhoHai = ThemDongNhap(ThemPhieuNhap(2, "PNK-2", "2026/03/05"), 1, 1);
            string ma = (string)Kho("PhieuXuatKho_TaoMaPhieu", new { checkLogin = Login("NV01"), idKho = 1 })["MaPhieu"];
            // Stock-out codes follow the same pattern with PXK, and the K011 slip below again does
            // not move K01's serial.
            Assert.Equal("PXK" + System.DateTime.Now.ToString("yy") + "-000001-K01", ma);

            int id = ThemPhieuXuat(1, ma, "2026/03/20");
            Db.Exec("INSERT INTO tbKho_DM_Kho (MaKho, TenKho, PhanLoai) VALUES ('K011', 'Kho Mười Một', 'VT')");
            ThemPhieuXuat(4, ma.Replace("000001-K01", "000007-K011"), "2026/05/05");
            Assert.Equal(ma.Replace("000001", "000002"), (string)Kho("PhieuXuatKho_TaoMaPhieu", new { checkLogin = Login("NV01"), idKho = 1 })["MaPhieu"]);
            Thanh(Kho("PhieuXuatKho_SuaPhieu", new { checkLogin = Login("NV01"), idPhieuXuatKho = id, NgayXuat = "2026/03/21", idThuKho = thuKho, idTruongBoPhan = thuKho, NguoiNhan = "Trại 2" }));
            // A stock-out line draws only on a stock-in line of the same warehouse.
            Assert.Equal("Kho xuất và kho nhập khác nhau,", (string)Kho("PhieuXuatKho_ThemChiTietPhieu", ChiTietXuat(0, id, nhapKhoHai, 1))["Message"]);
            // Issues 4 from warehouse 1's line, and the edit that follows lowers it to 3.
            Thanh(Kho("PhieuXuatKho_ThemChiTietPhieu", ChiTietXuat(0, id, dongNhap, 4)));
            int dong = (int)Db.Scalar("SELECT id FROM tbKho_HH_XuatKhoChiTiet");
            Thanh(Kho("PhieuXuatKho_SuaChiTietPhieu", ChiTietXuat(dong, id, dongNhap, 3)));

            // What has been issued keeps its stock-in line and note.
            Assert.Equal("Chi tiết đã xuất kho nên không thể xóa.", (string)Kho("PhieuNhapKho_XoaChiTietPhieu", ChiTietNhap(dongNhap, nhap, 0, 0))["Message"]);
            Assert.Equal("Phiếu đã xuất kho nên không thể xóa.", (string)Kho("PhieuNhapKho_XoaPhieu", new { checkLogin = Login("NV01"), idPhieuNhapKho = nhap })["Message"]);

            var ds = Kho("PhieuXuatKho_DanhSachPhieu", new { checkLogin = Login("NV01"), TuNgay = "2026/03/01", DenNgay = "2026/03/31" });
            Assert.True((bool)ds["Success"], (string)ds["Error"]);
            Assert.Equal("Trại 2", (string)ds["lsPhieuXuatKho"].Single()["NguoiNhan"]);
            var tt = Kho("PhieuXuatKho_ThongTinPhieu", new { checkLogin = Login("NV01"), idPhieuXuatKho = id });
            Assert.True((bool)tt["Success"], (string)tt["Error"]);
            var ct = tt["PhieuXuatKho"]["lsChiTiet"].Single();
            Assert.Equal("HH1", (string)ct["MaHangHoa"]);
            Assert.Equal(3, (double)ct["SLXuat"]);

            // Deleting the line, adding another and deleting the slip leaves no stock-out lines.
            Thanh(Kho("PhieuXuatKho_XoaChiTietPhieu", ChiTietXuat(dong, id, dongNhap, 0)));
            Thanh(Kho("PhieuXuatKho_ThemChiTietPhieu", ChiTietXuat(0, id, dongNhap, 1)));
            Thanh(Kho("PhieuXuatKho_XoaPhieu", new { checkLogin = Login("NV01"), idPhieuXuatKho = id }));
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbKho_HH_XuatKhoChiTiet"));
        }

        [Fact]
        public void ThongKe_TonKho_DoanhThu_TheoNgayThang()
        {
            // Warehouse 1 gets 10 at 5, worth 50, and later, in the next month, 2 at 3, worth 6.
            // Warehouse 2 gets 100 at 100, worth 10000, on the same day as the first line. Then 4
            // are issued from the first line at price 7.
            int dongNhap = ThemDongNhap(ThemPhieuNhap(1, "PNK-1", "2026/03/05"), 10, 5);
            int conNguyen = ThemDongNhap(ThemPhieuNhap(1, "PNK-2", "2026/04/01"), 2, 3);
            ThemDongNhap(ThemPhieuNhap(2, "PNK-3", "2026/03/05"), 100, 100);
            Thanh(Kho("PhieuXuatKho_ThemChiTietPhieu", ChiTietXuat(0, ThemPhieuXuat(1, "PXK-1", "2026/03/20"), dongNhap, 4)));

            // Only warehouse 1's two stock-in lines are listed. The first has 4 issued and 6 left
            // (10 − 4). The untouched line reports SLXuat as null, not 0. The field name is read
            // with its spelling as returned.
            var ton = Kho("ThongKe_TonKho", new { checkLogin = Login("NV01"), idKho = 1 })["lsTonKho"];
            Assert.Equal(2, ton.Count());
            var daXuat = ton.Single(t => (int)t["idNhapKhoChiTIet"] == dongNhap);
            Assert.Equal(4, (double)daXuat["SLXuat"]);
            Assert.Equal(6, (double)daXuat["SLTon"]);
            Assert.Null((double?)ton.Single(t => (int)t["idNhapKhoChiTIet"] == conNguyen)["SLXuat"]);

            // Thu: value issued at the stock-out line's price (7, not the stock-in 5); Chi: value received.
            var nam = Kho("ThongKe_DoanhThuChiTiet", new { checkLogin = Login("NV01"), idKho = 1, Nam = 2026 });
            Assert.True((bool)nam["Success"], (string)nam["Error"]);
            // Each row reads day:Thu:Chi. The first stock-in day has Chi 50 (10 × 5), the issue
            // day has Thu 28 (4 × 7), and the later stock-in has Chi 6 (2 × 3).
            Assert.Equal(new[] { "05/03/2026:0:50", "20/03/2026:28:0", "01/04/2026:0:6" }, nam["lsDoanhThuNam"].Select(r => r["Ngay"] + ":" + r["Thu"] + ":" + r["Chi"]));
            // idKho 0 takes all warehouses, yet there are still three rows, because warehouse 2's
            // stock-in shares a day with warehouse 1's first one.
            Assert.Equal(3, Kho("ThongKe_DoanhThuChiTiet", new { checkLogin = Login("NV01"), idKho = 0, Nam = 2026 })["lsDoanhThuNam"].Count());

            var ngay = Kho("ThongKe_BieuDoNgay", new { checkLogin = Login("NV01"), idKho = 0, Nam = 2026, Thang = 3 });
            Assert.True((bool)ngay["Success"], (string)ngay["Error"]);
            // The daily chart has one entry per day of the month, 31 here, and index 4 is the
            // fifth day. With all warehouses its Chi is 50 + 10000 = 10050, and index 19, the
            // issue day, has Thu 28.
            Assert.Equal(31, ngay["lsBieuDoNgay"].Count());
            Assert.Equal(10050, (double)ngay["lsBieuDoNgay"][4]["Chi"]);
            Assert.Equal(28, (double)ngay["lsBieuDoNgay"][19]["Thu"]);

            var thang = Kho("ThongKe_BieuDoThang", new { checkLogin = Login("NV01"), idKho = 1, Nam = 2026 });
            Assert.True((bool)thang["Success"], (string)thang["Error"]);
            Assert.Equal(12, thang["lsBieuDoThang"].Count());
            // The monthly chart always has 12 entries, and index 2 is the third month. For
            // warehouse 1 that month holds Thu 28 and Chi 50, while the 6 falls in the fourth
            // month.
            Assert.Equal("3:28:50", thang["lsBieuDoThang"][2]["Thang"] + ":" + thang["lsBieuDoThang"][2]["Thu"] + ":" + thang["lsBieuDoThang"][2]["Chi"]);
        }
    }
}
