/*
 * Maps each row of dbo.tbBT_PhieuYeuCau to an object that LINQ to SQL can read, track and write
 * back. Each column property stores into a private field and, only when the value differs, raises
 * PropertyChanging before the write and PropertyChanged after it. Seven foreign-key links, one to
 * tbBM_PQ_KhuVuc and six to tbNS_NV_NhanVien, are held in EntityRef fields. Their setters keep the
 * id column and the other side's collection in step. The child rows in
 * tbBT_PhieuYeuCau_NhanVienThucHien are held in an EntitySet whose attach and detach callbacks set
 * each child's back reference. Once a link's reference is loaded or assigned, its raw id setter
 * throws, so from then on the link can only change through the reference property.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WCF.Models
{
	/// <summary>
	/// Implements both change-notification interfaces. A DataContext that tracks this object can
	/// then learn about edits from the events instead of comparing every field.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBT_PhieuYeuCau")]
	public class tbBT_PhieuYeuCau : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name serves every PropertyChanging
		/// raise, because that event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The identity primary key. Child rows link to it through idPhieuYeuCau, and the database
		/// assigns it on insert.
		/// </summary>
		private int _id;
		
		private string _MaPhieu;
		
		private string _CongTy;
		
		/// <summary>
		/// Foreign key held in step with _tbNS_NV_NhanVien. While that reference is loaded or
		/// assigned, only the reference setter may change this value.
		/// </summary>
		private int _idNguoiYeuCau;
		
		private System.DateTime _NgayYeuCau;
		
		private string _BoPhan;
		
		/// <summary>
		/// Foreign key held in step with _tbBM_PQ_KhuVuc.
		/// </summary>
		private int _idKhuVuc;
		
		private string _NoiDungYeuCau;
		
		/// <summary>
		/// Foreign key held in step with _tbNS_NV_NhanVien1.
		/// </summary>
		private int _idTruongBoPhan;
		
		private System.Nullable<System.DateTime> _TruongBoPhan_NgayDuyet;
		
		/// <summary>
		/// Nullable foreign key held in step with _tbNS_NV_NhanVien2. Null means no linked employee
		/// row.
		/// </summary>
		private System.Nullable<int> _idTruongBoPhanBT;
		
		private System.Nullable<System.DateTime> _TruongBoPhanBT_NgayDuyet;
		
		private string _TruongBoPhanBT_YKien;
		
		private string _NhomThucHien;
		
		/// <summary>
		/// Nullable foreign key held in step with _tbNS_NV_NhanVien5.
		/// </summary>
		private System.Nullable<int> _idTruongNhomThucHien;
		
		private System.Nullable<int> _ThoiGianThucHien;
		
		private string _MucDoUuTien;
		
		private System.Nullable<System.DateTime> _NgayThucHien;
		
		private System.Nullable<System.DateTime> _NgayHoanThanh;
		
		private string _CachThucHien;
		
		private System.Nullable<System.DateTime> _ThoiGianBaoCao;
		
		/// <summary>
		/// A plain nullable column. No EntityRef is paired with it, so its setter has no reference
		/// check.
		/// </summary>
		private System.Nullable<int> _idNguoiBaoCao;
		
		private string _TrangThai;
		
		/// <summary>
		/// Foreign key held in step with _tbNS_NV_NhanVien3.
		/// </summary>
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		/// <summary>
		/// Foreign key held in step with _tbNS_NV_NhanVien4.
		/// </summary>
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		private string _LoaiYeuCau;

		/// <summary>
		/// Child rows whose idPhieuYeuCau equals this object's id. The set is created once in the
		/// constructor and never replaced.
		/// </summary>
		private EntitySet<tbBT_PhieuYeuCau_NhanVienThucHien> _tbBT_PhieuYeuCau_NhanVienThucHiens;

		/// <summary>
		/// Reference to the area row named by _idKhuVuc. It is empty until it is loaded from the
		/// database or assigned.
		/// </summary>
		private EntityRef<tbBM_PQ_KhuVuc> _tbBM_PQ_KhuVuc;

		/// <summary>
		/// The six employee references differ only in which id they mirror: no suffix mirrors
		/// idNguoiYeuCau, 1 mirrors idTruongBoPhan, 2 mirrors idTruongBoPhanBT, 3 mirrors
		/// idNguoiTao, 4 mirrors idNguoiCapNhat and 5 mirrors idTruongNhomThucHien. The same suffix
		/// picks the matching collection on tbNS_NV_NhanVien, for example tbBT_PhieuYeuCaus3 for
		/// _tbNS_NV_NhanVien3.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;

		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;

		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;

		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien3;

		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien4;

		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien5;

		public tbBT_PhieuYeuCau()
		{
			// The two callbacks run when a child is added to or removed from the set. They keep
			// each child's tbBT_PhieuYeuCau reference in step with its membership.
			this._tbBT_PhieuYeuCau_NhanVienThucHiens = new EntitySet<tbBT_PhieuYeuCau_NhanVienThucHien>(new Action<tbBT_PhieuYeuCau_NhanVienThucHien>(this.attach_tbBT_PhieuYeuCau_NhanVienThucHiens), new Action<tbBT_PhieuYeuCau_NhanVienThucHien>(this.detach_tbBT_PhieuYeuCau_NhanVienThucHiens));
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false.
			// This leaves the matching id setter free to change until the reference is first read
			// or assigned.
			this._tbBM_PQ_KhuVuc = default(EntityRef<tbBM_PQ_KhuVuc>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien3 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien4 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien5 = default(EntityRef<tbNS_NV_NhanVien>);
		}
		
		/// <summary>
		/// With IsDbGenerated and AutoSync.OnInsert, the database produces this value and LINQ to
		/// SQL copies it back into _id after the insert. Any value set before then is not the one
		/// that gets stored.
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
				// Skipping equal values means assigning the current value raises no events, so the
				// tracker is not told of a change that did not happen.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the NVarChar(50) length or NOT NULL from the mapping. Those
		/// limits are met or broken only when the row reaches the database.
		/// </summary>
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
					this.SendPropertyChanging();
					this._MaPhieu = value;
					this.SendPropertyChanged("MaPhieu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongTy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._CongTy = value;
					this.SendPropertyChanged("CongTy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiYeuCau", DbType="Int NOT NULL")]
		public int idNguoiYeuCau
		{
			get
			{
				return this._idNguoiYeuCau;
			}
			set
			{
				if ((this._idNguoiYeuCau != value))
				{
					// Once tbNS_NV_NhanVien has been read (which loads it) or assigned, changing
					// the raw id would leave it naming a different employee than the loaded
					// reference. For example, after a row with idNguoiYeuCau 4 has its reference
					// loaded, setting idNguoiYeuCau to 7 throws. The way through is to assign
					// tbNS_NV_NhanVien an employee whose id is 7.
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiYeuCau = value;
					this.SendPropertyChanged("idNguoiYeuCau");
				}
			}
		}
		
		/// <summary>
		/// The column's Date type keeps only the day, so any time of day in the value is lost once
		/// the row is stored and read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayYeuCau", DbType="Date NOT NULL")]
		public System.DateTime NgayYeuCau
		{
			get
			{
				return this._NgayYeuCau;
			}
			set
			{
				if ((this._NgayYeuCau != value))
				{
					this.SendPropertyChanging();
					this._NgayYeuCau = value;
					this.SendPropertyChanged("NgayYeuCau");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoPhan", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string BoPhan
		{
			get
			{
				return this._BoPhan;
			}
			set
			{
				if ((this._BoPhan != value))
				{
					this.SendPropertyChanging();
					this._BoPhan = value;
					this.SendPropertyChanged("BoPhan");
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
					// Same guard as idNguoiYeuCau, but tied to the area reference.
					if (this._tbBM_PQ_KhuVuc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idKhuVuc = value;
					this.SendPropertyChanged("idKhuVuc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungYeuCau", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
		public string NoiDungYeuCau
		{
			get
			{
				return this._NoiDungYeuCau;
			}
			set
			{
				if ((this._NoiDungYeuCau != value))
				{
					this.SendPropertyChanging();
					this._NoiDungYeuCau = value;
					this.SendPropertyChanged("NoiDungYeuCau");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTruongBoPhan", DbType="Int NOT NULL")]
		public int idTruongBoPhan
		{
			get
			{
				return this._idTruongBoPhan;
			}
			set
			{
				if ((this._idTruongBoPhan != value))
				{
					// Guarded by _tbNS_NV_NhanVien1.
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTruongBoPhan = value;
					this.SendPropertyChanged("idTruongBoPhan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TruongBoPhan_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> TruongBoPhan_NgayDuyet
		{
			get
			{
				return this._TruongBoPhan_NgayDuyet;
			}
			set
			{
				// Nullable comparison treats null and null as equal and null and a date as
				// different. Clearing an already empty value raises nothing, while setting a first
				// date raises both events.
				if ((this._TruongBoPhan_NgayDuyet != value))
				{
					this.SendPropertyChanging();
					this._TruongBoPhan_NgayDuyet = value;
					this.SendPropertyChanged("TruongBoPhan_NgayDuyet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTruongBoPhanBT", DbType="Int")]
		public System.Nullable<int> idTruongBoPhanBT
		{
			get
			{
				return this._idTruongBoPhanBT;
			}
			set
			{
				if ((this._idTruongBoPhanBT != value))
				{
					// Guarded by _tbNS_NV_NhanVien2. A nullable id still throws here once that
					// reference is loaded or assigned, even when the change is to or from null.
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTruongBoPhanBT = value;
					this.SendPropertyChanged("idTruongBoPhanBT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TruongBoPhanBT_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> TruongBoPhanBT_NgayDuyet
		{
			get
			{
				return this._TruongBoPhanBT_NgayDuyet;
			}
			set
			{
				if ((this._TruongBoPhanBT_NgayDuyet != value))
				{
					this.SendPropertyChanging();
					this._TruongBoPhanBT_NgayDuyet = value;
					this.SendPropertyChanged("TruongBoPhanBT_NgayDuyet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TruongBoPhanBT_YKien", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
		public string TruongBoPhanBT_YKien
		{
			get
			{
				return this._TruongBoPhanBT_YKien;
			}
			set
			{
				if ((this._TruongBoPhanBT_YKien != value))
				{
					this.SendPropertyChanging();
					this._TruongBoPhanBT_YKien = value;
					this.SendPropertyChanged("TruongBoPhanBT_YKien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhomThucHien", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string NhomThucHien
		{
			get
			{
				return this._NhomThucHien;
			}
			set
			{
				if ((this._NhomThucHien != value))
				{
					this.SendPropertyChanging();
					this._NhomThucHien = value;
					this.SendPropertyChanged("NhomThucHien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTruongNhomThucHien", DbType="Int")]
		public System.Nullable<int> idTruongNhomThucHien
		{
			get
			{
				return this._idTruongNhomThucHien;
			}
			set
			{
				if ((this._idTruongNhomThucHien != value))
				{
					// Guarded by _tbNS_NV_NhanVien5.
					if (this._tbNS_NV_NhanVien5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTruongNhomThucHien = value;
					this.SendPropertyChanged("idTruongNhomThucHien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianThucHien", DbType="Int")]
		public System.Nullable<int> ThoiGianThucHien
		{
			get
			{
				return this._ThoiGianThucHien;
			}
			set
			{
				if ((this._ThoiGianThucHien != value))
				{
					this.SendPropertyChanging();
					this._ThoiGianThucHien = value;
					this.SendPropertyChanged("ThoiGianThucHien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDoUuTien", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MucDoUuTien
		{
			get
			{
				return this._MucDoUuTien;
			}
			set
			{
				if ((this._MucDoUuTien != value))
				{
					this.SendPropertyChanging();
					this._MucDoUuTien = value;
					this.SendPropertyChanged("MucDoUuTien");
				}
			}
		}
		
		/// <summary>
		/// Like NgayYeuCau, a Date column, so only the day is kept. This differs from the DateTime
		/// columns such as ThoiGianBaoCao.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThucHien", DbType="Date")]
		public System.Nullable<System.DateTime> NgayThucHien
		{
			get
			{
				return this._NgayThucHien;
			}
			set
			{
				if ((this._NgayThucHien != value))
				{
					this.SendPropertyChanging();
					this._NgayThucHien = value;
					this.SendPropertyChanged("NgayThucHien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHoanThanh", DbType="Date")]
		public System.Nullable<System.DateTime> NgayHoanThanh
		{
			get
			{
				return this._NgayHoanThanh;
			}
			set
			{
				if ((this._NgayHoanThanh != value))
				{
					this.SendPropertyChanging();
					this._NgayHoanThanh = value;
					this.SendPropertyChanged("NgayHoanThanh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CachThucHien", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
		public string CachThucHien
		{
			get
			{
				return this._CachThucHien;
			}
			set
			{
				if ((this._CachThucHien != value))
				{
					this.SendPropertyChanging();
					this._CachThucHien = value;
					this.SendPropertyChanged("CachThucHien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianBaoCao", DbType="DateTime")]
		public System.Nullable<System.DateTime> ThoiGianBaoCao
		{
			get
			{
				return this._ThoiGianBaoCao;
			}
			set
			{
				if ((this._ThoiGianBaoCao != value))
				{
					this.SendPropertyChanging();
					this._ThoiGianBaoCao = value;
					this.SendPropertyChanged("ThoiGianBaoCao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiBaoCao", DbType="Int")]
		public System.Nullable<int> idNguoiBaoCao
		{
			get
			{
				return this._idNguoiBaoCao;
			}
			set
			{
				// No reference check here, so this id can be changed at any time. No related
				// employee object is kept in step with it.
				if ((this._idNguoiBaoCao != value))
				{
					this.SendPropertyChanging();
					this._idNguoiBaoCao = value;
					this.SendPropertyChanged("idNguoiBaoCao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				// String inequality here is ordinal and case-sensitive. Changing "abc" to "ABC"
				// counts as a change and raises both events.
				if ((this._TrangThai != value))
				{
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
				}
			}
		}
		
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
					// Guarded by _tbNS_NV_NhanVien3.
					if (this._tbNS_NV_NhanVien3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiTao = value;
					this.SendPropertyChanged("idNguoiTao");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable DateTime left unset stays DateTime.MinValue (year 1). That falls below
		/// the SQL Server DateTime range, which starts in 1753, so it has to be given a value
		/// before insert.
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
					this.SendPropertyChanging();
					this._ThoiGianTao = value;
					this.SendPropertyChanged("ThoiGianTao");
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
					// Guarded by _tbNS_NV_NhanVien4.
					if (this._tbNS_NV_NhanVien4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiCapNhat = value;
					this.SendPropertyChanged("idNguoiCapNhat");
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
					this.SendPropertyChanging();
					this._ThoiGianCapNhat = value;
					this.SendPropertyChanged("ThoiGianCapNhat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiYeuCau", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string LoaiYeuCau
		{
			get
			{
				return this._LoaiYeuCau;
			}
			set
			{
				if ((this._LoaiYeuCau != value))
				{
					this.SendPropertyChanging();
					this._LoaiYeuCau = value;
					this.SendPropertyChanged("LoaiYeuCau");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBT_PhieuYeuCau_tbBT_PhieuYeuCau_NhanVienThucHien", Storage="_tbBT_PhieuYeuCau_NhanVienThucHiens", ThisKey="id", OtherKey="idPhieuYeuCau")]
		public EntitySet<tbBT_PhieuYeuCau_NhanVienThucHien> tbBT_PhieuYeuCau_NhanVienThucHiens
		{
			get
			{
				return this._tbBT_PhieuYeuCau_NhanVienThucHiens;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than swapping in the
				// caller's collection. The constructor's attach and detach callbacks therefore
				// stay wired to this object.
				this._tbBT_PhieuYeuCau_NhanVienThucHiens.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbBT_PhieuYeuCau", Storage="_tbBM_PQ_KhuVuc", ThisKey="idKhuVuc", OtherKey="id", IsForeignKey=true)]
		public tbBM_PQ_KhuVuc tbBM_PQ_KhuVuc
		{
			get
			{
				return this._tbBM_PQ_KhuVuc.Entity;
			}
			set
			{
				tbBM_PQ_KhuVuc previousValue = this._tbBM_PQ_KhuVuc.Entity;
				// The second test lets the first assignment go through even when it equals the
				// current, not yet loaded, value (for example null). After that, the reference
				// counts as assigned, and a repeat of the same value does nothing.
				if (((previousValue != value) 
							|| (this._tbBM_PQ_KhuVuc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the entity before removing this object from the old area's list
						// matters if that removal calls back into this setter with null. The
						// callback then finds nothing to change instead of recursing.
						this._tbBM_PQ_KhuVuc.Entity = null;
						previousValue.tbBT_PhieuYeuCaus.Remove(this);
					}
					this._tbBM_PQ_KhuVuc.Entity = value;
					if ((value != null))
					{
						// Adding to the new area's list happens after Entity already holds value.
						// Any callback into this setter with the same area therefore sees no
						// change.
						value.tbBT_PhieuYeuCaus.Add(this);
						// Writes the field, not the idKhuVuc property. The property would throw
						// now that the reference is assigned, and it would raise a second pair of
						// events. For example, moving from an area with id 3 to one with id 5
						// leaves _idKhuVuc at 5.
						this._idKhuVuc = value.id;
					}
					else
					{
						// The column is a non-nullable int, so detaching the area stores 0, not
						// null.
						this._idKhuVuc = default(int);
					}
					this.SendPropertyChanged("tbBM_PQ_KhuVuc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiYeuCau", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				// The same move-between-owners sequence as tbBM_PQ_KhuVuc, applied to the
				// requesting employee, idNguoiYeuCau and the employee's tbBT_PhieuYeuCaus list.
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbBT_PhieuYeuCaus.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbBT_PhieuYeuCaus.Add(this);
						this._idNguoiYeuCau = value.id;
					}
					else
					{
						this._idNguoiYeuCau = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau1", Storage="_tbNS_NV_NhanVien1", ThisKey="idTruongBoPhan", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbBT_PhieuYeuCaus1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbBT_PhieuYeuCaus1.Add(this);
						this._idTruongBoPhan = value.id;
					}
					else
					{
						// idTruongBoPhan is a non-nullable int, so clearing this reference stores
						// 0.
						this._idTruongBoPhan = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau2", Storage="_tbNS_NV_NhanVien2", ThisKey="idTruongBoPhanBT", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbBT_PhieuYeuCaus2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbBT_PhieuYeuCaus2.Add(this);
						this._idTruongBoPhanBT = value.id;
					}
					else
					{
						// Because idTruongBoPhanBT is nullable, clearing this reference stores
						// null rather than 0. The same holds for idTruongNhomThucHien in
						// tbNS_NV_NhanVien5.
						this._idTruongBoPhanBT = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau3", Storage="_tbNS_NV_NhanVien3", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien3
		{
			get
			{
				return this._tbNS_NV_NhanVien3.Entity;
			}
			set
			{
				// Same sequence, tied to idNguoiTao and the employee's tbBT_PhieuYeuCaus3 list.
				// Clearing it stores 0.
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien3.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien3.Entity = null;
						previousValue.tbBT_PhieuYeuCaus3.Remove(this);
					}
					this._tbNS_NV_NhanVien3.Entity = value;
					if ((value != null))
					{
						value.tbBT_PhieuYeuCaus3.Add(this);
						this._idNguoiTao = value.id;
					}
					else
					{
						this._idNguoiTao = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau4", Storage="_tbNS_NV_NhanVien4", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien4
		{
			get
			{
				return this._tbNS_NV_NhanVien4.Entity;
			}
			set
			{
				// Same sequence, tied to idNguoiCapNhat and tbBT_PhieuYeuCaus4. Clearing it stores
				// 0.
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien4.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien4.Entity = null;
						previousValue.tbBT_PhieuYeuCaus4.Remove(this);
					}
					this._tbNS_NV_NhanVien4.Entity = value;
					if ((value != null))
					{
						value.tbBT_PhieuYeuCaus4.Add(this);
						this._idNguoiCapNhat = value.id;
					}
					else
					{
						this._idNguoiCapNhat = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau5", Storage="_tbNS_NV_NhanVien5", ThisKey="idTruongNhomThucHien", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien5
		{
			get
			{
				return this._tbNS_NV_NhanVien5.Entity;
			}
			set
			{
				// Same sequence, tied to idTruongNhomThucHien and tbBT_PhieuYeuCaus5.
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien5.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien5.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien5.Entity = null;
						previousValue.tbBT_PhieuYeuCaus5.Remove(this);
					}
					this._tbNS_NV_NhanVien5.Entity = value;
					if ((value != null))
					{
						value.tbBT_PhieuYeuCaus5.Add(this);
						this._idTruongNhomThucHien = value.id;
					}
					else
					{
						this._idTruongNhomThucHien = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien5");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the field is written, so a listener still sees the old values at that
		/// moment. The shared empty-name args mean listeners cannot tell which property is
		/// changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is written, with a new args object carrying the property name, so
		/// listeners can tell which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child joins the set. It announces a change on this object, then points the
		/// child's tbBT_PhieuYeuCau reference here so both sides agree.
		/// </summary>
		private void attach_tbBT_PhieuYeuCau_NhanVienThucHiens(tbBT_PhieuYeuCau_NhanVienThucHien entity)
		{
			this.SendPropertyChanging();
			entity.tbBT_PhieuYeuCau = this;
		}
		
		/// <summary>
		/// Runs when a child leaves the set. It clears the child's back reference so the child no
		/// longer names this object.
		/// </summary>
		private void detach_tbBT_PhieuYeuCau_NhanVienThucHiens(tbBT_PhieuYeuCau_NhanVienThucHien entity)
		{
			this.SendPropertyChanging();
			entity.tbBT_PhieuYeuCau = null;
		}
	}
}
