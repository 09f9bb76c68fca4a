/*
 * Maps one row of dbo.tbKD_PhieuXuatHang for LINQ to SQL. Each column lives in a private field
 * behind a property. Its setter does nothing for an equal value; otherwise it runs the Changing
 * partial hook, raises PropertyChanging, stores the value, raises PropertyChanged and runs the
 * Changed hook. Eight EntityRef fields, one tbBM_PQ_KhuVuc and seven tbNS_NV_NhanVien, each pair
 * with an int key column, and an EntitySet holds the tbKD_PhieuXuatHangChiTiet rows whose
 * idPhieuXuatHang matches id. Setting an association property moves this row from the old parent's
 * collection to the new one and copies the parent's id into the key field. Once a reference has
 * been loaded or assigned, its raw key setter throws, so from then on keys change only through the
 * association properties.
 */
namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKD_PhieuXuatHang")]
	public partial class tbKD_PhieuXuatHang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging raise in the class passes this one shared instance, so no
		/// arguments object is allocated per change. Handlers get identical args whatever is
		/// changing, so they can't tell the property from the args.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The database fills this identity key on insert, so a new, unsubmitted row holds the int
		/// default 0 here until the insert is read back.
		/// </summary>
		private int _id;
		
		private string _CongTy;
		
		private string _MaPhieu;
		
		/// <summary>
		/// Paired with _tbBM_PQ_KhuVuc. The tbBM_PQ_KhuVuc setter writes this field directly, and
		/// the idKhuVuc setter refuses changes once that reference is loaded or assigned.
		/// </summary>
		private int _idKhuVuc;
		
		/// <summary>
		/// Paired with _tbNS_NV_NhanVien, the unnumbered reference; it follows the same rules as
		/// _idKhuVuc.
		/// </summary>
		private int _idNguoiLapPhieu;
		
		private System.DateTime _NgayXuat;
		
		private string _SoPhieu;
		
		private string _SoSO;
		
		private string _VanChuyenBoi;
		
		private string _BienSoXe;
		
		private string _TenTaiXe;
		
		private string _CMNDTaiXe;
		
		private string _GhiChu;
		
		/// <summary>
		/// Paired with _tbNS_NV_NhanVien1.
		/// </summary>
		private int _idTruongNhom;
		
		private System.Nullable<System.DateTime> _TruongNhom_NgayDuyet;
		
		/// <summary>
		/// Nullable key paired with _tbNS_NV_NhanVien2. Clearing that reference sets this to null
		/// rather than 0, and the same holds for _idNguoiVanChuyen and _idNguoiKiemSoat.
		/// </summary>
		private System.Nullable<int> _idNguoiXuatHang;
		
		private System.Nullable<System.DateTime> _NguoiXuatHang_NgayDuyet;
		
		private System.Nullable<int> _idNguoiVanChuyen;
		
		private System.Nullable<System.DateTime> _NguoiVanChuyen_NgayDuyet;
		
		private System.Nullable<int> _idNguoiKiemSoat;
		
		private System.Nullable<System.DateTime> _NguoiKiemSoat_NgayDuyet;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		/// <summary>
		/// Created once in the constructor with the attach/detach callbacks. The public setter goes
		/// through Assign, so this field keeps the same instance for the object's whole life.
		/// </summary>
		private EntitySet<tbKD_PhieuXuatHangChiTiet> _tbKD_PhieuXuatHangChiTiets;
		
		/// <summary>
		/// The HasLoadedOrAssignedValue flag on this reference decides whether idKhuVuc may still
		/// be set directly.
		/// </summary>
		private EntityRef<tbBM_PQ_KhuVuc> _tbBM_PQ_KhuVuc;
		
		/// <summary>
		/// The seven tbNS_NV_NhanVien references differ only in key and back collection. This one
		/// pairs with _idNguoiLapPhieu, 1 with _idTruongNhom, 2 with _idNguoiXuatHang, 3 with
		/// _idNguoiVanChuyen, 4 with _idNguoiKiemSoat, 5 with _idNguoiTao and 6 with
		/// _idNguoiCapNhat. Each uses the matching numbered tbKD_PhieuXuatHangs collection on the
		/// other side.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien3;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien4;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien5;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien6;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// C# drops every call to a partial method that has no implementing declaration, arguments
    /// included, so these hooks cost nothing unless written. A Changing hook receives the new value
    /// before it is stored; a Changed hook runs after the store and the PropertyChanged event.
    /// </summary>
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnCongTyChanging(string value);
    partial void OnCongTyChanged();
    partial void OnMaPhieuChanging(string value);
    partial void OnMaPhieuChanged();
    partial void OnidKhuVucChanging(int value);
    partial void OnidKhuVucChanged();
    partial void OnidNguoiLapPhieuChanging(int value);
    partial void OnidNguoiLapPhieuChanged();
    partial void OnNgayXuatChanging(System.DateTime value);
    partial void OnNgayXuatChanged();
    partial void OnSoPhieuChanging(string value);
    partial void OnSoPhieuChanged();
    partial void OnSoSOChanging(string value);
    partial void OnSoSOChanged();
    partial void OnVanChuyenBoiChanging(string value);
    partial void OnVanChuyenBoiChanged();
    partial void OnBienSoXeChanging(string value);
    partial void OnBienSoXeChanged();
    partial void OnTenTaiXeChanging(string value);
    partial void OnTenTaiXeChanged();
    partial void OnCMNDTaiXeChanging(string value);
    partial void OnCMNDTaiXeChanged();
    partial void OnGhiChuChanging(string value);
    partial void OnGhiChuChanged();
    partial void OnidTruongNhomChanging(int value);
    partial void OnidTruongNhomChanged();
    partial void OnTruongNhom_NgayDuyetChanging(System.Nullable<System.DateTime> value);
    partial void OnTruongNhom_NgayDuyetChanged();
    partial void OnidNguoiXuatHangChanging(System.Nullable<int> value);
    partial void OnidNguoiXuatHangChanged();
    partial void OnNguoiXuatHang_NgayDuyetChanging(System.Nullable<System.DateTime> value);
    partial void OnNguoiXuatHang_NgayDuyetChanged();
    partial void OnidNguoiVanChuyenChanging(System.Nullable<int> value);
    partial void OnidNguoiVanChuyenChanged();
    partial void OnNguoiVanChuyen_NgayDuyetChanging(System.Nullable<System.DateTime> value);
    partial void OnNguoiVanChuyen_NgayDuyetChanged();
    partial void OnidNguoiKiemSoatChanging(System.Nullable<int> value);
    partial void OnidNguoiKiemSoatChanged();
    partial void OnNguoiKiemSoat_NgayDuyetChanging(System.Nullable<System.DateTime> value);
    partial void OnNguoiKiemSoat_NgayDuyetChanged();
    partial void OnidNguoiTaoChanging(int value);
    partial void OnidNguoiTaoChanged();
    partial void OnThoiGianTaoChanging(System.DateTime value);
    partial void OnThoiGianTaoChanged();
    partial void OnidNguoiCapNhatChanging(int value);
    partial void OnidNguoiCapNhatChanged();
    partial void OnThoiGianCapNhatChanging(System.DateTime value);
    partial void OnThoiGianCapNhatChanged();
    #endregion

		/// <summary>
		/// Sets up the child set and empty references before OnCreated runs, so hook code can
		/// already use the collection.
		/// </summary>
		public tbKD_PhieuXuatHang()
		{
			// The two callbacks make adding a child to this set point the child back at this row,
			// and make removing it clear that pointer.
			this._tbKD_PhieuXuatHangChiTiets = new EntitySet<tbKD_PhieuXuatHangChiTiet>(new Action<tbKD_PhieuXuatHangChiTiet>(this.attach_tbKD_PhieuXuatHangChiTiets), new Action<tbKD_PhieuXuatHangChiTiet>(this.detach_tbKD_PhieuXuatHangChiTiets));
			// A default EntityRef counts as neither loaded nor assigned, so on a new object every
			// raw key setter is still open.
			this._tbBM_PQ_KhuVuc = default(EntityRef<tbBM_PQ_KhuVuc>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien3 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien4 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien5 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien6 = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the stored value comes from the database
		/// after insert. This is also the key the child rows' idPhieuXuatHang is matched against.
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
				// Comparing first makes assigning the current value a no-op, so no hook runs and
				// no event reaches listeners.
				if ((this._id != value))
				{
					// The hook runs before any notification or store, so an exception thrown from
					// it leaves the field unchanged and listeners unnotified.
					this.OnidChanging(value);
					// PropertyChanging is raised while the old value is still in the field, so a
					// listener can still read what is being replaced.
					this.SendPropertyChanging();
					this._id = value;
					// PropertyChanged names the property, unlike PropertyChanging, which gets the
					// shared args.
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) NOT NULL is stated only in the mapping; the setter accepts any string,
		/// including null or a longer one, without checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongTy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CongTy
		{
			get
			{
				return this._CongTy;
			}
			set
			{
				// The string != operator compares content, so assigning a different string object
				// with the same text raises nothing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaPhieu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MaPhieu
		{
			get
			{
				return this._MaPhieu;
			}
			set
			{
				if ((this._MaPhieu != value))
				{
					this.OnMaPhieuChanging(value);
					this.SendPropertyChanging();
					this._MaPhieu = value;
					this.SendPropertyChanged("MaPhieu");
					this.OnMaPhieuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idKhuVuc", DbType="Int NOT NULL")]
		public int idKhuVuc
		{
			get
			{
				return this._idKhuVuc;
			}
			set
			{
				if ((this._idKhuVuc != value))
				{
					// Once the tbBM_PQ_KhuVuc reference is loaded or assigned, a raw key change is
					// refused. Example: after assigning a tbBM_PQ_KhuVuc whose id is 3, setting
					// idKhuVuc to 4 throws ForeignKeyReferenceAlreadyHasValueException, while
					// setting 3 passes the equality test silently and never reaches this check.
					if (this._tbBM_PQ_KhuVuc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidKhuVucChanging(value);
					this.SendPropertyChanging();
					this._idKhuVuc = value;
					this.SendPropertyChanged("idKhuVuc");
					this.OnidKhuVucChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiLapPhieu", DbType="Int NOT NULL")]
		public int idNguoiLapPhieu
		{
			get
			{
				return this._idNguoiLapPhieu;
			}
			set
			{
				if ((this._idNguoiLapPhieu != value))
				{
					// The same guard, tied to the unnumbered tbNS_NV_NhanVien reference.
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiLapPhieuChanging(value);
					this.SendPropertyChanging();
					this._idNguoiLapPhieu = value;
					this.SendPropertyChanged("idNguoiLapPhieu");
					this.OnidNguoiLapPhieuChanged();
				}
			}
		}
		
		/// <summary>
		/// The column type is Date, so only the calendar day is stored; a time of day set here is
		/// lost on a round trip through the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayXuat", DbType="Date NOT NULL")]
		public System.DateTime NgayXuat
		{
			get
			{
				return this._NgayXuat;
			}
			set
			{
				if ((this._NgayXuat != value))
				{
					this.OnNgayXuatChanging(value);
					this.SendPropertyChanging();
					this._NgayXuat = value;
					this.SendPropertyChanged("NgayXuat");
					this.OnNgayXuatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoPhieu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SoPhieu
		{
			get
			{
				return this._SoPhieu;
			}
			set
			{
				if ((this._SoPhieu != value))
				{
					this.OnSoPhieuChanging(value);
					this.SendPropertyChanging();
					this._SoPhieu = value;
					this.SendPropertyChanged("SoPhieu");
					this.OnSoPhieuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoSO", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SoSO
		{
			get
			{
				return this._SoSO;
			}
			set
			{
				if ((this._SoSO != value))
				{
					this.OnSoSOChanging(value);
					this.SendPropertyChanging();
					this._SoSO = value;
					this.SendPropertyChanged("SoSO");
					this.OnSoSOChanged();
				}
			}
		}
		
		/// <summary>
		/// This column and BienSoXe allow 500 characters, TenTaiXe 100 and GhiChu 1000; none of
		/// these setters checks length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VanChuyenBoi", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string VanChuyenBoi
		{
			get
			{
				return this._VanChuyenBoi;
			}
			set
			{
				if ((this._VanChuyenBoi != value))
				{
					this.OnVanChuyenBoiChanging(value);
					this.SendPropertyChanging();
					this._VanChuyenBoi = value;
					this.SendPropertyChanged("VanChuyenBoi");
					this.OnVanChuyenBoiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BienSoXe", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string BienSoXe
		{
			get
			{
				return this._BienSoXe;
			}
			set
			{
				if ((this._BienSoXe != value))
				{
					this.OnBienSoXeChanging(value);
					this.SendPropertyChanging();
					this._BienSoXe = value;
					this.SendPropertyChanged("BienSoXe");
					this.OnBienSoXeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenTaiXe", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenTaiXe
		{
			get
			{
				return this._TenTaiXe;
			}
			set
			{
				if ((this._TenTaiXe != value))
				{
					this.OnTenTaiXeChanging(value);
					this.SendPropertyChanging();
					this._TenTaiXe = value;
					this.SendPropertyChanged("TenTaiXe");
					this.OnTenTaiXeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CMNDTaiXe", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CMNDTaiXe
		{
			get
			{
				return this._CMNDTaiXe;
			}
			set
			{
				if ((this._CMNDTaiXe != value))
				{
					this.OnCMNDTaiXeChanging(value);
					this.SendPropertyChanging();
					this._CMNDTaiXe = value;
					this.SendPropertyChanged("CMNDTaiXe");
					this.OnCMNDTaiXeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTruongNhom", DbType="Int NOT NULL")]
		public int idTruongNhom
		{
			get
			{
				return this._idTruongNhom;
			}
			set
			{
				if ((this._idTruongNhom != value))
				{
					// The guard here follows _tbNS_NV_NhanVien1, the reference paired with
					// idTruongNhom.
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidTruongNhomChanging(value);
					this.SendPropertyChanging();
					this._idTruongNhom = value;
					this.SendPropertyChanged("idTruongNhom");
					this.OnidTruongNhomChanged();
				}
			}
		}
		
		/// <summary>
		/// Lifted comparison on nullable DateTime: null against null counts as equal and raises
		/// nothing, while null against any date counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TruongNhom_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> TruongNhom_NgayDuyet
		{
			get
			{
				return this._TruongNhom_NgayDuyet;
			}
			set
			{
				if ((this._TruongNhom_NgayDuyet != value))
				{
					this.OnTruongNhom_NgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._TruongNhom_NgayDuyet = value;
					this.SendPropertyChanged("TruongNhom_NgayDuyet");
					this.OnTruongNhom_NgayDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiXuatHang", DbType="Int")]
		public System.Nullable<int> idNguoiXuatHang
		{
			get
			{
				return this._idNguoiXuatHang;
			}
			set
			{
				if ((this._idNguoiXuatHang != value))
				{
					// For a nullable key, going from a number to null is a change too, so the
					// guard also blocks clearing the key while _tbNS_NV_NhanVien2 is loaded or
					// assigned.
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiXuatHangChanging(value);
					this.SendPropertyChanging();
					this._idNguoiXuatHang = value;
					this.SendPropertyChanged("idNguoiXuatHang");
					this.OnidNguoiXuatHangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiXuatHang_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> NguoiXuatHang_NgayDuyet
		{
			get
			{
				return this._NguoiXuatHang_NgayDuyet;
			}
			set
			{
				if ((this._NguoiXuatHang_NgayDuyet != value))
				{
					this.OnNguoiXuatHang_NgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._NguoiXuatHang_NgayDuyet = value;
					this.SendPropertyChanged("NguoiXuatHang_NgayDuyet");
					this.OnNguoiXuatHang_NgayDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiVanChuyen", DbType="Int")]
		public System.Nullable<int> idNguoiVanChuyen
		{
			get
			{
				return this._idNguoiVanChuyen;
			}
			set
			{
				if ((this._idNguoiVanChuyen != value))
				{
					if (this._tbNS_NV_NhanVien3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiVanChuyenChanging(value);
					this.SendPropertyChanging();
					this._idNguoiVanChuyen = value;
					this.SendPropertyChanged("idNguoiVanChuyen");
					this.OnidNguoiVanChuyenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiVanChuyen_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> NguoiVanChuyen_NgayDuyet
		{
			get
			{
				return this._NguoiVanChuyen_NgayDuyet;
			}
			set
			{
				if ((this._NguoiVanChuyen_NgayDuyet != value))
				{
					this.OnNguoiVanChuyen_NgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._NguoiVanChuyen_NgayDuyet = value;
					this.SendPropertyChanged("NguoiVanChuyen_NgayDuyet");
					this.OnNguoiVanChuyen_NgayDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiKiemSoat", DbType="Int")]
		public System.Nullable<int> idNguoiKiemSoat
		{
			get
			{
				return this._idNguoiKiemSoat;
			}
			set
			{
				if ((this._idNguoiKiemSoat != value))
				{
					if (this._tbNS_NV_NhanVien4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiKiemSoatChanging(value);
					this.SendPropertyChanging();
					this._idNguoiKiemSoat = value;
					this.SendPropertyChanged("idNguoiKiemSoat");
					this.OnidNguoiKiemSoatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKiemSoat_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> NguoiKiemSoat_NgayDuyet
		{
			get
			{
				return this._NguoiKiemSoat_NgayDuyet;
			}
			set
			{
				if ((this._NguoiKiemSoat_NgayDuyet != value))
				{
					this.OnNguoiKiemSoat_NgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._NguoiKiemSoat_NgayDuyet = value;
					this.SendPropertyChanged("NguoiKiemSoat_NgayDuyet");
					this.OnNguoiKiemSoat_NgayDuyetChanged();
				}
			}
		}
		
		/// <summary>
		/// The guard follows _tbNS_NV_NhanVien5; idNguoiCapNhat below follows _tbNS_NV_NhanVien6.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiTao", DbType="Int NOT NULL")]
		public int idNguoiTao
		{
			get
			{
				return this._idNguoiTao;
			}
			set
			{
				if ((this._idNguoiTao != value))
				{
					if (this._tbNS_NV_NhanVien5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiTaoChanging(value);
					this.SendPropertyChanging();
					this._idNguoiTao = value;
					this.SendPropertyChanged("idNguoiTao");
					this.OnidNguoiTaoChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class fills ThoiGianTao or ThoiGianCapNhat; both are NOT NULL DateTime
		/// columns that the caller sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianTao", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGianTao
		{
			get
			{
				return this._ThoiGianTao;
			}
			set
			{
				if ((this._ThoiGianTao != value))
				{
					this.OnThoiGianTaoChanging(value);
					this.SendPropertyChanging();
					this._ThoiGianTao = value;
					this.SendPropertyChanged("ThoiGianTao");
					this.OnThoiGianTaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiCapNhat", DbType="Int NOT NULL")]
		public int idNguoiCapNhat
		{
			get
			{
				return this._idNguoiCapNhat;
			}
			set
			{
				if ((this._idNguoiCapNhat != value))
				{
					if (this._tbNS_NV_NhanVien6.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiCapNhatChanging(value);
					this.SendPropertyChanging();
					this._idNguoiCapNhat = value;
					this.SendPropertyChanged("idNguoiCapNhat");
					this.OnidNguoiCapNhatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianCapNhat", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGianCapNhat
		{
			get
			{
				return this._ThoiGianCapNhat;
			}
			set
			{
				if ((this._ThoiGianCapNhat != value))
				{
					this.OnThoiGianCapNhatChanging(value);
					this.SendPropertyChanging();
					this._ThoiGianCapNhat = value;
					this.SendPropertyChanged("ThoiGianCapNhat");
					this.OnThoiGianCapNhatChanged();
				}
			}
		}
		
		/// <summary>
		/// The association links this row's id to the children's idPhieuXuatHang.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKD_PhieuXuatHang_tbKD_PhieuXuatHangChiTiet", Storage="_tbKD_PhieuXuatHangChiTiets", ThisKey="id", OtherKey="idPhieuXuatHang")]
		public EntitySet<tbKD_PhieuXuatHangChiTiet> tbKD_PhieuXuatHangChiTiets
		{
			get
			{
				return this._tbKD_PhieuXuatHangChiTiets;
			}
			set
			{
				// Assign refills the existing set from value instead of replacing the field, so
				// the attach/detach callbacks from the constructor stay wired.
				this._tbKD_PhieuXuatHangChiTiets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbKD_PhieuXuatHang", Storage="_tbBM_PQ_KhuVuc", ThisKey="idKhuVuc", OtherKey="id", IsForeignKey=true)]
		public tbBM_PQ_KhuVuc tbBM_PQ_KhuVuc
		{
			get
			{
				return this._tbBM_PQ_KhuVuc.Entity;
			}
			set
			{
				tbBM_PQ_KhuVuc previousValue = this._tbBM_PQ_KhuVuc.Entity;
				// The second test lets the body run when the reference was never loaded or
				// assigned, even if value equals previousValue. With a null value, that marks the
				// reference assigned and sets _idKhuVuc to 0.
				if (((previousValue != value) 
							|| (this._tbBM_PQ_KhuVuc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before Remove. If the removal leads back into this setter
					// with null, previousValue is then already null, so the equality test stops a
					// second run.
					if ((previousValue != null))
					{
						this._tbBM_PQ_KhuVuc.Entity = null;
						previousValue.tbKD_PhieuXuatHangs.Remove(this);
					}
					// Entity is stored before Add for the same reason. A call back into this
					// setter with the same value finds previousValue equal and the reference
					// assigned, and does nothing.
					this._tbBM_PQ_KhuVuc.Entity = value;
					if ((value != null))
					{
						value.tbKD_PhieuXuatHangs.Add(this);
						// The key is written to the field, not through idKhuVuc. That skips its
						// guard, which would now throw, and also skips OnidKhuVucChanged and any
						// "idKhuVuc" notification. Example: assigning a tbBM_PQ_KhuVuc with id 12
						// leaves idKhuVuc reading 12, but only "tbBM_PQ_KhuVuc" is announced.
						this._idKhuVuc = value.id;
					}
					else
					{
						// A non-nullable key has no empty state, so clearing the reference leaves
						// 0 in the key.
						this._idKhuVuc = default(int);
					}
					this.SendPropertyChanged("tbBM_PQ_KhuVuc");
				}
			}
		}
		
		/// <summary>
		/// Same steps as tbBM_PQ_KhuVuc, using the tbKD_PhieuXuatHangs collection and the
		/// _idNguoiLapPhieu key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiLapPhieu", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbKD_PhieuXuatHangs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbKD_PhieuXuatHangs.Add(this);
						this._idNguoiLapPhieu = value.id;
					}
					else
					{
						this._idNguoiLapPhieu = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		/// <summary>
		/// Each numbered reference uses its own numbered collection. Example: setting one
		/// tbNS_NV_NhanVien object as both tbNS_NV_NhanVien and tbNS_NV_NhanVien5 puts this row in
		/// its tbKD_PhieuXuatHangs and tbKD_PhieuXuatHangs5 and sets both idNguoiLapPhieu and
		/// idNguoiTao to its id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang1", Storage="_tbNS_NV_NhanVien1", ThisKey="idTruongNhom", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien1
		{
			get
			{
				return this._tbNS_NV_NhanVien1.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien1.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien1.Entity = null;
						previousValue.tbKD_PhieuXuatHangs1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbKD_PhieuXuatHangs1.Add(this);
						this._idTruongNhom = value.id;
					}
					else
					{
						this._idTruongNhom = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang2", Storage="_tbNS_NV_NhanVien2", ThisKey="idNguoiXuatHang", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien2
		{
			get
			{
				return this._tbNS_NV_NhanVien2.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien2.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien2.Entity = null;
						previousValue.tbKD_PhieuXuatHangs2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbKD_PhieuXuatHangs2.Add(this);
						this._idNguoiXuatHang = value.id;
					}
					else
					{
						// Here the key is nullable, so clearing the reference leaves null rather
						// than 0, unlike the idNguoiLapPhieu, idTruongNhom, idNguoiTao and
						// idNguoiCapNhat keys.
						this._idNguoiXuatHang = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang3", Storage="_tbNS_NV_NhanVien3", ThisKey="idNguoiVanChuyen", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien3
		{
			get
			{
				return this._tbNS_NV_NhanVien3.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien3.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien3.Entity = null;
						previousValue.tbKD_PhieuXuatHangs3.Remove(this);
					}
					this._tbNS_NV_NhanVien3.Entity = value;
					if ((value != null))
					{
						value.tbKD_PhieuXuatHangs3.Add(this);
						this._idNguoiVanChuyen = value.id;
					}
					else
					{
						this._idNguoiVanChuyen = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien3");
				}
			}
		}
		
		/// <summary>
		/// Keeps _idNguoiKiemSoat and tbKD_PhieuXuatHangs4 in step; a null value clears the key to
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang4", Storage="_tbNS_NV_NhanVien4", ThisKey="idNguoiKiemSoat", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien4
		{
			get
			{
				return this._tbNS_NV_NhanVien4.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien4.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien4.Entity = null;
						previousValue.tbKD_PhieuXuatHangs4.Remove(this);
					}
					this._tbNS_NV_NhanVien4.Entity = value;
					if ((value != null))
					{
						value.tbKD_PhieuXuatHangs4.Add(this);
						this._idNguoiKiemSoat = value.id;
					}
					else
					{
						this._idNguoiKiemSoat = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien4");
				}
			}
		}
		
		/// <summary>
		/// Keeps _idNguoiTao and tbKD_PhieuXuatHangs5 in step; a null value sets the key to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang5", Storage="_tbNS_NV_NhanVien5", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien5
		{
			get
			{
				return this._tbNS_NV_NhanVien5.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien5.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien5.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien5.Entity = null;
						previousValue.tbKD_PhieuXuatHangs5.Remove(this);
					}
					this._tbNS_NV_NhanVien5.Entity = value;
					if ((value != null))
					{
						value.tbKD_PhieuXuatHangs5.Add(this);
						this._idNguoiTao = value.id;
					}
					else
					{
						this._idNguoiTao = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien5");
				}
			}
		}
		
		/// <summary>
		/// Keeps _idNguoiCapNhat and tbKD_PhieuXuatHangs6 in step; a null value sets the key to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKD_PhieuXuatHang6", Storage="_tbNS_NV_NhanVien6", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien6
		{
			get
			{
				return this._tbNS_NV_NhanVien6.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien6.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien6.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien6.Entity = null;
						previousValue.tbKD_PhieuXuatHangs6.Remove(this);
					}
					this._tbNS_NV_NhanVien6.Entity = value;
					if ((value != null))
					{
						value.tbKD_PhieuXuatHangs6.Add(this);
						this._idNguoiCapNhat = value.id;
					}
					else
					{
						this._idNguoiCapNhat = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien6");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by the column and association setters and by both child-set callbacks, always
		/// before the change. Virtual, so a subclass can add to it or replace it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built per call. Association setters pass the association name, not
		/// the key column's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Run by the EntitySet when a child is added. Raising PropertyChanging first announces
		/// this row before the child is pointed at it through the child's own association property.
		/// </summary>
		private void attach_tbKD_PhieuXuatHangChiTiets(tbKD_PhieuXuatHangChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbKD_PhieuXuatHang = this;
		}
		
		/// <summary>
		/// Run by the EntitySet when a child is removed; it clears the child's pointer to this row
		/// after raising PropertyChanging.
		/// </summary>
		private void detach_tbKD_PhieuXuatHangChiTiets(tbKD_PhieuXuatHangChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbKD_PhieuXuatHang = null;
		}
	}
}
#pragma warning restore 1591
