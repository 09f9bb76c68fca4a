/*
 * Tests the IT_IT request-ticket actions: create form, code generation, add, edit, list, view,
 * approval and its undo, delete, and the rule against editing someone else's ticket. The
 * constructor seeds requester NV01, department head TBP and IT employee IT, grants the IT employee
 * the ucIT_PhieuYeuCau function, and gives area 1 to NV01 and the IT employee but not to TBP.
 * Phieu builds the add, edit and delete payload, always signed in as NV01, so the steps of the
 * main test chain on one ticket id.
 */
using System.Linq;
using Xunit;

namespace WCF.Tests
{
    public class IT_ITTests : KiemThu
    {
        private readonly int nguoiYeuCau, truongBoPhan, it;

        public IT_ITTests(DichVu dv) : base(dv)
        {
            nguoiYeuCau = Db.NhanVien("NV01", "Người Yêu Cầu");
            truongBoPhan = Db.NhanVien("TBP", "Trưởng Bộ Phận");
            it = Db.NhanVien("IT", "Kỹ Thuật Viên");
            Db.Quyen(it, "Views.IT.ucIT_PhieuYeuCau");
            // With no WHERE clause, Khac1 becomes 1 on every function-permission row, including
            // the grant just made.
            Db.Exec("UPDATE tbBM_PQ_PhanQuyenChucNang SET Khac1 = 1");
            Db.Exec("INSERT INTO tbBM_PQ_KhuVuc (KhuVuc, Module) VALUES ('Văn phòng', 'IT-PhieuYeuCau')");
            // Area id 1 is the row inserted on the line before; the department head gets no area,
            // which the view step in the main test depends on.
            Db.Exec("INSERT INTO tbBM_PQ_PhanQuyenKhuVuc (idNhanVien, idKhuVuc) VALUES (@p0, 1), (@p1, 1)", nguoiYeuCau, it);
        }

        /// <summary>
        /// Id 0 is passed for a new ticket and the real id for edit and delete; requester and
        /// department head are fixed to NV01 and TBP.
        /// </summary>
        private object Phieu(int id, string ma, string noiDung)
        {
            return new { checkLogin = Login("NV01"), idPhieu = id, CongTy = "CTY", MaPhieu = ma, idNguoiYeuCau = nguoiYeuCau, BoPhan = "Kho", NgayYeuCau = "2026/12/10",
                idKhuVuc = 1, NoiDungYeuCau = noiDung, LoaiYeuCau = "Phần cứng", MucDichSuDung = "", idTruongBoPhan = truongBoPhan };
        }

