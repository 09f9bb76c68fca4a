/*
 * Maps one row of the dbo.tbNS_NV_NhanVien table to an object that LINQ to SQL can query, track
 * and save. Each column value sits in a private field behind a property. A property's setter
 * raises PropertyChanging before the value changes and PropertyChanged after it, and calls partial
 * hooks on both sides. Rows in other tables that point at this one through its id show up as
 * EntitySet collections. The five rows this one points at show up as EntityRef references, each
 * paired with a foreign-key column. Attach and detach callbacks, wired up in the constructor, work
 * with the reference setters to keep both ends of each link in step. The foreign-key setters
 * refuse a new value once their reference has been loaded or assigned.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WCF.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NV_NhanVien")]
	public partial class tbNS_NV_NhanVien : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance is passed for every PropertyChanging event, so raising the event
		/// allocates nothing. Because it is the same object for every property, a handler cannot
		/// use it to tell which property is about to change. The property name arrives only with
		/// the later PropertyChanged event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backs the identity primary key. LINQ to SQL writes this field directly through the
		/// Storage mapping when it loads a row and again after an insert, so those writes skip the
		/// id setter and its events.
		/// </summary>
		private int _id;
		
		/// <summary>
		/// String fields from here on start as null on a new object. The ones mapped to NOT NULL
		/// columns have to be given values before an insert can succeed.
		/// </summary>
		private string _MaNhanVien;
		
		private string _TenNhanVien;
		
		/// <summary>
		/// Nullable link to another row of this same table. It pairs with _tbNS_NV_NhanVien1, whose
		/// setter writes this field directly whenever the referenced row changes.
		/// </summary>
		private System.Nullable<int> _idNhanVienQuanLy;
		
		private string _Email;
		
		/// <summary>
		/// Nullable date fields hold null when the column is NULL in the database. On a new object
		/// they start as null, not as DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _NgaySinh;
		
		private string _GioiTinh;
		
		private string _CMND;
		
		private System.Nullable<System.DateTime> _NgayCapCMND;
		
		private string _NoiCapCMND;
		
		private string _DiaChiThuongTru;
		
		private string _DiaChiHoKhau;
		
		private string _NguyenQuan;
		
		private string _TinhThanh;
		
		private string _DanToc;
		
		private string _TonGiao;
		
		/// <summary>
		/// Non-nullable foreign key paired with _tbNS_NV_DM_BoPhan. It stays 0 on a new object, and
		/// it goes back to 0 when that reference is set to null.
		/// </summary>
		private int _idBoPhan;
		
		/// <summary>
		/// Non-nullable foreign key paired with _tbNS_NV_DM_Nhom. It reads 0 whenever no group row
		/// is assigned.
		/// </summary>
		private int _idNhom;
		
		/// <summary>
		/// Non-nullable foreign key paired with _tbNS_NV_DM_ChucVu. It reads 0 whenever no row is
		/// assigned through the reference.
		/// </summary>
		private int _idChucVu;
		
		private string _CongTy;
		
		private string _NguonTuyenDung;
		
		private System.Nullable<System.DateTime> _NgayVaoTapDoan;
		
		private System.Nullable<System.DateTime> _NgayVaoCongTy;
		
		private System.Nullable<System.DateTime> _NgayNghiViec;
		
		private string _LyDoNghiViec;
		
		private string _SoBHXH;
		
		private System.Nullable<System.DateTime> _NgayCapBHXH;
		
		private string _SoPassport;
		
		private System.Nullable<System.DateTime> _NgayCapPassport;
		
		private string _NoiCapPassport;
		
		private System.Nullable<System.DateTime> _NgayHetHanPassport;
		
		private string _DienThoaiCaNhan;
		
		private string _EmailCaNhan;
		
		private string _NguoiLienHe;
		
		private string _DienThoaiNguoiLienHe;
		
		private string _MoiQuanHe;
		
		private string _TrinhDoHocVan;
		
		private string _ChuyenMon;
		
		private string _Truong;
		
		private string _KhoaHoc;
		
		private string _LopHoc;
		
		private string _XepLoai;
		
		private string _DiemCuoiKhoa;
		
		/// <summary>
		/// Holds the image column as a Binary wrapper around its bytes. Null stands for a NULL
		/// column.
		/// </summary>
		private System.Data.Linq.Binary _HinhAnh;
		
		/// <summary>
		/// One of the few string fields whose column accepts NULL, so null is a valid stored value
		/// here.
		/// </summary>
		private string _MatKhau;
		
		private string _GhiChu;
		
		private string _Skin;
		
		private string _LoaiNhanVien;
		
		private string _TrangThai;
		
		/// <summary>
		/// A nullable int with no EntityRef or association on this class, so its setter has no
		/// foreign-key guard.
		/// </summary>
		private System.Nullable<int> _idCu;
		
		/// <summary>
		/// Maps to a NOT NULL bit column. A new object starts with false.
		/// </summary>
		private bool _DaKhoa;
		
		/// <summary>
		/// Nullable foreign key paired with _tbBM_PQ_NhomLLV. Its reference setter writes null here
		/// when the reference is cleared.
		/// </summary>
		private System.Nullable<int> _idNhomLLV;
		
		/// <summary>
		/// Nullable text field. Null here means the column is NULL.
		/// </summary>
		private string _HonNhan;
		
		/// <summary>
		/// From here on there is one EntitySet per child relation. The constructor replaces each
		/// one with a set wired to this object's attach and detach callbacks, so none of them is
		/// null after construction.
		/// </summary>
		private EntitySet<tbAPI_HT_ThietBiDangNhap> _tbAPI_HT_ThietBiDangNhaps;
		
		private EntitySet<tbBM_HT_Log> _tbBM_HT_Logs;
		
		private EntitySet<tbBM_PQ_PhanQuyenChucNang> _tbBM_PQ_PhanQuyenChucNangs;
		
		private EntitySet<tbBM_PQ_PhanQuyenKhuVuc> _tbBM_PQ_PhanQuyenKhuVucs;
		
		private EntitySet<tbBM_PQ_PhanQuyenNhomLLV> _tbBM_PQ_PhanQuyenNhomLLVs;
		
		/// <summary>
		/// The same child table appears several times because it refers to employees through
		/// several columns. The numeric suffix tells the links apart, and the association attribute
		/// on each property names the column.
		/// </summary>
		private EntitySet<tbBT_PhieuYeuCau> _tbBT_PhieuYeuCaus;
		
		private EntitySet<tbBT_PhieuYeuCau> _tbBT_PhieuYeuCaus1;
		
		private EntitySet<tbBT_PhieuYeuCau> _tbBT_PhieuYeuCaus2;
		
		private EntitySet<tbBT_PhieuYeuCau> _tbBT_PhieuYeuCaus3;
		
		private EntitySet<tbBT_PhieuYeuCau> _tbBT_PhieuYeuCaus4;
		
		private EntitySet<tbBT_PhieuYeuCau> _tbBT_PhieuYeuCaus5;
		
		private EntitySet<tbBT_PhieuYeuCau_NhanVienThucHien> _tbBT_PhieuYeuCau_NhanVienThucHiens;
		
		private EntitySet<tbIT_PhieuYeuCau> _tbIT_PhieuYeuCaus;
		
		private EntitySet<tbIT_PhieuYeuCau> _tbIT_PhieuYeuCaus1;
		
		private EntitySet<tbIT_PhieuYeuCau> _tbIT_PhieuYeuCaus2;
		
		private EntitySet<tbIT_PhieuYeuCau> _tbIT_PhieuYeuCaus3;
		
		private EntitySet<tbIT_PhieuYeuCau> _tbIT_PhieuYeuCaus4;
		
		private EntitySet<tbKD_PhieuXuatHang> _tbKD_PhieuXuatHangs;
		
		private EntitySet<tbKD_PhieuXuatHang> _tbKD_PhieuXuatHangs1;
		
		private EntitySet<tbKD_PhieuXuatHang> _tbKD_PhieuXuatHangs2;
		
		private EntitySet<tbKD_PhieuXuatHang> _tbKD_PhieuXuatHangs3;
		
		private EntitySet<tbKD_PhieuXuatHang> _tbKD_PhieuXuatHangs4;
		
		private EntitySet<tbKD_PhieuXuatHang> _tbKD_PhieuXuatHangs5;
		
		private EntitySet<tbKD_PhieuXuatHang> _tbKD_PhieuXuatHangs6;
		
		private EntitySet<tbKho_HH_NhapKho> _tbKho_HH_NhapKhos;
		
		private EntitySet<tbKho_HH_NhapKho> _tbKho_HH_NhapKhos1;
		
		private EntitySet<tbKho_HH_NhapKho> _tbKho_HH_NhapKhos2;
		
		private EntitySet<tbKho_HH_NhapKho> _tbKho_HH_NhapKhos3;
		
		private EntitySet<tbKho_HH_NhapKhoChiTiet> _tbKho_HH_NhapKhoChiTiets;
		
		private EntitySet<tbKho_HH_NhapKhoChiTiet> _tbKho_HH_NhapKhoChiTiets1;
		
		private EntitySet<tbKho_HH_NhapKhoChiTiet> _tbKho_HH_NhapKhoChiTiets2;
		
		private EntitySet<tbKho_HH_XuatKho> _tbKho_HH_XuatKhos;
		
		private EntitySet<tbKho_HH_XuatKho> _tbKho_HH_XuatKhos1;
		
		private EntitySet<tbKho_HH_XuatKho> _tbKho_HH_XuatKhos2;
		
		private EntitySet<tbKho_HH_XuatKho> _tbKho_HH_XuatKhos3;
		
		private EntitySet<tbKho_HH_XuatKhoChiTiet> _tbKho_HH_XuatKhoChiTiets;
		
		private EntitySet<tbKho_HH_XuatKhoChiTiet> _tbKho_HH_XuatKhoChiTiets1;
		
		private EntitySet<tbKho_HH2_XuatKho> _tbKho_HH2_XuatKhos;
		
		private EntitySet<tbKho_HH2_XuatKho> _tbKho_HH2_XuatKhos1;
		
		private EntitySet<tbKT_BC_Xuong_Quy_Nam> _tbKT_BC_Xuong_Quy_Nams;
		
		private EntitySet<tbKT_BC_Xuong_Quy_Nam> _tbKT_BC_Xuong_Quy_Nams1;
		
		private EntitySet<tbKT_PhieuDeNghiTamUng> _tbKT_PhieuDeNghiTamUngs;
		
		private EntitySet<tbKT_PhieuDeNghiTamUng> _tbKT_PhieuDeNghiTamUngs1;
		
		private EntitySet<tbKT_PhieuDeNghiTamUng> _tbKT_PhieuDeNghiTamUngs2;
		
		private EntitySet<tbKT_PhieuDeNghiTamUng> _tbKT_PhieuDeNghiTamUngs3;
		
		private EntitySet<tbKT_PhieuDeNghiTamUng> _tbKT_PhieuDeNghiTamUngs4;
		
		private EntitySet<tbKT_PhieuYeuCauThanhToan> _tbKT_PhieuYeuCauThanhToans;
		
		private EntitySet<tbKT_PhieuYeuCauThanhToan> _tbKT_PhieuYeuCauThanhToans1;
		
		private EntitySet<tbKT_PhieuYeuCauThanhToan> _tbKT_PhieuYeuCauThanhToans2;
		
		private EntitySet<tbKT_PhieuYeuCauThanhToan> _tbKT_PhieuYeuCauThanhToans3;
		
		private EntitySet<tbKT_PhieuYeuCauThanhToan> _tbKT_PhieuYeuCauThanhToans4;
		
		private EntitySet<tbMH_PhieuNhanHang> _tbMH_PhieuNhanHangs;
		
		private EntitySet<tbMH_PhieuNhanHang> _tbMH_PhieuNhanHangs1;
		
		private EntitySet<tbMH_PhieuNhanHang> _tbMH_PhieuNhanHangs2;
		
		private EntitySet<tbMH_PhieuNhanHang> _tbMH_PhieuNhanHangs3;
		
		private EntitySet<tbMH_PhieuNhanHang> _tbMH_PhieuNhanHangs4;
		
		private EntitySet<tbMH_PhieuYeuCauMuaHang> _tbMH_PhieuYeuCauMuaHangs;
		
		private EntitySet<tbMH_PhieuYeuCauMuaHang> _tbMH_PhieuYeuCauMuaHangs1;
		
		private EntitySet<tbMH_PhieuYeuCauMuaHang> _tbMH_PhieuYeuCauMuaHangs2;
		
		private EntitySet<tbMH_PhieuYeuCauMuaHang> _tbMH_PhieuYeuCauMuaHangs3;
		
		private EntitySet<tbMH_PhieuYeuCauMuaHang> _tbMH_PhieuYeuCauMuaHangs4;
		
		private EntitySet<tbMH_PhieuYeuCauMuaHang> _tbMH_PhieuYeuCauMuaHangs5;
		
		private EntitySet<tbMH_PhieuYeuCauMuaHang> _tbMH_PhieuYeuCauMuaHangs6;
		
		private EntitySet<tbNS_LLV_LichLamViec> _tbNS_LLV_LichLamViecs;
		
		private EntitySet<tbNS_LLV_LichLamViec> _tbNS_LLV_LichLamViecs1;
		
		private EntitySet<tbNS_LLV_LichLamViec> _tbNS_LLV_LichLamViecs2;
		
		private EntitySet<tbNS_LLV_NgayPhepBaoLuu> _tbNS_LLV_NgayPhepBaoLuus;
		
		private EntitySet<tbNS_LLV_NgayPhepBaoLuu> _tbNS_LLV_NgayPhepBaoLuus1;
		
		private EntitySet<tbNS_LLV_TangCa> _tbNS_LLV_TangCas;
		
		private EntitySet<tbNS_LLV_TangCa> _tbNS_LLV_TangCas1;
		
		private EntitySet<tbNS_LLV_TangCa> _tbNS_LLV_TangCas2;
		
		private EntitySet<tbNS_LLV_TangCaChiTiet> _tbNS_LLV_TangCaChiTiets;
		
		private EntitySet<tbNS_NA_DatAn> _tbNS_NA_DatAns;
		
		private EntitySet<tbNS_NA_Log> _tbNS_NA_Logs;
		
		private EntitySet<tbNS_NS_ThongBao> _tbNS_NS_ThongBaos;
		
		private EntitySet<tbNS_NS_ThongBao> _tbNS_NS_ThongBaos1;
		
		private EntitySet<tbNS_NS_ThongBao_TrangThai> _tbNS_NS_ThongBao_TrangThais;
		
		private EntitySet<tbNS_NV_ChuyenCongTy> _tbNS_NV_ChuyenCongTies;
		
		private EntitySet<tbNS_NV_Log> _tbNS_NV_Logs;
		
		private EntitySet<tbNS_NV_Log> _tbNS_NV_Logs1;
		
		private EntitySet<tbNS_NV_Log> _tbNS_NV_Logs2;
		
		private EntitySet<tbNS_NV_NghiPhep> _tbNS_NV_NghiPheps;
		
		private EntitySet<tbNS_NV_NghiPhep> _tbNS_NV_NghiPheps1;
		
		private EntitySet<tbNS_NV_NghiPhep> _tbNS_NV_NghiPheps2;
		
		private EntitySet<tbNS_NV_NghiPhep> _tbNS_NV_NghiPheps3;
		
		private EntitySet<tbNS_NV_NghiPhep> _tbNS_NV_NghiPheps4;
		
		private EntitySet<tbNS_NV_NghiPhep> _tbNS_NV_NghiPheps5;
		
		/// <summary>
		/// Holds the rows of this same table whose idNhanVienQuanLy equals this row's id. It is the
		/// other end of _tbNS_NV_NhanVien1 on those rows.
		/// </summary>
		private EntitySet<tbNS_NV_NhanVien> _tbNS_NV_NhanViens;
		
		private EntitySet<tbNS_NV_QuanHeNhanThan> _tbNS_NV_QuanHeNhanThans;
		
		private EntitySet<tbNS_NV_QuanHeTrongTapDoan> _tbNS_NV_QuanHeTrongTapDoans;
		
		private EntitySet<tbNS_NV_QuanHeTrongTapDoan> _tbNS_NV_QuanHeTrongTapDoans1;
		
		private EntitySet<tbNS_XN_CapPhep> _tbNS_XN_CapPheps;
		
		private EntitySet<tbNS_XN_Log> _tbNS_XN_Logs;
		
		private EntitySet<tbTD_PhieuXuat> _tbTD_PhieuXuats;
		
		private EntitySet<tbTD_PhieuXuat> _tbTD_PhieuXuats1;
		
		private EntitySet<tbTD_PhieuXuat> _tbTD_PhieuXuats2;
		
		private EntitySet<tbTD_PhieuXuat> _tbTD_PhieuXuats3;
		
		private EntitySet<tbTD_PhieuXuat> _tbTD_PhieuXuats4;
		
		private EntitySet<tbTD_PhieuXuat> _tbTD_PhieuXuats5;
		
		/// <summary>
		/// The EntityRef fields hold the single rows this one points at through its foreign keys.
		/// Each one is lazily loaded or explicitly assigned, and their HasLoadedOrAssignedValue
		/// flags decide whether the matching foreign-key setters may still run.
		/// </summary>
		private EntityRef<tbBM_PQ_NhomLLV> _tbBM_PQ_NhomLLV;
		
		private EntityRef<tbNS_NV_DM_BoPhan> _tbNS_NV_DM_BoPhan;
		
		private EntityRef<tbNS_NV_DM_ChucVu> _tbNS_NV_DM_ChucVu;
		
		private EntityRef<tbNS_NV_DM_Nhom> _tbNS_NV_DM_Nhom;
		
		/// <summary>
		/// Holds the row named by _idNhanVienQuanLy. The reverse side is the _tbNS_NV_NhanViens set
		/// on that row.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Runs last in the constructor, after every EntitySet and EntityRef is in place. An
    /// implementation can therefore touch the collections safely.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook gets the incoming value while the field still holds the old one; each
    /// Changed hook runs after the field and both events are updated. A hook that no part of the
    /// class implements does nothing when called. An exception thrown from a Changing hook stops
    /// the assignment before any event fires.
    /// </summary>
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnMaNhanVienChanging(string value);
    partial void OnMaNhanVienChanged();
    partial void OnTenNhanVienChanging(string value);
    partial void OnTenNhanVienChanged();
    /// <summary>
    /// For the foreign-key columns, these hooks run only after the reference guard in the setter
    /// passes. They do not run when a reference setter writes the backing field directly.
    /// </summary>
    partial void OnidNhanVienQuanLyChanging(System.Nullable<int> value);
    partial void OnidNhanVienQuanLyChanged();
    partial void OnEmailChanging(string value);
    partial void OnEmailChanged();
    partial void OnNgaySinhChanging(System.Nullable<System.DateTime> value);
    partial void OnNgaySinhChanged();
    partial void OnGioiTinhChanging(string value);
    partial void OnGioiTinhChanged();
    partial void OnCMNDChanging(string value);
    partial void OnCMNDChanged();
    partial void OnNgayCapCMNDChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayCapCMNDChanged();
    partial void OnNoiCapCMNDChanging(string value);
    partial void OnNoiCapCMNDChanged();
    partial void OnDiaChiThuongTruChanging(string value);
    partial void OnDiaChiThuongTruChanged();
    partial void OnDiaChiHoKhauChanging(string value);
    partial void OnDiaChiHoKhauChanged();
    partial void OnNguyenQuanChanging(string value);
    partial void OnNguyenQuanChanged();
    partial void OnTinhThanhChanging(string value);
    partial void OnTinhThanhChanged();
    partial void OnDanTocChanging(string value);
    partial void OnDanTocChanged();
    partial void OnTonGiaoChanging(string value);
    partial void OnTonGiaoChanged();
    partial void OnidBoPhanChanging(int value);
    partial void OnidBoPhanChanged();
    partial void OnidNhomChanging(int value);
    partial void OnidNhomChanged();
    partial void OnidChucVuChanging(int value);
    partial void OnidChucVuChanged();
    partial void OnCongTyChanging(string value);
    partial void OnCongTyChanged();
    partial void OnNguonTuyenDungChanging(string value);
    partial void OnNguonTuyenDungChanged();
    partial void OnNgayVaoTapDoanChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayVaoTapDoanChanged();
    partial void OnNgayVaoCongTyChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayVaoCongTyChanged();
    partial void OnNgayNghiViecChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayNghiViecChanged();
    partial void OnLyDoNghiViecChanging(string value);
    partial void OnLyDoNghiViecChanged();
    partial void OnSoBHXHChanging(string value);
    partial void OnSoBHXHChanged();
    partial void OnNgayCapBHXHChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayCapBHXHChanged();
    partial void OnSoPassportChanging(string value);
    partial void OnSoPassportChanged();
    partial void OnNgayCapPassportChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayCapPassportChanged();
    partial void OnNoiCapPassportChanging(string value);
    partial void OnNoiCapPassportChanged();
    partial void OnNgayHetHanPassportChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayHetHanPassportChanged();
    partial void OnDienThoaiCaNhanChanging(string value);
    partial void OnDienThoaiCaNhanChanged();
    partial void OnEmailCaNhanChanging(string value);
    partial void OnEmailCaNhanChanged();
    partial void OnNguoiLienHeChanging(string value);
    partial void OnNguoiLienHeChanged();
    partial void OnDienThoaiNguoiLienHeChanging(string value);
    partial void OnDienThoaiNguoiLienHeChanged();
    partial void OnMoiQuanHeChanging(string value);
    partial void OnMoiQuanHeChanged();
    partial void OnTrinhDoHocVanChanging(string value);
    partial void OnTrinhDoHocVanChanged();
    partial void OnChuyenMonChanging(string value);
    partial void OnChuyenMonChanged();
    partial void OnTruongChanging(string value);
    partial void OnTruongChanged();
    partial void OnKhoaHocChanging(string value);
    partial void OnKhoaHocChanged();
    partial void OnLopHocChanging(string value);
    partial void OnLopHocChanged();
    partial void OnXepLoaiChanging(string value);
    partial void OnXepLoaiChanged();
    partial void OnDiemCuoiKhoaChanging(string value);
    partial void OnDiemCuoiKhoaChanged();
    partial void OnHinhAnhChanging(System.Data.Linq.Binary value);
    partial void OnHinhAnhChanged();
    partial void OnMatKhauChanging(string value);
    partial void OnMatKhauChanged();
    partial void OnGhiChuChanging(string value);
    partial void OnGhiChuChanged();
    partial void OnSkinChanging(string value);
    partial void OnSkinChanged();
    partial void OnLoaiNhanVienChanging(string value);
    partial void OnLoaiNhanVienChanged();
    partial void OnTrangThaiChanging(string value);
    partial void OnTrangThaiChanged();
    partial void OnidCuChanging(System.Nullable<int> value);
    partial void OnidCuChanged();
    partial void OnDaKhoaChanging(bool value);
    partial void OnDaKhoaChanged();
    partial void OnidNhomLLVChanging(System.Nullable<int> value);
    partial void OnidNhomLLVChanged();
    partial void OnHonNhanChanging(string value);
    partial void OnHonNhanChanged();
    #endregion

		/// <summary>
		/// The parameterless constructor serves both new objects and rows that LINQ to SQL
		/// materializes. When loading rows, LINQ to SQL then fills the fields named by Storage
		/// directly.
		/// </summary>
		public tbNS_NV_NhanVien()
		{
			// An EntitySet calls the first delegate when an item is added and the second when one
			// is removed. The callbacks keep the child's reference in step with membership in the
			// set.
			this._tbAPI_HT_ThietBiDangNhaps = new EntitySet<tbAPI_HT_ThietBiDangNhap>(new Action<tbAPI_HT_ThietBiDangNhap>(this.attach_tbAPI_HT_ThietBiDangNhaps), new Action<tbAPI_HT_ThietBiDangNhap>(this.detach_tbAPI_HT_ThietBiDangNhaps));
			this._tbBM_HT_Logs = new EntitySet<tbBM_HT_Log>(new Action<tbBM_HT_Log>(this.attach_tbBM_HT_Logs), new Action<tbBM_HT_Log>(this.detach_tbBM_HT_Logs));
			this._tbBM_PQ_PhanQuyenChucNangs = new EntitySet<tbBM_PQ_PhanQuyenChucNang>(new Action<tbBM_PQ_PhanQuyenChucNang>(this.attach_tbBM_PQ_PhanQuyenChucNangs), new Action<tbBM_PQ_PhanQuyenChucNang>(this.detach_tbBM_PQ_PhanQuyenChucNangs));
			this._tbBM_PQ_PhanQuyenKhuVucs = new EntitySet<tbBM_PQ_PhanQuyenKhuVuc>(new Action<tbBM_PQ_PhanQuyenKhuVuc>(this.attach_tbBM_PQ_PhanQuyenKhuVucs), new Action<tbBM_PQ_PhanQuyenKhuVuc>(this.detach_tbBM_PQ_PhanQuyenKhuVucs));
			this._tbBM_PQ_PhanQuyenNhomLLVs = new EntitySet<tbBM_PQ_PhanQuyenNhomLLV>(new Action<tbBM_PQ_PhanQuyenNhomLLV>(this.attach_tbBM_PQ_PhanQuyenNhomLLVs), new Action<tbBM_PQ_PhanQuyenNhomLLV>(this.detach_tbBM_PQ_PhanQuyenNhomLLVs));
			// Each of the five sets of the same child type gets its own pair of callbacks. Each
			// pair writes a different reference property on the child, such as tbNS_NV_NhanVien1
			// for the second set.
			this._tbBT_PhieuYeuCaus = new EntitySet<tbBT_PhieuYeuCau>(new Action<tbBT_PhieuYeuCau>(this.attach_tbBT_PhieuYeuCaus), new Action<tbBT_PhieuYeuCau>(this.detach_tbBT_PhieuYeuCaus));
			this._tbBT_PhieuYeuCaus1 = new EntitySet<tbBT_PhieuYeuCau>(new Action<tbBT_PhieuYeuCau>(this.attach_tbBT_PhieuYeuCaus1), new Action<tbBT_PhieuYeuCau>(this.detach_tbBT_PhieuYeuCaus1));
			this._tbBT_PhieuYeuCaus2 = new EntitySet<tbBT_PhieuYeuCau>(new Action<tbBT_PhieuYeuCau>(this.attach_tbBT_PhieuYeuCaus2), new Action<tbBT_PhieuYeuCau>(this.detach_tbBT_PhieuYeuCaus2));
			this._tbBT_PhieuYeuCaus3 = new EntitySet<tbBT_PhieuYeuCau>(new Action<tbBT_PhieuYeuCau>(this.attach_tbBT_PhieuYeuCaus3), new Action<tbBT_PhieuYeuCau>(this.detach_tbBT_PhieuYeuCaus3));
			this._tbBT_PhieuYeuCaus4 = new EntitySet<tbBT_PhieuYeuCau>(new Action<tbBT_PhieuYeuCau>(this.attach_tbBT_PhieuYeuCaus4), new Action<tbBT_PhieuYeuCau>(this.detach_tbBT_PhieuYeuCaus4));
			this._tbBT_PhieuYeuCaus5 = new EntitySet<tbBT_PhieuYeuCau>(new Action<tbBT_PhieuYeuCau>(this.attach_tbBT_PhieuYeuCaus5), new Action<tbBT_PhieuYeuCau>(this.detach_tbBT_PhieuYeuCaus5));
			this._tbBT_PhieuYeuCau_NhanVienThucHiens = new EntitySet<tbBT_PhieuYeuCau_NhanVienThucHien>(new Action<tbBT_PhieuYeuCau_NhanVienThucHien>(this.attach_tbBT_PhieuYeuCau_NhanVienThucHiens), new Action<tbBT_PhieuYeuCau_NhanVienThucHien>(this.detach_tbBT_PhieuYeuCau_NhanVienThucHiens));
			this._tbIT_PhieuYeuCaus = new EntitySet<tbIT_PhieuYeuCau>(new Action<tbIT_PhieuYeuCau>(this.attach_tbIT_PhieuYeuCaus), new Action<tbIT_PhieuYeuCau>(this.detach_tbIT_PhieuYeuCaus));
			this._tbIT_PhieuYeuCaus1 = new EntitySet<tbIT_PhieuYeuCau>(new Action<tbIT_PhieuYeuCau>(this.attach_tbIT_PhieuYeuCaus1), new Action<tbIT_PhieuYeuCau>(this.detach_tbIT_PhieuYeuCaus1));
			this._tbIT_PhieuYeuCaus2 = new EntitySet<tbIT_PhieuYeuCau>(new Action<tbIT_PhieuYeuCau>(this.attach_tbIT_PhieuYeuCaus2), new Action<tbIT_PhieuYeuCau>(this.detach_tbIT_PhieuYeuCaus2));
			this._tbIT_PhieuYeuCaus3 = new EntitySet<tbIT_PhieuYeuCau>(new Action<tbIT_PhieuYeuCau>(this.attach_tbIT_PhieuYeuCaus3), new Action<tbIT_PhieuYeuCau>(this.detach_tbIT_PhieuYeuCaus3));
			this._tbIT_PhieuYeuCaus4 = new EntitySet<tbIT_PhieuYeuCau>(new Action<tbIT_PhieuYeuCau>(this.attach_tbIT_PhieuYeuCaus4), new Action<tbIT_PhieuYeuCau>(this.detach_tbIT_PhieuYeuCaus4));
			this._tbKD_PhieuXuatHangs = new EntitySet<tbKD_PhieuXuatHang>(new Action<tbKD_PhieuXuatHang>(this.attach_tbKD_PhieuXuatHangs), new Action<tbKD_PhieuXuatHang>(this.detach_tbKD_PhieuXuatHangs));
			this._tbKD_PhieuXuatHangs1 = new EntitySet<tbKD_PhieuXuatHang>(new Action<tbKD_PhieuXuatHang>(this.attach_tbKD_PhieuXuatHangs1), new Action<tbKD_PhieuXuatHang>(this.detach_tbKD_PhieuXuatHangs1));
			this._tbKD_PhieuXuatHangs2 = new EntitySet<tbKD_PhieuXuatHang>(new Action<tbKD_PhieuXuatHang>(this.attach_tbKD_PhieuXuatHangs2), new Action<tbKD_PhieuXuatHang>(this.detach_tbKD_PhieuXuatHangs2));
			this._tbKD_PhieuXuatHangs3 = new EntitySet<tbKD_PhieuXuatHang>(new Action<tbKD_PhieuXuatHang>(this.attach_tbKD_PhieuXuatHangs3), new Action<tbKD_PhieuXuatHang>(this.detach_tbKD_PhieuXuatHangs3));
			this._tbKD_PhieuXuatHangs4 = new EntitySet<tbKD_PhieuXuatHang>(new Action<tbKD_PhieuXuatHang>(this.attach_tbKD_PhieuXuatHangs4), new Action<tbKD_PhieuXuatHang>(this.detach_tbKD_PhieuXuatHangs4));
			this._tbKD_PhieuXuatHangs5 = new EntitySet<tbKD_PhieuXuatHang>(new Action<tbKD_PhieuXuatHang>(this.attach_tbKD_PhieuXuatHangs5), new Action<tbKD_PhieuXuatHang>(this.detach_tbKD_PhieuXuatHangs5));
			this._tbKD_PhieuXuatHangs6 = new EntitySet<tbKD_PhieuXuatHang>(new Action<tbKD_PhieuXuatHang>(this.attach_tbKD_PhieuXuatHangs6), new Action<tbKD_PhieuXuatHang>(this.detach_tbKD_PhieuXuatHangs6));
			this._tbKho_HH_NhapKhos = new EntitySet<tbKho_HH_NhapKho>(new Action<tbKho_HH_NhapKho>(this.attach_tbKho_HH_NhapKhos), new Action<tbKho_HH_NhapKho>(this.detach_tbKho_HH_NhapKhos));
			this._tbKho_HH_NhapKhos1 = new EntitySet<tbKho_HH_NhapKho>(new Action<tbKho_HH_NhapKho>(this.attach_tbKho_HH_NhapKhos1), new Action<tbKho_HH_NhapKho>(this.detach_tbKho_HH_NhapKhos1));
			this._tbKho_HH_NhapKhos2 = new EntitySet<tbKho_HH_NhapKho>(new Action<tbKho_HH_NhapKho>(this.attach_tbKho_HH_NhapKhos2), new Action<tbKho_HH_NhapKho>(this.detach_tbKho_HH_NhapKhos2));
			this._tbKho_HH_NhapKhos3 = new EntitySet<tbKho_HH_NhapKho>(new Action<tbKho_HH_NhapKho>(this.attach_tbKho_HH_NhapKhos3), new Action<tbKho_HH_NhapKho>(this.detach_tbKho_HH_NhapKhos3));
			this._tbKho_HH_NhapKhoChiTiets = new EntitySet<tbKho_HH_NhapKhoChiTiet>(new Action<tbKho_HH_NhapKhoChiTiet>(this.attach_tbKho_HH_NhapKhoChiTiets), new Action<tbKho_HH_NhapKhoChiTiet>(this.detach_tbKho_HH_NhapKhoChiTiets));
			this._tbKho_HH_NhapKhoChiTiets1 = new EntitySet<tbKho_HH_NhapKhoChiTiet>(new Action<tbKho_HH_NhapKhoChiTiet>(this.attach_tbKho_HH_NhapKhoChiTiets1), new Action<tbKho_HH_NhapKhoChiTiet>(this.detach_tbKho_HH_NhapKhoChiTiets1));
			this._tbKho_HH_NhapKhoChiTiets2 = new EntitySet<tbKho_HH_NhapKhoChiTiet>(new Action<tbKho_HH_NhapKhoChiTiet>(this.attach_tbKho_HH_NhapKhoChiTiets2), new Action<tbKho_HH_NhapKhoChiTiet>(this.detach_tbKho_HH_NhapKhoChiTiets2));
			this._tbKho_HH_XuatKhos = new EntitySet<tbKho_HH_XuatKho>(new Action<tbKho_HH_XuatKho>(this.attach_tbKho_HH_XuatKhos), new Action<tbKho_HH_XuatKho>(this.detach_tbKho_HH_XuatKhos));
			this._tbKho_HH_XuatKhos1 = new EntitySet<tbKho_HH_XuatKho>(new Action<tbKho_HH_XuatKho>(this.attach_tbKho_HH_XuatKhos1), new Action<tbKho_HH_XuatKho>(this.detach_tbKho_HH_XuatKhos1));
			this._tbKho_HH_XuatKhos2 = new EntitySet<tbKho_HH_XuatKho>(new Action<tbKho_HH_XuatKho>(this.attach_tbKho_HH_XuatKhos2), new Action<tbKho_HH_XuatKho>(this.detach_tbKho_HH_XuatKhos2));
			this._tbKho_HH_XuatKhos3 = new EntitySet<tbKho_HH_XuatKho>(new Action<tbKho_HH_XuatKho>(this.attach_tbKho_HH_XuatKhos3), new Action<tbKho_HH_XuatKho>(this.detach_tbKho_HH_XuatKhos3));
			this._tbKho_HH_XuatKhoChiTiets = new EntitySet<tbKho_HH_XuatKhoChiTiet>(new Action<tbKho_HH_XuatKhoChiTiet>(this.attach_tbKho_HH_XuatKhoChiTiets), new Action<tbKho_HH_XuatKhoChiTiet>(this.detach_tbKho_HH_XuatKhoChiTiets));
			this._tbKho_HH_XuatKhoChiTiets1 = new EntitySet<tbKho_HH_XuatKhoChiTiet>(new Action<tbKho_HH_XuatKhoChiTiet>(this.attach_tbKho_HH_XuatKhoChiTiets1), new Action<tbKho_HH_XuatKhoChiTiet>(this.detach_tbKho_HH_XuatKhoChiTiets1));
			this._tbKho_HH2_XuatKhos = new EntitySet<tbKho_HH2_XuatKho>(new Action<tbKho_HH2_XuatKho>(this.attach_tbKho_HH2_XuatKhos), new Action<tbKho_HH2_XuatKho>(this.detach_tbKho_HH2_XuatKhos));
			this._tbKho_HH2_XuatKhos1 = new EntitySet<tbKho_HH2_XuatKho>(new Action<tbKho_HH2_XuatKho>(this.attach_tbKho_HH2_XuatKhos1), new Action<tbKho_HH2_XuatKho>(this.detach_tbKho_HH2_XuatKhos1));
			this._tbKT_BC_Xuong_Quy_Nams = new EntitySet<tbKT_BC_Xuong_Quy_Nam>(new Action<tbKT_BC_Xuong_Quy_Nam>(this.attach_tbKT_BC_Xuong_Quy_Nams), new Action<tbKT_BC_Xuong_Quy_Nam>(this.detach_tbKT_BC_Xuong_Quy_Nams));
			this._tbKT_BC_Xuong_Quy_Nams1 = new EntitySet<tbKT_BC_Xuong_Quy_Nam>(new Action<tbKT_BC_Xuong_Quy_Nam>(this.attach_tbKT_BC_Xuong_Quy_Nams1), new Action<tbKT_BC_Xuong_Quy_Nam>(this.detach_tbKT_BC_Xuong_Quy_Nams1));
			this._tbKT_PhieuDeNghiTamUngs = new EntitySet<tbKT_PhieuDeNghiTamUng>(new Action<tbKT_PhieuDeNghiTamUng>(this.attach_tbKT_PhieuDeNghiTamUngs), new Action<tbKT_PhieuDeNghiTamUng>(this.detach_tbKT_PhieuDeNghiTamUngs));
			this._tbKT_PhieuDeNghiTamUngs1 = new EntitySet<tbKT_PhieuDeNghiTamUng>(new Action<tbKT_PhieuDeNghiTamUng>(this.attach_tbKT_PhieuDeNghiTamUngs1), new Action<tbKT_PhieuDeNghiTamUng>(this.detach_tbKT_PhieuDeNghiTamUngs1));
			this._tbKT_PhieuDeNghiTamUngs2 = new EntitySet<tbKT_PhieuDeNghiTamUng>(new Action<tbKT_PhieuDeNghiTamUng>(this.attach_tbKT_PhieuDeNghiTamUngs2), new Action<tbKT_PhieuDeNghiTamUng>(this.detach_tbKT_PhieuDeNghiTamUngs2));
			this._tbKT_PhieuDeNghiTamUngs3 = new EntitySet<tbKT_PhieuDeNghiTamUng>(new Action<tbKT_PhieuDeNghiTamUng>(this.attach_tbKT_PhieuDeNghiTamUngs3), new Action<tbKT_PhieuDeNghiTamUng>(this.detach_tbKT_PhieuDeNghiTamUngs3));
			this._tbKT_PhieuDeNghiTamUngs4 = new EntitySet<tbKT_PhieuDeNghiTamUng>(new Action<tbKT_PhieuDeNghiTamUng>(this.attach_tbKT_PhieuDeNghiTamUngs4), new Action<tbKT_PhieuDeNghiTamUng>(this.detach_tbKT_PhieuDeNghiTamUngs4));
			this._tbKT_PhieuYeuCauThanhToans = new EntitySet<tbKT_PhieuYeuCauThanhToan>(new Action<tbKT_PhieuYeuCauThanhToan>(this.attach_tbKT_PhieuYeuCauThanhToans), new Action<tbKT_PhieuYeuCauThanhToan>(this.detach_tbKT_PhieuYeuCauThanhToans));
			this._tbKT_PhieuYeuCauThanhToans1 = new EntitySet<tbKT_PhieuYeuCauThanhToan>(new Action<tbKT_PhieuYeuCauThanhToan>(this.attach_tbKT_PhieuYeuCauThanhToans1), new Action<tbKT_PhieuYeuCauThanhToan>(this.detach_tbKT_PhieuYeuCauThanhToans1));
			this._tbKT_PhieuYeuCauThanhToans2 = new EntitySet<tbKT_PhieuYeuCauThanhToan>(new Action<tbKT_PhieuYeuCauThanhToan>(this.attach_tbKT_PhieuYeuCauThanhToans2), new Action<tbKT_PhieuYeuCauThanhToan>(this.detach_tbKT_PhieuYeuCauThanhToans2));
			this._tbKT_PhieuYeuCauThanhToans3 = new EntitySet<tbKT_PhieuYeuCauThanhToan>(new Action<tbKT_PhieuYeuCauThanhToan>(this.attach_tbKT_PhieuYeuCauThanhToans3), new Action<tbKT_PhieuYeuCauThanhToan>(this.detach_tbKT_PhieuYeuCauThanhToans3));
			this._tbKT_PhieuYeuCauThanhToans4 = new EntitySet<tbKT_PhieuYeuCauThanhToan>(new Action<tbKT_PhieuYeuCauThanhToan>(this.attach_tbKT_PhieuYeuCauThanhToans4), new Action<tbKT_PhieuYeuCauThanhToan>(this.detach_tbKT_PhieuYeuCauThanhToans4));
			this._tbMH_PhieuNhanHangs = new EntitySet<tbMH_PhieuNhanHang>(new Action<tbMH_PhieuNhanHang>(this.attach_tbMH_PhieuNhanHangs), new Action<tbMH_PhieuNhanHang>(this.detach_tbMH_PhieuNhanHangs));
			this._tbMH_PhieuNhanHangs1 = new EntitySet<tbMH_PhieuNhanHang>(new Action<tbMH_PhieuNhanHang>(this.attach_tbMH_PhieuNhanHangs1), new Action<tbMH_PhieuNhanHang>(this.detach_tbMH_PhieuNhanHangs1));
			this._tbMH_PhieuNhanHangs2 = new EntitySet<tbMH_PhieuNhanHang>(new Action<tbMH_PhieuNhanHang>(this.attach_tbMH_PhieuNhanHangs2), new Action<tbMH_PhieuNhanHang>(this.detach_tbMH_PhieuNhanHangs2));
			this._tbMH_PhieuNhanHangs3 = new EntitySet<tbMH_PhieuNhanHang>(new Action<tbMH_PhieuNhanHang>(this.attach_tbMH_PhieuNhanHangs3), new Action<tbMH_PhieuNhanHang>(this.detach_tbMH_PhieuNhanHangs3));
			this._tbMH_PhieuNhanHangs4 = new EntitySet<tbMH_PhieuNhanHang>(new Action<tbMH_PhieuNhanHang>(this.attach_tbMH_PhieuNhanHangs4), new Action<tbMH_PhieuNhanHang>(this.detach_tbMH_PhieuNhanHangs4));
			this._tbMH_PhieuYeuCauMuaHangs = new EntitySet<tbMH_PhieuYeuCauMuaHang>(new Action<tbMH_PhieuYeuCauMuaHang>(this.attach_tbMH_PhieuYeuCauMuaHangs), new Action<tbMH_PhieuYeuCauMuaHang>(this.detach_tbMH_PhieuYeuCauMuaHangs));
			this._tbMH_PhieuYeuCauMuaHangs1 = new EntitySet<tbMH_PhieuYeuCauMuaHang>(new Action<tbMH_PhieuYeuCauMuaHang>(this.attach_tbMH_PhieuYeuCauMuaHangs1), new Action<tbMH_PhieuYeuCauMuaHang>(this.detach_tbMH_PhieuYeuCauMuaHangs1));
			this._tbMH_PhieuYeuCauMuaHangs2 = new EntitySet<tbMH_PhieuYeuCauMuaHang>(new Action<tbMH_PhieuYeuCauMuaHang>(this.attach_tbMH_PhieuYeuCauMuaHangs2), new Action<tbMH_PhieuYeuCauMuaHang>(this.detach_tbMH_PhieuYeuCauMuaHangs2));
			this._tbMH_PhieuYeuCauMuaHangs3 = new EntitySet<tbMH_PhieuYeuCauMuaHang>(new Action<tbMH_PhieuYeuCauMuaHang>(this.attach_tbMH_PhieuYeuCauMuaHangs3), new Action<tbMH_PhieuYeuCauMuaHang>(this.detach_tbMH_PhieuYeuCauMuaHangs3));
			this._tbMH_PhieuYeuCauMuaHangs4 = new EntitySet<tbMH_PhieuYeuCauMuaHang>(new Action<tbMH_PhieuYeuCauMuaHang>(this.attach_tbMH_PhieuYeuCauMuaHangs4), new Action<tbMH_PhieuYeuCauMuaHang>(this.detach_tbMH_PhieuYeuCauMuaHangs4));
			this._tbMH_PhieuYeuCauMuaHangs5 = new EntitySet<tbMH_PhieuYeuCauMuaHang>(new Action<tbMH_PhieuYeuCauMuaHang>(this.attach_tbMH_PhieuYeuCauMuaHangs5), new Action<tbMH_PhieuYeuCauMuaHang>(this.detach_tbMH_PhieuYeuCauMuaHangs5));
			this._tbMH_PhieuYeuCauMuaHangs6 = new EntitySet<tbMH_PhieuYeuCauMuaHang>(new Action<tbMH_PhieuYeuCauMuaHang>(this.attach_tbMH_PhieuYeuCauMuaHangs6), new Action<tbMH_PhieuYeuCauMuaHang>(this.detach_tbMH_PhieuYeuCauMuaHangs6));
			this._tbNS_LLV_LichLamViecs = new EntitySet<tbNS_LLV_LichLamViec>(new Action<tbNS_LLV_LichLamViec>(this.attach_tbNS_LLV_LichLamViecs), new Action<tbNS_LLV_LichLamViec>(this.detach_tbNS_LLV_LichLamViecs));
			this._tbNS_LLV_LichLamViecs1 = new EntitySet<tbNS_LLV_LichLamViec>(new Action<tbNS_LLV_LichLamViec>(this.attach_tbNS_LLV_LichLamViecs1), new Action<tbNS_LLV_LichLamViec>(this.detach_tbNS_LLV_LichLamViecs1));
			this._tbNS_LLV_LichLamViecs2 = new EntitySet<tbNS_LLV_LichLamViec>(new Action<tbNS_LLV_LichLamViec>(this.attach_tbNS_LLV_LichLamViecs2), new Action<tbNS_LLV_LichLamViec>(this.detach_tbNS_LLV_LichLamViecs2));
			this._tbNS_LLV_NgayPhepBaoLuus = new EntitySet<tbNS_LLV_NgayPhepBaoLuu>(new Action<tbNS_LLV_NgayPhepBaoLuu>(this.attach_tbNS_LLV_NgayPhepBaoLuus), new Action<tbNS_LLV_NgayPhepBaoLuu>(this.detach_tbNS_LLV_NgayPhepBaoLuus));
			this._tbNS_LLV_NgayPhepBaoLuus1 = new EntitySet<tbNS_LLV_NgayPhepBaoLuu>(new Action<tbNS_LLV_NgayPhepBaoLuu>(this.attach_tbNS_LLV_NgayPhepBaoLuus1), new Action<tbNS_LLV_NgayPhepBaoLuu>(this.detach_tbNS_LLV_NgayPhepBaoLuus1));
			this._tbNS_LLV_TangCas = new EntitySet<tbNS_LLV_TangCa>(new Action<tbNS_LLV_TangCa>(this.attach_tbNS_LLV_TangCas), new Action<tbNS_LLV_TangCa>(this.detach_tbNS_LLV_TangCas));
			this._tbNS_LLV_TangCas1 = new EntitySet<tbNS_LLV_TangCa>(new Action<tbNS_LLV_TangCa>(this.attach_tbNS_LLV_TangCas1), new Action<tbNS_LLV_TangCa>(this.detach_tbNS_LLV_TangCas1));
			this._tbNS_LLV_TangCas2 = new EntitySet<tbNS_LLV_TangCa>(new Action<tbNS_LLV_TangCa>(this.attach_tbNS_LLV_TangCas2), new Action<tbNS_LLV_TangCa>(this.detach_tbNS_LLV_TangCas2));
			this._tbNS_LLV_TangCaChiTiets = new EntitySet<tbNS_LLV_TangCaChiTiet>(new Action<tbNS_LLV_TangCaChiTiet>(this.attach_tbNS_LLV_TangCaChiTiets), new Action<tbNS_LLV_TangCaChiTiet>(this.detach_tbNS_LLV_TangCaChiTiets));
			this._tbNS_NA_DatAns = new EntitySet<tbNS_NA_DatAn>(new Action<tbNS_NA_DatAn>(this.attach_tbNS_NA_DatAns), new Action<tbNS_NA_DatAn>(this.detach_tbNS_NA_DatAns));
			this._tbNS_NA_Logs = new EntitySet<tbNS_NA_Log>(new Action<tbNS_NA_Log>(this.attach_tbNS_NA_Logs), new Action<tbNS_NA_Log>(this.detach_tbNS_NA_Logs));
			this._tbNS_NS_ThongBaos = new EntitySet<tbNS_NS_ThongBao>(new Action<tbNS_NS_ThongBao>(this.attach_tbNS_NS_ThongBaos), new Action<tbNS_NS_ThongBao>(this.detach_tbNS_NS_ThongBaos));
			this._tbNS_NS_ThongBaos1 = new EntitySet<tbNS_NS_ThongBao>(new Action<tbNS_NS_ThongBao>(this.attach_tbNS_NS_ThongBaos1), new Action<tbNS_NS_ThongBao>(this.detach_tbNS_NS_ThongBaos1));
			this._tbNS_NS_ThongBao_TrangThais = new EntitySet<tbNS_NS_ThongBao_TrangThai>(new Action<tbNS_NS_ThongBao_TrangThai>(this.attach_tbNS_NS_ThongBao_TrangThais), new Action<tbNS_NS_ThongBao_TrangThai>(this.detach_tbNS_NS_ThongBao_TrangThais));
			this._tbNS_NV_ChuyenCongTies = new EntitySet<tbNS_NV_ChuyenCongTy>(new Action<tbNS_NV_ChuyenCongTy>(this.attach_tbNS_NV_ChuyenCongTies), new Action<tbNS_NV_ChuyenCongTy>(this.detach_tbNS_NV_ChuyenCongTies));
			this._tbNS_NV_Logs = new EntitySet<tbNS_NV_Log>(new Action<tbNS_NV_Log>(this.attach_tbNS_NV_Logs), new Action<tbNS_NV_Log>(this.detach_tbNS_NV_Logs));
			this._tbNS_NV_Logs1 = new EntitySet<tbNS_NV_Log>(new Action<tbNS_NV_Log>(this.attach_tbNS_NV_Logs1), new Action<tbNS_NV_Log>(this.detach_tbNS_NV_Logs1));
			this._tbNS_NV_Logs2 = new EntitySet<tbNS_NV_Log>(new Action<tbNS_NV_Log>(this.attach_tbNS_NV_Logs2), new Action<tbNS_NV_Log>(this.detach_tbNS_NV_Logs2));
			this._tbNS_NV_NghiPheps = new EntitySet<tbNS_NV_NghiPhep>(new Action<tbNS_NV_NghiPhep>(this.attach_tbNS_NV_NghiPheps), new Action<tbNS_NV_NghiPhep>(this.detach_tbNS_NV_NghiPheps));
			this._tbNS_NV_NghiPheps1 = new EntitySet<tbNS_NV_NghiPhep>(new Action<tbNS_NV_NghiPhep>(this.attach_tbNS_NV_NghiPheps1), new Action<tbNS_NV_NghiPhep>(this.detach_tbNS_NV_NghiPheps1));
			this._tbNS_NV_NghiPheps2 = new EntitySet<tbNS_NV_NghiPhep>(new Action<tbNS_NV_NghiPhep>(this.attach_tbNS_NV_NghiPheps2), new Action<tbNS_NV_NghiPhep>(this.detach_tbNS_NV_NghiPheps2));
			this._tbNS_NV_NghiPheps3 = new EntitySet<tbNS_NV_NghiPhep>(new Action<tbNS_NV_NghiPhep>(this.attach_tbNS_NV_NghiPheps3), new Action<tbNS_NV_NghiPhep>(this.detach_tbNS_NV_NghiPheps3));
			this._tbNS_NV_NghiPheps4 = new EntitySet<tbNS_NV_NghiPhep>(new Action<tbNS_NV_NghiPhep>(this.attach_tbNS_NV_NghiPheps4), new Action<tbNS_NV_NghiPhep>(this.detach_tbNS_NV_NghiPheps4));
			this._tbNS_NV_NghiPheps5 = new EntitySet<tbNS_NV_NghiPhep>(new Action<tbNS_NV_NghiPhep>(this.attach_tbNS_NV_NghiPheps5), new Action<tbNS_NV_NghiPhep>(this.detach_tbNS_NV_NghiPheps5));
			// Holds this row's own reports. The callbacks for this set write the report's
			// tbNS_NV_NhanVien1, the manager-side reference in this same class.
			this._tbNS_NV_NhanViens = new EntitySet<tbNS_NV_NhanVien>(new Action<tbNS_NV_NhanVien>(this.attach_tbNS_NV_NhanViens), new Action<tbNS_NV_NhanVien>(this.detach_tbNS_NV_NhanViens));
			this._tbNS_NV_QuanHeNhanThans = new EntitySet<tbNS_NV_QuanHeNhanThan>(new Action<tbNS_NV_QuanHeNhanThan>(this.attach_tbNS_NV_QuanHeNhanThans), new Action<tbNS_NV_QuanHeNhanThan>(this.detach_tbNS_NV_QuanHeNhanThans));
			this._tbNS_NV_QuanHeTrongTapDoans = new EntitySet<tbNS_NV_QuanHeTrongTapDoan>(new Action<tbNS_NV_QuanHeTrongTapDoan>(this.attach_tbNS_NV_QuanHeTrongTapDoans), new Action<tbNS_NV_QuanHeTrongTapDoan>(this.detach_tbNS_NV_QuanHeTrongTapDoans));
			this._tbNS_NV_QuanHeTrongTapDoans1 = new EntitySet<tbNS_NV_QuanHeTrongTapDoan>(new Action<tbNS_NV_QuanHeTrongTapDoan>(this.attach_tbNS_NV_QuanHeTrongTapDoans1), new Action<tbNS_NV_QuanHeTrongTapDoan>(this.detach_tbNS_NV_QuanHeTrongTapDoans1));
			this._tbNS_XN_CapPheps = new EntitySet<tbNS_XN_CapPhep>(new Action<tbNS_XN_CapPhep>(this.attach_tbNS_XN_CapPheps), new Action<tbNS_XN_CapPhep>(this.detach_tbNS_XN_CapPheps));
			this._tbNS_XN_Logs = new EntitySet<tbNS_XN_Log>(new Action<tbNS_XN_Log>(this.attach_tbNS_XN_Logs), new Action<tbNS_XN_Log>(this.detach_tbNS_XN_Logs));
			this._tbTD_PhieuXuats = new EntitySet<tbTD_PhieuXuat>(new Action<tbTD_PhieuXuat>(this.attach_tbTD_PhieuXuats), new Action<tbTD_PhieuXuat>(this.detach_tbTD_PhieuXuats));
			this._tbTD_PhieuXuats1 = new EntitySet<tbTD_PhieuXuat>(new Action<tbTD_PhieuXuat>(this.attach_tbTD_PhieuXuats1), new Action<tbTD_PhieuXuat>(this.detach_tbTD_PhieuXuats1));
			this._tbTD_PhieuXuats2 = new EntitySet<tbTD_PhieuXuat>(new Action<tbTD_PhieuXuat>(this.attach_tbTD_PhieuXuats2), new Action<tbTD_PhieuXuat>(this.detach_tbTD_PhieuXuats2));
			this._tbTD_PhieuXuats3 = new EntitySet<tbTD_PhieuXuat>(new Action<tbTD_PhieuXuat>(this.attach_tbTD_PhieuXuats3), new Action<tbTD_PhieuXuat>(this.detach_tbTD_PhieuXuats3));
			this._tbTD_PhieuXuats4 = new EntitySet<tbTD_PhieuXuat>(new Action<tbTD_PhieuXuat>(this.attach_tbTD_PhieuXuats4), new Action<tbTD_PhieuXuat>(this.detach_tbTD_PhieuXuats4));
			this._tbTD_PhieuXuats5 = new EntitySet<tbTD_PhieuXuat>(new Action<tbTD_PhieuXuat>(this.attach_tbTD_PhieuXuats5), new Action<tbTD_PhieuXuat>(this.detach_tbTD_PhieuXuats5));
			// A default EntityRef has no loaded or assigned value. That is why the foreign-key
			// setters of a fresh object accept new values.
			this._tbBM_PQ_NhomLLV = default(EntityRef<tbBM_PQ_NhomLLV>);
			this._tbNS_NV_DM_BoPhan = default(EntityRef<tbNS_NV_DM_BoPhan>);
			this._tbNS_NV_DM_ChucVu = default(EntityRef<tbNS_NV_DM_ChucVu>);
			this._tbNS_NV_DM_Nhom = default(EntityRef<tbNS_NV_DM_Nhom>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			// Called last, so a partial implementation sees every collection already initialized.
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key. IsDbGenerated makes the database choose the value, and
		/// AutoSync.OnInsert reads it back after the insert. A new employee's id therefore stays 0
		/// until SubmitChanges inserts it. Every association below uses id as its ThisKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				// The guard means that assigning the current value raises no events and calls no
				// hooks.
				if ((this._id != value))
				{
					this.OnidChanging(value);
					// Raised before the field is written, so the change tracker can record the
					// original state of the object before it changes.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-Unicode VarChar, unlike most text columns here, which are NVarChar. The setter does
		/// not check the 100-character limit; only the column bounds it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNhanVien", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string MaNhanVien
		{
			get
			{
				return this._MaNhanVien;
			}
			set
			{
				// String inequality compares the characters, so reassigning an equal string is a
				// no-op. A change in letter case, such as "a" to "A", counts as a change.
				if ((this._MaNhanVien != value))
				{
					this.OnMaNhanVienChanging(value);
					this.SendPropertyChanging();
					this._MaNhanVien = value;
					this.SendPropertyChanged("MaNhanVien");
					this.OnMaNhanVienChanged();
				}
			}
		}
		
		/// <summary>
		/// Unicode text column, NOT NULL, limited to 100 characters. The setter accepts null
		/// without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenNhanVien", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenNhanVien
		{
			get
			{
				return this._TenNhanVien;
			}
			set
			{
				if ((this._TenNhanVien != value))
				{
					this.OnTenNhanVienChanging(value);
					this.SendPropertyChanging();
					this._TenNhanVien = value;
					this.SendPropertyChanged("TenNhanVien");
					this.OnTenNhanVienChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable foreign key to another row's id in this same table. It is the ThisKey of the
		/// tbNS_NV_NhanVien1 reference and the OtherKey of tbNS_NV_NhanViens.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhanVienQuanLy", DbType="Int")]
		public System.Nullable<int> idNhanVienQuanLy
		{
			get
			{
				return this._idNhanVienQuanLy;
			}
			set
			{
				// Lifted inequality on int?: null to 5 is a change, null to null is not, and 5 to
				// 5 is not.
				if ((this._idNhanVienQuanLy != value))
				{
					// If the manager reference has already been loaded or assigned, the scalar
					// cannot be changed on its own, because the two would disagree. For example,
					// after e.tbNS_NV_NhanVien1 has been read on an attached object,
					// e.idNhanVienQuanLy = 9 throws; assign the reference instead. The exception
					// comes before any hook or event runs, so the object stays unchanged.
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNhanVienQuanLyChanging(value);
					this.SendPropertyChanging();
					this._idNhanVienQuanLy = value;
					this.SendPropertyChanged("idNhanVienQuanLy");
					this.OnidNhanVienQuanLyChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL Unicode column limited to 100 characters. Nothing in the setter checks the
		/// format of the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime column. SQL Server's datetime type covers a narrower range than
		/// System.DateTime, so default(DateTime) cannot be saved here; use null for an unknown
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySinh
		{
			get
			{
				return this._NgaySinh;
			}
			set
			{
				// Nullable DateTime comparison uses ticks only. Two values with the same ticks but
				// a different Kind count as equal and raise no change.
				if ((this._NgaySinh != value))
				{
					this.OnNgaySinhChanging(value);
					this.SendPropertyChanging();
					this._NgaySinh = value;
					this.SendPropertyChanged("NgaySinh");
					this.OnNgaySinhChanged();
				}
			}
		}
		
		/// <summary>
		/// The shortest text column on the table: NVarChar(10), NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioiTinh", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string GioiTinh
		{
			get
			{
				return this._GioiTinh;
			}
			set
			{
				if ((this._GioiTinh != value))
				{
					this.OnGioiTinhChanging(value);
					this.SendPropertyChanging();
					this._GioiTinh = value;
					this.SendPropertyChanged("GioiTinh");
					this.OnGioiTinhChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-Unicode VarChar(20), NOT NULL. It holds at most 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CMND", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string CMND
		{
			get
			{
				return this._CMND;
			}
			set
			{
				if ((this._CMND != value))
				{
					this.OnCMNDChanging(value);
					this.SendPropertyChanging();
					this._CMND = value;
					this.SendPropertyChanged("CMND");
					this.OnCMNDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable date column that follows the same datetime range rule as NgaySinh.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapCMND", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapCMND
		{
			get
			{
				return this._NgayCapCMND;
			}
			set
			{
				if ((this._NgayCapCMND != value))
				{
					this.OnNgayCapCMNDChanging(value);
					this.SendPropertyChanging();
					this._NgayCapCMND = value;
					this.SendPropertyChanged("NgayCapCMND");
					this.OnNgayCapCMNDChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100). A new object starts with null, which an insert cannot store in
		/// this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapCMND", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NoiCapCMND
		{
			get
			{
				return this._NoiCapCMND;
			}
			set
			{
				if ((this._NoiCapCMND != value))
				{
					this.OnNoiCapCMNDChanging(value);
					this.SendPropertyChanging();
					this._NoiCapCMND = value;
					this.SendPropertyChanged("NoiCapCMND");
					this.OnNoiCapCMNDChanged();
				}
			}
		}
		
		/// <summary>
		/// One of three address-style columns sized NVarChar(300), NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaChiThuongTru", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
		public string DiaChiThuongTru
		{
			get
			{
				return this._DiaChiThuongTru;
			}
			set
			{
				if ((this._DiaChiThuongTru != value))
				{
					this.OnDiaChiThuongTruChanging(value);
					this.SendPropertyChanging();
					this._DiaChiThuongTru = value;
					this.SendPropertyChanged("DiaChiThuongTru");
					this.OnDiaChiThuongTruChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(300), NOT NULL. It is an independent column with no link to DiaChiThuongTru.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaChiHoKhau", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
		public string DiaChiHoKhau
		{
			get
			{
				return this._DiaChiHoKhau;
			}
			set
			{
				if ((this._DiaChiHoKhau != value))
				{
					this.OnDiaChiHoKhauChanging(value);
					this.SendPropertyChanging();
					this._DiaChiHoKhau = value;
					this.SendPropertyChanged("DiaChiHoKhau");
					this.OnDiaChiHoKhauChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(300), NOT NULL, like the two columns above it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguyenQuan", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
		public string NguyenQuan
		{
			get
			{
				return this._NguyenQuan;
			}
			set
			{
				if ((this._NguyenQuan != value))
				{
					this.OnNguyenQuanChanging(value);
					this.SendPropertyChanging();
					this._NguyenQuan = value;
					this.SendPropertyChanged("NguyenQuan");
					this.OnNguyenQuanChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100). The setter uses the same plain pattern as the other text
		/// properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TinhThanh", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TinhThanh
		{
			get
			{
				return this._TinhThanh;
			}
			set
			{
				if ((this._TinhThanh != value))
				{
					this.OnTinhThanhChanging(value);
					this.SendPropertyChanging();
					this._TinhThanh = value;
					this.SendPropertyChanged("TinhThanh");
					this.OnTinhThanhChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100). It is a free-text value, not a foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DanToc", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string DanToc
		{
			get
			{
				return this._DanToc;
			}
			set
			{
				if ((this._DanToc != value))
				{
					this.OnDanTocChanging(value);
					this.SendPropertyChanging();
					this._DanToc = value;
					this.SendPropertyChanged("DanToc");
					this.OnDanTocChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100). It is free text and has no lookup reference on this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TonGiao", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TonGiao
		{
			get
			{
				return this._TonGiao;
			}
			set
			{
				if ((this._TonGiao != value))
				{
					this.OnTonGiaoChanging(value);
					this.SendPropertyChanging();
					this._TonGiao = value;
					this.SendPropertyChanged("TonGiao");
					this.OnTonGiaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable foreign key to tbNS_NV_DM_BoPhan.id. It is the ThisKey of the
		/// tbNS_NV_DM_BoPhan reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idBoPhan", DbType="Int NOT NULL")]
		public int idBoPhan
		{
			get
			{
				return this._idBoPhan;
			}
			set
			{
				if ((this._idBoPhan != value))
				{
					// Once the department reference has been loaded or assigned, changing the
					// number directly throws. Set tbNS_NV_DM_BoPhan instead, which writes this
					// field itself.
					if (this._tbNS_NV_DM_BoPhan.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidBoPhanChanging(value);
					this.SendPropertyChanging();
					this._idBoPhan = value;
					this.SendPropertyChanged("idBoPhan");
					this.OnidBoPhanChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable foreign key to tbNS_NV_DM_Nhom.id. Its setter has the same guard as
		/// idBoPhan.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhom", DbType="Int NOT NULL")]
		public int idNhom
		{
			get
			{
				return this._idNhom;
			}
			set
			{
				if ((this._idNhom != value))
				{
					// Throws when tbNS_NV_DM_Nhom already holds a loaded or assigned row. Nothing
					// has changed at that point.
					if (this._tbNS_NV_DM_Nhom.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNhomChanging(value);
					this.SendPropertyChanging();
					this._idNhom = value;
					this.SendPropertyChanged("idNhom");
					this.OnidNhomChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-nullable foreign key to tbNS_NV_DM_ChucVu.id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idChucVu", DbType="Int NOT NULL")]
		public int idChucVu
		{
			get
			{
				return this._idChucVu;
			}
			set
			{
				if ((this._idChucVu != value))
				{
					// Guards against the scalar and the tbNS_NV_DM_ChucVu reference drifting
					// apart. Once the reference is set, only the reference setter may move this
					// value.
					if (this._tbNS_NV_DM_ChucVu.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidChucVuChanging(value);
					this.SendPropertyChanging();
					this._idChucVu = value;
					this.SendPropertyChanged("idChucVu");
					this.OnidChucVuChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL text column. It is a plain string with no association on this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongTy", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string CongTy
		{
			get
			{
				return this._CongTy;
			}
			set
			{
				if ((this._CongTy != value))
				{
					this.OnCongTyChanging(value);
					this.SendPropertyChanging();
					this._CongTy = value;
					this.SendPropertyChanged("CongTy");
					this.OnCongTyChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100) with the plain setter pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguonTuyenDung", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NguonTuyenDung
		{
			get
			{
				return this._NguonTuyenDung;
			}
			set
			{
				if ((this._NguonTuyenDung != value))
				{
					this.OnNguonTuyenDungChanging(value);
					this.SendPropertyChanging();
					this._NguonTuyenDung = value;
					this.SendPropertyChanged("NguonTuyenDung");
					this.OnNguonTuyenDungChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column. Null means no value is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayVaoTapDoan", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayVaoTapDoan
		{
			get
			{
				return this._NgayVaoTapDoan;
			}
			set
			{
				if ((this._NgayVaoTapDoan != value))
				{
					this.OnNgayVaoTapDoanChanging(value);
					this.SendPropertyChanging();
					this._NgayVaoTapDoan = value;
					this.SendPropertyChanged("NgayVaoTapDoan");
					this.OnNgayVaoTapDoanChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column with no check against NgayVaoTapDoan; any order of the two
		/// dates is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayVaoCongTy", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayVaoCongTy
		{
			get
			{
				return this._NgayVaoCongTy;
			}
			set
			{
				if ((this._NgayVaoCongTy != value))
				{
					this.OnNgayVaoCongTyChanging(value);
					this.SendPropertyChanging();
					this._NgayVaoCongTy = value;
					this.SendPropertyChanged("NgayVaoCongTy");
					this.OnNgayVaoCongTyChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column. Null is the usual way to leave it unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNghiViec", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayNghiViec
		{
			get
			{
				return this._NgayNghiViec;
			}
			set
			{
				if ((this._NgayNghiViec != value))
				{
					this.OnNgayNghiViecChanging(value);
					this.SendPropertyChanging();
					this._NgayNghiViec = value;
					this.SendPropertyChanged("NgayNghiViec");
					this.OnNgayNghiViecChanged();
				}
			}
		}
		
		/// <summary>
		/// One of the few text columns that allows NULL. It is also one of the longest, at
		/// NVarChar(1000).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoNghiViec", DbType="NVarChar(1000)")]
		public string LyDoNghiViec
		{
			get
			{
				return this._LyDoNghiViec;
			}
			set
			{
				if ((this._LyDoNghiViec != value))
				{
					this.OnLyDoNghiViecChanging(value);
					this.SendPropertyChanging();
					this._LyDoNghiViec = value;
					this.SendPropertyChanged("LyDoNghiViec");
					this.OnLyDoNghiViecChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100). The setter makes no check on content or length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBHXH", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string SoBHXH
		{
			get
			{
				return this._SoBHXH;
			}
			set
			{
				if ((this._SoBHXH != value))
				{
					this.OnSoBHXHChanging(value);
					this.SendPropertyChanging();
					this._SoBHXH = value;
					this.SendPropertyChanged("SoBHXH");
					this.OnSoBHXHChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column that follows the same range rule as the other dates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapBHXH", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapBHXH
		{
			get
			{
				return this._NgayCapBHXH;
			}
			set
			{
				if ((this._NgayCapBHXH != value))
				{
					this.OnNgayCapBHXHChanging(value);
					this.SendPropertyChanging();
					this._NgayCapBHXH = value;
					this.SendPropertyChanged("NgayCapBHXH");
					this.OnNgayCapBHXHChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-Unicode VarChar(50), NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoPassport", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string SoPassport
		{
			get
			{
				return this._SoPassport;
			}
			set
			{
				if ((this._SoPassport != value))
				{
					this.OnSoPassportChanging(value);
					this.SendPropertyChanging();
					this._SoPassport = value;
					this.SendPropertyChanged("SoPassport");
					this.OnSoPassportChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapPassport", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapPassport
		{
			get
			{
				return this._NgayCapPassport;
			}
			set
			{
				if ((this._NgayCapPassport != value))
				{
					this.OnNgayCapPassportChanging(value);
					this.SendPropertyChanging();
					this._NgayCapPassport = value;
					this.SendPropertyChanged("NgayCapPassport");
					this.OnNgayCapPassportChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCapPassport", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NoiCapPassport
		{
			get
			{
				return this._NoiCapPassport;
			}
			set
			{
				if ((this._NoiCapPassport != value))
				{
					this.OnNoiCapPassportChanging(value);
					this.SendPropertyChanging();
					this._NoiCapPassport = value;
					this.SendPropertyChanged("NoiCapPassport");
					this.OnNoiCapPassportChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable datetime column with no check against NgayCapPassport.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHetHanPassport", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayHetHanPassport
		{
			get
			{
				return this._NgayHetHanPassport;
			}
			set
			{
				if ((this._NgayHetHanPassport != value))
				{
					this.OnNgayHetHanPassportChanging(value);
					this.SendPropertyChanging();
					this._NgayHetHanPassport = value;
					this.SendPropertyChanged("NgayHetHanPassport");
					this.OnNgayHetHanPassportChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100). It is stored as text, so leading zeros and symbols are kept as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienThoaiCaNhan", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string DienThoaiCaNhan
		{
			get
			{
				return this._DienThoaiCaNhan;
			}
			set
			{
				if ((this._DienThoaiCaNhan != value))
				{
					this.OnDienThoaiCaNhanChanging(value);
					this.SendPropertyChanging();
					this._DienThoaiCaNhan = value;
					this.SendPropertyChanged("DienThoaiCaNhan");
					this.OnDienThoaiCaNhanChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100). It is separate from the Email column and is not compared with
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailCaNhan", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string EmailCaNhan
		{
			get
			{
				return this._EmailCaNhan;
			}
			set
			{
				if ((this._EmailCaNhan != value))
				{
					this.OnEmailCaNhanChanging(value);
					this.SendPropertyChanging();
					this._EmailCaNhan = value;
					this.SendPropertyChanged("EmailCaNhan");
					this.OnEmailCaNhanChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100) with the plain setter pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiLienHe", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string NguoiLienHe
		{
			get
			{
				return this._NguoiLienHe;
			}
			set
			{
				if ((this._NguoiLienHe != value))
				{
					this.OnNguoiLienHeChanging(value);
					this.SendPropertyChanging();
					this._NguoiLienHe = value;
					this.SendPropertyChanged("NguoiLienHe");
					this.OnNguoiLienHeChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100), kept as text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienThoaiNguoiLienHe", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string DienThoaiNguoiLienHe
		{
			get
			{
				return this._DienThoaiNguoiLienHe;
			}
			set
			{
				if ((this._DienThoaiNguoiLienHe != value))
				{
					this.OnDienThoaiNguoiLienHeChanging(value);
					this.SendPropertyChanging();
					this._DienThoaiNguoiLienHe = value;
					this.SendPropertyChanged("DienThoaiNguoiLienHe");
					this.OnDienThoaiNguoiLienHeChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoiQuanHe", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string MoiQuanHe
		{
			get
			{
				return this._MoiQuanHe;
			}
			set
			{
				if ((this._MoiQuanHe != value))
				{
					this.OnMoiQuanHeChanging(value);
					this.SendPropertyChanging();
					this._MoiQuanHe = value;
					this.SendPropertyChanged("MoiQuanHe");
					this.OnMoiQuanHeChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100). This and the following columns up to DiemCuoiKhoa all share this
		/// shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrinhDoHocVan", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TrinhDoHocVan
		{
			get
			{
				return this._TrinhDoHocVan;
			}
			set
			{
				if ((this._TrinhDoHocVan != value))
				{
					this.OnTrinhDoHocVanChanging(value);
					this.SendPropertyChanging();
					this._TrinhDoHocVan = value;
					this.SendPropertyChanged("TrinhDoHocVan");
					this.OnTrinhDoHocVanChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuyenMon", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string ChuyenMon
		{
			get
			{
				return this._ChuyenMon;
			}
			set
			{
				if ((this._ChuyenMon != value))
				{
					this.OnChuyenMonChanging(value);
					this.SendPropertyChanging();
					this._ChuyenMon = value;
					this.SendPropertyChanged("ChuyenMon");
					this.OnChuyenMonChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(200), NOT NULL. It is wider than its neighbors.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Truong", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Truong
		{
			get
			{
				return this._Truong;
			}
			set
			{
				if ((this._Truong != value))
				{
					this.OnTruongChanging(value);
					this.SendPropertyChanging();
					this._Truong = value;
					this.SendPropertyChanged("Truong");
					this.OnTruongChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KhoaHoc", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string KhoaHoc
		{
			get
			{
				return this._KhoaHoc;
			}
			set
			{
				if ((this._KhoaHoc != value))
				{
					this.OnKhoaHocChanging(value);
					this.SendPropertyChanging();
					this._KhoaHoc = value;
					this.SendPropertyChanged("KhoaHoc");
					this.OnKhoaHocChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LopHoc", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string LopHoc
		{
			get
			{
				return this._LopHoc;
			}
			set
			{
				if ((this._LopHoc != value))
				{
					this.OnLopHocChanging(value);
					this.SendPropertyChanging();
					this._LopHoc = value;
					this.SendPropertyChanged("LopHoc");
					this.OnLopHocChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XepLoai", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string XepLoai
		{
			get
			{
				return this._XepLoai;
			}
			set
			{
				if ((this._XepLoai != value))
				{
					this.OnXepLoaiChanging(value);
					this.SendPropertyChanging();
					this._XepLoai = value;
					this.SendPropertyChanged("XepLoai");
					this.OnXepLoaiChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as NVarChar(100) text rather than a number, so no numeric range or format is
		/// enforced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemCuoiKhoa", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string DiemCuoiKhoa
		{
			get
			{
				return this._DiemCuoiKhoa;
			}
			set
			{
				if ((this._DiemCuoiKhoa != value))
				{
					this.OnDiemCuoiKhoaChanging(value);
					this.SendPropertyChanging();
					this._DiemCuoiKhoa = value;
					this.SendPropertyChanged("DiemCuoiKhoa");
					this.OnDiemCuoiKhoaChanged();
				}
			}
		}
		
		/// <summary>
		/// Image column. UpdateCheck.Never leaves it out of the optimistic-concurrency WHERE clause
		/// that LINQ to SQL builds on update. SQL Server cannot compare image values with =.
		/// Columns without an UpdateCheck setting use the default, Always.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HinhAnh", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary HinhAnh
		{
			get
			{
				return this._HinhAnh;
			}
			set
			{
				// Binary inequality compares the wrapped bytes. A new Binary holding the same
				// bytes as the current one is therefore not treated as a change.
				if ((this._HinhAnh != value))
				{
					this.OnHinhAnhChanging(value);
					this.SendPropertyChanging();
					this._HinhAnh = value;
					this.SendPropertyChanged("HinhAnh");
					this.OnHinhAnhChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(100) that accepts NULL, so null is a legal stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatKhau", DbType="NVarChar(100)")]
		public string MatKhau
		{
			get
			{
				return this._MatKhau;
			}
			set
			{
				if ((this._MatKhau != value))
				{
					this.OnMatKhauChanging(value);
					this.SendPropertyChanging();
					this._MatKhau = value;
					this.SendPropertyChanged("MatKhau");
					this.OnMatKhauChanged();
				}
			}
		}
		
		/// <summary>
		/// The widest text column on the table: NVarChar(2000), NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
		public string GhiChu
		{
			get
			{
				return this._GhiChu;
			}
			set
			{
				if ((this._GhiChu != value))
				{
					this.OnGhiChuChanging(value);
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
					this.OnGhiChuChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Skin", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Skin
		{
			get
			{
				return this._Skin;
			}
			set
			{
				if ((this._Skin != value))
				{
					this.OnSkinChanging(value);
					this.SendPropertyChanging();
					this._Skin = value;
					this.SendPropertyChanged("Skin");
					this.OnSkinChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiNhanVien", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string LoaiNhanVien
		{
			get
			{
				return this._LoaiNhanVien;
			}
			set
			{
				if ((this._LoaiNhanVien != value))
				{
					this.OnLoaiNhanVienChanging(value);
					this.SendPropertyChanging();
					this._LoaiNhanVien = value;
					this.SendPropertyChanged("LoaiNhanVien");
					this.OnLoaiNhanVienChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(100). It is free text, so no set of allowed values is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				if ((this._TrangThai != value))
				{
					this.OnTrangThaiChanging(value);
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
					this.OnTrangThaiChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no reference bound to it. Its setter therefore has no foreign-key
		/// guard and never throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCu", DbType="Int")]
		public System.Nullable<int> idCu
		{
			get
			{
				return this._idCu;
			}
			set
			{
				if ((this._idCu != value))
				{
					this.OnidCuChanging(value);
					this.SendPropertyChanging();
					this._idCu = value;
					this.SendPropertyChanged("idCu");
					this.OnidCuChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit column. bool comparison means only a real flip between true and false
		/// raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaKhoa", DbType="Bit NOT NULL")]
		public bool DaKhoa
		{
			get
			{
				return this._DaKhoa;
			}
			set
			{
				if ((this._DaKhoa != value))
				{
					this.OnDaKhoaChanging(value);
					this.SendPropertyChanging();
					this._DaKhoa = value;
					this.SendPropertyChanged("DaKhoa");
					this.OnDaKhoaChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable foreign key to tbBM_PQ_NhomLLV.id and the ThisKey of the tbBM_PQ_NhomLLV
		/// reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhomLLV", DbType="Int")]
		public System.Nullable<int> idNhomLLV
		{
			get
			{
				return this._idNhomLLV;
			}
			set
			{
				if ((this._idNhomLLV != value))
				{
					// Throws once tbBM_PQ_NhomLLV is loaded or assigned. Clearing the link goes
					// through the reference, which writes null here.
					if (this._tbBM_PQ_NhomLLV.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNhomLLVChanging(value);
					this.SendPropertyChanging();
					this._idNhomLLV = value;
					this.SendPropertyChanged("idNhomLLV");
					this.OnidNhomLLVChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) that accepts NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HonNhan", DbType="NVarChar(50)")]
		public string HonNhan
		{
			get
			{
				return this._HonNhan;
			}
			set
			{
				if ((this._HonNhan != value))
				{
					this.OnHonNhanChanging(value);
					this.SendPropertyChanging();
					this._HonNhan = value;
					this.SendPropertyChanged("HonNhan");
					this.OnHonNhanChanged();
				}
			}
		}
		
		/// <summary>
		/// Rows of tbAPI_HT_ThietBiDangNhap whose idNhanVien equals this id. The getter returns the
		/// same set each time. On an object attached to a DataContext with deferred loading, the
		/// set fills from the database on first enumeration.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbAPI_HT_ThietBiDangNhap", Storage="_tbAPI_HT_ThietBiDangNhaps", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbAPI_HT_ThietBiDangNhap> tbAPI_HT_ThietBiDangNhaps
		{
			get
			{
				return this._tbAPI_HT_ThietBiDangNhaps;
			}
			set
			{
				// Assign replaces the set's contents with the given items. Removals and additions
				// go through the detach and attach callbacks, so each child's reference is
				// updated.
				this._tbAPI_HT_ThietBiDangNhaps.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tbBM_HT_Log whose idNhanVien equals this id. The child side of the link is its
		/// tbNS_NV_NhanVien reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBM_HT_Log", Storage="_tbBM_HT_Logs", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbBM_HT_Log> tbBM_HT_Logs
		{
			get
			{
				return this._tbBM_HT_Logs;
			}
			set
			{
				this._tbBM_HT_Logs.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tbBM_PQ_PhanQuyenChucNang keyed on idNhanVien. Adding one here points its
		/// tbNS_NV_NhanVien at this object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBM_PQ_PhanQuyenChucNang", Storage="_tbBM_PQ_PhanQuyenChucNangs", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbBM_PQ_PhanQuyenChucNang> tbBM_PQ_PhanQuyenChucNangs
		{
			get
			{
				return this._tbBM_PQ_PhanQuyenChucNangs;
			}
			set
			{
				this._tbBM_PQ_PhanQuyenChucNangs.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tbBM_PQ_PhanQuyenKhuVuc keyed on idNhanVien. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBM_PQ_PhanQuyenKhuVuc", Storage="_tbBM_PQ_PhanQuyenKhuVucs", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbBM_PQ_PhanQuyenKhuVuc> tbBM_PQ_PhanQuyenKhuVucs
		{
			get
			{
				return this._tbBM_PQ_PhanQuyenKhuVucs;
			}
			set
			{
				this._tbBM_PQ_PhanQuyenKhuVucs.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of tbBM_PQ_PhanQuyenNhomLLV keyed on idNhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBM_PQ_PhanQuyenNhomLLV", Storage="_tbBM_PQ_PhanQuyenNhomLLVs", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbBM_PQ_PhanQuyenNhomLLV> tbBM_PQ_PhanQuyenNhomLLVs
		{
			get
			{
				return this._tbBM_PQ_PhanQuyenNhomLLVs;
			}
			set
			{
				this._tbBM_PQ_PhanQuyenNhomLLVs.Assign(value);
			}
		}
		
		/// <summary>
		/// tbBT_PhieuYeuCau rows whose idNguoiYeuCau is this id. The association Name is how LINQ
		/// to SQL pairs this end with the matching reference on the child class, so the two Names
		/// have to stay equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau", Storage="_tbBT_PhieuYeuCaus", ThisKey="id", OtherKey="idNguoiYeuCau")]
		public EntitySet<tbBT_PhieuYeuCau> tbBT_PhieuYeuCaus
		{
			get
			{
				return this._tbBT_PhieuYeuCaus;
			}
			set
			{
				this._tbBT_PhieuYeuCaus.Assign(value);
			}
		}
		
		/// <summary>
		/// tbBT_PhieuYeuCau rows whose idTruongBoPhan is this id. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau1", Storage="_tbBT_PhieuYeuCaus1", ThisKey="id", OtherKey="idTruongBoPhan")]
		public EntitySet<tbBT_PhieuYeuCau> tbBT_PhieuYeuCaus1
		{
			get
			{
				return this._tbBT_PhieuYeuCaus1;
			}
			set
			{
				this._tbBT_PhieuYeuCaus1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbBT_PhieuYeuCau rows whose idTruongBoPhanBT is this id. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau2", Storage="_tbBT_PhieuYeuCaus2", ThisKey="id", OtherKey="idTruongBoPhanBT")]
		public EntitySet<tbBT_PhieuYeuCau> tbBT_PhieuYeuCaus2
		{
			get
			{
				return this._tbBT_PhieuYeuCaus2;
			}
			set
			{
				this._tbBT_PhieuYeuCaus2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbBT_PhieuYeuCau rows whose idNguoiTao is this id. The child side of the link is
		/// tbNS_NV_NhanVien3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau3", Storage="_tbBT_PhieuYeuCaus3", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbBT_PhieuYeuCau> tbBT_PhieuYeuCaus3
		{
			get
			{
				return this._tbBT_PhieuYeuCaus3;
			}
			set
			{
				this._tbBT_PhieuYeuCaus3.Assign(value);
			}
		}
		
		/// <summary>
		/// tbBT_PhieuYeuCau rows whose idNguoiCapNhat is this id. The child side of the link is
		/// tbNS_NV_NhanVien4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau4", Storage="_tbBT_PhieuYeuCaus4", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbBT_PhieuYeuCau> tbBT_PhieuYeuCaus4
		{
			get
			{
				return this._tbBT_PhieuYeuCaus4;
			}
			set
			{
				this._tbBT_PhieuYeuCaus4.Assign(value);
			}
		}
		
		/// <summary>
		/// tbBT_PhieuYeuCau rows whose idTruongNhomThucHien is this id. The child side of the link
		/// is tbNS_NV_NhanVien5.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau5", Storage="_tbBT_PhieuYeuCaus5", ThisKey="id", OtherKey="idTruongNhomThucHien")]
		public EntitySet<tbBT_PhieuYeuCau> tbBT_PhieuYeuCaus5
		{
			get
			{
				return this._tbBT_PhieuYeuCaus5;
			}
			set
			{
				this._tbBT_PhieuYeuCaus5.Assign(value);
			}
		}
		
		/// <summary>
		/// tbBT_PhieuYeuCau_NhanVienThucHien rows whose idNguoiThucHien is this id. The child side
		/// of the link is tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau_NhanVienThucHien", Storage="_tbBT_PhieuYeuCau_NhanVienThucHiens", ThisKey="id", OtherKey="idNguoiThucHien")]
		public EntitySet<tbBT_PhieuYeuCau_NhanVienThucHien> tbBT_PhieuYeuCau_NhanVienThucHiens
		{
			get
			{
				return this._tbBT_PhieuYeuCau_NhanVienThucHiens;
			}
			set
			{
				this._tbBT_PhieuYeuCau_NhanVienThucHiens.Assign(value);
			}
		}
		
		/// <summary>
		/// tbIT_PhieuYeuCau rows keyed on idNguoiYeuCau. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbIT_PhieuYeuCau", Storage="_tbIT_PhieuYeuCaus", ThisKey="id", OtherKey="idNguoiYeuCau")]
		public EntitySet<tbIT_PhieuYeuCau> tbIT_PhieuYeuCaus
		{
			get
			{
				return this._tbIT_PhieuYeuCaus;
			}
			set
			{
				this._tbIT_PhieuYeuCaus.Assign(value);
			}
		}
		
		/// <summary>
		/// tbIT_PhieuYeuCau rows keyed on idTruongBoPhan. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbIT_PhieuYeuCau1", Storage="_tbIT_PhieuYeuCaus1", ThisKey="id", OtherKey="idTruongBoPhan")]
		public EntitySet<tbIT_PhieuYeuCau> tbIT_PhieuYeuCaus1
		{
			get
			{
				return this._tbIT_PhieuYeuCaus1;
			}
			set
			{
				this._tbIT_PhieuYeuCaus1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbIT_PhieuYeuCau rows keyed on idNguoiNhanYeuCau. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbIT_PhieuYeuCau2", Storage="_tbIT_PhieuYeuCaus2", ThisKey="id", OtherKey="idNguoiNhanYeuCau")]
		public EntitySet<tbIT_PhieuYeuCau> tbIT_PhieuYeuCaus2
		{
			get
			{
				return this._tbIT_PhieuYeuCaus2;
			}
			set
			{
				this._tbIT_PhieuYeuCaus2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbIT_PhieuYeuCau rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbIT_PhieuYeuCau3", Storage="_tbIT_PhieuYeuCaus3", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbIT_PhieuYeuCau> tbIT_PhieuYeuCaus3
		{
			get
			{
				return this._tbIT_PhieuYeuCaus3;
			}
			set
			{
				this._tbIT_PhieuYeuCaus3.Assign(value);
			}
		}
		
		/// <summary>
		/// tbIT_PhieuYeuCau rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbIT_PhieuYeuCau4", Storage="_tbIT_PhieuYeuCaus4", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbIT_PhieuYeuCau> tbIT_PhieuYeuCaus4
		{
			get
			{
				return this._tbIT_PhieuYeuCaus4;
			}
			set
			{
				this._tbIT_PhieuYeuCaus4.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKD_PhieuXuatHang rows keyed on idNguoiLapPhieu. This is the first of seven links to
		/// that table; the child side is tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang", Storage="_tbKD_PhieuXuatHangs", ThisKey="id", OtherKey="idNguoiLapPhieu")]
		public EntitySet<tbKD_PhieuXuatHang> tbKD_PhieuXuatHangs
		{
			get
			{
				return this._tbKD_PhieuXuatHangs;
			}
			set
			{
				this._tbKD_PhieuXuatHangs.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKD_PhieuXuatHang rows keyed on idTruongNhom. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang1", Storage="_tbKD_PhieuXuatHangs1", ThisKey="id", OtherKey="idTruongNhom")]
		public EntitySet<tbKD_PhieuXuatHang> tbKD_PhieuXuatHangs1
		{
			get
			{
				return this._tbKD_PhieuXuatHangs1;
			}
			set
			{
				this._tbKD_PhieuXuatHangs1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKD_PhieuXuatHang rows keyed on idNguoiXuatHang. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang2", Storage="_tbKD_PhieuXuatHangs2", ThisKey="id", OtherKey="idNguoiXuatHang")]
		public EntitySet<tbKD_PhieuXuatHang> tbKD_PhieuXuatHangs2
		{
			get
			{
				return this._tbKD_PhieuXuatHangs2;
			}
			set
			{
				this._tbKD_PhieuXuatHangs2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKD_PhieuXuatHang rows keyed on idNguoiVanChuyen. The child side of the link is
		/// tbNS_NV_NhanVien3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang3", Storage="_tbKD_PhieuXuatHangs3", ThisKey="id", OtherKey="idNguoiVanChuyen")]
		public EntitySet<tbKD_PhieuXuatHang> tbKD_PhieuXuatHangs3
		{
			get
			{
				return this._tbKD_PhieuXuatHangs3;
			}
			set
			{
				this._tbKD_PhieuXuatHangs3.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKD_PhieuXuatHang rows keyed on idNguoiKiemSoat. The child side of the link is
		/// tbNS_NV_NhanVien4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang4", Storage="_tbKD_PhieuXuatHangs4", ThisKey="id", OtherKey="idNguoiKiemSoat")]
		public EntitySet<tbKD_PhieuXuatHang> tbKD_PhieuXuatHangs4
		{
			get
			{
				return this._tbKD_PhieuXuatHangs4;
			}
			set
			{
				this._tbKD_PhieuXuatHangs4.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKD_PhieuXuatHang rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien5.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang5", Storage="_tbKD_PhieuXuatHangs5", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbKD_PhieuXuatHang> tbKD_PhieuXuatHangs5
		{
			get
			{
				return this._tbKD_PhieuXuatHangs5;
			}
			set
			{
				this._tbKD_PhieuXuatHangs5.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKD_PhieuXuatHang rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien6.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang6", Storage="_tbKD_PhieuXuatHangs6", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbKD_PhieuXuatHang> tbKD_PhieuXuatHangs6
		{
			get
			{
				return this._tbKD_PhieuXuatHangs6;
			}
			set
			{
				this._tbKD_PhieuXuatHangs6.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_NhapKho rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_NhapKho", Storage="_tbKho_HH_NhapKhos", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbKho_HH_NhapKho> tbKho_HH_NhapKhos
		{
			get
			{
				return this._tbKho_HH_NhapKhos;
			}
			set
			{
				this._tbKho_HH_NhapKhos.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_NhapKho rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_NhapKho1", Storage="_tbKho_HH_NhapKhos1", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbKho_HH_NhapKho> tbKho_HH_NhapKhos1
		{
			get
			{
				return this._tbKho_HH_NhapKhos1;
			}
			set
			{
				this._tbKho_HH_NhapKhos1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_NhapKho rows keyed on idThuKho. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_NhapKho2", Storage="_tbKho_HH_NhapKhos2", ThisKey="id", OtherKey="idThuKho")]
		public EntitySet<tbKho_HH_NhapKho> tbKho_HH_NhapKhos2
		{
			get
			{
				return this._tbKho_HH_NhapKhos2;
			}
			set
			{
				this._tbKho_HH_NhapKhos2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_NhapKho rows keyed on idNguoiDatHang. The child side of the link is
		/// tbNS_NV_NhanVien3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_NhapKho3", Storage="_tbKho_HH_NhapKhos3", ThisKey="id", OtherKey="idNguoiDatHang")]
		public EntitySet<tbKho_HH_NhapKho> tbKho_HH_NhapKhos3
		{
			get
			{
				return this._tbKho_HH_NhapKhos3;
			}
			set
			{
				this._tbKho_HH_NhapKhos3.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_NhapKhoChiTiet rows keyed on idNguoiYeuCau. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_NhapKhoChiTiet", Storage="_tbKho_HH_NhapKhoChiTiets", ThisKey="id", OtherKey="idNguoiYeuCau")]
		public EntitySet<tbKho_HH_NhapKhoChiTiet> tbKho_HH_NhapKhoChiTiets
		{
			get
			{
				return this._tbKho_HH_NhapKhoChiTiets;
			}
			set
			{
				this._tbKho_HH_NhapKhoChiTiets.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_NhapKhoChiTiet rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_NhapKhoChiTiet1", Storage="_tbKho_HH_NhapKhoChiTiets1", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbKho_HH_NhapKhoChiTiet> tbKho_HH_NhapKhoChiTiets1
		{
			get
			{
				return this._tbKho_HH_NhapKhoChiTiets1;
			}
			set
			{
				this._tbKho_HH_NhapKhoChiTiets1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_NhapKhoChiTiet rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_NhapKhoChiTiet2", Storage="_tbKho_HH_NhapKhoChiTiets2", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbKho_HH_NhapKhoChiTiet> tbKho_HH_NhapKhoChiTiets2
		{
			get
			{
				return this._tbKho_HH_NhapKhoChiTiets2;
			}
			set
			{
				this._tbKho_HH_NhapKhoChiTiets2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_XuatKho rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKho", Storage="_tbKho_HH_XuatKhos", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbKho_HH_XuatKho> tbKho_HH_XuatKhos
		{
			get
			{
				return this._tbKho_HH_XuatKhos;
			}
			set
			{
				this._tbKho_HH_XuatKhos.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_XuatKho rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKho1", Storage="_tbKho_HH_XuatKhos1", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbKho_HH_XuatKho> tbKho_HH_XuatKhos1
		{
			get
			{
				return this._tbKho_HH_XuatKhos1;
			}
			set
			{
				this._tbKho_HH_XuatKhos1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_XuatKho rows keyed on idThuKho. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKho2", Storage="_tbKho_HH_XuatKhos2", ThisKey="id", OtherKey="idThuKho")]
		public EntitySet<tbKho_HH_XuatKho> tbKho_HH_XuatKhos2
		{
			get
			{
				return this._tbKho_HH_XuatKhos2;
			}
			set
			{
				this._tbKho_HH_XuatKhos2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_XuatKho rows keyed on idTruongBoPhan. The child side of the link is
		/// tbNS_NV_NhanVien3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKho3", Storage="_tbKho_HH_XuatKhos3", ThisKey="id", OtherKey="idTruongBoPhan")]
		public EntitySet<tbKho_HH_XuatKho> tbKho_HH_XuatKhos3
		{
			get
			{
				return this._tbKho_HH_XuatKhos3;
			}
			set
			{
				this._tbKho_HH_XuatKhos3.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_XuatKhoChiTiet rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKhoChiTiet", Storage="_tbKho_HH_XuatKhoChiTiets", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbKho_HH_XuatKhoChiTiet> tbKho_HH_XuatKhoChiTiets
		{
			get
			{
				return this._tbKho_HH_XuatKhoChiTiets;
			}
			set
			{
				this._tbKho_HH_XuatKhoChiTiets.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH_XuatKhoChiTiet rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKhoChiTiet1", Storage="_tbKho_HH_XuatKhoChiTiets1", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbKho_HH_XuatKhoChiTiet> tbKho_HH_XuatKhoChiTiets1
		{
			get
			{
				return this._tbKho_HH_XuatKhoChiTiets1;
			}
			set
			{
				this._tbKho_HH_XuatKhoChiTiets1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH2_XuatKho rows keyed on idNguoiYeuCau. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH2_XuatKho", Storage="_tbKho_HH2_XuatKhos", ThisKey="id", OtherKey="idNguoiYeuCau")]
		public EntitySet<tbKho_HH2_XuatKho> tbKho_HH2_XuatKhos
		{
			get
			{
				return this._tbKho_HH2_XuatKhos;
			}
			set
			{
				this._tbKho_HH2_XuatKhos.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKho_HH2_XuatKho rows keyed on idThuKho. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH2_XuatKho1", Storage="_tbKho_HH2_XuatKhos1", ThisKey="id", OtherKey="idThuKho")]
		public EntitySet<tbKho_HH2_XuatKho> tbKho_HH2_XuatKhos1
		{
			get
			{
				return this._tbKho_HH2_XuatKhos1;
			}
			set
			{
				this._tbKho_HH2_XuatKhos1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_BC_Xuong_Quy_Nam rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_BC_Xuong_Quy_Nam", Storage="_tbKT_BC_Xuong_Quy_Nams", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbKT_BC_Xuong_Quy_Nam> tbKT_BC_Xuong_Quy_Nams
		{
			get
			{
				return this._tbKT_BC_Xuong_Quy_Nams;
			}
			set
			{
				this._tbKT_BC_Xuong_Quy_Nams.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_BC_Xuong_Quy_Nam rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_BC_Xuong_Quy_Nam1", Storage="_tbKT_BC_Xuong_Quy_Nams1", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbKT_BC_Xuong_Quy_Nam> tbKT_BC_Xuong_Quy_Nams1
		{
			get
			{
				return this._tbKT_BC_Xuong_Quy_Nams1;
			}
			set
			{
				this._tbKT_BC_Xuong_Quy_Nams1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_PhieuDeNghiTamUng rows keyed on idNguoiYeuCau. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuDeNghiTamUng", Storage="_tbKT_PhieuDeNghiTamUngs", ThisKey="id", OtherKey="idNguoiYeuCau")]
		public EntitySet<tbKT_PhieuDeNghiTamUng> tbKT_PhieuDeNghiTamUngs
		{
			get
			{
				return this._tbKT_PhieuDeNghiTamUngs;
			}
			set
			{
				this._tbKT_PhieuDeNghiTamUngs.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_PhieuDeNghiTamUng rows keyed on idTruongBoPhan. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuDeNghiTamUng1", Storage="_tbKT_PhieuDeNghiTamUngs1", ThisKey="id", OtherKey="idTruongBoPhan")]
		public EntitySet<tbKT_PhieuDeNghiTamUng> tbKT_PhieuDeNghiTamUngs1
		{
			get
			{
				return this._tbKT_PhieuDeNghiTamUngs1;
			}
			set
			{
				this._tbKT_PhieuDeNghiTamUngs1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_PhieuDeNghiTamUng rows keyed on idKeToan. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuDeNghiTamUng2", Storage="_tbKT_PhieuDeNghiTamUngs2", ThisKey="id", OtherKey="idKeToan")]
		public EntitySet<tbKT_PhieuDeNghiTamUng> tbKT_PhieuDeNghiTamUngs2
		{
			get
			{
				return this._tbKT_PhieuDeNghiTamUngs2;
			}
			set
			{
				this._tbKT_PhieuDeNghiTamUngs2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_PhieuDeNghiTamUng rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuDeNghiTamUng3", Storage="_tbKT_PhieuDeNghiTamUngs3", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbKT_PhieuDeNghiTamUng> tbKT_PhieuDeNghiTamUngs3
		{
			get
			{
				return this._tbKT_PhieuDeNghiTamUngs3;
			}
			set
			{
				this._tbKT_PhieuDeNghiTamUngs3.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_PhieuDeNghiTamUng rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuDeNghiTamUng4", Storage="_tbKT_PhieuDeNghiTamUngs4", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbKT_PhieuDeNghiTamUng> tbKT_PhieuDeNghiTamUngs4
		{
			get
			{
				return this._tbKT_PhieuDeNghiTamUngs4;
			}
			set
			{
				this._tbKT_PhieuDeNghiTamUngs4.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_PhieuYeuCauThanhToan rows keyed on idTruongBoPhan. Suffixes do not track the same
		/// column from table to table: here the unsuffixed set is idTruongBoPhan, while for
		/// tbKT_PhieuDeNghiTamUng it is idNguoiYeuCau.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuYeuCauThanhToan", Storage="_tbKT_PhieuYeuCauThanhToans", ThisKey="id", OtherKey="idTruongBoPhan")]
		public EntitySet<tbKT_PhieuYeuCauThanhToan> tbKT_PhieuYeuCauThanhToans
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToans;
			}
			set
			{
				this._tbKT_PhieuYeuCauThanhToans.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_PhieuYeuCauThanhToan rows keyed on idKeToan. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuYeuCauThanhToan1", Storage="_tbKT_PhieuYeuCauThanhToans1", ThisKey="id", OtherKey="idKeToan")]
		public EntitySet<tbKT_PhieuYeuCauThanhToan> tbKT_PhieuYeuCauThanhToans1
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToans1;
			}
			set
			{
				this._tbKT_PhieuYeuCauThanhToans1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_PhieuYeuCauThanhToan rows keyed on idNguoiYeuCau. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuYeuCauThanhToan2", Storage="_tbKT_PhieuYeuCauThanhToans2", ThisKey="id", OtherKey="idNguoiYeuCau")]
		public EntitySet<tbKT_PhieuYeuCauThanhToan> tbKT_PhieuYeuCauThanhToans2
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToans2;
			}
			set
			{
				this._tbKT_PhieuYeuCauThanhToans2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_PhieuYeuCauThanhToan rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuYeuCauThanhToan3", Storage="_tbKT_PhieuYeuCauThanhToans3", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbKT_PhieuYeuCauThanhToan> tbKT_PhieuYeuCauThanhToans3
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToans3;
			}
			set
			{
				this._tbKT_PhieuYeuCauThanhToans3.Assign(value);
			}
		}
		
		/// <summary>
		/// tbKT_PhieuYeuCauThanhToan rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuYeuCauThanhToan4", Storage="_tbKT_PhieuYeuCauThanhToans4", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbKT_PhieuYeuCauThanhToan> tbKT_PhieuYeuCauThanhToans4
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToans4;
			}
			set
			{
				this._tbKT_PhieuYeuCauThanhToans4.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuNhanHang rows keyed on idNguoiDatHang. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuNhanHang", Storage="_tbMH_PhieuNhanHangs", ThisKey="id", OtherKey="idNguoiDatHang")]
		public EntitySet<tbMH_PhieuNhanHang> tbMH_PhieuNhanHangs
		{
			get
			{
				return this._tbMH_PhieuNhanHangs;
			}
			set
			{
				this._tbMH_PhieuNhanHangs.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuNhanHang rows keyed on idNguoiNhanHang. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuNhanHang1", Storage="_tbMH_PhieuNhanHangs1", ThisKey="id", OtherKey="idNguoiNhanHang")]
		public EntitySet<tbMH_PhieuNhanHang> tbMH_PhieuNhanHangs1
		{
			get
			{
				return this._tbMH_PhieuNhanHangs1;
			}
			set
			{
				this._tbMH_PhieuNhanHangs1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuNhanHang rows keyed on idNguoiKiemSoat. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuNhanHang2", Storage="_tbMH_PhieuNhanHangs2", ThisKey="id", OtherKey="idNguoiKiemSoat")]
		public EntitySet<tbMH_PhieuNhanHang> tbMH_PhieuNhanHangs2
		{
			get
			{
				return this._tbMH_PhieuNhanHangs2;
			}
			set
			{
				this._tbMH_PhieuNhanHangs2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuNhanHang rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuNhanHang3", Storage="_tbMH_PhieuNhanHangs3", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbMH_PhieuNhanHang> tbMH_PhieuNhanHangs3
		{
			get
			{
				return this._tbMH_PhieuNhanHangs3;
			}
			set
			{
				this._tbMH_PhieuNhanHangs3.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuNhanHang rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuNhanHang4", Storage="_tbMH_PhieuNhanHangs4", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbMH_PhieuNhanHang> tbMH_PhieuNhanHangs4
		{
			get
			{
				return this._tbMH_PhieuNhanHangs4;
			}
			set
			{
				this._tbMH_PhieuNhanHangs4.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuYeuCauMuaHang rows keyed on idNguoiYeuCau. This is the first of seven links to
		/// that table; the child side is tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang", Storage="_tbMH_PhieuYeuCauMuaHangs", ThisKey="id", OtherKey="idNguoiYeuCau")]
		public EntitySet<tbMH_PhieuYeuCauMuaHang> tbMH_PhieuYeuCauMuaHangs
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHangs;
			}
			set
			{
				this._tbMH_PhieuYeuCauMuaHangs.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuYeuCauMuaHang rows keyed on idTruongBoPhan. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang1", Storage="_tbMH_PhieuYeuCauMuaHangs1", ThisKey="id", OtherKey="idTruongBoPhan")]
		public EntitySet<tbMH_PhieuYeuCauMuaHang> tbMH_PhieuYeuCauMuaHangs1
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHangs1;
			}
			set
			{
				this._tbMH_PhieuYeuCauMuaHangs1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuYeuCauMuaHang rows keyed on idKeToan. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang2", Storage="_tbMH_PhieuYeuCauMuaHangs2", ThisKey="id", OtherKey="idKeToan")]
		public EntitySet<tbMH_PhieuYeuCauMuaHang> tbMH_PhieuYeuCauMuaHangs2
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHangs2;
			}
			set
			{
				this._tbMH_PhieuYeuCauMuaHangs2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuYeuCauMuaHang rows keyed on idThuKho. The child side of the link is
		/// tbNS_NV_NhanVien3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang3", Storage="_tbMH_PhieuYeuCauMuaHangs3", ThisKey="id", OtherKey="idThuKho")]
		public EntitySet<tbMH_PhieuYeuCauMuaHang> tbMH_PhieuYeuCauMuaHangs3
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHangs3;
			}
			set
			{
				this._tbMH_PhieuYeuCauMuaHangs3.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuYeuCauMuaHang rows keyed on idNguoiNhanYeuCau. The child side of the link is
		/// tbNS_NV_NhanVien4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang4", Storage="_tbMH_PhieuYeuCauMuaHangs4", ThisKey="id", OtherKey="idNguoiNhanYeuCau")]
		public EntitySet<tbMH_PhieuYeuCauMuaHang> tbMH_PhieuYeuCauMuaHangs4
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHangs4;
			}
			set
			{
				this._tbMH_PhieuYeuCauMuaHangs4.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuYeuCauMuaHang rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien5.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang5", Storage="_tbMH_PhieuYeuCauMuaHangs5", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbMH_PhieuYeuCauMuaHang> tbMH_PhieuYeuCauMuaHangs5
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHangs5;
			}
			set
			{
				this._tbMH_PhieuYeuCauMuaHangs5.Assign(value);
			}
		}
		
		/// <summary>
		/// tbMH_PhieuYeuCauMuaHang rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien6.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang6", Storage="_tbMH_PhieuYeuCauMuaHangs6", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbMH_PhieuYeuCauMuaHang> tbMH_PhieuYeuCauMuaHangs6
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHangs6;
			}
			set
			{
				this._tbMH_PhieuYeuCauMuaHangs6.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_LLV_LichLamViec rows keyed on idNhanVien. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_LichLamViec", Storage="_tbNS_LLV_LichLamViecs", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_LLV_LichLamViec> tbNS_LLV_LichLamViecs
		{
			get
			{
				return this._tbNS_LLV_LichLamViecs;
			}
			set
			{
				this._tbNS_LLV_LichLamViecs.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_LLV_LichLamViec rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_LichLamViec1", Storage="_tbNS_LLV_LichLamViecs1", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbNS_LLV_LichLamViec> tbNS_LLV_LichLamViecs1
		{
			get
			{
				return this._tbNS_LLV_LichLamViecs1;
			}
			set
			{
				this._tbNS_LLV_LichLamViecs1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_LLV_LichLamViec rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_LichLamViec2", Storage="_tbNS_LLV_LichLamViecs2", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbNS_LLV_LichLamViec> tbNS_LLV_LichLamViecs2
		{
			get
			{
				return this._tbNS_LLV_LichLamViecs2;
			}
			set
			{
				this._tbNS_LLV_LichLamViecs2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_LLV_NgayPhepBaoLuu rows keyed on idNhanVien. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_NgayPhepBaoLuu", Storage="_tbNS_LLV_NgayPhepBaoLuus", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_LLV_NgayPhepBaoLuu> tbNS_LLV_NgayPhepBaoLuus
		{
			get
			{
				return this._tbNS_LLV_NgayPhepBaoLuus;
			}
			set
			{
				this._tbNS_LLV_NgayPhepBaoLuus.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_LLV_NgayPhepBaoLuu rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_NgayPhepBaoLuu1", Storage="_tbNS_LLV_NgayPhepBaoLuus1", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbNS_LLV_NgayPhepBaoLuu> tbNS_LLV_NgayPhepBaoLuus1
		{
			get
			{
				return this._tbNS_LLV_NgayPhepBaoLuus1;
			}
			set
			{
				this._tbNS_LLV_NgayPhepBaoLuus1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_LLV_TangCa rows keyed on idTruongBoPhan. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_TangCa", Storage="_tbNS_LLV_TangCas", ThisKey="id", OtherKey="idTruongBoPhan")]
		public EntitySet<tbNS_LLV_TangCa> tbNS_LLV_TangCas
		{
			get
			{
				return this._tbNS_LLV_TangCas;
			}
			set
			{
				this._tbNS_LLV_TangCas.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_LLV_TangCa rows keyed on idNhanSu. The child side of the link is tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_TangCa1", Storage="_tbNS_LLV_TangCas1", ThisKey="id", OtherKey="idNhanSu")]
		public EntitySet<tbNS_LLV_TangCa> tbNS_LLV_TangCas1
		{
			get
			{
				return this._tbNS_LLV_TangCas1;
			}
			set
			{
				this._tbNS_LLV_TangCas1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_LLV_TangCa rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_TangCa2", Storage="_tbNS_LLV_TangCas2", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbNS_LLV_TangCa> tbNS_LLV_TangCas2
		{
			get
			{
				return this._tbNS_LLV_TangCas2;
			}
			set
			{
				this._tbNS_LLV_TangCas2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_LLV_TangCaChiTiet rows keyed on idNhanVien. This is the only link to that table;
		/// the child side is tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_TangCaChiTiet", Storage="_tbNS_LLV_TangCaChiTiets", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_LLV_TangCaChiTiet> tbNS_LLV_TangCaChiTiets
		{
			get
			{
				return this._tbNS_LLV_TangCaChiTiets;
			}
			set
			{
				this._tbNS_LLV_TangCaChiTiets.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NA_DatAn rows keyed on idNhanVien. The child side of the link is tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NA_DatAn", Storage="_tbNS_NA_DatAns", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_NA_DatAn> tbNS_NA_DatAns
		{
			get
			{
				return this._tbNS_NA_DatAns;
			}
			set
			{
				this._tbNS_NA_DatAns.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NA_Log rows keyed on idNhanVien. The child side of the link is tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NA_Log", Storage="_tbNS_NA_Logs", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_NA_Log> tbNS_NA_Logs
		{
			get
			{
				return this._tbNS_NA_Logs;
			}
			set
			{
				this._tbNS_NA_Logs.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NS_ThongBao rows keyed on idNguoiCapNhat. The unsuffixed set here is the updater
		/// link, not the creator link.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NS_ThongBao", Storage="_tbNS_NS_ThongBaos", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbNS_NS_ThongBao> tbNS_NS_ThongBaos
		{
			get
			{
				return this._tbNS_NS_ThongBaos;
			}
			set
			{
				this._tbNS_NS_ThongBaos.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NS_ThongBao rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NS_ThongBao1", Storage="_tbNS_NS_ThongBaos1", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbNS_NS_ThongBao> tbNS_NS_ThongBaos1
		{
			get
			{
				return this._tbNS_NS_ThongBaos1;
			}
			set
			{
				this._tbNS_NS_ThongBaos1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NS_ThongBao_TrangThai rows keyed on idNhanVien. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NS_ThongBao_TrangThai", Storage="_tbNS_NS_ThongBao_TrangThais", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_NS_ThongBao_TrangThai> tbNS_NS_ThongBao_TrangThais
		{
			get
			{
				return this._tbNS_NS_ThongBao_TrangThais;
			}
			set
			{
				this._tbNS_NS_ThongBao_TrangThais.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_ChuyenCongTy rows keyed on idNhanVien. The collection name ends in "ies", unlike
		/// the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_ChuyenCongTy", Storage="_tbNS_NV_ChuyenCongTies", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_NV_ChuyenCongTy> tbNS_NV_ChuyenCongTies
		{
			get
			{
				return this._tbNS_NV_ChuyenCongTies;
			}
			set
			{
				this._tbNS_NV_ChuyenCongTies.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_Log rows keyed on idNhanVien. The child side of the link is tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_Log", Storage="_tbNS_NV_Logs", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_NV_Log> tbNS_NV_Logs
		{
			get
			{
				return this._tbNS_NV_Logs;
			}
			set
			{
				this._tbNS_NV_Logs.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_Log rows keyed on api_idNhanVienBamTheVao. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_Log1", Storage="_tbNS_NV_Logs1", ThisKey="id", OtherKey="api_idNhanVienBamTheVao")]
		public EntitySet<tbNS_NV_Log> tbNS_NV_Logs1
		{
			get
			{
				return this._tbNS_NV_Logs1;
			}
			set
			{
				this._tbNS_NV_Logs1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_Log rows keyed on api_idNhanVienBamTheRa. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_Log2", Storage="_tbNS_NV_Logs2", ThisKey="id", OtherKey="api_idNhanVienBamTheRa")]
		public EntitySet<tbNS_NV_Log> tbNS_NV_Logs2
		{
			get
			{
				return this._tbNS_NV_Logs2;
			}
			set
			{
				this._tbNS_NV_Logs2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_NghiPhep rows keyed on idNhanVien. This is the first of six links to that table;
		/// the child side is tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep", Storage="_tbNS_NV_NghiPheps", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_NV_NghiPhep> tbNS_NV_NghiPheps
		{
			get
			{
				return this._tbNS_NV_NghiPheps;
			}
			set
			{
				this._tbNS_NV_NghiPheps.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_NghiPhep rows keyed on idNhanSu. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep1", Storage="_tbNS_NV_NghiPheps1", ThisKey="id", OtherKey="idNhanSu")]
		public EntitySet<tbNS_NV_NghiPhep> tbNS_NV_NghiPheps1
		{
			get
			{
				return this._tbNS_NV_NghiPheps1;
			}
			set
			{
				this._tbNS_NV_NghiPheps1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_NghiPhep rows keyed on idNguoiDuyet. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep2", Storage="_tbNS_NV_NghiPheps2", ThisKey="id", OtherKey="idNguoiDuyet")]
		public EntitySet<tbNS_NV_NghiPhep> tbNS_NV_NghiPheps2
		{
			get
			{
				return this._tbNS_NV_NghiPheps2;
			}
			set
			{
				this._tbNS_NV_NghiPheps2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_NghiPhep rows keyed on idNguoiQuanLy. The child side of the link is
		/// tbNS_NV_NhanVien3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep3", Storage="_tbNS_NV_NghiPheps3", ThisKey="id", OtherKey="idNguoiQuanLy")]
		public EntitySet<tbNS_NV_NghiPhep> tbNS_NV_NghiPheps3
		{
			get
			{
				return this._tbNS_NV_NghiPheps3;
			}
			set
			{
				this._tbNS_NV_NghiPheps3.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_NghiPhep rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep4", Storage="_tbNS_NV_NghiPheps4", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbNS_NV_NghiPhep> tbNS_NV_NghiPheps4
		{
			get
			{
				return this._tbNS_NV_NghiPheps4;
			}
			set
			{
				this._tbNS_NV_NghiPheps4.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_NghiPhep rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien5.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep5", Storage="_tbNS_NV_NghiPheps5", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbNS_NV_NghiPhep> tbNS_NV_NghiPheps5
		{
			get
			{
				return this._tbNS_NV_NghiPheps5;
			}
			set
			{
				this._tbNS_NV_NghiPheps5.Assign(value);
			}
		}
		
		/// <summary>
		/// Rows of this same table whose idNhanVienQuanLy equals this id. The association Name is
		/// the same one used by the tbNS_NV_NhanVien1 reference below, which is how the two ends of
		/// the self-link pair up.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NhanVien", Storage="_tbNS_NV_NhanViens", ThisKey="id", OtherKey="idNhanVienQuanLy")]
		public EntitySet<tbNS_NV_NhanVien> tbNS_NV_NhanViens
		{
			get
			{
				return this._tbNS_NV_NhanViens;
			}
			set
			{
				this._tbNS_NV_NhanViens.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_QuanHeNhanThan rows keyed on idNhanVien. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_QuanHeNhanThan", Storage="_tbNS_NV_QuanHeNhanThans", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_NV_QuanHeNhanThan> tbNS_NV_QuanHeNhanThans
		{
			get
			{
				return this._tbNS_NV_QuanHeNhanThans;
			}
			set
			{
				this._tbNS_NV_QuanHeNhanThans.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_QuanHeTrongTapDoan rows keyed on idNhanVien. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_QuanHeTrongTapDoan", Storage="_tbNS_NV_QuanHeTrongTapDoans", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_NV_QuanHeTrongTapDoan> tbNS_NV_QuanHeTrongTapDoans
		{
			get
			{
				return this._tbNS_NV_QuanHeTrongTapDoans;
			}
			set
			{
				this._tbNS_NV_QuanHeTrongTapDoans.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_NV_QuanHeTrongTapDoan rows keyed on idNhanVienQuanHe. The child side of the link is
		/// tbNS_NV_NhanVien1, so one such row can refer to two employees.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_QuanHeTrongTapDoan1", Storage="_tbNS_NV_QuanHeTrongTapDoans1", ThisKey="id", OtherKey="idNhanVienQuanHe")]
		public EntitySet<tbNS_NV_QuanHeTrongTapDoan> tbNS_NV_QuanHeTrongTapDoans1
		{
			get
			{
				return this._tbNS_NV_QuanHeTrongTapDoans1;
			}
			set
			{
				this._tbNS_NV_QuanHeTrongTapDoans1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_XN_CapPhep rows keyed on idNhanVien. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_XN_CapPhep", Storage="_tbNS_XN_CapPheps", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_XN_CapPhep> tbNS_XN_CapPheps
		{
			get
			{
				return this._tbNS_XN_CapPheps;
			}
			set
			{
				this._tbNS_XN_CapPheps.Assign(value);
			}
		}
		
		/// <summary>
		/// tbNS_XN_Log rows keyed on idNhanVien. The child side of the link is tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_XN_Log", Storage="_tbNS_XN_Logs", ThisKey="id", OtherKey="idNhanVien")]
		public EntitySet<tbNS_XN_Log> tbNS_XN_Logs
		{
			get
			{
				return this._tbNS_XN_Logs;
			}
			set
			{
				this._tbNS_XN_Logs.Assign(value);
			}
		}
		
		/// <summary>
		/// tbTD_PhieuXuat rows keyed on idNguoiGiaoHang. The child side of the link is
		/// tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat", Storage="_tbTD_PhieuXuats", ThisKey="id", OtherKey="idNguoiGiaoHang")]
		public EntitySet<tbTD_PhieuXuat> tbTD_PhieuXuats
		{
			get
			{
				return this._tbTD_PhieuXuats;
			}
			set
			{
				this._tbTD_PhieuXuats.Assign(value);
			}
		}
		
		/// <summary>
		/// tbTD_PhieuXuat rows keyed on idNguoiDuyet. The child side of the link is
		/// tbNS_NV_NhanVien1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat1", Storage="_tbTD_PhieuXuats1", ThisKey="id", OtherKey="idNguoiDuyet")]
		public EntitySet<tbTD_PhieuXuat> tbTD_PhieuXuats1
		{
			get
			{
				return this._tbTD_PhieuXuats1;
			}
			set
			{
				this._tbTD_PhieuXuats1.Assign(value);
			}
		}
		
		/// <summary>
		/// tbTD_PhieuXuat rows keyed on idNguoiVanChuyen. The child side of the link is
		/// tbNS_NV_NhanVien2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat2", Storage="_tbTD_PhieuXuats2", ThisKey="id", OtherKey="idNguoiVanChuyen")]
		public EntitySet<tbTD_PhieuXuat> tbTD_PhieuXuats2
		{
			get
			{
				return this._tbTD_PhieuXuats2;
			}
			set
			{
				this._tbTD_PhieuXuats2.Assign(value);
			}
		}
		
		/// <summary>
		/// tbTD_PhieuXuat rows keyed on idNguoiKiemSoat. The child side of the link is
		/// tbNS_NV_NhanVien3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat3", Storage="_tbTD_PhieuXuats3", ThisKey="id", OtherKey="idNguoiKiemSoat")]
		public EntitySet<tbTD_PhieuXuat> tbTD_PhieuXuats3
		{
			get
			{
				return this._tbTD_PhieuXuats3;
			}
			set
			{
				this._tbTD_PhieuXuats3.Assign(value);
			}
		}
		
		/// <summary>
		/// tbTD_PhieuXuat rows keyed on idNguoiTao. The child side of the link is
		/// tbNS_NV_NhanVien4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat4", Storage="_tbTD_PhieuXuats4", ThisKey="id", OtherKey="idNguoiTao")]
		public EntitySet<tbTD_PhieuXuat> tbTD_PhieuXuats4
		{
			get
			{
				return this._tbTD_PhieuXuats4;
			}
			set
			{
				this._tbTD_PhieuXuats4.Assign(value);
			}
		}
		
		/// <summary>
		/// tbTD_PhieuXuat rows keyed on idNguoiCapNhat. The child side of the link is
		/// tbNS_NV_NhanVien5.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat5", Storage="_tbTD_PhieuXuats5", ThisKey="id", OtherKey="idNguoiCapNhat")]
		public EntitySet<tbTD_PhieuXuat> tbTD_PhieuXuats5
		{
			get
			{
				return this._tbTD_PhieuXuats5;
			}
			set
			{
				this._tbTD_PhieuXuats5.Assign(value);
			}
		}
		
		/// <summary>
		/// The row of tbBM_PQ_NhomLLV named by idNhomLLV. IsForeignKey marks this side as the one
		/// that holds the key. Reading the property on an attached object can trigger a deferred
		/// load of the referenced row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_NhomLLV_tbNS_NV_NhanVien", Storage="_tbBM_PQ_NhomLLV", ThisKey="idNhomLLV", OtherKey="id", IsForeignKey=true)]
		public tbBM_PQ_NhomLLV tbBM_PQ_NhomLLV
		{
			get
			{
				return this._tbBM_PQ_NhomLLV.Entity;
			}
			set
			{
				// Reading Entity here may load the current row first. That makes sure the old row
				// is known before it is unlinked.
				tbBM_PQ_NhomLLV previousValue = this._tbBM_PQ_NhomLLV.Entity;
				// Proceeds when the row really changes. It also proceeds when nothing has been
				// loaded or assigned yet, so assigning null to an untouched reference still marks
				// it as assigned and sets idNhomLLV to null.
				if (((previousValue != value) 
							|| (this._tbBM_PQ_NhomLLV.HasLoadedOrAssignedValue == false)))
				{
					// Raised before anything is touched, so the tracker records the original
					// state.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before removing this row from the old group's set.
						// The detach callback on that side then sets this property to null, finds
						// previousValue already null and returns without recursing.
						this._tbBM_PQ_NhomLLV.Entity = null;
						previousValue.tbNS_NV_NhanViens.Remove(this);
					}
					// Setting Entity before calling Add means that the attach callback on the
					// other side, which assigns this same row back, sees no change and stops.
					this._tbBM_PQ_NhomLLV.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_NhanViens.Add(this);
						// Writes the field directly, not through idNhomLLV. The property setter
						// would throw because the reference now holds a value, and it would run
						// its hooks. Example: a group whose id is 4 leaves idNhomLLV at 4.
						this._idNhomLLV = value.id;
					}
					else
					{
						// With no group assigned, the nullable key becomes null.
						this._idNhomLLV = default(Nullable<int>);
					}
					// Only the reference's name is raised. No PropertyChanged names idNhomLLV,
					// even though its field changed above.
					this.SendPropertyChanged("tbBM_PQ_NhomLLV");
				}
			}
		}
		
		/// <summary>
		/// The tbNS_NV_DM_BoPhan row named by idBoPhan. It follows the same steps as the
		/// tbBM_PQ_NhomLLV setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_DM_BoPhan_tbNS_NV_NhanVien", Storage="_tbNS_NV_DM_BoPhan", ThisKey="idBoPhan", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_DM_BoPhan tbNS_NV_DM_BoPhan
		{
			get
			{
				return this._tbNS_NV_DM_BoPhan.Entity;
			}
			set
			{
				tbNS_NV_DM_BoPhan previousValue = this._tbNS_NV_DM_BoPhan.Entity;
				// Proceeds when the department changes, or when the reference has never been
				// loaded or assigned.
				if (((previousValue != value) 
							|| (this._tbNS_NV_DM_BoPhan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so that the old department's detach callback, which
						// assigns null back here, finds nothing to do.
						this._tbNS_NV_DM_BoPhan.Entity = null;
						previousValue.tbNS_NV_NhanViens.Remove(this);
					}
					// Set before the Add below, so that the attach callback on the new department
					// sees this same value already in place.
					this._tbNS_NV_DM_BoPhan.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_NhanViens.Add(this);
						// Copies the department's id into the key field directly. For example,
						// assigning a department whose id is 7 makes idBoPhan read 7. The new
						// department must already have its id for this copy to carry a real
						// number.
						this._idBoPhan = value.id;
					}
					else
					{
						// The key is a non-nullable int, so clearing the department leaves
						// idBoPhan at 0, not null.
						this._idBoPhan = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_DM_BoPhan");
				}
			}
		}
		
		/// <summary>
		/// The tbNS_NV_DM_ChucVu row named by idChucVu. It uses the same unlink, assign and relink
		/// sequence as the other reference setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_DM_ChucVu_tbNS_NV_NhanVien", Storage="_tbNS_NV_DM_ChucVu", ThisKey="idChucVu", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_DM_ChucVu tbNS_NV_DM_ChucVu
		{
			get
			{
				return this._tbNS_NV_DM_ChucVu.Entity;
			}
			set
			{
				tbNS_NV_DM_ChucVu previousValue = this._tbNS_NV_DM_ChucVu.Entity;
				// Proceeds when the value differs, or when the reference has never been loaded or
				// assigned.
				if (((previousValue != value) 
							|| (this._tbNS_NV_DM_ChucVu.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference before Remove, so the callback from the old row's
						// set does not re-enter this setter.
						this._tbNS_NV_DM_ChucVu.Entity = null;
						previousValue.tbNS_NV_NhanViens.Remove(this);
					}
					this._tbNS_NV_DM_ChucVu.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_NhanViens.Add(this);
						// Writes idChucVu straight from the new row's id, bypassing the guarded
						// setter.
						this._idChucVu = value.id;
					}
					else
					{
						// Clearing the reference leaves idChucVu at 0.
						this._idChucVu = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_DM_ChucVu");
				}
			}
		}
		
		/// <summary>
		/// The tbNS_NV_DM_Nhom row named by idNhom. Its setter mirrors the department setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_DM_Nhom_tbNS_NV_NhanVien", Storage="_tbNS_NV_DM_Nhom", ThisKey="idNhom", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_DM_Nhom tbNS_NV_DM_Nhom
		{
			get
			{
				return this._tbNS_NV_DM_Nhom.Entity;
			}
			set
			{
				tbNS_NV_DM_Nhom previousValue = this._tbNS_NV_DM_Nhom.Entity;
				// Proceeds when the group changes, or when the reference has never been loaded or
				// assigned.
				if (((previousValue != value) 
							|| (this._tbNS_NV_DM_Nhom.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clears the reference first so the removal callback from the old group
						// finds no change to make.
						this._tbNS_NV_DM_Nhom.Entity = null;
						previousValue.tbNS_NV_NhanViens.Remove(this);
					}
					this._tbNS_NV_DM_Nhom.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_NhanViens.Add(this);
						// Copies the new group's id into idNhom without going through the guarded
						// idNhom setter.
						this._idNhom = value.id;
					}
					else
					{
						// With no group assigned, idNhom falls back to 0.
						this._idNhom = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_DM_Nhom");
				}
			}
		}
		
		/// <summary>
		/// The row of this same table named by idNhanVienQuanLy. Its other end is the
		/// tbNS_NV_NhanViens set on that row. The Name matches the set's association Name, which is
		/// what ties the two together.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NhanVien", Storage="_tbNS_NV_NhanVien1", ThisKey="idNhanVienQuanLy", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien1
		{
			get
			{
				return this._tbNS_NV_NhanVien1.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien1.Entity;
				// Proceeds when a different row is assigned, or when the reference has never been
				// loaded or assigned.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before the old row's tbNS_NV_NhanViens.Remove, whose
						// detach_tbNS_NV_NhanViens callback sets this property to null again and
						// then finds nothing to change.
						this._tbNS_NV_NhanVien1.Entity = null;
						previousValue.tbNS_NV_NhanViens.Remove(this);
					}
					// Set before Add, so that attach_tbNS_NV_NhanViens on the new row, which
					// assigns that row back here, is a no-op.
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_NhanViens.Add(this);
						// Example: assigning a row whose id is 12 makes idNhanVienQuanLy read 12
						// on this row, and this row joins that row's tbNS_NV_NhanViens.
						this._idNhanVienQuanLy = value.id;
					}
					else
					{
						// Clearing the reference sets idNhanVienQuanLy to null, which the nullable
						// column can store.
						this._idNhanVienQuanLy = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL's change tracking subscribes to this event. Each raise goes through
		/// SendPropertyChanging below.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a field has changed, carrying that property's name. Reference setters raise
		/// it with the reference's name only.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when someone is subscribed, with the shared args instance.
		/// It is virtual, so a subclass may change how it is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates a new PropertyChangedEventArgs on each raise, because the name differs per
		/// property. Nothing is allocated when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a login-device row is added to tbAPI_HT_ThietBiDangNhaps. The set change is
		/// first reported as a change to this employee, and then the child's reference is pointed
		/// here so both ends agree.
		/// </summary>
		private void attach_tbAPI_HT_ThietBiDangNhaps(tbAPI_HT_ThietBiDangNhap entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		/// <summary>
		/// Called when a row leaves the set, including during Assign. It clears the child's
		/// tbNS_NV_NhanVien reference.
		/// </summary>
		private void detach_tbAPI_HT_ThietBiDangNhaps(tbAPI_HT_ThietBiDangNhap entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Keeps tbBM_HT_Log.tbNS_NV_NhanVien in step with membership in tbBM_HT_Logs.
		/// </summary>
		private void attach_tbBM_HT_Logs(tbBM_HT_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		/// <summary>
		/// Clears the log row's reference when it is removed from tbBM_HT_Logs.
		/// </summary>
		private void detach_tbBM_HT_Logs(tbBM_HT_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Points the permission row's tbNS_NV_NhanVien at this employee when it is added.
		/// </summary>
		private void attach_tbBM_PQ_PhanQuyenChucNangs(tbBM_PQ_PhanQuyenChucNang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		/// <summary>
		/// Unhooks the permission row by clearing its tbNS_NV_NhanVien reference.
		/// </summary>
		private void detach_tbBM_PQ_PhanQuyenChucNangs(tbBM_PQ_PhanQuyenChucNang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Same link maintenance for tbBM_PQ_PhanQuyenKhuVucs.
		/// </summary>
		private void attach_tbBM_PQ_PhanQuyenKhuVucs(tbBM_PQ_PhanQuyenKhuVuc entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbBM_PQ_PhanQuyenKhuVucs(tbBM_PQ_PhanQuyenKhuVuc entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Same link maintenance for tbBM_PQ_PhanQuyenNhomLLVs.
		/// </summary>
		private void attach_tbBM_PQ_PhanQuyenNhomLLVs(tbBM_PQ_PhanQuyenNhomLLV entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbBM_PQ_PhanQuyenNhomLLVs(tbBM_PQ_PhanQuyenNhomLLV entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Called for the unsuffixed tbBT_PhieuYeuCaus set, keyed on idNguoiYeuCau. It writes the
		/// child's unsuffixed tbNS_NV_NhanVien reference.
		/// </summary>
		private void attach_tbBT_PhieuYeuCaus(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbBT_PhieuYeuCaus(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Paired with tbBT_PhieuYeuCaus1 (idTruongBoPhan). It writes tbNS_NV_NhanVien1 on the
		/// child. Swapping the suffix would attach the row through the wrong column.
		/// </summary>
		private void attach_tbBT_PhieuYeuCaus1(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbBT_PhieuYeuCaus1(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		/// <summary>
		/// Paired with tbBT_PhieuYeuCaus2 (idTruongBoPhanBT). It writes tbNS_NV_NhanVien2.
		/// </summary>
		private void attach_tbBT_PhieuYeuCaus2(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbBT_PhieuYeuCaus2(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		/// <summary>
		/// Paired with tbBT_PhieuYeuCaus3 (idNguoiTao). It writes tbNS_NV_NhanVien3.
		/// </summary>
		private void attach_tbBT_PhieuYeuCaus3(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = this;
		}
		
		private void detach_tbBT_PhieuYeuCaus3(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = null;
		}
		
		/// <summary>
		/// Paired with tbBT_PhieuYeuCaus4 (idNguoiCapNhat). It writes tbNS_NV_NhanVien4.
		/// </summary>
		private void attach_tbBT_PhieuYeuCaus4(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = this;
		}
		
		private void detach_tbBT_PhieuYeuCaus4(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = null;
		}
		
		/// <summary>
		/// Paired with tbBT_PhieuYeuCaus5 (idTruongNhomThucHien). It writes tbNS_NV_NhanVien5.
		/// </summary>
		private void attach_tbBT_PhieuYeuCaus5(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien5 = this;
		}
		
		private void detach_tbBT_PhieuYeuCaus5(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien5 = null;
		}
		
		/// <summary>
		/// Links a tbBT_PhieuYeuCau_NhanVienThucHien row through its tbNS_NV_NhanVien reference.
		/// </summary>
		private void attach_tbBT_PhieuYeuCau_NhanVienThucHiens(tbBT_PhieuYeuCau_NhanVienThucHien entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbBT_PhieuYeuCau_NhanVienThucHiens(tbBT_PhieuYeuCau_NhanVienThucHien entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Links an IT request row through its unsuffixed reference (idNguoiYeuCau).
		/// </summary>
		private void attach_tbIT_PhieuYeuCaus(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbIT_PhieuYeuCaus(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien1 for the idTruongBoPhan link.
		/// </summary>
		private void attach_tbIT_PhieuYeuCaus1(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbIT_PhieuYeuCaus1(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien2 for the idNguoiNhanYeuCau link.
		/// </summary>
		private void attach_tbIT_PhieuYeuCaus2(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbIT_PhieuYeuCaus2(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien3 for the idNguoiTao link.
		/// </summary>
		private void attach_tbIT_PhieuYeuCaus3(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = this;
		}
		
		private void detach_tbIT_PhieuYeuCaus3(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien4 for the idNguoiCapNhat link.
		/// </summary>
		private void attach_tbIT_PhieuYeuCaus4(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = this;
		}
		
		private void detach_tbIT_PhieuYeuCaus4(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = null;
		}
		
		/// <summary>
		/// tbKD_PhieuXuatHang through idNguoiLapPhieu uses the child's unsuffixed reference.
		/// </summary>
		private void attach_tbKD_PhieuXuatHangs(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbKD_PhieuXuatHangs(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien1 for the idTruongNhom link.
		/// </summary>
		private void attach_tbKD_PhieuXuatHangs1(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbKD_PhieuXuatHangs1(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien2 for the idNguoiXuatHang link.
		/// </summary>
		private void attach_tbKD_PhieuXuatHangs2(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbKD_PhieuXuatHangs2(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien3 for the idNguoiVanChuyen link.
		/// </summary>
		private void attach_tbKD_PhieuXuatHangs3(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = this;
		}
		
		private void detach_tbKD_PhieuXuatHangs3(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien4 for the idNguoiKiemSoat link.
		/// </summary>
		private void attach_tbKD_PhieuXuatHangs4(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = this;
		}
		
		private void detach_tbKD_PhieuXuatHangs4(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien5 for the idNguoiTao link.
		/// </summary>
		private void attach_tbKD_PhieuXuatHangs5(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien5 = this;
		}
		
		private void detach_tbKD_PhieuXuatHangs5(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien5 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien6 for the idNguoiCapNhat link, the highest suffix used on
		/// tbKD_PhieuXuatHang.
		/// </summary>
		private void attach_tbKD_PhieuXuatHangs6(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien6 = this;
		}
		
		private void detach_tbKD_PhieuXuatHangs6(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien6 = null;
		}
		
		/// <summary>
		/// Goods-receipt rows through idNguoiTao use the unsuffixed reference.
		/// </summary>
		private void attach_tbKho_HH_NhapKhos(tbKho_HH_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbKho_HH_NhapKhos(tbKho_HH_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbKho_HH_NhapKhos1(tbKho_HH_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbKho_HH_NhapKhos1(tbKho_HH_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien2 for the idThuKho link.
		/// </summary>
		private void attach_tbKho_HH_NhapKhos2(tbKho_HH_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbKho_HH_NhapKhos2(tbKho_HH_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien3 for the idNguoiDatHang link.
		/// </summary>
		private void attach_tbKho_HH_NhapKhos3(tbKho_HH_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = this;
		}
		
		private void detach_tbKho_HH_NhapKhos3(tbKho_HH_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = null;
		}
		
		/// <summary>
		/// Receipt-detail rows through idNguoiYeuCau use the unsuffixed reference.
		/// </summary>
		private void attach_tbKho_HH_NhapKhoChiTiets(tbKho_HH_NhapKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbKho_HH_NhapKhoChiTiets(tbKho_HH_NhapKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbKho_HH_NhapKhoChiTiets1(tbKho_HH_NhapKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbKho_HH_NhapKhoChiTiets1(tbKho_HH_NhapKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		private void attach_tbKho_HH_NhapKhoChiTiets2(tbKho_HH_NhapKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbKho_HH_NhapKhoChiTiets2(tbKho_HH_NhapKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		/// <summary>
		/// Goods-issue rows through idNguoiTao use the unsuffixed reference.
		/// </summary>
		private void attach_tbKho_HH_XuatKhos(tbKho_HH_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbKho_HH_XuatKhos(tbKho_HH_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbKho_HH_XuatKhos1(tbKho_HH_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbKho_HH_XuatKhos1(tbKho_HH_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		private void attach_tbKho_HH_XuatKhos2(tbKho_HH_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbKho_HH_XuatKhos2(tbKho_HH_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien3 for the idTruongBoPhan link on tbKho_HH_XuatKho.
		/// </summary>
		private void attach_tbKho_HH_XuatKhos3(tbKho_HH_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = this;
		}
		
		private void detach_tbKho_HH_XuatKhos3(tbKho_HH_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = null;
		}
		
		private void attach_tbKho_HH_XuatKhoChiTiets(tbKho_HH_XuatKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbKho_HH_XuatKhoChiTiets(tbKho_HH_XuatKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbKho_HH_XuatKhoChiTiets1(tbKho_HH_XuatKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbKho_HH_XuatKhoChiTiets1(tbKho_HH_XuatKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		/// <summary>
		/// tbKho_HH2_XuatKho through idNguoiYeuCau uses the unsuffixed reference.
		/// </summary>
		private void attach_tbKho_HH2_XuatKhos(tbKho_HH2_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbKho_HH2_XuatKhos(tbKho_HH2_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien1 for the idThuKho link on tbKho_HH2_XuatKho.
		/// </summary>
		private void attach_tbKho_HH2_XuatKhos1(tbKho_HH2_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbKho_HH2_XuatKhos1(tbKho_HH2_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		private void attach_tbKT_BC_Xuong_Quy_Nams(tbKT_BC_Xuong_Quy_Nam entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbKT_BC_Xuong_Quy_Nams(tbKT_BC_Xuong_Quy_Nam entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbKT_BC_Xuong_Quy_Nams1(tbKT_BC_Xuong_Quy_Nam entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbKT_BC_Xuong_Quy_Nams1(tbKT_BC_Xuong_Quy_Nam entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		/// <summary>
		/// Advance requests through idNguoiYeuCau use the unsuffixed reference.
		/// </summary>
		private void attach_tbKT_PhieuDeNghiTamUngs(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbKT_PhieuDeNghiTamUngs(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbKT_PhieuDeNghiTamUngs1(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbKT_PhieuDeNghiTamUngs1(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien2 for the idKeToan link.
		/// </summary>
		private void attach_tbKT_PhieuDeNghiTamUngs2(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbKT_PhieuDeNghiTamUngs2(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		private void attach_tbKT_PhieuDeNghiTamUngs3(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = this;
		}
		
		private void detach_tbKT_PhieuDeNghiTamUngs3(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = null;
		}
		
		private void attach_tbKT_PhieuDeNghiTamUngs4(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = this;
		}
		
		private void detach_tbKT_PhieuDeNghiTamUngs4(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = null;
		}
		
		/// <summary>
		/// Payment requests through idTruongBoPhan use the unsuffixed reference.
		/// </summary>
		private void attach_tbKT_PhieuYeuCauThanhToans(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbKT_PhieuYeuCauThanhToans(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien1 for the idKeToan link.
		/// </summary>
		private void attach_tbKT_PhieuYeuCauThanhToans1(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbKT_PhieuYeuCauThanhToans1(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien2 for the idNguoiYeuCau link.
		/// </summary>
		private void attach_tbKT_PhieuYeuCauThanhToans2(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbKT_PhieuYeuCauThanhToans2(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		private void attach_tbKT_PhieuYeuCauThanhToans3(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = this;
		}
		
		private void detach_tbKT_PhieuYeuCauThanhToans3(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = null;
		}
		
		private void attach_tbKT_PhieuYeuCauThanhToans4(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = this;
		}
		
		private void detach_tbKT_PhieuYeuCauThanhToans4(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = null;
		}
		
		/// <summary>
		/// tbMH_PhieuNhanHang through idNguoiDatHang uses the unsuffixed reference.
		/// </summary>
		private void attach_tbMH_PhieuNhanHangs(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbMH_PhieuNhanHangs(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien1 for the idNguoiNhanHang link.
		/// </summary>
		private void attach_tbMH_PhieuNhanHangs1(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbMH_PhieuNhanHangs1(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		private void attach_tbMH_PhieuNhanHangs2(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbMH_PhieuNhanHangs2(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		private void attach_tbMH_PhieuNhanHangs3(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = this;
		}
		
		private void detach_tbMH_PhieuNhanHangs3(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = null;
		}
		
		private void attach_tbMH_PhieuNhanHangs4(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = this;
		}
		
		private void detach_tbMH_PhieuNhanHangs4(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = null;
		}
		
		/// <summary>
		/// Purchase requests through idNguoiYeuCau use the unsuffixed reference.
		/// </summary>
		private void attach_tbMH_PhieuYeuCauMuaHangs(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbMH_PhieuYeuCauMuaHangs(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbMH_PhieuYeuCauMuaHangs1(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbMH_PhieuYeuCauMuaHangs1(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		private void attach_tbMH_PhieuYeuCauMuaHangs2(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbMH_PhieuYeuCauMuaHangs2(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien3 for the idThuKho link.
		/// </summary>
		private void attach_tbMH_PhieuYeuCauMuaHangs3(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = this;
		}
		
		private void detach_tbMH_PhieuYeuCauMuaHangs3(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien4 for the idNguoiNhanYeuCau link.
		/// </summary>
		private void attach_tbMH_PhieuYeuCauMuaHangs4(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = this;
		}
		
		private void detach_tbMH_PhieuYeuCauMuaHangs4(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = null;
		}
		
		private void attach_tbMH_PhieuYeuCauMuaHangs5(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien5 = this;
		}
		
		private void detach_tbMH_PhieuYeuCauMuaHangs5(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien5 = null;
		}
		
		private void attach_tbMH_PhieuYeuCauMuaHangs6(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien6 = this;
		}
		
		private void detach_tbMH_PhieuYeuCauMuaHangs6(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien6 = null;
		}
		
		/// <summary>
		/// Schedule rows through idNhanVien use the unsuffixed reference.
		/// </summary>
		private void attach_tbNS_LLV_LichLamViecs(tbNS_LLV_LichLamViec entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_LLV_LichLamViecs(tbNS_LLV_LichLamViec entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbNS_LLV_LichLamViecs1(tbNS_LLV_LichLamViec entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbNS_LLV_LichLamViecs1(tbNS_LLV_LichLamViec entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		private void attach_tbNS_LLV_LichLamViecs2(tbNS_LLV_LichLamViec entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbNS_LLV_LichLamViecs2(tbNS_LLV_LichLamViec entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		private void attach_tbNS_LLV_NgayPhepBaoLuus(tbNS_LLV_NgayPhepBaoLuu entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_LLV_NgayPhepBaoLuus(tbNS_LLV_NgayPhepBaoLuu entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbNS_LLV_NgayPhepBaoLuus1(tbNS_LLV_NgayPhepBaoLuu entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbNS_LLV_NgayPhepBaoLuus1(tbNS_LLV_NgayPhepBaoLuu entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		/// <summary>
		/// Overtime rows through idTruongBoPhan use the unsuffixed reference.
		/// </summary>
		private void attach_tbNS_LLV_TangCas(tbNS_LLV_TangCa entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_LLV_TangCas(tbNS_LLV_TangCa entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien1 for the idNhanSu link.
		/// </summary>
		private void attach_tbNS_LLV_TangCas1(tbNS_LLV_TangCa entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbNS_LLV_TangCas1(tbNS_LLV_TangCa entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		private void attach_tbNS_LLV_TangCas2(tbNS_LLV_TangCa entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbNS_LLV_TangCas2(tbNS_LLV_TangCa entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		private void attach_tbNS_LLV_TangCaChiTiets(tbNS_LLV_TangCaChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_LLV_TangCaChiTiets(tbNS_LLV_TangCaChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbNS_NA_DatAns(tbNS_NA_DatAn entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_NA_DatAns(tbNS_NA_DatAn entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbNS_NA_Logs(tbNS_NA_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_NA_Logs(tbNS_NA_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Notification rows through idNguoiCapNhat use the unsuffixed reference.
		/// </summary>
		private void attach_tbNS_NS_ThongBaos(tbNS_NS_ThongBao entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_NS_ThongBaos(tbNS_NS_ThongBao entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien1 for the idNguoiTao link.
		/// </summary>
		private void attach_tbNS_NS_ThongBaos1(tbNS_NS_ThongBao entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbNS_NS_ThongBaos1(tbNS_NS_ThongBao entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		private void attach_tbNS_NS_ThongBao_TrangThais(tbNS_NS_ThongBao_TrangThai entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_NS_ThongBao_TrangThais(tbNS_NS_ThongBao_TrangThai entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbNS_NV_ChuyenCongTies(tbNS_NV_ChuyenCongTy entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_NV_ChuyenCongTies(tbNS_NV_ChuyenCongTy entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbNS_NV_Logs(tbNS_NV_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_NV_Logs(tbNS_NV_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien1 for the api_idNhanVienBamTheVao link.
		/// </summary>
		private void attach_tbNS_NV_Logs1(tbNS_NV_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbNS_NV_Logs1(tbNS_NV_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien2 for the api_idNhanVienBamTheRa link.
		/// </summary>
		private void attach_tbNS_NV_Logs2(tbNS_NV_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbNS_NV_Logs2(tbNS_NV_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		/// <summary>
		/// Leave rows through idNhanVien use the unsuffixed reference.
		/// </summary>
		private void attach_tbNS_NV_NghiPheps(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_NV_NghiPheps(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbNS_NV_NghiPheps1(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbNS_NV_NghiPheps1(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien2 for the idNguoiDuyet link.
		/// </summary>
		private void attach_tbNS_NV_NghiPheps2(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbNS_NV_NghiPheps2(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien3 for the idNguoiQuanLy link.
		/// </summary>
		private void attach_tbNS_NV_NghiPheps3(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = this;
		}
		
		private void detach_tbNS_NV_NghiPheps3(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = null;
		}
		
		private void attach_tbNS_NV_NghiPheps4(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = this;
		}
		
		private void detach_tbNS_NV_NghiPheps4(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = null;
		}
		
		private void attach_tbNS_NV_NghiPheps5(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien5 = this;
		}
		
		private void detach_tbNS_NV_NghiPheps5(tbNS_NV_NghiPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien5 = null;
		}
		
		/// <summary>
		/// Adding a row to this employee's tbNS_NV_NhanViens runs the tbNS_NV_NhanVien1 setter on
		/// that row, which stores this object and copies this id into the row's idNhanVienQuanLy.
		/// For example, a manager whose id is 12 gives the added row an idNhanVienQuanLy of 12.
		/// </summary>
		private void attach_tbNS_NV_NhanViens(tbNS_NV_NhanVien entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		/// <summary>
		/// Removing a row from tbNS_NV_NhanViens clears its tbNS_NV_NhanVien1, and that setter sets
		/// the row's idNhanVienQuanLy to null.
		/// </summary>
		private void detach_tbNS_NV_NhanViens(tbNS_NV_NhanVien entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		private void attach_tbNS_NV_QuanHeNhanThans(tbNS_NV_QuanHeNhanThan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_NV_QuanHeNhanThans(tbNS_NV_QuanHeNhanThan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbNS_NV_QuanHeTrongTapDoans(tbNS_NV_QuanHeTrongTapDoan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_NV_QuanHeTrongTapDoans(tbNS_NV_QuanHeTrongTapDoan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien1 for the idNhanVienQuanHe link.
		/// </summary>
		private void attach_tbNS_NV_QuanHeTrongTapDoans1(tbNS_NV_QuanHeTrongTapDoan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbNS_NV_QuanHeTrongTapDoans1(tbNS_NV_QuanHeTrongTapDoan entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		private void attach_tbNS_XN_CapPheps(tbNS_XN_CapPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_XN_CapPheps(tbNS_XN_CapPhep entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		private void attach_tbNS_XN_Logs(tbNS_XN_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbNS_XN_Logs(tbNS_XN_Log entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Export slips through idNguoiGiaoHang use the unsuffixed reference.
		/// </summary>
		private void attach_tbTD_PhieuXuats(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = this;
		}
		
		private void detach_tbTD_PhieuXuats(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien1 for the idNguoiDuyet link.
		/// </summary>
		private void attach_tbTD_PhieuXuats1(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = this;
		}
		
		private void detach_tbTD_PhieuXuats1(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien1 = null;
		}
		
		private void attach_tbTD_PhieuXuats2(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = this;
		}
		
		private void detach_tbTD_PhieuXuats2(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien2 = null;
		}
		
		private void attach_tbTD_PhieuXuats3(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = this;
		}
		
		private void detach_tbTD_PhieuXuats3(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien3 = null;
		}
		
		private void attach_tbTD_PhieuXuats4(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = this;
		}
		
		private void detach_tbTD_PhieuXuats4(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien4 = null;
		}
		
		/// <summary>
		/// Writes tbNS_NV_NhanVien5 for the idNguoiCapNhat link, the last link on tbTD_PhieuXuat.
		/// </summary>
		private void attach_tbTD_PhieuXuats5(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien5 = this;
		}
		
		/// <summary>
		/// Clears tbNS_NV_NhanVien5 on a slip removed from tbTD_PhieuXuats5. Like every detach
		/// callback here, it reports the change on this employee first.
		/// </summary>
		private void detach_tbTD_PhieuXuats5(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_NhanVien5 = null;
		}
	}
}
