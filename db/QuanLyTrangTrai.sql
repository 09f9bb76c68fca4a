-- The QuanLyTrangTrai database for PostgreSQL: every table that src/Models maps, with the
-- code's own names unquoted (PostgreSQL folds them to lower case, as the stand-in does with
-- LINQ's [Name]), then every foreign key that the models mark (ON DELETE CASCADE where their
-- DeleteRule says so), then the sp_load_* stored procedures as functions (their arguments come
-- as text, see stubs/SqlStandIn).

CREATE TABLE tbBM_PQ_PhanQuyenNhomLLV (
    idNhanVien integer NOT NULL,
    idNhomLLV integer NOT NULL,
    Xem smallint NOT NULL,
    Them smallint NOT NULL,
    Sua smallint NOT NULL,
    PRIMARY KEY (idNhanVien, idNhomLLV)
);

CREATE TABLE tbBT_NhatKyCongTrinh (
    id serial NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    TenCongTrinh varchar(1000) NOT NULL,
    DiaDiemXayDung varchar(1000) NOT NULL,
    NgayKhoiCong date NOT NULL,
    NhaThauThiCong varchar(1000) NOT NULL,
    ChiHuyTruong varchar(1000) NOT NULL,
    NguoiThietKe varchar(1000) NOT NULL,
    TuVanGiamSat varchar(1000) NOT NULL,
    QuanLyNhatKy varchar(1000) NOT NULL,
    QuanLyXayDung varchar(1000) NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    ThuMuc varchar(100) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbBT_NhatKyCongTrinh_ChungTu (
    id serial NOT NULL,
    idNhatKyCongTrinh integer NOT NULL,
    DuongDanTapTin varchar(400) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKT_PhieuDeNghiTamUng (
    id serial NOT NULL,
    CongTy varchar(50) NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    idNguoiYeuCau integer NOT NULL,
    NgayYeuCau timestamp NOT NULL,
    BoPhan varchar(500) NOT NULL,
    idKhuVuc integer NOT NULL,
    SoTien float8 NOT NULL,
    SoTienBangChu varchar(500) NOT NULL,
    DonViTienTe varchar(50) NOT NULL,
    LyDo varchar(1000) NOT NULL,
    ThuMuc varchar(700),
    idTruongBoPhan integer NOT NULL,
    TruongBoPhan_NgayDuyet timestamp,
    idKeToan integer NOT NULL,
    KeToan_NgayDuyet timestamp,
    DaRaPhieuChi smallint NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKT_PhieuDeNghiTamUng_ChungTu (
    id serial NOT NULL,
    idDeNghiTamUng integer NOT NULL,
    DuongDanTapTin varchar(700) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbMH_PhieuYeuCauMuaHang_NhapKho (
    id serial NOT NULL,
    idPhieuYCMH integer NOT NULL,
    TenKho varchar(500) NOT NULL,
    TuSo integer NOT NULL,
    DenSo integer NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbMH_PhieuYeuCauMuaHangChiTIet (
    id bigserial NOT NULL,
    STT integer NOT NULL,
    idPhieuYeuCau integer NOT NULL,
    idHangHoa integer NOT NULL,
    DonViTinh varchar(100) NOT NULL,
    SoLuong float8 NOT NULL,
    DonGia float8 NOT NULL,
    TonKho float8 NOT NULL,
    MucDichSuDung varchar(1000) NOT NULL,
    NgayDuKienNhanHang timestamp,
    DonDatHang varchar(100) NOT NULL,
    TinhTrang varchar(50) NOT NULL,
    GhiChu varchar(1000) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_LLV_DM_Ca (
    id serial NOT NULL,
    MaCa varchar(20) NOT NULL,
    TenCa varchar(500) NOT NULL,
    TGBatDau time NOT NULL,
    TGKetThuc time NOT NULL,
    GhiChu varchar(1000) NOT NULL,
    NghiLe smallint NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbBT_PhieuYeuCau_NhanVienThucHien (
    idPhieuYeuCau integer NOT NULL,
    idNguoiThucHien integer NOT NULL,
    PRIMARY KEY (idPhieuYeuCau, idNguoiThucHien)
);

CREATE TABLE tbIT_PhieuYeuCau (
    id serial NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    CongTy varchar(10) NOT NULL,
    idNguoiYeuCau integer NOT NULL,
    NgayYeuCau date NOT NULL,
    BoPhan varchar(200) NOT NULL,
    idKhuVuc integer NOT NULL,
    NoiDungYeuCau varchar(2000) NOT NULL,
    LoaiYeuCau varchar(200) NOT NULL,
    MucDichSuDung varchar(1000) NOT NULL,
    idTruongBoPhan integer NOT NULL,
    TruongBoPhan_NgayDuyet timestamp,
    idNguoiNhanYeuCau integer,
    NguoiNhanYeuCau_NgayDuyet timestamp,
    NguoiNhanYeuCau_GhiChu varchar(1000) NOT NULL,
    TrangThai varchar(200) NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKho_DM2_HangHoa (
    id serial NOT NULL,
    PhanLoai varchar(200) NOT NULL,
    LoaiHang varchar(200) NOT NULL,
    MaHang varchar(100) NOT NULL,
    TenHang varchar(200) NOT NULL,
    QuyCach varchar(200) NOT NULL,
    DonViTinh varchar(100) NOT NULL,
    XuatXu varchar(500) NOT NULL,
    NhaCungCap varchar(500) NOT NULL,
    HinhAnh smallint NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKho_HH_NhapKho (
    id serial NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    NgayNhap date NOT NULL,
    idThuKho integer NOT NULL,
    idNguoiDatHang integer NOT NULL,
    idKho integer NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKho_HH2_XuatKhoChiTiet (
    id serial NOT NULL,
    idXuatKho integer NOT NULL,
    idNhapKhoChiTiet integer NOT NULL,
    SLYeuCau numeric(18,4) NOT NULL,
    SLXuat numeric(18,4) NOT NULL,
    DonGia numeric(18,4) NOT NULL,
    MucDich varchar(1000) NOT NULL,
    GhiChu varchar(1000) NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKT_BC_DM_KetQuaKinhDoanh (
    id serial NOT NULL,
    STT integer NOT NULL,
    KyHieu varchar(50) NOT NULL,
    Item varchar(500) NOT NULL,
    PhanLoai varchar(200) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKT_BC_DM_Xuong (
    id serial NOT NULL,
    TenXuong varchar(200),
    PRIMARY KEY (id)
);

CREATE TABLE tbKho_HH2_NhapKhoChiTiet (
    id serial NOT NULL,
    idNhapKho integer NOT NULL,
    idHangHoa integer NOT NULL,
    SLNhap numeric(18,4) NOT NULL,
    DonGia numeric(18,4) NOT NULL,
    HanSuDung date NOT NULL,
    ViTri varchar(500) NOT NULL,
    GhiChu varchar(1000) NOT NULL,
    QRCode varchar(20) NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKho_HH2_XuatKho (
    id serial NOT NULL,
    idKho integer NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    NgayXuat date NOT NULL,
    idNguoiYeuCau integer NOT NULL,
    idThuKho integer NOT NULL,
    ThuKho_NgayDuyet timestamp,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    MuaVu varchar(1000) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbBM_PQ_NhomLLV (
    id serial NOT NULL,
    NhomLLV varchar(50) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbBM_PQ_PhanQuyenChucNang (
    idNhanVien integer NOT NULL,
    idChucNang integer NOT NULL,
    Xem smallint NOT NULL,
    Them smallint NOT NULL,
    Sua smallint NOT NULL,
    Xoa smallint NOT NULL,
    InPhieu smallint NOT NULL,
    Duyet smallint NOT NULL,
    Khac1 smallint NOT NULL,
    Khac2 smallint NOT NULL,
    Khac3 smallint NOT NULL,
    PRIMARY KEY (idNhanVien, idChucNang)
);

CREATE TABLE tbBM_PQ_PhanQuyenKhuVuc (
    idNhanVien integer NOT NULL,
    idKhuVuc integer NOT NULL,
    PRIMARY KEY (idNhanVien, idKhuVuc)
);

CREATE TABLE tbKT_BC_KetQuaKinhDoanh (
    id serial NOT NULL,
    idXuongQuyNam integer NOT NULL,
    idDMKQKD integer NOT NULL,
    Forecast_A float8,
    Forecast_B float8,
    Forecast_C float8,
    Achieved_A float8,
    Achieved_B float8,
    Achieved_C float8,
    PRIMARY KEY (id)
);

CREATE TABLE tbKT_BC_Xuong_Quy_Nam (
    id serial NOT NULL,
    idXuong integer NOT NULL,
    Quy integer NOT NULL,
    Nam integer NOT NULL,
    TyGiaUSD float8 NOT NULL,
    idNguoiTao integer NOT NULL,
    NguoiTao_ThoiGian timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    NguoiCapNhat_ThoiGian timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKho_DM_HangHoa (
    id serial NOT NULL,
    MaHangNCC varchar(100) NOT NULL,
    MaHangHoa varchar(100) NOT NULL,
    TenHangHoa varchar(1000) NOT NULL,
    GhiChu varchar(1000) NOT NULL,
    idNguoiCapNhat integer,
    ThoiGianCapNhat timestamp,
    idNguoiTao integer,
    ThoiGianTao timestamp,
    PhanLoai varchar(500) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKho_DM_Kho (
    id serial NOT NULL,
    MaKho varchar(10) NOT NULL,
    TenKho varchar(200) NOT NULL,
    PhanLoai varchar(50) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbAPI_HT_ThietBiDangNhap (
    id serial NOT NULL,
    Token varchar(200) NOT NULL,
    idNhanVien integer NOT NULL,
    GhiChu varchar(500),
    ThoiGianCapNhat timestamp,
    PRIMARY KEY (id)
);

CREATE TABLE tbBM_HT_AutoUpdate (
    id serial NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbBM_HT_FormISO (
    id serial NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbBM_HT_Log (
    id bigserial NOT NULL,
    idNhanVien integer NOT NULL,
    IP varchar(50),
    TenMay varchar(100),
    TaiKhoan varchar(100),
    ThoiGian timestamp NOT NULL,
    ThaoTac varchar(500),
    ChiTiet text,
    PhienBan varchar(50),
    PRIMARY KEY (id)
);

CREATE TABLE tbBM_HT_Setting (
    id varchar(50) NOT NULL,
    GiaTri1 text,
    PRIMARY KEY (id)
);

CREATE TABLE tbBM_PQ_ChucNang (
    id serial NOT NULL,
    MaChucNang varchar(200) NOT NULL,
    TenChucNang varchar(1000) NOT NULL,
    Nhom varchar(1000) NOT NULL,
    TrangThai smallint NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbBM_PQ_KhuVuc (
    id serial NOT NULL,
    KhuVuc varchar(100) NOT NULL,
    Module varchar(100) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbBT_NhatKyCongTrinhChiTiet (
    id serial NOT NULL,
    idNhatKyCongTrinh integer NOT NULL,
    Ngay date NOT NULL,
    ThoiTiet varchar(500) NOT NULL,
    ThietBiThiCong varchar(2000) NOT NULL,
    NhanLuc varchar(500) NOT NULL,
    CongViecThucHien varchar(2000) NOT NULL,
    SuCo varchar(2000) NOT NULL,
    VeSinhMoiTruong varchar(500) NOT NULL,
    AnToanLaoDong varchar(500) NOT NULL,
    GhiChu varchar(500) NOT NULL,
    CanBoPhuTrach varchar(500) NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbBT_NhatKyCongTrinhChiTiet_ChungTu (
    id serial NOT NULL,
    idNhatKyCongTrinhChiTiet integer NOT NULL,
    DuongDanTapTin varchar(400) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbBT_PhieuYeuCau (
    id serial NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    CongTy varchar(50) NOT NULL,
    idNguoiYeuCau integer NOT NULL,
    NgayYeuCau date NOT NULL,
    BoPhan varchar(200) NOT NULL,
    idKhuVuc integer NOT NULL,
    NoiDungYeuCau varchar(2000) NOT NULL,
    idTruongBoPhan integer NOT NULL,
    TruongBoPhan_NgayDuyet timestamp,
    idTruongBoPhanBT integer,
    TruongBoPhanBT_NgayDuyet timestamp,
    TruongBoPhanBT_YKien varchar(2000) NOT NULL,
    NhomThucHien varchar(200) NOT NULL,
    idTruongNhomThucHien integer,
    ThoiGianThucHien integer,
    MucDoUuTien varchar(50) NOT NULL,
    NgayThucHien date,
    NgayHoanThanh date,
    CachThucHien varchar(2000) NOT NULL,
    ThoiGianBaoCao timestamp,
    idNguoiBaoCao integer,
    TrangThai varchar(50) NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    LoaiYeuCau varchar(500) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKD_PhieuXuatHang (
    id serial NOT NULL,
    CongTy varchar(50) NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    idKhuVuc integer NOT NULL,
    idNguoiLapPhieu integer NOT NULL,
    NgayXuat date NOT NULL,
    SoPhieu varchar(50) NOT NULL,
    SoSO varchar(50) NOT NULL,
    VanChuyenBoi varchar(500) NOT NULL,
    BienSoXe varchar(500) NOT NULL,
    TenTaiXe varchar(100) NOT NULL,
    CMNDTaiXe varchar(50) NOT NULL,
    GhiChu varchar(1000) NOT NULL,
    idTruongNhom integer NOT NULL,
    TruongNhom_NgayDuyet timestamp,
    idNguoiXuatHang integer,
    NguoiXuatHang_NgayDuyet timestamp,
    idNguoiVanChuyen integer,
    NguoiVanChuyen_NgayDuyet timestamp,
    idNguoiKiemSoat integer,
    NguoiKiemSoat_NgayDuyet timestamp,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKD_PhieuXuatHangChiTiet (
    id serial NOT NULL,
    idPhieuXuatHang integer NOT NULL,
    STT integer NOT NULL,
    TenHangHoa varchar(500) NOT NULL,
    SoLuong float8 NOT NULL,
    DonViTinh varchar(100) NOT NULL,
    GhiChu varchar(500) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKT_DM_NhaCungCap (
    id serial NOT NULL,
    MaNhaCungCap varchar(50) NOT NULL,
    NhaCungCap varchar(500) NOT NULL,
    DiaChi varchar(500),
    MaSoThue varchar(50),
    DienThoai varchar(50),
    Email varchar(100),
    Website varchar(100),
    SoTaiKhoan varchar(100),
    GhiChu text,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKT_PhieuYeuCauThanhToan (
    id serial NOT NULL,
    CongTy varchar(50) NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    idNguoiYeuCau integer NOT NULL,
    BoPhan varchar(500) NOT NULL,
    NgayYeuCau timestamp NOT NULL,
    NgayThanhToan date NOT NULL,
    idNhaCungCap integer NOT NULL,
    SoTien float8 NOT NULL,
    DonViTienTe varchar(50) NOT NULL,
    SoTienBangChu varchar(1000) NOT NULL,
    LyDoThanhToan varchar(1000) NOT NULL,
    idTruongBoPhan integer NOT NULL,
    TruongBoPhan_NgayDuyet timestamp,
    idKeToan integer NOT NULL,
    KeToan_NgayDuyet timestamp,
    ThuMuc varchar(7) NOT NULL,
    idKhuVuc integer NOT NULL,
    ChungTu varchar(1000) NOT NULL,
    HinhThucThanhToan varchar(50) NOT NULL,
    ChungTuThanhToan varchar(500) NOT NULL,
    TrangThai varchar(100) NOT NULL,
    NgayThanhToanThucTe date,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKT_PhieuYeuCauThanhToan_ChungTu (
    id serial NOT NULL,
    idPhieuYeuCauThanhToan integer NOT NULL,
    DuongDanTapTin varchar(700) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKT_PhieuYeuCauThanhToan_PhieuNhanHang (
    idPhieuYCTT integer NOT NULL,
    idPhieuNhanHang integer NOT NULL,
    PRIMARY KEY (idPhieuYCTT, idPhieuNhanHang)
);

CREATE TABLE tbKT_PhieuYeuCauThanhToan_PhieuYCMH (
    idPhieuYCMH integer NOT NULL,
    idPhieuYCTT integer NOT NULL,
    PRIMARY KEY (idPhieuYCMH, idPhieuYCTT)
);

CREATE TABLE tbKho_HH2_NhapKho (
    id serial NOT NULL,
    idKho integer NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    NgayNhap date NOT NULL,
    MaDonHang varchar(50) NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKho_HH_NhapKhoChiTiet (
    id serial NOT NULL,
    idNhapKho integer NOT NULL,
    DonDatHang varchar(50) NOT NULL,
    idHangHoa integer NOT NULL,
    DonViTinh varchar(100) NOT NULL,
    idNguoiYeuCau integer NOT NULL,
    SLNhap numeric(18,4) NOT NULL,
    DonGia numeric(18,4) NOT NULL,
    MucDichSuDung varchar(1000) NOT NULL,
    ViTri varchar(500) NOT NULL,
    GhiChu varchar(1000) NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKho_HH_XuatKho (
    id serial NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    NgayXuat date NOT NULL,
    idThuKho integer NOT NULL,
    idTruongBoPhan integer NOT NULL,
    idKho integer NOT NULL,
    NguoiNhan varchar(1000) NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbKho_HH_XuatKhoChiTiet (
    id serial NOT NULL,
    idXuatKho integer NOT NULL,
    idNhapKhoChiTiet integer NOT NULL,
    SLXuat numeric(18,4) NOT NULL,
    DonGia numeric(18,4) NOT NULL,
    MucDich varchar(2000) NOT NULL,
    GhiChu varchar(2000) NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbMH_PhieuNhanHang (
    id serial NOT NULL,
    CongTy varchar(10) NOT NULL,
    MaPhieu varchar(20) NOT NULL,
    NgayDatHang date NOT NULL,
    NgayNhanHang date NOT NULL,
    DiaDiemNhanHang varchar(500) NOT NULL,
    idKhuVuc integer NOT NULL,
    idNguoiDatHang integer NOT NULL,
    idNguoiNhanHang integer NOT NULL,
    NguoiNhanHang_NgayDuyet timestamp,
    idNguoiKiemSoat integer,
    NguoiKiemSoat_NgayDuyet timestamp,
    ThuMucDinhKem varchar(500) NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    SoPO varchar(50) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbMH_PhieuNhanHangChiTiet (
    id serial NOT NULL,
    idPhieuNhanHang integer NOT NULL,
    idPhieuYeuCauMuaHangChiTiet bigint NOT NULL,
    SoLuong float8 NOT NULL,
    SoLuongNhan float8 NOT NULL,
    GhiChu varchar(500) NOT NULL,
    idQC integer,
    QC_NgayDuyet timestamp,
    QC_KetLuan varchar(500),
    QC_TieuChi varchar(500),
    QCHoanDuyet smallint NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbMH_PhieuNhanHang_ChungTu (
    id serial NOT NULL,
    idPhieuNhanHangChiTiet integer NOT NULL,
    DuongDanTapTin varchar(700) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbMH_PhieuYeuCauMuaHang (
    id serial NOT NULL,
    CongTy varchar(50) NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    NgayYeuCau timestamp NOT NULL,
    idNguoiYeuCau integer NOT NULL,
    BoPhan varchar(200) NOT NULL,
    GhiChu varchar(1000) NOT NULL,
    DonViTienTe varchar(50) NOT NULL,
    idKhuVuc integer NOT NULL,
    idTruongBoPhan integer NOT NULL,
    TruongBoPhan_NgayDuyet timestamp,
    idKeToan integer NOT NULL,
    KeToan_NgayDuyet timestamp,
    idThuKho integer NOT NULL,
    ThuKho_NgayDuyet timestamp,
    idNguoiNhanYeuCau integer,
    NguoiNhanYeuCau_NgayDuyet date,
    MucDoUuTien varchar(500) NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_LLV_LichLamViec (
    id bigserial NOT NULL,
    idNhanVien integer NOT NULL,
    Ngay date NOT NULL,
    idCa integer,
    NghiPhep varchar(2) NOT NULL,
    HinhThucNghi varchar(50) NOT NULL,
    TGBatDau time,
    TGKetThuc time,
    CongDu integer NOT NULL,
    PhepNamDu integer NOT NULL,
    GhiChu varchar(1000) NOT NULL,
    KhuVucLamViec varchar(50) NOT NULL,
    KiemTraLogs smallint NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_LLV_NgayPhepBaoLuu (
    id serial NOT NULL,
    Nam integer NOT NULL,
    idNhanVien integer NOT NULL,
    PhepNamDu integer NOT NULL,
    CongDu integer NOT NULL,
    HanBaoLuuPhepNamDu date,
    HanBaoLuuCongDu date,
    GhiChu varchar(500) NOT NULL,
    idNguoiCapNhat integer,
    ThoiGianCapNhat timestamp,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_LLV_TangCa (
    id serial NOT NULL,
    CongTy varchar(50),
    MaPhieu varchar(50) NOT NULL,
    idNguoiLapBang integer NOT NULL,
    NgayLapBang timestamp NOT NULL,
    GhiChu text,
    idTruongBoPhan integer NOT NULL,
    TruongBoPhan_NgayDuyet timestamp,
    idNhanSu integer NOT NULL,
    NhanSu_NgayDuyet timestamp,
    idNguoiCapNhat integer NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_LLV_TangCaChiTiet (
    id serial NOT NULL,
    idTangCa integer NOT NULL,
    idNhanVien integer NOT NULL,
    Ngay date NOT NULL,
    TGBD time NOT NULL,
    TGKT time NOT NULL,
    SoGioLamThem float8 NOT NULL,
    MucDich text,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NA_CauHinh (
    id serial NOT NULL,
    HienTaiTu timestamp NOT NULL,
    HienTaiDen timestamp NOT NULL,
    KhoaNutTu timestamp NOT NULL,
    KhoaNutDen timestamp NOT NULL,
    TrangThai smallint NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NA_DatAn (
    idNhanVien integer NOT NULL,
    Ngay date NOT NULL,
    Buoi varchar(20) NOT NULL,
    TrangThai varchar(100) NOT NULL,
    PRIMARY KEY (idNhanVien, Ngay, Buoi)
);

CREATE TABLE tbNS_NA_Logs (
    id bigserial NOT NULL,
    idNhanVien integer NOT NULL,
    IP varchar(20) NOT NULL,
    TenMay varchar(500) NOT NULL,
    TaiKhoanMay varchar(100) NOT NULL,
    ThoiGian timestamp NOT NULL,
    ThaoTac varchar(3000) NOT NULL,
    PhienBan varchar(20) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NA_ThoiGian_ThucDon (
    Ngay date NOT NULL,
    Buoi varchar(20) NOT NULL,
    ThucDon varchar(500) NOT NULL,
    PRIMARY KEY (Ngay, Buoi)
);

CREATE TABLE tbNS_NA_ThongKePhanAnTheoLLV (
    id serial NOT NULL,
    idNhanVien integer NOT NULL,
    Ngay date NOT NULL,
    idCa integer NOT NULL,
    NghiPhep varchar(50) NOT NULL,
    HinhThucNghi varchar(50) NOT NULL,
    TGBatDau time NOT NULL,
    TGKetThuc time NOT NULL,
    KhuVucLamViec varchar(50) NOT NULL,
    idNguoiChot integer NOT NULL,
    ThoiGianChot timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NS_ThongBao (
    id serial NOT NULL,
    TieuDe varchar(1000) NOT NULL,
    NoiDungThuGon text NOT NULL,
    ThuMuc varchar(10) NOT NULL,
    TapTinNoiDung varchar(500) NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NS_ThongBao_DinhKem (
    id serial NOT NULL,
    idThongBao integer NOT NULL,
    DuongDanTapTin varchar(700) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NS_ThongBao_TrangThai (
    idNhanVien integer NOT NULL,
    idThongBao integer NOT NULL,
    TrangThai varchar(50) NOT NULL,
    PRIMARY KEY (idNhanVien, idThongBao)
);

CREATE TABLE tbNS_NV_ChuyenCongTy (
    id serial NOT NULL,
    idNhanVien integer NOT NULL,
    NgayChuyen date NOT NULL,
    GhiChu varchar(1000) NOT NULL,
    CongTyCu varchar(50) NOT NULL,
    MaNhanVienCu varchar(50) NOT NULL,
    CongTyMoi varchar(50) NOT NULL,
    MaNhanVienMoi varchar(50) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NV_DM_BoPhan (
    id serial NOT NULL,
    BoPhan varchar(400),
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NV_DM_ChucVu (
    id serial NOT NULL,
    ChucVu varchar(400) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NV_DM_Nhom (
    id serial NOT NULL,
    Nhom varchar(400) NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NV_Logs (
    id bigserial NOT NULL,
    idNhanVien integer NOT NULL,
    ThoiGianVao timestamp NOT NULL,
    LyDoVao varchar(500) NOT NULL,
    TenMayVao varchar(50),
    IPVao varchar(20),
    ThoiGianRa timestamp,
    LyDoRa varchar(500),
    TenMayRa varchar(50),
    IPRa varchar(20),
    api_idNhanVienBamTheVao integer,
    api_idNhanVienBamTheRa integer,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NV_NghiPhep (
    id serial NOT NULL,
    idNhanVien integer NOT NULL,
    NgayGuiDon date NOT NULL,
    HinhThuc varchar(500) NOT NULL,
    TuNgay date NOT NULL,
    DenNgay date NOT NULL,
    SoNgay float8 NOT NULL,
    LyDo varchar(1000) NOT NULL,
    NgayVaoLamLai date NOT NULL,
    NguoiLienHe varchar(500) NOT NULL,
    CongViecBanGiao varchar(500) NOT NULL,
    XetDuyet smallint,
    NgayDuyet date,
    idNguoiDuyet integer,
    idNguoiQuanLy integer,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    DatVeMayBay smallint NOT NULL,
    NoiDi varchar(500) NOT NULL,
    NoiDen varchar(500) NOT NULL,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    TenMayTao varchar(100) NOT NULL,
    TenMayCapNhat varchar(100) NOT NULL,
    IPMayTao varchar(50) NOT NULL,
    IPMayCapNhat varchar(50) NOT NULL,
    idNhanSu integer,
    NhanSu_NgayDuyet timestamp,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NV_NhanVien (
    id serial NOT NULL,
    MaNhanVien varchar(100) NOT NULL,
    TenNhanVien varchar(100) NOT NULL,
    idNhanVienQuanLy integer,
    Email varchar(100) NOT NULL,
    NgaySinh timestamp,
    GioiTinh varchar(10) NOT NULL,
    CMND varchar(20) NOT NULL,
    NgayCapCMND timestamp,
    NoiCapCMND varchar(100) NOT NULL,
    DiaChiThuongTru varchar(300) NOT NULL,
    DiaChiHoKhau varchar(300) NOT NULL,
    NguyenQuan varchar(300) NOT NULL,
    TinhThanh varchar(100) NOT NULL,
    DanToc varchar(100) NOT NULL,
    TonGiao varchar(100) NOT NULL,
    idBoPhan integer NOT NULL,
    idNhom integer NOT NULL,
    idChucVu integer NOT NULL,
    CongTy varchar(100) NOT NULL,
    NguonTuyenDung varchar(100) NOT NULL,
    NgayVaoTapDoan timestamp,
    NgayVaoCongTy timestamp,
    NgayNghiViec timestamp,
    LyDoNghiViec varchar(1000),
    SoBHXH varchar(100) NOT NULL,
    NgayCapBHXH timestamp,
    SoPassport varchar(50) NOT NULL,
    NgayCapPassport timestamp,
    NoiCapPassport varchar(100) NOT NULL,
    NgayHetHanPassport timestamp,
    DienThoaiCaNhan varchar(100) NOT NULL,
    EmailCaNhan varchar(100) NOT NULL,
    NguoiLienHe varchar(100) NOT NULL,
    DienThoaiNguoiLienHe varchar(100) NOT NULL,
    MoiQuanHe varchar(100) NOT NULL,
    TrinhDoHocVan varchar(100) NOT NULL,
    ChuyenMon varchar(100) NOT NULL,
    Truong varchar(200) NOT NULL,
    KhoaHoc varchar(100) NOT NULL,
    LopHoc varchar(100) NOT NULL,
    XepLoai varchar(100) NOT NULL,
    DiemCuoiKhoa varchar(100) NOT NULL,
    HinhAnh bytea,
    MatKhau varchar(100),
    GhiChu varchar(2000) NOT NULL,
    Skin varchar(100) NOT NULL,
    LoaiNhanVien varchar(50) NOT NULL,
    TrangThai varchar(100) NOT NULL,
    idCu integer,
    DaKhoa smallint NOT NULL,
    idNhomLLV integer,
    HonNhan varchar(50),
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NV_QuanHeNhanThan (
    id serial NOT NULL,
    idNhanVien integer NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_NV_QuanHeTrongTapDoan (
    id serial NOT NULL,
    idNhanVien integer NOT NULL,
    idNhanVienQuanHe integer NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_XN_CapPhep (
    id serial NOT NULL,
    idNhanVien integer NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_XN_CapPhepChiTIet (
    id bigserial NOT NULL,
    idCapPhep integer NOT NULL,
    idXeNang integer NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_XN_Logs (
    id bigserial NOT NULL,
    idNhanVien integer NOT NULL,
    idXeNang integer NOT NULL,
    ThoiGianMuon timestamp NOT NULL,
    GhiChuMuon varchar(1000) NOT NULL,
    TenMayMuon varchar(50) NOT NULL,
    IPMuon varchar(50) NOT NULL,
    ThoiGianTra timestamp,
    GhiChuTra varchar(1000),
    TenMayTra varchar(50),
    IPTra varchar(50),
    PRIMARY KEY (id)
);

CREATE TABLE tbNS_XN_XeNang (
    id integer NOT NULL,
    STT integer NOT NULL,
    TenXeNang varchar(500) NOT NULL,
    GhiChu varchar(2000) NOT NULL,
    TrangThai smallint NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbTD_PhieuXuat (
    id serial NOT NULL,
    CongTy varchar(50) NOT NULL,
    MaPhieu varchar(50) NOT NULL,
    idKhuVuc integer NOT NULL,
    NgayXuat date NOT NULL,
    idNguoiGiaoHang integer NOT NULL,
    idNguoiDuyet integer NOT NULL,
    NguoiDuyet_NgayDuyet timestamp,
    idNguoiVanChuyen integer,
    NguoiVanChuyen_NgayDuyet timestamp,
    idNguoiKiemSoat integer,
    NguoiKiemSoat_NgayDuyet timestamp,
    idNguoiTao integer NOT NULL,
    ThoiGianTao timestamp NOT NULL,
    idNguoiCapNhat integer NOT NULL,
    ThoiGianCapNhat timestamp NOT NULL,
    PRIMARY KEY (id)
);

CREATE TABLE tbTD_PhieuXuatChiTiet (
    id serial NOT NULL,
    idPhieuXuat integer NOT NULL,
    TenHangHoa varchar(500),
    DonViTinh varchar(50),
    SoLuong float8 NOT NULL,
    LyDo text,
    NoiDen varchar(500),
    GhiChu text,
    PRIMARY KEY (id)
);

ALTER TABLE tbBT_NhatKyCongTrinh_ChungTu ADD FOREIGN KEY (idNhatKyCongTrinh) REFERENCES tbBT_NhatKyCongTrinh (id) ON DELETE CASCADE;
ALTER TABLE tbKT_PhieuDeNghiTamUng_ChungTu ADD FOREIGN KEY (idDeNghiTamUng) REFERENCES tbKT_PhieuDeNghiTamUng (id) ON DELETE CASCADE;
ALTER TABLE tbMH_PhieuYeuCauMuaHang_NhapKho ADD FOREIGN KEY (idPhieuYCMH) REFERENCES tbMH_PhieuYeuCauMuaHang (id) ON DELETE CASCADE;
ALTER TABLE tbMH_PhieuYeuCauMuaHangChiTIet ADD FOREIGN KEY (idPhieuYeuCau) REFERENCES tbMH_PhieuYeuCauMuaHang (id) ON DELETE CASCADE;
ALTER TABLE tbBT_PhieuYeuCau_NhanVienThucHien ADD FOREIGN KEY (idPhieuYeuCau) REFERENCES tbBT_PhieuYeuCau (id) ON DELETE CASCADE;
ALTER TABLE tbKho_HH2_XuatKhoChiTiet ADD FOREIGN KEY (idXuatKho) REFERENCES tbKho_HH2_XuatKho (id) ON DELETE CASCADE;
ALTER TABLE tbKho_HH2_NhapKhoChiTiet ADD FOREIGN KEY (idNhapKho) REFERENCES tbKho_HH2_NhapKho (id) ON DELETE CASCADE;
ALTER TABLE tbKT_BC_KetQuaKinhDoanh ADD FOREIGN KEY (idXuongQuyNam) REFERENCES tbKT_BC_Xuong_Quy_Nam (id) ON DELETE CASCADE;
ALTER TABLE tbBT_NhatKyCongTrinhChiTiet ADD FOREIGN KEY (idNhatKyCongTrinh) REFERENCES tbBT_NhatKyCongTrinh (id) ON DELETE CASCADE;
ALTER TABLE tbBT_NhatKyCongTrinhChiTiet_ChungTu ADD FOREIGN KEY (idNhatKyCongTrinhChiTiet) REFERENCES tbBT_NhatKyCongTrinhChiTiet (id) ON DELETE CASCADE;
ALTER TABLE tbKD_PhieuXuatHangChiTiet ADD FOREIGN KEY (idPhieuXuatHang) REFERENCES tbKD_PhieuXuatHang (id) ON DELETE CASCADE;
ALTER TABLE tbKT_PhieuYeuCauThanhToan_PhieuNhanHang ADD FOREIGN KEY (idPhieuYCTT) REFERENCES tbKT_PhieuYeuCauThanhToan (id) ON DELETE CASCADE;
ALTER TABLE tbKT_PhieuYeuCauThanhToan_PhieuYCMH ADD FOREIGN KEY (idPhieuYCTT) REFERENCES tbKT_PhieuYeuCauThanhToan (id) ON DELETE CASCADE;
ALTER TABLE tbKho_HH_NhapKhoChiTiet ADD FOREIGN KEY (idNhapKho) REFERENCES tbKho_HH_NhapKho (id) ON DELETE CASCADE;
ALTER TABLE tbKho_HH_XuatKhoChiTiet ADD FOREIGN KEY (idXuatKho) REFERENCES tbKho_HH_XuatKho (id) ON DELETE CASCADE;
ALTER TABLE tbMH_PhieuNhanHangChiTiet ADD FOREIGN KEY (idPhieuNhanHang) REFERENCES tbMH_PhieuNhanHang (id) ON DELETE CASCADE;
ALTER TABLE tbMH_PhieuNhanHang_ChungTu ADD FOREIGN KEY (idPhieuNhanHangChiTiet) REFERENCES tbMH_PhieuNhanHangChiTiet (id) ON DELETE CASCADE;
ALTER TABLE tbNS_LLV_TangCaChiTiet ADD FOREIGN KEY (idTangCa) REFERENCES tbNS_LLV_TangCa (id) ON DELETE CASCADE;
ALTER TABLE tbNS_NS_ThongBao_DinhKem ADD FOREIGN KEY (idThongBao) REFERENCES tbNS_NS_ThongBao (id) ON DELETE CASCADE;
ALTER TABLE tbNS_NS_ThongBao_TrangThai ADD FOREIGN KEY (idThongBao) REFERENCES tbNS_NS_ThongBao (id) ON DELETE CASCADE;
ALTER TABLE tbNS_XN_CapPhepChiTIet ADD FOREIGN KEY (idCapPhep) REFERENCES tbNS_XN_CapPhep (id) ON DELETE CASCADE;
ALTER TABLE tbTD_PhieuXuatChiTiet ADD FOREIGN KEY (idPhieuXuat) REFERENCES tbTD_PhieuXuat (id) ON DELETE CASCADE;

-- The other keys that the models mark IsForeignKey: a row still referenced cannot be deleted.
ALTER TABLE tbAPI_HT_ThietBiDangNhap ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbBM_HT_Log ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbBM_PQ_PhanQuyenChucNang ADD FOREIGN KEY (idChucNang) REFERENCES tbBM_PQ_ChucNang (id);
ALTER TABLE tbBM_PQ_PhanQuyenChucNang ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbBM_PQ_PhanQuyenKhuVuc ADD FOREIGN KEY (idKhuVuc) REFERENCES tbBM_PQ_KhuVuc (id);
ALTER TABLE tbBM_PQ_PhanQuyenKhuVuc ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbBM_PQ_PhanQuyenNhomLLV ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbBM_PQ_PhanQuyenNhomLLV ADD FOREIGN KEY (idNhomLLV) REFERENCES tbBM_PQ_NhomLLV (id);
ALTER TABLE tbBT_PhieuYeuCau ADD FOREIGN KEY (idKhuVuc) REFERENCES tbBM_PQ_KhuVuc (id);
ALTER TABLE tbBT_PhieuYeuCau ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbBT_PhieuYeuCau ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbBT_PhieuYeuCau ADD FOREIGN KEY (idNguoiYeuCau) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbBT_PhieuYeuCau ADD FOREIGN KEY (idTruongBoPhan) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbBT_PhieuYeuCau ADD FOREIGN KEY (idTruongBoPhanBT) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbBT_PhieuYeuCau ADD FOREIGN KEY (idTruongNhomThucHien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbBT_PhieuYeuCau_NhanVienThucHien ADD FOREIGN KEY (idNguoiThucHien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbIT_PhieuYeuCau ADD FOREIGN KEY (idKhuVuc) REFERENCES tbBM_PQ_KhuVuc (id);
ALTER TABLE tbIT_PhieuYeuCau ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbIT_PhieuYeuCau ADD FOREIGN KEY (idNguoiNhanYeuCau) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbIT_PhieuYeuCau ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbIT_PhieuYeuCau ADD FOREIGN KEY (idNguoiYeuCau) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbIT_PhieuYeuCau ADD FOREIGN KEY (idTruongBoPhan) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKD_PhieuXuatHang ADD FOREIGN KEY (idKhuVuc) REFERENCES tbBM_PQ_KhuVuc (id);
ALTER TABLE tbKD_PhieuXuatHang ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKD_PhieuXuatHang ADD FOREIGN KEY (idNguoiKiemSoat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKD_PhieuXuatHang ADD FOREIGN KEY (idNguoiLapPhieu) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKD_PhieuXuatHang ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKD_PhieuXuatHang ADD FOREIGN KEY (idNguoiVanChuyen) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKD_PhieuXuatHang ADD FOREIGN KEY (idNguoiXuatHang) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKD_PhieuXuatHang ADD FOREIGN KEY (idTruongNhom) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_BC_KetQuaKinhDoanh ADD FOREIGN KEY (idDMKQKD) REFERENCES tbKT_BC_DM_KetQuaKinhDoanh (id);
ALTER TABLE tbKT_BC_Xuong_Quy_Nam ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_BC_Xuong_Quy_Nam ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_BC_Xuong_Quy_Nam ADD FOREIGN KEY (idXuong) REFERENCES tbKT_BC_DM_Xuong (id);
ALTER TABLE tbKT_PhieuDeNghiTamUng ADD FOREIGN KEY (idKeToan) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_PhieuDeNghiTamUng ADD FOREIGN KEY (idKhuVuc) REFERENCES tbBM_PQ_KhuVuc (id);
ALTER TABLE tbKT_PhieuDeNghiTamUng ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_PhieuDeNghiTamUng ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_PhieuDeNghiTamUng ADD FOREIGN KEY (idNguoiYeuCau) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_PhieuDeNghiTamUng ADD FOREIGN KEY (idTruongBoPhan) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_PhieuYeuCauThanhToan ADD FOREIGN KEY (idKeToan) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_PhieuYeuCauThanhToan ADD FOREIGN KEY (idKhuVuc) REFERENCES tbBM_PQ_KhuVuc (id);
ALTER TABLE tbKT_PhieuYeuCauThanhToan ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_PhieuYeuCauThanhToan ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_PhieuYeuCauThanhToan ADD FOREIGN KEY (idNguoiYeuCau) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_PhieuYeuCauThanhToan ADD FOREIGN KEY (idNhaCungCap) REFERENCES tbKT_DM_NhaCungCap (id);
ALTER TABLE tbKT_PhieuYeuCauThanhToan ADD FOREIGN KEY (idTruongBoPhan) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKT_PhieuYeuCauThanhToan_ChungTu ADD FOREIGN KEY (idPhieuYeuCauThanhToan) REFERENCES tbKT_PhieuYeuCauThanhToan (id);
ALTER TABLE tbKT_PhieuYeuCauThanhToan_PhieuNhanHang ADD FOREIGN KEY (idPhieuNhanHang) REFERENCES tbMH_PhieuNhanHang (id);
ALTER TABLE tbKT_PhieuYeuCauThanhToan_PhieuYCMH ADD FOREIGN KEY (idPhieuYCMH) REFERENCES tbMH_PhieuYeuCauMuaHang (id);
ALTER TABLE tbKho_HH2_NhapKho ADD FOREIGN KEY (idKho) REFERENCES tbKho_DM_Kho (id);
ALTER TABLE tbKho_HH2_NhapKhoChiTiet ADD FOREIGN KEY (idHangHoa) REFERENCES tbKho_DM2_HangHoa (id);
ALTER TABLE tbKho_HH2_XuatKho ADD FOREIGN KEY (idKho) REFERENCES tbKho_DM_Kho (id);
ALTER TABLE tbKho_HH2_XuatKho ADD FOREIGN KEY (idNguoiYeuCau) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH2_XuatKho ADD FOREIGN KEY (idThuKho) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH2_XuatKhoChiTiet ADD FOREIGN KEY (idNhapKhoChiTiet) REFERENCES tbKho_HH2_NhapKhoChiTiet (id);
ALTER TABLE tbKho_HH_NhapKho ADD FOREIGN KEY (idKho) REFERENCES tbKho_DM_Kho (id);
ALTER TABLE tbKho_HH_NhapKho ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_NhapKho ADD FOREIGN KEY (idNguoiDatHang) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_NhapKho ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_NhapKho ADD FOREIGN KEY (idThuKho) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_NhapKhoChiTiet ADD FOREIGN KEY (idHangHoa) REFERENCES tbKho_DM_HangHoa (id);
ALTER TABLE tbKho_HH_NhapKhoChiTiet ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_NhapKhoChiTiet ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_NhapKhoChiTiet ADD FOREIGN KEY (idNguoiYeuCau) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_XuatKho ADD FOREIGN KEY (idKho) REFERENCES tbKho_DM_Kho (id);
ALTER TABLE tbKho_HH_XuatKho ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_XuatKho ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_XuatKho ADD FOREIGN KEY (idThuKho) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_XuatKho ADD FOREIGN KEY (idTruongBoPhan) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_XuatKhoChiTiet ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_XuatKhoChiTiet ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbKho_HH_XuatKhoChiTiet ADD FOREIGN KEY (idNhapKhoChiTiet) REFERENCES tbKho_HH_NhapKhoChiTiet (id);
ALTER TABLE tbMH_PhieuNhanHang ADD FOREIGN KEY (idKhuVuc) REFERENCES tbBM_PQ_KhuVuc (id);
ALTER TABLE tbMH_PhieuNhanHang ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuNhanHang ADD FOREIGN KEY (idNguoiDatHang) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuNhanHang ADD FOREIGN KEY (idNguoiKiemSoat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuNhanHang ADD FOREIGN KEY (idNguoiNhanHang) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuNhanHang ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuNhanHangChiTiet ADD FOREIGN KEY (idPhieuYeuCauMuaHangChiTiet) REFERENCES tbMH_PhieuYeuCauMuaHangChiTIet (id);
ALTER TABLE tbMH_PhieuYeuCauMuaHang ADD FOREIGN KEY (idKeToan) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuYeuCauMuaHang ADD FOREIGN KEY (idKhuVuc) REFERENCES tbBM_PQ_KhuVuc (id);
ALTER TABLE tbMH_PhieuYeuCauMuaHang ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuYeuCauMuaHang ADD FOREIGN KEY (idNguoiNhanYeuCau) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuYeuCauMuaHang ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuYeuCauMuaHang ADD FOREIGN KEY (idNguoiYeuCau) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuYeuCauMuaHang ADD FOREIGN KEY (idThuKho) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuYeuCauMuaHang ADD FOREIGN KEY (idTruongBoPhan) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbMH_PhieuYeuCauMuaHangChiTIet ADD FOREIGN KEY (idHangHoa) REFERENCES tbKho_DM_HangHoa (id);
ALTER TABLE tbNS_LLV_LichLamViec ADD FOREIGN KEY (idCa) REFERENCES tbNS_LLV_DM_Ca (id);
ALTER TABLE tbNS_LLV_LichLamViec ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_LLV_LichLamViec ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_LLV_LichLamViec ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_LLV_NgayPhepBaoLuu ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_LLV_NgayPhepBaoLuu ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_LLV_TangCa ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_LLV_TangCa ADD FOREIGN KEY (idNhanSu) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_LLV_TangCa ADD FOREIGN KEY (idTruongBoPhan) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_LLV_TangCaChiTiet ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NA_DatAn ADD FOREIGN KEY (Ngay, Buoi) REFERENCES tbNS_NA_ThoiGian_ThucDon (Ngay, Buoi);
ALTER TABLE tbNS_NA_DatAn ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NA_Logs ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NS_ThongBao ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NS_ThongBao ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NS_ThongBao_TrangThai ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_ChuyenCongTy ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_Logs ADD FOREIGN KEY (api_idNhanVienBamTheRa) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_Logs ADD FOREIGN KEY (api_idNhanVienBamTheVao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_Logs ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_NghiPhep ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_NghiPhep ADD FOREIGN KEY (idNguoiDuyet) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_NghiPhep ADD FOREIGN KEY (idNguoiQuanLy) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_NghiPhep ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_NghiPhep ADD FOREIGN KEY (idNhanSu) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_NghiPhep ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_NhanVien ADD FOREIGN KEY (idBoPhan) REFERENCES tbNS_NV_DM_BoPhan (id);
ALTER TABLE tbNS_NV_NhanVien ADD FOREIGN KEY (idChucVu) REFERENCES tbNS_NV_DM_ChucVu (id);
ALTER TABLE tbNS_NV_NhanVien ADD FOREIGN KEY (idNhanVienQuanLy) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_NhanVien ADD FOREIGN KEY (idNhom) REFERENCES tbNS_NV_DM_Nhom (id);
ALTER TABLE tbNS_NV_NhanVien ADD FOREIGN KEY (idNhomLLV) REFERENCES tbBM_PQ_NhomLLV (id);
ALTER TABLE tbNS_NV_QuanHeNhanThan ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_QuanHeTrongTapDoan ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_NV_QuanHeTrongTapDoan ADD FOREIGN KEY (idNhanVienQuanHe) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_XN_CapPhep ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_XN_CapPhepChiTIet ADD FOREIGN KEY (idXeNang) REFERENCES tbNS_XN_XeNang (id);
ALTER TABLE tbNS_XN_Logs ADD FOREIGN KEY (idNhanVien) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbNS_XN_Logs ADD FOREIGN KEY (idXeNang) REFERENCES tbNS_XN_XeNang (id);
ALTER TABLE tbTD_PhieuXuat ADD FOREIGN KEY (idKhuVuc) REFERENCES tbBM_PQ_KhuVuc (id);
ALTER TABLE tbTD_PhieuXuat ADD FOREIGN KEY (idNguoiCapNhat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbTD_PhieuXuat ADD FOREIGN KEY (idNguoiDuyet) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbTD_PhieuXuat ADD FOREIGN KEY (idNguoiGiaoHang) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbTD_PhieuXuat ADD FOREIGN KEY (idNguoiKiemSoat) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbTD_PhieuXuat ADD FOREIGN KEY (idNguoiTao) REFERENCES tbNS_NV_NhanVien (id);
ALTER TABLE tbTD_PhieuXuat ADD FOREIGN KEY (idNguoiVanChuyen) REFERENCES tbNS_NV_NhanVien (id);

-- ---------------------------------------------------------------------------------------------
-- Stored procedures. Each sp_load_* is a function over a view that joins the names its callers
-- read; names that may be missing come back as '' since the callers copy them as they are.
-- Arguments arrive as text ('' or NULL when not given). Where a user is passed, the lists are
-- limited to the areas (idKhuVuc) that user holds in tbBM_PQ_PhanQuyenKhuVuc.
-- ---------------------------------------------------------------------------------------------

CREATE FUNCTION TenNhanVien(id integer) RETURNS varchar LANGUAGE sql STABLE AS
$$ SELECT COALESCE((SELECT TenNhanVien FROM tbNS_NV_NhanVien WHERE tbNS_NV_NhanVien.id = $1), '') $$;

CREATE FUNCTION XemKhuVuc(idNhanVien text, idKhuVuc integer) RETURNS boolean LANGUAGE sql STABLE AS
$$ SELECT COALESCE($1, '') = '' OR EXISTS (SELECT 1 FROM tbBM_PQ_PhanQuyenKhuVuc q WHERE q.idNhanVien = NULLIF($1, '')::integer AND q.idKhuVuc = $2) $$;

-- The rule of every sp_load_* called (id, TuNgay, DenNgay, idNhanVien): with an id, that row (the
-- dates then come as ''); else the rows whose date lies in the range within the user's areas.
CREATE FUNCTION ChonPhieu(id text, TuNgay text, DenNgay text, idNhanVien text, idPhieu integer, Ngay timestamp, idKhuVuc integer) RETURNS boolean LANGUAGE sql STABLE AS
$$ SELECT CASE WHEN COALESCE($1, '') <> '' THEN $5 = NULLIF($1, '')::integer
     ELSE $6::date BETWEEN NULLIF($2, '')::date AND NULLIF($3, '')::date AND XemKhuVuc($4, $7) END $$;

CREATE FUNCTION TenKhuVuc(id integer) RETURNS varchar LANGUAGE sql STABLE AS
$$ SELECT COALESCE((SELECT KhuVuc FROM tbBM_PQ_KhuVuc WHERE tbBM_PQ_KhuVuc.id = $1), '') $$;

-- Staff of the whole group ('TapDoan') who are still working ('DangLamViec'), or all of them.
CREATE VIEW vwNS_NV_NhanVien AS
SELECT nv.id, nv.MaNhanVien, nv.TenNhanVien, COALESCE(bp.BoPhan, '') AS BoPhan, COALESCE(cv.ChucVu, '') AS ChucVu, nv.TrangThai
FROM tbNS_NV_NhanVien nv
LEFT JOIN tbNS_NV_DM_BoPhan bp ON bp.id = nv.idBoPhan
LEFT JOIN tbNS_NV_DM_ChucVu cv ON cv.id = nv.idChucVu;

CREATE FUNCTION sp_load_NS_NV_NhanVien(PhamVi text, TrangThai text) RETURNS SETOF vwNS_NV_NhanVien LANGUAGE sql STABLE AS
$$ SELECT * FROM vwNS_NV_NhanVien WHERE $2 IS DISTINCT FROM 'DangLamViec' OR TrangThai = 'DangLamViec' ORDER BY MaNhanVien $$;

-- Maintenance requests.
CREATE VIEW vwBT_PhieuYeuCau AS
SELECT t.*, TenNhanVien(t.idNguoiYeuCau) AS NguoiYeuCau, TenKhuVuc(t.idKhuVuc) AS KhuVuc,
    TenNhanVien(t.idTruongBoPhan) AS TruongBoPhan, TenNhanVien(t.idTruongBoPhanBT) AS TruongBoPhanBT,
    TenNhanVien(t.idTruongNhomThucHien) AS TruongNhomThucHien, TenNhanVien(t.idNguoiBaoCao) AS NguoiBaoCao
FROM tbBT_PhieuYeuCau t;

CREATE FUNCTION sp_load_BT_PhieuYeuCau(id text, TuNgay text, DenNgay text, idNhanVien text) RETURNS SETOF vwBT_PhieuYeuCau LANGUAGE sql STABLE AS
$$ SELECT * FROM vwBT_PhieuYeuCau v
   WHERE ChonPhieu($1, $2, $3, $4, v.id, v.NgayYeuCau, v.idKhuVuc) ORDER BY v.NgayYeuCau, v.id $$;

-- IT requests.
CREATE VIEW vwIT_PhieuYeuCau AS
SELECT t.*, TenNhanVien(t.idNguoiYeuCau) AS NguoiYeuCau, TenKhuVuc(t.idKhuVuc) AS KhuVuc,
    TenNhanVien(t.idTruongBoPhan) AS TruongBoPhan, TenNhanVien(t.idNguoiNhanYeuCau) AS NguoiNhanYeuCau
FROM tbIT_PhieuYeuCau t;

CREATE FUNCTION sp_load_IT_PhieuYeuCau(id text, TuNgay text, DenNgay text, idNhanVien text) RETURNS SETOF vwIT_PhieuYeuCau LANGUAGE sql STABLE AS
$$ SELECT * FROM vwIT_PhieuYeuCau v
   WHERE ChonPhieu($1, $2, $3, $4, v.id, v.NgayYeuCau, v.idKhuVuc) ORDER BY v.NgayYeuCau, v.id $$;

-- Sales delivery notes.
CREATE VIEW vwKD_PhieuXuatHang AS
SELECT t.*, TenKhuVuc(t.idKhuVuc) AS KhuVuc, TenNhanVien(t.idNguoiLapPhieu) AS NguoiLapPhieu,
    TenNhanVien(t.idTruongNhom) AS TruongNhom, TenNhanVien(t.idNguoiXuatHang) AS NguoiXuatHang,
    TenNhanVien(t.idNguoiVanChuyen) AS NguoiVanChuyen, TenNhanVien(t.idNguoiKiemSoat) AS NguoiKiemSoat
FROM tbKD_PhieuXuatHang t;

CREATE FUNCTION sp_load_KD_PhieuXuatHang(id text, TuNgay text, DenNgay text, idNhanVien text) RETURNS SETOF vwKD_PhieuXuatHang LANGUAGE sql STABLE AS
$$ SELECT * FROM vwKD_PhieuXuatHang v
   WHERE ChonPhieu($1, $2, $3, $4, v.id, v.NgayXuat, v.idKhuVuc) ORDER BY v.NgayXuat, v.id $$;

-- Group delivery notes.
CREATE VIEW vwTD_PhieuXuat AS
SELECT t.*, TenKhuVuc(t.idKhuVuc) AS KhuVuc, TenNhanVien(t.idNguoiGiaoHang) AS NguoiGiaoHang,
    TenNhanVien(t.idNguoiDuyet) AS NguoiDuyet, TenNhanVien(t.idNguoiVanChuyen) AS NguoiVanChuyen,
    TenNhanVien(t.idNguoiKiemSoat) AS NguoiKiemSoat
FROM tbTD_PhieuXuat t;

CREATE FUNCTION sp_load_TD_PhieuXuat(id text, TuNgay text, DenNgay text, idNhanVien text) RETURNS SETOF vwTD_PhieuXuat LANGUAGE sql STABLE AS
$$ SELECT * FROM vwTD_PhieuXuat v
   WHERE ChonPhieu($1, $2, $3, $4, v.id, v.NgayXuat, v.idKhuVuc) ORDER BY v.NgayXuat, v.id $$;

-- Warehouse: stock-in and stock-out notes and their lines.
CREATE VIEW vwKho_HH_NhapKho AS
SELECT t.*, TenNhanVien(t.idThuKho) AS ThuKho, TenNhanVien(t.idNguoiDatHang) AS NguoiDatHang, COALESCE(k.TenKho, '') AS TenKho
FROM tbKho_HH_NhapKho t LEFT JOIN tbKho_DM_Kho k ON k.id = t.idKho;

CREATE FUNCTION sp_load_Kho_HH_NhapKho(TuNgay text, DenNgay text) RETURNS SETOF vwKho_HH_NhapKho LANGUAGE sql STABLE AS
$$ SELECT * FROM vwKho_HH_NhapKho WHERE NgayNhap::date BETWEEN NULLIF($1, '')::date AND NULLIF($2, '')::date ORDER BY NgayNhap, id $$;

CREATE VIEW vwKho_HH_NhapKhoChiTiet AS
SELECT t.*, COALESCE(h.MaHangHoa, '') AS MaHangHoa, COALESCE(h.TenHangHoa, '') AS TenHangHoa, TenNhanVien(t.idNguoiYeuCau) AS NguoiYeuCau
FROM tbKho_HH_NhapKhoChiTiet t LEFT JOIN tbKho_DM_HangHoa h ON h.id = t.idHangHoa;

CREATE FUNCTION sp_load_Kho_HH_NhapKhoChiTiet(idNhapKho text, TuNgay text, DenNgay text) RETURNS SETOF vwKho_HH_NhapKhoChiTiet LANGUAGE sql STABLE AS
$$ SELECT * FROM vwKho_HH_NhapKhoChiTiet WHERE idNhapKho = NULLIF($1, '')::integer ORDER BY id $$;

CREATE VIEW vwKho_HH_XuatKho AS
SELECT t.*, TenNhanVien(t.idThuKho) AS ThuKho, TenNhanVien(t.idTruongBoPhan) AS TruongBoPhan, COALESCE(k.TenKho, '') AS TenKho
FROM tbKho_HH_XuatKho t LEFT JOIN tbKho_DM_Kho k ON k.id = t.idKho;

CREATE FUNCTION sp_load_Kho_HH_XuatKho(TuNgay text, DenNgay text) RETURNS SETOF vwKho_HH_XuatKho LANGUAGE sql STABLE AS
$$ SELECT * FROM vwKho_HH_XuatKho WHERE NgayXuat::date BETWEEN NULLIF($1, '')::date AND NULLIF($2, '')::date ORDER BY NgayXuat, id $$;

CREATE VIEW vwKho_HH_XuatKhoChiTiet AS
SELECT t.*, COALESCE(h.MaHangHoa, '') AS MaHangHoa, COALESCE(h.TenHangHoa, '') AS TenHangHoa
FROM tbKho_HH_XuatKhoChiTiet t
LEFT JOIN tbKho_HH_NhapKhoChiTiet n ON n.id = t.idNhapKhoChiTiet
LEFT JOIN tbKho_DM_HangHoa h ON h.id = n.idHangHoa;

CREATE FUNCTION sp_load_Kho_HH_XuatKhoChiTiet(idXuatKho text, TuNgay text, DenNgay text) RETURNS SETOF vwKho_HH_XuatKhoChiTiet LANGUAGE sql STABLE AS
$$ SELECT * FROM vwKho_HH_XuatKhoChiTiet WHERE idXuatKho = NULLIF($1, '')::integer ORDER BY id $$;

-- Stock on hand: one row per stock-in line of the warehouse, what was issued from it (NULL when
-- nothing) and what remains.
CREATE FUNCTION sp_load_Kho_HH_ThongKeTonKho(idKho text)
RETURNS TABLE (idNhapKhoChiTIet integer, idKho integer, TenKho varchar, MaPhieu varchar, NgayNhap timestamp, MaHangHoa varchar,
    TenHangHoa varchar, DonViTInh varchar, DonGia float8, GhiChu text, SLNhap float8, SLXuat float8, SLTon float8)
LANGUAGE sql STABLE AS
$$ SELECT c.id, n.idKho, COALESCE(k.TenKho, ''), n.MaPhieu, n.NgayNhap::timestamp, COALESCE(h.MaHangHoa, ''), COALESCE(h.TenHangHoa, ''),
       c.DonViTinh, c.DonGia::float8, c.GhiChu::text, c.SLNhap::float8, x.SLXuat::float8, (c.SLNhap - COALESCE(x.SLXuat, 0))::float8
   FROM tbKho_HH_NhapKhoChiTiet c
   JOIN tbKho_HH_NhapKho n ON n.id = c.idNhapKho
   LEFT JOIN tbKho_DM_Kho k ON k.id = n.idKho
   LEFT JOIN tbKho_DM_HangHoa h ON h.id = c.idHangHoa
   LEFT JOIN (SELECT idNhapKhoChiTiet, sum(SLXuat) AS SLXuat FROM tbKho_HH_XuatKhoChiTiet GROUP BY idNhapKhoChiTiet) x ON x.idNhapKhoChiTiet = c.id
   WHERE n.idKho = NULLIF($1, '')::integer ORDER BY n.NgayNhap, c.id $$;

-- Takings of the warehouse (every warehouse for idKho 0): Thu is the value issued (SLXuat times
-- the stock-out line's DonGia) on the stock-out date, Chi the value received (SLNhap times DonGia)
-- on the stock-in date.
CREATE FUNCTION Kho_ThuChi(idKho text, TuNgay text, DenNgay text) RETURNS TABLE (Ngay date, Thu float8, Chi float8) LANGUAGE sql STABLE AS
$$ SELECT d, sum(thu)::float8, sum(chi)::float8 FROM (
       SELECT x.NgayXuat::date AS d, xc.SLXuat * xc.DonGia AS thu, 0 AS chi
       FROM tbKho_HH_XuatKhoChiTiet xc JOIN tbKho_HH_XuatKho x ON x.id = xc.idXuatKho
       WHERE NULLIF($1, '')::integer IN (0, x.idKho)
       UNION ALL
       SELECT n.NgayNhap::date, 0, nc.SLNhap * nc.DonGia
       FROM tbKho_HH_NhapKhoChiTiet nc JOIN tbKho_HH_NhapKho n ON n.id = nc.idNhapKho
       WHERE NULLIF($1, '')::integer IN (0, n.idKho)) a
   WHERE d BETWEEN NULLIF($2, '')::date AND NULLIF($3, '')::date GROUP BY d $$;

CREATE FUNCTION sp_load_Kho_HH_DoanhThuNam_Ngay(idKho text, TuNgay text, DenNgay text) RETURNS TABLE (Ngay date, Thu float8, Chi float8) LANGUAGE sql STABLE AS
$$ SELECT * FROM Kho_ThuChi($1, $2, $3) ORDER BY 1 $$;

CREATE FUNCTION sp_load_Kho_HH_DoanhThuNam_BieuDoNgay(idKho text, TuNgay text, DenNgay text) RETURNS TABLE (Ngay integer, Thu float8, Chi float8) LANGUAGE sql STABLE AS
$$ SELECT extract(day FROM Ngay)::integer, sum(Thu)::float8, sum(Chi)::float8 FROM Kho_ThuChi($1, $2, $3) GROUP BY 1 ORDER BY 1 $$;

CREATE FUNCTION sp_load_Kho_HH_DoanhThuNam_BieuDoThang(idKho text, TuNgay text, DenNgay text) RETURNS TABLE (Thang integer, Thu float8, Chi float8) LANGUAGE sql STABLE AS
$$ SELECT extract(month FROM Ngay)::integer, sum(Thu)::float8, sum(Chi)::float8 FROM Kho_ThuChi($1, $2, $3) GROUP BY 1 ORDER BY 1 $$;

-- Accounting.
CREATE FUNCTION sp_load_KT_DM_NhaCungCap() RETURNS SETOF tbKT_DM_NhaCungCap LANGUAGE sql STABLE AS
$$ SELECT * FROM tbKT_DM_NhaCungCap ORDER BY MaNhaCungCap $$;

CREATE VIEW vwKT_PhieuYeuCauThanhToan AS
SELECT t.*, COALESCE(n.NhaCungCap, '') AS NhaCungCap, COALESCE(n.SoTaiKhoan, '') AS SoTaiKhoan, TenKhuVuc(t.idKhuVuc) AS KhuVuc,
    TenNhanVien(t.idNguoiYeuCau) AS NguoiYeuCau, TenNhanVien(t.idTruongBoPhan) AS TruongBoPhan, TenNhanVien(t.idKeToan) AS KeToan
FROM tbKT_PhieuYeuCauThanhToan t LEFT JOIN tbKT_DM_NhaCungCap n ON n.id = t.idNhaCungCap;

CREATE FUNCTION sp_load_KT_PhieuYeuCauThanhToan(id text, TuNgay text, DenNgay text, idNhanVien text) RETURNS SETOF vwKT_PhieuYeuCauThanhToan LANGUAGE sql STABLE AS
$$ SELECT * FROM vwKT_PhieuYeuCauThanhToan v
   WHERE ChonPhieu($1, $2, $3, $4, v.id, v.NgayThanhToan, v.idKhuVuc) ORDER BY v.NgayThanhToan, v.id $$;

CREATE VIEW vwKT_PhieuDeNghiTamUng AS
SELECT t.*, TenKhuVuc(t.idKhuVuc) AS KhuVuc, TenNhanVien(t.idNguoiYeuCau) AS NguoiYeuCau,
    TenNhanVien(t.idTruongBoPhan) AS TruongBoPhan, TenNhanVien(t.idKeToan) AS KeToan
FROM tbKT_PhieuDeNghiTamUng t;

CREATE FUNCTION sp_load_KT_PhieuDeNghiTamUng(id text, TuNgay text, DenNgay text, idNhanVien text) RETURNS SETOF vwKT_PhieuDeNghiTamUng LANGUAGE sql STABLE AS
$$ SELECT * FROM vwKT_PhieuDeNghiTamUng v
   WHERE ChonPhieu($1, $2, $3, $4, v.id, v.NgayYeuCau, v.idKhuVuc) ORDER BY v.NgayYeuCau, v.id $$;

-- Purchasing.
CREATE FUNCTION sp_load_Kho_DM_HangHoa(PhanLoai text, TuKhoa text)
RETURNS TABLE (id integer, MaHangNCC varchar, MaHangHoa varchar, TenHangHoa varchar, GhiChu varchar, PhanLoai varchar) LANGUAGE sql STABLE AS
$$ SELECT h.id, h.MaHangNCC, h.MaHangHoa, h.TenHangHoa, h.GhiChu, h.PhanLoai FROM tbKho_DM_HangHoa h
   WHERE ($1 = 'TatCa' OR h.PhanLoai = $1)
     AND (COALESCE($2, '') = '' OR h.MaHangNCC ILIKE '%' || $2 || '%' OR h.MaHangHoa ILIKE '%' || $2 || '%' OR h.TenHangHoa ILIKE '%' || $2 || '%')
   ORDER BY h.MaHangHoa $$;

CREATE VIEW vwMH_PhieuYCMH AS
SELECT t.*, t.GhiChu AS GhiChuPhieu, TenKhuVuc(t.idKhuVuc) AS KhuVuc, TenNhanVien(t.idNguoiYeuCau) AS NguoiYeuCau,
    TenNhanVien(t.idThuKho) AS ThuKho, TenNhanVien(t.idTruongBoPhan) AS TruongBoPhan, TenNhanVien(t.idKeToan) AS KeToan,
    TenNhanVien(t.idNguoiNhanYeuCau) AS NguoiNhanYeuCau
FROM tbMH_PhieuYeuCauMuaHang t;

CREATE FUNCTION sp_load_MH_PhieuYCMH(id text, TuNgay text, DenNgay text, idNhanVien text) RETURNS SETOF vwMH_PhieuYCMH LANGUAGE sql STABLE AS
$$ SELECT * FROM vwMH_PhieuYCMH v
   WHERE ChonPhieu($1, $2, $3, $4, v.id, v.NgayYeuCau, v.idKhuVuc) ORDER BY v.NgayYeuCau, v.id $$;

-- One row per area and currency: the year's totals (quantity times unit price) by month.
CREATE FUNCTION sp_load_MH_PhieuYCMH_ThongKe(Nam text, idKhuVuc text)
RETURNS TABLE (KhuVuc varchar, DonViTienTe varchar, Thang01 float8, Thang02 float8, Thang03 float8, Thang04 float8, Thang05 float8, Thang06 float8,
    Thang07 float8, Thang08 float8, Thang09 float8, Thang10 float8, Thang11 float8, Thang12 float8) LANGUAGE sql STABLE AS
$$ SELECT TenKhuVuc(p.idKhuVuc), p.DonViTienTe,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 1 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 2 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 3 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 4 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 5 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 6 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 7 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 8 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 9 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 10 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 11 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8,
       sum(CASE WHEN extract(month FROM p.NgayYeuCau) = 12 THEN c.SoLuong * c.DonGia ELSE 0 END)::float8
   FROM tbMH_PhieuYeuCauMuaHang p JOIN tbMH_PhieuYeuCauMuaHangChiTIet c ON c.idPhieuYeuCau = p.id
   WHERE extract(year FROM p.NgayYeuCau) = NULLIF($1, '')::integer AND (COALESCE($2, '') IN ('', '0') OR p.idKhuVuc = NULLIF($2, '')::integer)
   GROUP BY p.idKhuVuc, p.DonViTienTe ORDER BY 1, 2 $$;

CREATE VIEW vwMH_PhieuNhanHang AS
SELECT t.*, TenKhuVuc(t.idKhuVuc) AS KhuVuc, TenNhanVien(t.idNguoiDatHang) AS NguoiDatHang,
    TenNhanVien(t.idNguoiNhanHang) AS NguoiNhanHang, TenNhanVien(t.idNguoiKiemSoat) AS NguoiKiemSoat
FROM tbMH_PhieuNhanHang t;

CREATE FUNCTION sp_load_MH_PhieuNhanHang(TuNgay text, DenNgay text, idNhanVien text) RETURNS SETOF vwMH_PhieuNhanHang LANGUAGE sql STABLE AS
$$ SELECT * FROM vwMH_PhieuNhanHang v WHERE v.NgayDatHang::date BETWEEN NULLIF($1, '')::date AND NULLIF($2, '')::date AND XemKhuVuc($3, v.idKhuVuc)
   ORDER BY v.NgayDatHang, v.id $$;

-- Lines of goods receipts, each with its receipt's header columns.
CREATE VIEW vwMH_PhieuNhanHangChiTiet AS
SELECT c.id, c.idPhieuNhanHang, c.idPhieuYeuCauMuaHangChiTiet, c.SoLuong, c.SoLuongNhan, c.GhiChu, c.idQC, c.QC_NgayDuyet,
    c.QC_KetLuan, c.QC_TieuChi, TenNhanVien(c.idQC) AS QC, COALESCE(y.DonViTinh, '') AS DonViTinh, COALESCE(y.DonDatHang, '') AS DonDatHang,
    COALESCE(h.MaHangHoa, '') AS MaHangHoa, COALESCE(h.TenHangHoa, '') AS TenHangHoa,
    p.CongTy, p.MaPhieu, p.NgayDatHang, p.NgayNhanHang, p.DiaDiemNhanHang, p.idKhuVuc, p.KhuVuc, p.idNguoiDatHang, p.NguoiDatHang,
    p.idNguoiNhanHang, p.NguoiNhanHang, p.NguoiNhanHang_NgayDuyet, p.idNguoiKiemSoat, p.NguoiKiemSoat, p.NguoiKiemSoat_NgayDuyet, p.SoPO
FROM tbMH_PhieuNhanHangChiTiet c
JOIN vwMH_PhieuNhanHang p ON p.id = c.idPhieuNhanHang
LEFT JOIN tbMH_PhieuYeuCauMuaHangChiTIet y ON y.id = c.idPhieuYeuCauMuaHangChiTiet
LEFT JOIN tbKho_DM_HangHoa h ON h.id = y.idHangHoa;

CREATE FUNCTION sp_load_MH_PhieuNhanHangChiTiet(KieuLoc text, id text, TuNgay text, DenNgay text, idNhanVien text) RETURNS SETOF vwMH_PhieuNhanHangChiTiet LANGUAGE sql STABLE AS
$$ SELECT * FROM vwMH_PhieuNhanHangChiTiet v
   WHERE (CASE WHEN $1 = 'NgayDatHang' THEN v.NgayDatHang::date BETWEEN NULLIF($3, '')::date AND NULLIF($4, '')::date ELSE v.idPhieuNhanHang = NULLIF($2, '')::integer END)
     AND XemKhuVuc($5, v.idKhuVuc) ORDER BY v.idPhieuNhanHang, v.id $$;
