/*
 * Maps rows of dbo.tbTD_PhieuXuat to a LINQ to SQL entity whose change events feed the
 * DataContext's change tracking. Each column setter returns early on an equal value; otherwise it
 * runs its Changing hook, raises PropertyChanging, writes the field, raises PropertyChanged and
 * runs its Changed hook. Seven key columns are also reachable as entity references. Each reference
 * setter moves this row between the old and new target's inverse collections and copies the
 * target's id into the key. Each key setter refuses changes once its reference is loaded or
 * assigned. Child detail rows sit in an EntitySet whose callbacks set or clear each child's
 * back-reference.
 */
#pragma warning disable 1591

namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbTD_PhieuXuat")]
	public partial class tbTD_PhieuXuat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty name is raised for every PropertyChanging, so
		/// listeners learn only that this entity is about to change. LINQ to SQL change tracking
		/// uses that signal to capture original values before the first write.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key filled by the database identity column. The id property's mapping reads it
		/// back after insert.
		/// </summary>
		private int _id;
		
		private string _CongTy;
		
		private string _MaPhieu;
		
		/// <summary>
		/// Foreign key to tbBM_PQ_KhuVuc.id. It is set to the referenced entity's id whenever that
		/// reference is assigned through its property.
		/// </summary>
		private int _idKhuVuc;
		
		private System.DateTime _NgayXuat;
		
		/// <summary>
		/// Each employee key pairs with one _tbNS_NV_NhanVien reference. idNguoiGiaoHang goes with
		/// the unnumbered one, idNguoiDuyet with 1, idNguoiVanChuyen with 2, idNguoiKiemSoat with
		/// 3, idNguoiTao with 4 and idNguoiCapNhat with 5.
		/// </summary>
		private int _idNguoiGiaoHang;
		
		private int _idNguoiDuyet;
		
		/// <summary>
		/// Nullable, unlike the NOT NULL keys before it; a null value is saved as a NULL column.
		/// </summary>
		private System.Nullable<System.DateTime> _NguoiDuyet_NgayDuyet;
		
		/// <summary>
		/// Nullable key: null means no referenced employee, and clearing tbNS_NV_NhanVien2 resets
		/// it to null rather than 0.
		/// </summary>
		private System.Nullable<int> _idNguoiVanChuyen;
		
		private System.Nullable<System.DateTime> _NguoiVanChuyen_NgayDuyet;
		
		private System.Nullable<int> _idNguoiKiemSoat;
		
		private System.Nullable<System.DateTime> _NguoiKiemSoat_NgayDuyet;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		/// <summary>
		/// Child rows whose idPhieuXuat equals this id. The set is created once in the constructor
		/// with the attach and detach callbacks and is only refilled through Assign.
		/// </summary>
		private EntitySet<tbTD_PhieuXuatChiTiet> _tbTD_PhieuXuatChiTiets;
		
		/// <summary>
		/// Holds the loaded or assigned tbBM_PQ_KhuVuc. While it is at its default it has neither,
		/// which is what lets idKhuVuc be set directly.
		/// </summary>
		private EntityRef<tbBM_PQ_KhuVuc> _tbBM_PQ_KhuVuc;
		
		/// <summary>
		/// The six references to tbNS_NV_NhanVien differ only by suffix. Each has its own key and
		/// its own inverse collection on the employee (tbTD_PhieuXuats, then tbTD_PhieuXuats1
		/// through tbTD_PhieuXuats5), so a wrong suffix links the wrong role.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien3;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien4;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien5;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// C# drops calls to any partial method that has no implementing declaration, so these
		/// hooks cost nothing unless another part of the class gives them a body. Each Changing
		/// hook receives the new value before the field is written.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnCongTyChanging(string value);
		partial void OnCongTyChanged();
		partial void OnMaPhieuChanging(string value);
		partial void OnMaPhieuChanged();
		partial void OnidKhuVucChanging(int value);
		partial void OnidKhuVucChanged();
		partial void OnNgayXuatChanging(System.DateTime value);
		partial void OnNgayXuatChanged();
		partial void OnidNguoiGiaoHangChanging(int value);
		partial void OnidNguoiGiaoHangChanged();
		partial void OnidNguoiDuyetChanging(int value);
		partial void OnidNguoiDuyetChanged();
		partial void OnNguoiDuyet_NgayDuyetChanging(System.Nullable<System.DateTime> value);
		partial void OnNguoiDuyet_NgayDuyetChanged();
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
		partial void OnThoiGianTaochanging(System.DateTime value);
		partial void OnThoiGianTaochanged();
		partial void OnidNguoiCapNhatChanging(int value);
		partial void OnidNguoiCapNhatChanged();
		partial void OnThoiGianCapNhatchanging(System.DateTime value);
		partial void OnThoiGianCapNhatchanged();
		#endregion
		
		/// <summary>
		/// The EntitySet is built with this instance's callbacks before any child can be added.
		/// OnCreated runs last, so the hook sees every reference already initialized.
		/// </summary>
		public tbTD_PhieuXuat()
		{
			this._tbTD_PhieuXuatChiTiets = new EntitySet<tbTD_PhieuXuatChiTiet>(new Action<tbTD_PhieuXuatChiTiet>(this.attach_tbTD_PhieuXuatChiTiets), new Action<tbTD_PhieuXuatChiTiet>(this.detach_tbTD_PhieuXuatChiTiets));
			// A default EntityRef reports HasLoadedOrAssignedValue as false, so the matching key
			// setter accepts direct assignment until the reference is loaded or set.
			this._tbBM_PQ_KhuVuc = default(EntityRef<tbBM_PQ_KhuVuc>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien3 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien4 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien5 = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		/// <summary>
		/// With IsDbGenerated and AutoSync.OnInsert, LINQ to SQL leaves this column out of the
		/// INSERT and writes the identity value back afterwards. A new entity keeps its default 0
		/// until it is submitted.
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
				// Assigning the current value raises no events and calls no hooks, so the row is
				// not marked as changed.
				if ((this._id != value))
				{
					this.OnidChanging(value);
					// PropertyChanging fires before the write so the change tracker can copy the
					// original value first. Moving it after the assignment would lose the
					// original.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable to LINQ to SQL, but the setter itself
		/// accepts null. String != compares contents, so assigning an equal string held in a
		/// different instance does nothing.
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
					// Once the region reference is loaded or assigned, the key must follow it.
					// Changing idKhuVuc then throws ForeignKeyReferenceAlreadyHasValueException,
					// and the region has to be changed through the tbBM_PQ_KhuVuc property. A
					// fresh entity with no reference set accepts the key freely.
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
		
		/// <summary>
		/// SQL Date column: only the date part of the DateTime is stored, so any time of day set
		/// here is lost after a save and reload.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiGiaoHang", DbType="Int NOT NULL")]
		public int idNguoiGiaoHang
		{
			get
			{
				return this._idNguoiGiaoHang;
			}
			set
			{
				if ((this._idNguoiGiaoHang != value))
				{
					// Same rule as idKhuVuc, tied to _tbNS_NV_NhanVien: once that reference is
					// loaded or assigned, change the employee through the tbNS_NV_NhanVien
					// property.
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiGiaoHangChanging(value);
					this.SendPropertyChanging();
					this._idNguoiGiaoHang = value;
					this.SendPropertyChanged("idNguoiGiaoHang");
					this.OnidNguoiGiaoHangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiDuyet", DbType="Int NOT NULL")]
		public int idNguoiDuyet
		{
			get
			{
				return this._idNguoiDuyet;
			}
			set
			{
				if ((this._idNguoiDuyet != value))
				{
					// Guarded by _tbNS_NV_NhanVien1, the reference that shares this key.
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiDuyetChanging(value);
					this.SendPropertyChanging();
					this._idNguoiDuyet = value;
					this.SendPropertyChanged("idNguoiDuyet");
					this.OnidNguoiDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiDuyet_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> NguoiDuyet_NgayDuyet
		{
			get
			{
				return this._NguoiDuyet_NgayDuyet;
			}
			set
			{
				// != is lifted over Nullable: two nulls compare equal and null differs from any
				// date. So changing from null to a value, or back, raises the events.
				if ((this._NguoiDuyet_NgayDuyet != value))
				{
					this.OnNguoiDuyet_NgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._NguoiDuyet_NgayDuyet = value;
					this.SendPropertyChanged("NguoiDuyet_NgayDuyet");
					this.OnNguoiDuyet_NgayDuyetChanged();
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
					// Guarded by _tbNS_NV_NhanVien2; a null key is allowed and means no referenced
					// row.
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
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
					// Guarded by _tbNS_NV_NhanVien3, the reference that shares this nullable key.
					if (this._tbNS_NV_NhanVien3.HasLoadedOrAssignedValue)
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
					// Guarded by _tbNS_NV_NhanVien4, the reference that shares this key.
					if (this._tbNS_NV_NhanVien4.HasLoadedOrAssignedValue)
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
					this.OnThoiGianTaochanging(value);
					this.SendPropertyChanging();
					this._ThoiGianTao = value;
					this.SendPropertyChanged("ThoiGianTao");
					this.OnThoiGianTaochanged();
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
					// Guarded by _tbNS_NV_NhanVien5, the reference that shares this key.
					if (this._tbNS_NV_NhanVien5.HasLoadedOrAssignedValue)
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
					this.OnThoiGianCapNhatchanging(value);
					this.SendPropertyChanging();
					this._ThoiGianCapNhat = value;
					this.SendPropertyChanged("ThoiGianCapNhat");
					this.OnThoiGianCapNhatchanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: child rows match when their idPhieuXuat equals this id. IsForeignKey
		/// is not set, so this side never writes a key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbTD_PhieuXuat_tbTD_PhieuXuatChiTiet", Storage="_tbTD_PhieuXuatChiTiets", ThisKey="id", OtherKey="idPhieuXuat")]
		public EntitySet<tbTD_PhieuXuatChiTiet> tbTD_PhieuXuatChiTiets
		{
			get
			{
				return this._tbTD_PhieuXuatChiTiets;
			}
			set
			{
				// Assign loads the given items into the existing EntitySet instead of replacing
				// the field. The attach and detach callbacks from the constructor therefore stay
				// in force.
				this._tbTD_PhieuXuatChiTiets.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey means this row holds the key, idKhuVuc, which points at tbBM_PQ_KhuVuc.id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbTD_PhieuXuat", Storage="_tbBM_PQ_KhuVuc", ThisKey="idKhuVuc", OtherKey="id", IsForeignKey=true)]
		public tbBM_PQ_KhuVuc tbBM_PQ_KhuVuc
		{
			get
			{
				return this._tbBM_PQ_KhuVuc.Entity;
			}
			set
			{
				tbBM_PQ_KhuVuc previousValue = this._tbBM_PQ_KhuVuc.Entity;
				// The body runs when the target differs, or when the reference has never been
				// loaded or assigned. In the second case, even assigning null to an untouched
				// reference marks it as assigned and resets the key.
				if (((previousValue != value) 
							|| (this._tbBM_PQ_KhuVuc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The field is cleared before Remove. If removal from the old region's
						// collection assigns this reference again, the setter then sees no change
						// and does not recurse.
						this._tbBM_PQ_KhuVuc.Entity = null;
						previousValue.tbTD_PhieuXuats.Remove(this);
					}
					this._tbBM_PQ_KhuVuc.Entity = value;
					if ((value != null))
					{
						// Adding this row to the new region's inverse collection keeps both sides
						// consistent in memory before any save.
						value.tbTD_PhieuXuats.Add(this);
						// The key is copied from the target, so assigning a region with id 7 sets
						// _idKhuVuc to 7. The field is written directly, which skips the idKhuVuc
						// guard, its hooks and its PropertyChanged.
						this._idKhuVuc = value.id;
					}
					else
					{
						// Clearing the reference sets the non-nullable key to 0.
						this._idKhuVuc = default(int);
					}
					// Only the association name is announced, even though _idKhuVuc changed as
					// well.
					this.SendPropertyChanged("tbBM_PQ_KhuVuc");
				}
			}
		}
		
		/// <summary>
		/// Reference for idNguoiGiaoHang, whose inverse collection on the employee is
		/// tbTD_PhieuXuats. The setter follows the same detach, attach and key-copy steps as
		/// tbBM_PQ_KhuVuc.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiGiaoHang", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbTD_PhieuXuats.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbTD_PhieuXuats.Add(this);
						this._idNguoiGiaoHang = value.id;
					}
					else
					{
						this._idNguoiGiaoHang = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		/// <summary>
		/// Reference for idNguoiDuyet, whose inverse collection on the employee is
		/// tbTD_PhieuXuats1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNguoiDuyet", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbTD_PhieuXuats1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbTD_PhieuXuats1.Add(this);
						this._idNguoiDuyet = value.id;
					}
					else
					{
						this._idNguoiDuyet = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		/// <summary>
		/// Reference for the nullable idNguoiVanChuyen, whose inverse collection on the employee is
		/// tbTD_PhieuXuats2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat2", Storage="_tbNS_NV_NhanVien2", ThisKey="idNguoiVanChuyen", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbTD_PhieuXuats2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbTD_PhieuXuats2.Add(this);
						this._idNguoiVanChuyen = value.id;
					}
					else
					{
						// This key is nullable, so clearing the reference sets it to null, not 0.
						this._idNguoiVanChuyen = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		/// <summary>
		/// Reference for the nullable idNguoiKiemSoat, whose inverse collection is
		/// tbTD_PhieuXuats3. Clearing it sets the key to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat3", Storage="_tbNS_NV_NhanVien3", ThisKey="idNguoiKiemSoat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbTD_PhieuXuats3.Remove(this);
					}
					this._tbNS_NV_NhanVien3.Entity = value;
					if ((value != null))
					{
						value.tbTD_PhieuXuats3.Add(this);
						this._idNguoiKiemSoat = value.id;
					}
					else
					{
						this._idNguoiKiemSoat = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien3");
				}
			}
		}
		
		/// <summary>
		/// Reference for idNguoiTao, whose inverse collection is tbTD_PhieuXuats4. Clearing it sets
		/// the key to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat4", Storage="_tbNS_NV_NhanVien4", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbTD_PhieuXuats4.Remove(this);
					}
					this._tbNS_NV_NhanVien4.Entity = value;
					if ((value != null))
					{
						value.tbTD_PhieuXuats4.Add(this);
						this._idNguoiTao = value.id;
					}
					else
					{
						this._idNguoiTao = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien4");
				}
			}
		}
		
		/// <summary>
		/// Reference for idNguoiCapNhat, whose inverse collection is tbTD_PhieuXuats5. Clearing it
		/// sets the key to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbTD_PhieuXuat5", Storage="_tbNS_NV_NhanVien5", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbTD_PhieuXuats5.Remove(this);
					}
					this._tbNS_NV_NhanVien5.Entity = value;
					if ((value != null))
					{
						value.tbTD_PhieuXuats5.Add(this);
						this._idNguoiCapNhat = value.id;
					}
					else
					{
						this._idNguoiCapNhat = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien5");
				}
			}
		}
		
		/// <summary>
		/// Raised before each field or reference write. A DataContext tracking this entity listens
		/// to it to detect modification.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can change how notification is sent. The delegate is copied
		/// to a local first, so an unsubscribe between the null check and the call cannot cause a
		/// NullReferenceException.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			PropertyChangingEventHandler handler = this.PropertyChanging;
			if ((handler != null))
			{
				handler(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, this builds new args on each call, carrying the property or
		/// association name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to tbTD_PhieuXuatChiTiets. This entity is announced as
		/// changing, then the child's back-reference is pointed here so both sides agree.
		/// </summary>
		private void attach_tbTD_PhieuXuatChiTiets(tbTD_PhieuXuatChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbTD_PhieuXuat = this;
		}
		
		/// <summary>
		/// Runs when a child is removed from the set. The child's back-reference is cleared,
		/// leaving it with no parent row.
		/// </summary>
		private void detach_tbTD_PhieuXuatChiTiets(tbTD_PhieuXuatChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbTD_PhieuXuat = null;
		}
	}
}
#pragma warning restore 1591
