/*
 * Exercises the HR service: employee chooser, creation, listing, details and photo, the work
 * calendar, leave requests through both link routes and JSON calls, push notice on a new leave
 * request, time-clock scans, notices and overtime sheets. The constructor makes a manager and an
 * employee and marks every employee as "NhanVien" so the type filter in the lists matches. Several
 * endpoints refuse until a screen right is granted, so tests often call once without the right,
 * grant it, then call again. Approvals name the acting person by id in link routes or by login in
 * JSON calls.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace WCF.Tests
{
    public class NS_NhanSuTests : KiemThu
    {
        /// <summary>
        /// Ids of the manager and employee. The manager is the one expected to approve the
        /// employee's leave.
        /// </summary>
        private readonly int quanLy, nhanVien;

        public NS_NhanSuTests(DichVu dv) : base(dv)
        {
            quanLy = Db.NhanVien("QL01", "Trần Quản Lý");
            // The manager id is passed as the third argument. The leave tests then expect this
            // manager as NguoiQuanLy and as the only valid approver.
            nhanVien = Db.NhanVien("NV01", "Nguyễn Văn A", quanLy);
            // No WHERE clause, so every employee gets this type, and lists filtered on "NhanVien"
            // include them.
            Db.Exec("UPDATE tbNS_NV_NhanVien SET LoaiNhanVien = 'NhanVien'");
        }

        [Fact]
        public void NhanVien_ChonThemDanhSachThongTinVaAnh()
        {
            // After marking the manager as having left, the chooser returns only NV01.
            Db.Exec("UPDATE tbNS_NV_NhanVien SET TrangThai = 'DaNghiViec' WHERE id = @p0", quanLy);
            var chon = Post("NS_NhanSu", "ThongTinNhanVien_Chon", new { checkLogin = Login("NV01") });
            Assert.Equal("NV01", (string)chon["lsThongTinNhanVien_Chon"].Single()["MaNhanVien"]);
            Assert.Equal("Kỹ thuật", (string)chon["lsThongTinNhanVien_Chon"].Single()["BoPhan"]);

            // NV01 has no right on the employee screen yet, so the add fails.
            var them = Post("NS_NhanSu", "AddUser", new { checkLogin = Login("NV01"), MaNhanVien = "NV02", MatKhau = "x", TenNhanVien = "Lê B", BoPhan = "Kho", Nhom = "Nhóm 1", ChucVu = "Nhân viên", GhiChu = "" });
            Assert.False((bool)them["Success"]);
            Db.Quyen(nhanVien, "Views.NhanSu.ucNV_NhanVien");
            them = Post("NS_NhanSu", "AddUser", new { checkLogin = Login("NV01"), MaNhanVien = "NV02", MatKhau = "x", TenNhanVien = "Lê B", BoPhan = "Kho", Nhom = "Nhóm 1", ChucVu = "Nhân viên", GhiChu = "Thử việc 2 tháng" });
            Assert.True((bool)them["Success"], (string)them["Message"]);
            // The department is stored as an id into the department catalog; the join turns it
            // back into the name given.
            Assert.Equal("Kho", Db.Scalar("SELECT b.BoPhan FROM tbNS_NV_NhanVien n JOIN tbNS_NV_DM_BoPhan b ON b.id = n.idBoPhan WHERE MaNhanVien = 'NV02'"));
            Assert.Equal("Thử việc 2 tháng", Db.Scalar("SELECT GhiChu FROM tbNS_NV_NhanVien WHERE MaNhanVien = 'NV02'"));
            // Reusing "NV02" is refused with the duplicate-code message.
            Assert.Equal("Mã nhân viên bị trùng.", (string)Post("NS_NhanSu", "AddUser", new { checkLogin = Login("NV01"), MaNhanVien = "NV02", MatKhau = "x", TenNhanVien = "Lê B", BoPhan = "Kho", Nhom = "Nhóm 1", ChucVu = "Nhân viên", GhiChu = "" })["Message"]);

            var ds = Post("NS_NhanSu", "lsThongTinNhanVien", new { checkLogin = Login("NV01"), LoaiNhanVien = "NhanVien", TrangThai = "DangLamViec" });
            Assert.True((bool)ds["Success"], ds.ToString());
            var tt = Post("NS_NhanSu", "ThongTinNhanVien", new { checkLogin = Login("NV01"), idNhanVien = nhanVien });
            Assert.True((bool)tt["Success"], tt.ToString());

            Db.Exec("UPDATE tbNS_NV_NhanVien SET HinhAnh = @p0 WHERE id = @p1", new byte[] { 1, 2, 3 }, nhanVien);
            var anh = Post("NS_NhanSu", "AnhNhanVien", new { checkLogin = Login("NV01"), idNhanVien = nhanVien });
            // The stored bytes 1, 2, 3 come back Base64-encoded as "AQID".
            Assert.Equal("AQID", (string)anh["AnhNhanVien"]);
        }

        [Fact]
        public void LichLamViec_ThangVaThongKeNam()
        {
            // One ordinary day and one leave day in the same month, both for NV01.
            Db.Exec("INSERT INTO tbNS_LLV_LichLamViec (idNhanVien, Ngay, NghiPhep, HinhThucNghi) VALUES (@p0, '2026-03-02', '', ''), (@p0, '2026-03-03', 'X', 'Phép năm')", nhanVien);
            var thang = Post("NS_NhanSu", "LLV_Thang", new { checkLogin = Login("NV01"), Nam = 2026, Thang = 3 });
            Assert.True((bool)thang["Success"], thang.ToString());
            Assert.Equal("NV01", (string)thang["LichLamViecThang"].Single()["MaNhanVien"]);
            var nam = Post("NS_NhanSu", "LLV_ThongKeNam", new { checkLogin = Login("NV01"), Nam = 2026 });
            Assert.True((bool)nam["Success"], nam.ToString());
            Assert.NotEmpty(nam["LLV_ThongKeNam"]);
        }
        /// <summary>
        /// Builds a two-day leave for the employee with the manager as approver. Tests override the
        /// id, the leave type and the start date.
        /// </summary>
        private object Don(int id = 0, string hinhThuc = "Phép năm", string tuNgay = "2026/12/21")
        {
            return new { idDonXinNghiPhep = id, idNhanVien = nhanVien, NgayGuiDon = "2026/12/14", HinhThuc = hinhThuc, TuNgay = tuNgay, DenNgay = "2026/12/22",
                SoNgay = 2, NgayVaoLamLai = "2026/12/23", LyDo = "Việc nhà", CongViecBanGiao = "", NguoiLienHe = "", idNguoiQuanLy = quanLy, NoiDi = "", NoiDen = "", DatVeMayBay = false };
        }

        [Fact]
        public void NghiPhep_DuongDan_ThemSuaDuyetHoanXoa()
        {
            // An unknown type is refused, and the message lists the eight accepted types.
            Assert.Equal("Các hình thức nghỉ phép được chọn: Phép năm ; Phép cá nhân ; Hưởng chế độ bảo hiểm ; Nghỉ bù ; Không lương ; Đi học ; Đi công tác ; Khác",
                (string)Post("NS_NhanSu", "ThemDonXinNghiPhep/" + nhanVien, Don(hinhThuc: "Nghỉ mát"))["Message"]);
            var them = Post("NS_NhanSu", "ThemDonXinNghiPhep/" + nhanVien, Don());
            Assert.True((bool)them["Success"], (string)them["Message"]);
            int id = (int)Db.Scalar("SELECT id FROM tbNS_NV_NghiPhep");
            // The route carries the employee id and then the request id.
            Assert.True((bool)Post("NS_NhanSu", "SuaDonXinNghiPhep/" + nhanVien + "/" + id, Don(id, "Nghỉ bù"))["Success"]);
            Assert.Equal("Nghỉ bù", Db.Scalar("SELECT HinhThuc FROM tbNS_NV_NghiPhep"));
            // Moving the request to another employee needs edit permission.
            var choNguoiKhac = JObject.FromObject(Don(id, "Nghỉ bù"));
            // Changed through a JObject because anonymous-type properties are read-only.
            choNguoiKhac["idNhanVien"] = quanLy;
            Assert.Equal("Bạn không có quyền sửa đơn nghỉ phép giùm người khác.", (string)Post("NS_NhanSu", "SuaDonXinNghiPhep/" + nhanVien + "/" + id, choNguoiKhac)["Message"]);

            // Listed from the manager's id; the dates are given in yyyyMMdd form.
            var ds = Get("NS_NhanSu", "lsDonXinNghiPhep/" + quanLy + "/20261201/20261231");
            Assert.Equal("Nguyễn Văn A", (string)ds["lsDonXinNghiPhep"].Single()["TenNhanVien"]);
            // The stored HinhThuc column is returned as HinhThucNghiPhep.
            Assert.Equal("Nghỉ bù", (string)Get("NS_NhanSu", "ThongTinDonXinNghiPhep/" + id)["DonXinNghiPhep"]["HinhThucNghiPhep"]);

            // The employee cannot approve their own request. Approving a second time only reports
            // that it is already approved.
            Assert.False((bool)Get("NS_NhanSu", "DuyetDonXinNghiPhep/" + nhanVien + "/" + id + "/1")["Success"]);
            Assert.True((bool)Get("NS_NhanSu", "DuyetDonXinNghiPhep/" + quanLy + "/" + id + "/1")["Success"]);
            Assert.Equal("Phiếu đã duyệt", (string)Get("NS_NhanSu", "DuyetDonXinNghiPhep/" + quanLy + "/" + id + "/1")["Message"]);
            Assert.True((bool)Get("NS_NhanSu", "HoanDuyetDonXinNghiPhep/" + quanLy + "/" + id)["Success"]);
            // `as short?` turns both null and DBNull into null, so this passes whichever the
            // reader returns.
            Assert.Null(Db.Scalar("SELECT XetDuyet FROM tbNS_NV_NghiPhep") as short?);
            // After the approval is undone, the employee can delete the request.
            Assert.True((bool)Get("NS_NhanSu", "XoaDonXinNghiPhep/" + nhanVien + "/" + id)["Success"]);
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbNS_NV_NghiPhep"));
        }

        [Fact]
        public void NghiPhep_Json_ThemSuaDuyetHoanXoa()
        {
            var login = Login("NV01");
            var them = Post("NS_NhanSu", "DonXinNghiPhep_Them", new { checkLogin = login, DonXinNghiPhep = Don() });
            Assert.True((bool)them["Success"], (string)them["Message"]);
            int id = (int)Db.Scalar("SELECT id FROM tbNS_NV_NghiPhep");
            // A second request over the same days is refused.
            Assert.False((bool)Post("NS_NhanSu", "DonXinNghiPhep_Them", new { checkLogin = login, DonXinNghiPhep = Don() })["Success"]);
            // The first request's id is used, so the edit is not blocked by the overlap rule.
            Assert.True((bool)Post("NS_NhanSu", "DonXinNghiPhep_Sua", new { checkLogin = login, DonXinNghiPhep = Don(id, "Nghỉ bù") })["Success"]);

            var ds = Post("NS_NhanSu", "DonXinNghiPhep_DanhSach", new { checkLogin = login, TuNgay = "2026/12/01", DenNgay = "2026/12/31" });
            Assert.Equal("Nghỉ bù", (string)ds["lsDonXinNghiPhep"].Single()["HinhThucNghiPhep"]);
            var tt = Post("NS_NhanSu", "DonXinNghiPhep_ThongTin", new { checkLogin = login, idPhieu = id });
            Assert.Equal("Trần Quản Lý", (string)tt["DonXinNghiPhep"]["NguoiQuanLy"]);

            // The requester cannot approve; the manager's approval then sets XetDuyet to 1.
            Assert.False((bool)Post("NS_NhanSu", "DonXinNghiPhep_Duyet", new { checkLogin = login, idDonXinNghiPhep = id, DuyetDongY = true })["Success"]);
            var duyet = Post("NS_NhanSu", "DonXinNghiPhep_Duyet", new { checkLogin = Login("QL01"), idDonXinNghiPhep = id, DuyetDongY = true });
            Assert.True((bool)duyet["Success"], (string)duyet["Message"]);
            Assert.Equal((short)1, Db.Scalar("SELECT XetDuyet FROM tbNS_NV_NghiPhep"));
            Assert.True((bool)Post("NS_NhanSu", "DonXinNghiPhep_HoanDuyet", new { checkLogin = Login("QL01"), idDonXinNghiPhep = id })["Success"]);
            // Delete only runs after the manager has undone the approval.
            var xoa = Post("NS_NhanSu", "DonXinNghiPhep_Xoa", new { checkLogin = login, idDonXinNghiPhep = id });
            Assert.True((bool)xoa["Success"], (string)xoa["Message"]);
            Assert.Equal(0L, Db.Scalar("SELECT count(*) FROM tbNS_NV_NghiPhep"));
        }
        [Fact]
        public void NghiPhep_Them_ThongBaoDenMayQuanLy()
        {
            // A unique token so the message sent to it cannot be confused with others.
            string token = "tok-" + System.Guid.NewGuid();
            // This setting turns on leave notifications.
            Db.Exec("INSERT INTO tbBM_HT_Setting (id, GiaTri1) VALUES ('SendNoti_NghiPhep', '1')");
            // The manager registers the device token that the new leave request should reach.
            Assert.True((bool)Post("HT_HeThong", "AddToken", new { checkLogin = Login("QL01"), Token = token })["Success"]);
            Assert.True((bool)Post("NS_NhanSu", "DonXinNghiPhep_Them", new { checkLogin = Login("NV01"), DonXinNghiPhep = Don() })["Success"]);

            var tin = TinDaGui(token);
            // The message goes only to the manager's token.
            Assert.Equal(new[] { token }, tin["tokens"].Select(t => (string)t));
            Assert.Equal("Xin nghỉ phép: Nguyễn Văn A", (string)tin["notification"]["title"]);
            // The dates from the request appear in day/month/year form.
            Assert.Equal("Từ ngày: 21/12/2026 đến: 22/12/2026", (string)tin["notification"]["body"]);
        }

        [Fact]
        public void ChamCong_QuetTheVaoRaVaDanhSach()
        {
            // Without the scan screen right the scan fails; the last segment is the literal
            // "NULL".
            Assert.False((bool)Get("NS_NhanSu", "ScanBarcodeChamCong/" + quanLy + "/NV01/NULL")["Success"]);
            Db.Quyen(quanLy, "Views.NhanSu.ucNV_LogsBamThe");
            var vao = Get("NS_NhanSu", "ScanBarcodeChamCong/" + quanLy + "/NV01/NULL");
            Assert.True((bool)vao["Success"], (string)vao["Message"]);
            // The first scan of the day records entry; the parentheses are empty because no reason
            // was given.
            Assert.Equal("Nguyễn Văn A đã VÀO ()", (string)vao["Message"]);
            // A second scan with a reason records the exit time and stores the reason.
            var ra = Post("NS_NhanSu", "LogsChamCong_ScanBarcode", new { checkLogin = Login("QL01"), Barcode = "NV01", LyDo = "Về" });
            Assert.True((bool)ra["Success"], (string)ra["Message"]);
            Assert.NotNull(Db.Scalar("SELECT ThoiGianRa FROM tbNS_NV_Logs"));

            Db.Quyen(quanLy, "Views.NhanSu.ucNV_LogsChamCong");
            // Today's date is used in yyyyMMdd form for the route and yyyy/MM/dd for the JSON
            // call, so the scan above falls in range.
            string hom = System.DateTime.Now.ToString("yyyyMMdd");
            var ds = Get("NS_NhanSu", "lsLogsChamCong/" + quanLy + "/" + hom + "/" + hom);
            Assert.True((bool)ds["Success"], ds.ToString());
            var ds2 = Post("NS_NhanSu", "LogsChamCong_DanhSach", new { checkLogin = Login("QL01"), TuNgay = System.DateTime.Now.ToString("yyyy/MM/dd"), DenNgay = System.DateTime.Now.ToString("yyyy/MM/dd") });
            // The exit reason is returned as LyDoRa.
            Assert.Equal("Về", (string)ds2["lsLogs"].Single()["LyDoRa"]);
        }

        [Fact]
        public void ThongBao_DanhSachXemVaDaDoc()
        {
            Db.Exec("INSERT INTO tbNS_NS_ThongBao (TieuDe, TapTinNoiDung, ThoiGianCapNhat, idNguoiCapNhat) VALUES ('Nghỉ Tết', 'tet.pdf', '2026-12-10', @p0)", quanLy);
            int id = (int)Db.Scalar("SELECT id FROM tbNS_NS_ThongBao");
            // Without the right to see notices the answer has no list.
            Assert.Null(Get("NS_NhanSu", "lsThongBao/" + nhanVien + "/20261201/20261231")["NS_lsThongBao"] as JArray);
            Db.Quyen(nhanVien, "Views.NhanSu.ucNS_ThongBao");
            var ds = Get("NS_NhanSu", "lsThongBao/" + nhanVien + "/20261201/20261231");
            Assert.Equal("Nghỉ Tết", (string)ds["NS_lsThongBao"].Single()["TieuDe"]);
            Assert.True((bool)Get("NS_NhanSu", "ThongBao/" + id)["Success"]);
            // Marking the notice read adds one status row for that employee.
            Assert.True((bool)Get("NS_NhanSu", "ThongBaoDaDoc/" + nhanVien + "/" + id)["Success"]);
            Assert.Equal(1L, Db.Scalar("SELECT count(*) FROM tbNS_NS_ThongBao_TrangThai WHERE idNhanVien = @p0", nhanVien));
        }

        [Fact]
        public void TangCa_DanhSachThongTinDuyetTheoThuTuVaHoan()
        {
            // A separate HR employee for the second approval stage.
            int hr = Db.NhanVien("HR01", "Phòng Nhân Sự");
            // RETURNING id gives the new sheet's id without a second query.
            int id = (int)Db.Scalar("INSERT INTO tbNS_LLV_TangCa (CongTy, MaPhieu, idNguoiLapBang, NgayLapBang, idTruongBoPhan, idNhanSu, idNguoiCapNhat) VALUES ('CTY', 'TC-1', @p0, '2026-12-12 14:20', @p1, @p2, @p0) RETURNING id", nhanVien, quanLy, hr);
            Db.Exec("INSERT INTO tbNS_LLV_TangCaChiTiet (idTangCa, idNhanVien, Ngay, TGBD, TGKT, SoGioLamThem, MucDich) VALUES (@p0, @p1, '2026-12-10', '17:00', '19:30', 2.5, 'Kiểm kê')", id, nhanVien);
            // A sheet made during the last day of the range is listed.
            var ds = Get("NS_NhanSu", "lsTangCa/" + quanLy + "/20261201/20261212");
            // Both the sheet and its detail rows come back from one list call.
            Assert.Equal("TC-1", (string)ds["lsTangCa"].Single()["MaPhieu"]);
            Assert.Equal("17:00", (string)ds["lsTangCaChiTiet"].Single()["TGBD"]);
            Assert.Equal("Trần Quản Lý", (string)Get("NS_NhanSu", "ThongTinTangCa/" + id)["TangCa"]["TruongBoPhan"]);

            // HR cannot approve before the department head.
            Assert.False((bool)Get("NS_NhanSu", "DuyetPhieuTangCa/" + hr + "/" + id + "/TruongBoPhan")["Success"]);
            Assert.True((bool)Get("NS_NhanSu", "DuyetPhieuTangCa/" + quanLy + "/" + id + "/TruongBoPhan")["Success"]);
            var nhanSu = Get("NS_NhanSu", "DuyetPhieuTangCa/" + hr + "/" + id + "/NhanSu");
            Assert.True((bool)nhanSu["Success"], (string)nhanSu["Message"]);
            // HR undoes its own stage, leaving NhanSu_NgayDuyet empty.
            Assert.True((bool)Get("NS_NhanSu", "HoanDuyetPhieuTangCa/" + hr + "/" + id)["Success"]);
            Assert.Null(Db.Scalar("SELECT NhanSu_NgayDuyet FROM tbNS_LLV_TangCa") as System.DateTime?);
        }
    }
}