        [Fact]
        public void Phieu_TaoSuaXoa_DanhSach_ThongTin_DuyetVaHoan()
        {
            var tao = Post("IT_IT", "PhieuYeuCauIT_ThongTinTaoPhieu", new { checkLogin = Login("NV01") });
            Assert.True((bool)tao["Success"], tao.ToString());
            var ma = Post("IT_IT", "PhieuYeuCauIT_TaoMaPhieu", new { checkLogin = Login("NV01"), CongTy = "CTY" });
            Assert.True((bool)ma["Success"], ma.ToString());

            var them = Post("IT_IT", "PhieuYeuCauIT_ThemPhieu", Phieu(0, (string)ma["MaPhieu"], "Máy in"));
            Assert.True((bool)them["Success"], (string)them["Message"]);
            // A second add with the same MaPhieu must fail.
            Assert.False((bool)Post("IT_IT", "PhieuYeuCauIT_ThemPhieu", Phieu(0, (string)ma["MaPhieu"], "Máy in"))["Success"]);
            // Only one ticket exists at this point, so the single-row query yields its id.
            int id = (int)Db.Scalar("SELECT id FROM tbIT_PhieuYeuCau");
            var sua = Post("IT_IT", "PhieuYeuCauIT_SuaPhieu", Phieu(id, (string)ma["MaPhieu"], "Máy chiếu"));
            Assert.True((bool)sua["Success"], (string)sua["Message"]);
            Assert.Equal("Máy chiếu", Db.Scalar("SELECT NoiDungYeuCau FROM tbIT_PhieuYeuCau"));

            // The range brackets NgayYeuCau 2026/12/10 from the payload, so exactly the one edited
            // ticket is listed.
            var ds = Post("IT_IT", "PhieuYeuCauIT_DanhSachPhieu", new { checkLogin = Login("NV01"), TuNgay = "2026/12/01", DenNgay = "2026/12/31" });
            Assert.Equal("Máy chiếu", (string)ds["lsPhieuYeuCauIT"].Single()["NoiDungYeuCau"]);
            // The department head holds no area, yet opens the request he must approve.
            var tt = Post("IT_IT", "PhieuYeuCauIT_ThongTin", new { checkLogin = Login("TBP"), idPhieu = id });
            Assert.True((bool)tt["Success"], tt.ToString());
            Assert.Equal("Máy chiếu", (string)tt["PhieuYeuCauIT"]["NoiDungYeuCau"]);

            // NV01 is not the department head named on the ticket, so his TruongBoPhan approval
            // fails and TBP's succeeds.
            Assert.False((bool)Post("IT_IT", "PhieuYeuCauIT_DuyetPhieu", new { checkLogin = Login("NV01"), idPhieu = id, BoPhanDuyet = "TruongBoPhan" })["Success"]);
            Assert.True((bool)Post("IT_IT", "PhieuYeuCauIT_DuyetPhieu", new { checkLogin = Login("TBP"), idPhieu = id, BoPhanDuyet = "TruongBoPhan" })["Success"]);
            // An approved request can no longer be edited.
            Assert.Equal("Phiếu đã duyệt nên không thể cập nhật.", (string)Post("IT_IT", "PhieuYeuCauIT_SuaPhieu", Phieu(id, (string)ma["MaPhieu"], "x"))["Message"]);
            // The IT employee accepts as NguoiNhanYeuCau only after the department head has
            // approved.
            var nhan = Post("IT_IT", "PhieuYeuCauIT_DuyetPhieu", new { checkLogin = Login("IT"), idPhieu = id, BoPhanDuyet = "NguoiNhanYeuCau" });
            Assert.True((bool)nhan["Success"], (string)nhan["Message"]);
            // Undo runs in reverse, receiver then department head, after which NV01's delete
            // succeeds and the table is empty.
            Assert.True((bool)Post("IT_IT", "PhieuYeuCauIT_HoanDuyetPhieu", new { checkLogin = Login("IT"), idPhieu = id })["Success"]);
            Assert.True((bool)Post("IT_IT", "PhieuYeuCauIT_HoanDuyetPhieu", new { checkLogin = Login("TBP"), idPhieu = id })["Success"]);
            var xoa = Post("IT_IT", "PhieuYeuCauIT_XoaPhieu", Phieu(id, (string)ma["MaPhieu"], "x"));
            Assert.True((bool)xoa["Success"], (string)xoa["Message"]);
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbIT_PhieuYeuCau"));
        }

        [Fact]
        public void SuaPhieuCuaNguoiKhac_CanQuyenSua()
        {
            // Seeded with TBP as creator and NV01 as requester, so NV01's edit is refused with the
            // other-person message.
            Db.Exec("INSERT INTO tbIT_PhieuYeuCau (MaPhieu, idNguoiYeuCau, NgayYeuCau, idKhuVuc, idTruongBoPhan, idNguoiTao, NoiDungYeuCau) VALUES ('IT-9', @p0, '2026-12-10', 1, @p1, @p1, 'a')", nguoiYeuCau, truongBoPhan);
            int id = (int)Db.Scalar("SELECT id FROM tbIT_PhieuYeuCau");
            Assert.Equal("Bạn không có quyền sửa phiếu giùm người khác.", (string)Post("IT_IT", "PhieuYeuCauIT_SuaPhieu", Phieu(id, "IT-9", "b"))["Message"]);
        }
    }
}
