/*
 * Exercises the maintenance-request service over HTTP. The constructor seeds four staff, gives the
 * maintenance head rights on the request screen, maps areas to people and inserts two requests.
 * One test checks the list and detail reads. The other walks a request through department-head
 * approval, assignment by the maintenance head, the executor's report and undoing the approval.
 * The base class truncates every table with an identity restart before each test, so the seeded
 * areas and rows start at id 1.
 */
using System.Linq;
using Xunit;

namespace WCF.Tests
{
    public class BT_BaoTriTests : KiemThu
    {
        private readonly int nguoiYeuCau, truongBoPhan, truongBT, thucHien, phieu;

        public BT_BaoTriTests(DichVu dv) : base(dv)
        {
            nguoiYeuCau = Db.NhanVien("NV01", "Người Yêu Cầu");
            truongBoPhan = Db.NhanVien("TBP", "Trưởng Bộ Phận");
            truongBT = Db.NhanVien("TBT", "Trưởng Bảo Trì");
            thucHien = Db.NhanVien("TH", "Thợ Điện");
            Db.Quyen(truongBT, "Views.QLCSVC.ucBT_PhieuYeuCau");
            // After the truncation the maintenance head's grant is the only permission row, so
            // this sets Khac1 on that row alone.
            Db.Exec("UPDATE tbBM_PQ_PhanQuyenChucNang SET Khac1 = 1");
            // The identity restart makes 'Trại 1' id 1 and 'Trại 2' id 2, and the requester and
            // the maintenance head are both mapped to area 1 only.
            Db.Exec("INSERT INTO tbBM_PQ_KhuVuc (KhuVuc) VALUES ('Trại 1'), ('Trại 2')");
            Db.Exec("INSERT INTO tbBM_PQ_PhanQuyenKhuVuc (idNhanVien, idKhuVuc) VALUES (@p0, 1), (@p1, 1)", nguoiYeuCau, truongBT);
            phieu = (int)Db.Scalar("INSERT INTO tbBT_PhieuYeuCau (MaPhieu, CongTy, idNguoiYeuCau, NgayYeuCau, BoPhan, idKhuVuc, NoiDungYeuCau, idTruongBoPhan, MucDoUuTien, LoaiYeuCau) " +
                "VALUES ('BT-1', 'CTY', @p0, '2026-12-10', 'Kho', 1, 'Sửa đèn', @p1, 'Cao', 'Điện') RETURNING id", nguoiYeuCau, truongBoPhan);
            // BT-2 leaves out several NOT NULL columns, which take the defaults DichVu sets. It
            // lies in area 2, which the requester has no row for.
            Db.Exec("INSERT INTO tbBT_PhieuYeuCau (MaPhieu, idNguoiYeuCau, NgayYeuCau, idKhuVuc, idTruongBoPhan) VALUES ('BT-2', @p0, '2026-12-11', 2, @p1)", nguoiYeuCau, truongBoPhan);
        }

        [Fact]
        public void DanhSach_TheoNgayVaKhuVucCuaNguoiXem_VaThongTin()
        {
            // The path carries the viewer's id, then the from and to days as yyyyMMdd. Only BT-1
            // comes back, because BT-2's area is not among the viewer's.
            var ds = Get("BT_BaoTri", "lsPhieuYeuCau/" + nguoiYeuCau + "/20261201/20261231");
            Assert.True((bool)ds["Success"], ds.ToString());
            Assert.Equal("BT-1", (string)ds["lsPhieuYeuCau"].Single()["MaPhieu"]);
            Assert.Equal("Trại 1", (string)ds["lsPhieuYeuCau"].Single()["KhuVuc"]);
            // This range starts one day after BT-1's date, so BT-1 drops out, and BT-2 stays out
            // because of its area, which leaves the list empty.
            Assert.Empty(Get("BT_BaoTri", "lsPhieuYeuCau/" + nguoiYeuCau + "/20261211/20261231")["lsPhieuYeuCau"]);
            var tt = Get("BT_BaoTri", "ThongTinPhieuYeuCau/" + phieu);
            Assert.Equal("Trưởng Bộ Phận", (string)tt["PhieuYeuCau"]["TruongBoPhan"]);
        }

        [Fact]
        public void Duyet_TruongBoPhan_TruongBT_NguoiThucHien_VaHoan()
        {
            // The maintenance head is not this request's department head, so this approval fails.
            // The assignment on the next line also fails while the department head has not yet
            // approved.
            Assert.False((bool)Get("BT_BaoTri", "DuyetPhieuYeuCau_TBP/" + truongBT + "/" + phieu)["Success"]);
            Assert.False((bool)Post("BT_BaoTri", "DuyetPhieuYeuCau_TBPBT/" + truongBT + "/" + phieu, PhanCong())["Success"]);
            Assert.True((bool)Get("BT_BaoTri", "DuyetPhieuYeuCau_TBP/" + truongBoPhan + "/" + phieu)["Success"]);
            // The executor's notice carries the request's text as written, backslash and line break included.
            string token = "tok-" + System.Guid.NewGuid();
            // The sending setting and the executor's device token are added before the assignment,
            // so TinDaGui can find the notice sent to that token.
            Db.Exec("INSERT INTO tbBM_HT_Setting (id, GiaTri1) VALUES ('SendNoti_BT_PhieuYeuCau', '1')");
            Db.Exec("INSERT INTO tbAPI_HT_ThietBiDangNhap (idNhanVien, Token) VALUES (@p0, @p1)", thucHien, token);
            // The C# literal holds one real backslash and one line break, and the assertion below
            // expects both unchanged.
            Db.Exec("UPDATE tbBT_PhieuYeuCau SET NoiDungYeuCau = @p0 WHERE id = @p1", "Đèn kho 1\\2 hỏng\nthay gấp", phieu);
            var bt = Post("BT_BaoTri", "DuyetPhieuYeuCau_TBPBT/" + truongBT + "/" + phieu, PhanCong());
            Assert.True((bool)bt["Success"], (string)bt["Message"]);
            Assert.Equal(thucHien, Db.Scalar("SELECT idTruongNhomThucHien FROM tbBT_PhieuYeuCau WHERE id = @p0", phieu));
            // The body joins the requester's name, the request date as dd/MM/yyyy and the request
            // text with ", ".
            Assert.Equal("Người Yêu Cầu, 10/12/2026, Đèn kho 1\\2 hỏng\nthay gấp", (string)TinDaGui(token)["notification"]["body"]);

            var nth = new { CachThucHien = "Thay bóng", DaHoanThanh = true, ThoiGianThucHien = 2, lsNguoiThucHien = new[] { new { idNhanVien = thucHien, TenNhanVien = "Thợ Điện" } } };
            // The requester is not the assigned executor, so the same report is refused.
            Assert.False((bool)Post("BT_BaoTri", "DuyetPhieuYeuCau_NTH/" + nguoiYeuCau + "/" + phieu, nth)["Success"]);
            var bc = Post("BT_BaoTri", "DuyetPhieuYeuCau_NTH/" + thucHien + "/" + phieu, nth);
            Assert.True((bool)bc["Success"], (string)bc["Message"]);
            // A report without its list of executors changes nothing.
            Assert.False((bool)Post("BT_BaoTri", "DuyetPhieuYeuCau_NTH/" + thucHien + "/" + phieu, new { CachThucHien = "Thay dây", DaHoanThanh = false, ThoiGianThucHien = 1 })["Success"]);
            // The refused second report left the executor row and the method text from the first
            // report in place.
            Assert.Equal(thucHien, Db.Scalar("SELECT idNguoiThucHien FROM tbBT_PhieuYeuCau_NhanVienThucHien WHERE idPhieuYeuCau = @p0", phieu));
            Assert.Equal("Thay bóng", Db.Scalar("SELECT CachThucHien FROM tbBT_PhieuYeuCau WHERE id = @p0", phieu));

            var hoan = Get("BT_BaoTri", "HoanDuyetPhieuYeuCau/" + truongBT + "/" + phieu);
            Assert.True((bool)hoan["Success"], (string)hoan["Message"]);
            // A NULL read back comes as DBNull, and the `as DateTime?` cast turns it into null, so
            // this passes only when the approval date was cleared.
            Assert.Null(Db.Scalar("SELECT TruongBoPhanBT_NgayDuyet FROM tbBT_PhieuYeuCau WHERE id = @p0", phieu) as System.DateTime?);
        }

        /// <summary>
        /// Builds an assignment body with dates as yyyy/MM/dd and the executor id sent as a string.
        /// The same body serves the refused call and the accepted one.
        /// </summary>
        private object PhanCong()
        {
            return new { NhomThucHien = "Điện", MucDoUuTien = "Cao", NgayThucHien = "2026/12/12", NgayHoanThanh = "2026/12/13", TruongBoPhanBT_YKien = "", idTruongNhomThucHien = thucHien.ToString() };
        }
    }
}
