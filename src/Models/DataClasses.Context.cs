/*
 * Maps three database tables to LINQ to SQL entity classes: a permission row keyed by an employee
 * id and a group id together, a construction log record with text, date and audit columns, and an
 * attached-document row that belongs to one log record. Every column setter skips equal values,
 * and otherwise raises PropertyChanging before the write and PropertyChanged after it, so a
 * DataContext can track edits. Association setters keep both ends of a relation consistent.
 * Setting a child's parent reference moves the child between the parents' EntitySets and copies
 * the parent id into the foreign-key field. Adding to or removing from a log record's EntitySet
 * calls back into the child's reference setter. Once a reference is loaded or assigned, the
 * matching integer key setter throws, so a relation must be changed through the reference
 * property.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBM_PQ_PhanQuyenNhomLLV")]
	public partial class tbBM_PQ_PhanQuyenNhomLLV : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by all objects of the class. PropertyChanging is always raised
		/// with an empty property name, so nothing in the args varies per write and no new args
		/// object is needed per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idNhanVien;
		
		private int _idNhomLLV;
		
		private bool _Xem;
		
		private bool _Them;
		
		private bool _Sua;

		/// <summary>
		/// At default, the EntityRef is neither loaded nor assigned. The key setters for idNhomLLV
		/// and idNhanVien depend on that state to decide whether a raw key change is still allowed.
		/// </summary>
		private EntityRef<tbBM_PQ_NhomLLV> _tbBM_PQ_NhomLLV;

		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;

		#region Extensibility Method Definitions
		/// <summary>
		/// These are partial hooks. Each Changing hook receives the new value before the field is
		/// written, and each Changed hook runs after PropertyChanged. If no other part of the class
		/// implements a hook, its calls are dropped.
		/// </summary>
		partial void OnCreated();
		partial void OnidNhanVienChanging(int value);
		partial void OnidNhanVienChanged();
		partial void OnidNhomLLVChanging(int value);
		partial void OnidNhomLLVChanged();
		partial void OnXemChanging(bool value);
		partial void OnXemChanged();
		partial void OnThemChanging(bool value);
		partial void OnThemChanged();
		partial void OnSuaChanging(bool value);
		partial void OnSuaChanged();
		
		/// <summary>
		/// Called before any field is written, so listeners see the object while it still holds its
		/// old values. This is the point where a change tracker can capture the original state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the write with the property's name. Association setters pass the reference
		/// property's name, not the key's name, even though they also change the key field.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		

		/// <summary>
		/// Both references start unloaded and unassigned, so the key setters may still be used
		/// until a reference is set. OnCreated runs last, so a hook implementation sees the
		/// initialised references.
		/// </summary>
		public tbBM_PQ_PhanQuyenNhomLLV()
		{
			this._tbBM_PQ_NhomLLV = default(EntityRef<tbBM_PQ_NhomLLV>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		/// <summary>
		/// Together with idNhomLLV this forms a composite primary key, so the table holds at most
		/// one row per employee and group pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhanVien", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idNhanVien
		{
			get
			{
				return this._idNhanVien;
			}
			set
			{
				// Setting the current value again returns here without events. It also never
				// throws, even when the reference is already loaded.
				if ((this._idNhanVien != value))
				{
					// After the employee reference has been loaded or assigned, changing the raw
					// key would make the key and the reference disagree, so the setter throws.
					// Change the employee through the tbNS_NV_NhanVien property instead, which
					// rewrites _idNhanVien itself.
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Every key and column setter keeps the same order: Changing hook,
					// PropertyChanging, field write, PropertyChanged, Changed hook.
					this.OnidNhanVienChanging(value);
					this.SendPropertyChanging();
					this._idNhanVien = value;
					this.SendPropertyChanged("idNhanVien");
					this.OnidNhanVienChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhomLLV", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idNhomLLV
		{
			get
			{
				return this._idNhomLLV;
			}
			set
			{
				if ((this._idNhomLLV != value))
				{
					// This is the same guard as for idNhanVien. Once the group reference is loaded
					// or assigned, only the tbBM_PQ_NhomLLV property may change the group id.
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
		/// Xem, Them and Sua are independent non-null bit flags. They have no cross-checks and no
		/// key guard; only the equality test can suppress an update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Xem", DbType="Bit NOT NULL")]
		public bool Xem
		{
			get
			{
				return this._Xem;
			}
			set
			{
				if ((this._Xem != value))
				{
					this.OnXemChanging(value);
					this.SendPropertyChanging();
					this._Xem = value;
					this.SendPropertyChanged("Xem");
					this.OnXemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Them", DbType="Bit NOT NULL")]
		public bool Them
		{
			get
			{
				return this._Them;
			}
			set
			{
				if ((this._Them != value))
				{
					this.OnThemChanging(value);
					this.SendPropertyChanging();
					this._Them = value;
					this.SendPropertyChanged("Them");
					this.OnThemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sua", DbType="Bit NOT NULL")]
		public bool Sua
		{
			get
			{
				return this._Sua;
			}
			set
			{
				if ((this._Sua != value))
				{
					this.OnSuaChanging(value);
					this.SendPropertyChanging();
					this._Sua = value;
					this.SendPropertyChanged("Sua");
					this.OnSuaChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey idNhomLLV is matched against the group's id. IsForeignKey marks this side as the
		/// one that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_NhomLLV_tbBM_PQ_PhanQuyenNhomLLV", Storage="_tbBM_PQ_NhomLLV", ThisKey="idNhomLLV", OtherKey="id", IsForeignKey=true)]
		public tbBM_PQ_NhomLLV tbBM_PQ_NhomLLV
		{
			get
			{
				return this._tbBM_PQ_NhomLLV.Entity;
			}
			set
			{
				tbBM_PQ_NhomLLV previousValue = this._tbBM_PQ_NhomLLV.Entity;
				// The body runs when the entity differs or the reference was never loaded or
				// assigned. For example, assigning null on a fresh object finds previousValue null
				// equal to value null, but HasLoadedOrAssignedValue is false, so the body still
				// runs. The key becomes 0 and the reference counts as assigned.
				if (((previousValue != value) 
							|| (this._tbBM_PQ_NhomLLV.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removing from the old group's
						// collection calls back into this setter, the callback then finds null
						// already set and the reference already assigned, and returns without
						// recursing.
						this._tbBM_PQ_NhomLLV.Entity = null;
						previousValue.tbBM_PQ_PhanQuyenNhomLLVs.Remove(this);
					}
					// The new entity is stored before Add. If the collection's add callback sets
					// this reference again, it sees the same value and does nothing.
					this._tbBM_PQ_NhomLLV.Entity = value;
					if ((value != null))
					{
						value.tbBM_PQ_PhanQuyenNhomLLVs.Add(this);
						// The key is written straight to the field. This bypasses the idNhomLLV
						// setter, whose guard would throw now that the reference is assigned, and
						// it raises no idNhomLLV notification.
						this._idNhomLLV = value.id;
					}
					else
					{
						// Clearing the reference also resets the key to 0, the int default.
						this._idNhomLLV = default(int);
					}
					this.SendPropertyChanged("tbBM_PQ_NhomLLV");
				}
			}
		}
		
		/// <summary>
		/// The employee association mirrors the group association. ThisKey idNhanVien is matched
		/// against the employee's id, with the same remove, store, add and key-copy sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBM_PQ_PhanQuyenNhomLLV", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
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
					// A single PropertyChanging covers both the reference change and the key field
					// write below.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbBM_PQ_PhanQuyenNhomLLVs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbBM_PQ_PhanQuyenNhomLLVs.Add(this);
						this._idNhanVien = value.id;
					}
					else
					{
						this._idNhanVien = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		/// <summary>
		/// A DataContext or UI subscribes here. When there are no subscribers, the Send methods do
		/// nothing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBT_NhatKyCongTrinh")]
	public partial class tbBT_NhatKyCongTrinh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is filled by the database on insert (see the id mapping). It is also the key that
		/// each child's idNhatKyCongTrinh copies.
		/// </summary>
		private int _id;
		
		private string _MaPhieu;
		
		private string _TenCongTrinh;
		
		private string _DiaDiemXayDung;
		
		private System.DateTime _NgayKhoiCong;
		
		private string _NhaThauThiCong;
		
		private string _ChiHuyTruong;
		
		private string _NguoiThietKe;
		
		private string _TuVanGiamSat;
		
		private string _QuanLyNhatKy;
		
		private string _QuanLyXayDung;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		private string _ThuMuc;

		/// <summary>
		/// These are the two child collections. The constructor wires each one with attach and
		/// detach callbacks that set the child's back-reference.
		/// </summary>
		private EntitySet<tbBT_NhatKyCongTrinh_ChungTu> _tbBT_NhatKyCongTrinh_ChungTus;

		private EntitySet<tbBT_NhatKyCongTrinhChiTiet> _tbBT_NhatKyCongTrinhChiTiets;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnMaPhieuChanging(string value);
		partial void OnMaPhieuChanged();
		partial void OnTenCongTrinhChanging(string value);
		partial void OnTenCongTrinhChanged();
		partial void OnDiaDiemXayDungChanging(string value);
		partial void OnDiaDiemXayDungChanged();
		partial void OnNgayKhoiCongChanging(System.DateTime value);
		partial void OnNgayKhoiCongChanged();
		partial void OnNhaThauThiCongChanging(string value);
		partial void OnNhaThauThiCongChanged();
		partial void OnChiHuyTruongChanging(string value);
		partial void OnChiHuyTruongChanged();
		partial void OnNguoiThietKeChanging(string value);
		partial void OnNguoiThietKeChanged();
		partial void OnTuVanGiamSatChanging(string value);
		partial void OnTuVanGiamSatChanged();
		partial void OnQuanLyNhatKyChanging(string value);
		partial void OnQuanLyNhatKyChanged();
		partial void OnQuanLyXayDungChanging(string value);
		partial void OnQuanLyXayDungChanged();
		partial void OnidNguoiTaoChanging(int value);
		partial void OnidNguoiTaoChanged();
		partial void OnThoiGianTaoChanging(System.DateTime value);
		partial void OnThoiGianTaoChanged();
		partial void OnidNguoiCapNhatChanging(int value);
		partial void OnidNguoiCapNhatChanged();
		partial void OnThoiGianCapNhatChanging(System.DateTime value);
		partial void OnThoiGianCapNhatChanged();
		partial void OnThuMucChanging(string value);
		partial void OnThuMucChanged();
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		public tbBT_NhatKyCongTrinh()
		{
			// EntitySet invokes the first delegate when an entity is added and the second when one
			// is removed. This is how collection edits reach the child's tbBT_NhatKyCongTrinh
			// property and foreign key.
			this._tbBT_NhatKyCongTrinh_ChungTus = new EntitySet<tbBT_NhatKyCongTrinh_ChungTu>(new Action<tbBT_NhatKyCongTrinh_ChungTu>(this.attach_tbBT_NhatKyCongTrinh_ChungTus), new Action<tbBT_NhatKyCongTrinh_ChungTu>(this.detach_tbBT_NhatKyCongTrinh_ChungTus));
			this._tbBT_NhatKyCongTrinhChiTiets = new EntitySet<tbBT_NhatKyCongTrinhChiTiet>(new Action<tbBT_NhatKyCongTrinhChiTiet>(this.attach_tbBT_NhatKyCongTrinhChiTiets), new Action<tbBT_NhatKyCongTrinhChiTiet>(this.detach_tbBT_NhatKyCongTrinhChiTiets));
			OnCreated();
		}
		
		/// <summary>
		/// The identity column is generated by the database. AutoSync.OnInsert reads the new value
		/// back into _id after the row is inserted. Until then, an unsaved record keeps the int
		/// default 0.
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
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter checks neither null nor length. The NOT NULL and 50-character limits are
		/// enforced only by the database when changes are submitted.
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
				// String inequality compares contents, so assigning an equal but separate string
				// raises no events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenCongTrinh", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string TenCongTrinh
		{
			get
			{
				return this._TenCongTrinh;
			}
			set
			{
				if ((this._TenCongTrinh != value))
				{
					this.OnTenCongTrinhChanging(value);
					this.SendPropertyChanging();
					this._TenCongTrinh = value;
					this.SendPropertyChanged("TenCongTrinh");
					this.OnTenCongTrinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaDiemXayDung", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string DiaDiemXayDung
		{
			get
			{
				return this._DiaDiemXayDung;
			}
			set
			{
				if ((this._DiaDiemXayDung != value))
				{
					this.OnDiaDiemXayDungChanging(value);
					this.SendPropertyChanging();
					this._DiaDiemXayDung = value;
					this.SendPropertyChanged("DiaDiemXayDung");
					this.OnDiaDiemXayDungChanged();
				}
			}
		}
		
		/// <summary>
		/// The column type is SQL date, so any time-of-day part of the DateTime is not kept in the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKhoiCong", DbType="Date NOT NULL")]
		public System.DateTime NgayKhoiCong
		{
			get
			{
				return this._NgayKhoiCong;
			}
			set
			{
				if ((this._NgayKhoiCong != value))
				{
					this.OnNgayKhoiCongChanging(value);
					this.SendPropertyChanging();
					this._NgayKhoiCong = value;
					this.SendPropertyChanged("NgayKhoiCong");
					this.OnNgayKhoiCongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhaThauThiCong", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string NhaThauThiCong
		{
			get
			{
				return this._NhaThauThiCong;
			}
			set
			{
				if ((this._NhaThauThiCong != value))
				{
					this.OnNhaThauThiCongChanging(value);
					this.SendPropertyChanging();
					this._NhaThauThiCong = value;
					this.SendPropertyChanged("NhaThauThiCong");
					this.OnNhaThauThiCongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChiHuyTruong", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string ChiHuyTruong
		{
			get
			{
				return this._ChiHuyTruong;
			}
			set
			{
				if ((this._ChiHuyTruong != value))
				{
					this.OnChiHuyTruongChanging(value);
					this.SendPropertyChanging();
					this._ChiHuyTruong = value;
					this.SendPropertyChanged("ChiHuyTruong");
					this.OnChiHuyTruongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiThietKe", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string NguoiThietKe
		{
			get
			{
				return this._NguoiThietKe;
			}
			set
			{
				if ((this._NguoiThietKe != value))
				{
					this.OnNguoiThietKeChanging(value);
					this.SendPropertyChanging();
					this._NguoiThietKe = value;
					this.SendPropertyChanged("NguoiThietKe");
					this.OnNguoiThietKeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuVanGiamSat", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string TuVanGiamSat
		{
			get
			{
				return this._TuVanGiamSat;
			}
			set
			{
				if ((this._TuVanGiamSat != value))
				{
					this.OnTuVanGiamSatChanging(value);
					this.SendPropertyChanging();
					this._TuVanGiamSat = value;
					this.SendPropertyChanged("TuVanGiamSat");
					this.OnTuVanGiamSatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuanLyNhatKy", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string QuanLyNhatKy
		{
			get
			{
				return this._QuanLyNhatKy;
			}
			set
			{
				if ((this._QuanLyNhatKy != value))
				{
					this.OnQuanLyNhatKyChanging(value);
					this.SendPropertyChanging();
					this._QuanLyNhatKy = value;
					this.SendPropertyChanged("QuanLyNhatKy");
					this.OnQuanLyNhatKyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuanLyXayDung", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string QuanLyXayDung
		{
			get
			{
				return this._QuanLyXayDung;
			}
			set
			{
				if ((this._QuanLyXayDung != value))
				{
					this.OnQuanLyXayDungChanging(value);
					this.SendPropertyChanging();
					this._QuanLyXayDung = value;
					this.SendPropertyChanged("QuanLyXayDung");
					this.OnQuanLyXayDungChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a plain user id with no association in these classes, so unlike the foreign keys
		/// above it has no reference guard.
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
					this.OnidNguoiTaoChanging(value);
					this.SendPropertyChanging();
					this._idNguoiTao = value;
					this.SendPropertyChanged("idNguoiTao");
					this.OnidNguoiTaoChanged();
				}
			}
		}
		
		/// <summary>
		/// The creation and update timestamps are not set by any code here. Callers must supply
		/// them, because the columns are NOT NULL.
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
		/// This column has a shorter, 100-character limit than the other text columns. Like them,
		/// the limit is not checked in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThuMuc", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string ThuMuc
		{
			get
			{
				return this._ThuMuc;
			}
			set
			{
				if ((this._ThuMuc != value))
				{
					this.OnThuMucChanging(value);
					this.SendPropertyChanging();
					this._ThuMuc = value;
					this.SendPropertyChanged("ThuMuc");
					this.OnThuMucChanged();
				}
			}
		}
		
		/// <summary>
		/// Children are found by matching their idNhatKyCongTrinh to this record's id. Because the
		/// relation has no IsForeignKey, the key lives on the child side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBT_NhatKyCongTrinh_tbBT_NhatKyCongTrinh_ChungTu", Storage="_tbBT_NhatKyCongTrinh_ChungTus", ThisKey="id", OtherKey="idNhatKyCongTrinh")]
		public EntitySet<tbBT_NhatKyCongTrinh_ChungTu> tbBT_NhatKyCongTrinh_ChungTus
		{
			get
			{
				return this._tbBT_NhatKyCongTrinh_ChungTus;
			}
			set
			{
				// Assign replaces the set's contents rather than the EntitySet object. Removed
				// items therefore pass through detach and added items through attach, so the
				// back-references stay in step.
				this._tbBT_NhatKyCongTrinh_ChungTus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBT_NhatKyCongTrinh_tbBT_NhatKyCongTrinhChiTiet", Storage="_tbBT_NhatKyCongTrinhChiTiets", ThisKey="id", OtherKey="idNhatKyCongTrinh")]
		public EntitySet<tbBT_NhatKyCongTrinhChiTiet> tbBT_NhatKyCongTrinhChiTiets
		{
			get
			{
				return this._tbBT_NhatKyCongTrinhChiTiets;
			}
			set
			{
				this._tbBT_NhatKyCongTrinhChiTiets.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// PropertyChanging is raised on the parent because its collection changed. Setting the
		/// child's reference then moves the child off any previous parent and copies this.id into
		/// the child's key.
		/// </summary>
		private void attach_tbBT_NhatKyCongTrinh_ChungTus(tbBT_NhatKyCongTrinh_ChungTu entity)
		{
			this.SendPropertyChanging();
			entity.tbBT_NhatKyCongTrinh = this;
		}
		
		/// <summary>
		/// This clears the child's reference, which also zeroes its key. Because the child's
		/// association is marked DeleteOnNull, a document removed from this set is deleted when
		/// changes are submitted, not just orphaned.
		/// </summary>
		private void detach_tbBT_NhatKyCongTrinh_ChungTus(tbBT_NhatKyCongTrinh_ChungTu entity)
		{
			this.SendPropertyChanging();
			entity.tbBT_NhatKyCongTrinh = null;
		}
		
		/// <summary>
		/// This does the same as the document attach, but for detail rows added to
		/// tbBT_NhatKyCongTrinhChiTiets.
		/// </summary>
		private void attach_tbBT_NhatKyCongTrinhChiTiets(tbBT_NhatKyCongTrinhChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbBT_NhatKyCongTrinh = this;
		}
		
		/// <summary>
		/// This clears the detail row's parent reference when the row is removed from the
		/// collection.
		/// </summary>
		private void detach_tbBT_NhatKyCongTrinhChiTiets(tbBT_NhatKyCongTrinhChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbBT_NhatKyCongTrinh = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBT_NhatKyCongTrinh_ChungTu")]
	public partial class tbBT_NhatKyCongTrinh_ChungTu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idNhatKyCongTrinh;
		
		private string _DuongDanTapTin;

		/// <summary>
		/// This is the document's single parent reference. While it is unloaded, idNhatKyCongTrinh
		/// may be set directly.
		/// </summary>
		private EntityRef<tbBT_NhatKyCongTrinh> _tbBT_NhatKyCongTrinh;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnidNhatKyCongTrinhChanging(int value);
		partial void OnidNhatKyCongTrinhChanged();
		partial void OnDuongDanTapTinChanging(string value);
		partial void OnDuongDanTapTinChanged();
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// The parent reference starts unassigned, so the raw foreign key may be set until a parent
		/// is attached.
		/// </summary>
		public tbBT_NhatKyCongTrinh_ChungTu()
		{
			this._tbBT_NhatKyCongTrinh = default(EntityRef<tbBT_NhatKyCongTrinh>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		/// <summary>
		/// Both this setter and the association setter below write _idNhatKyCongTrinh. This setter
		/// is the raw path, usable only while no parent has been loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhatKyCongTrinh", DbType="Int NOT NULL")]
		public int idNhatKyCongTrinh
		{
			get
			{
				return this._idNhatKyCongTrinh;
			}
			set
			{
				if ((this._idNhatKyCongTrinh != value))
				{
					// A loaded or assigned parent makes the key read-only here. Reassign the
					// tbBT_NhatKyCongTrinh property instead.
					if (this._tbBT_NhatKyCongTrinh.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNhatKyCongTrinhChanging(value);
					this.SendPropertyChanging();
					this._idNhatKyCongTrinh = value;
					this.SendPropertyChanged("idNhatKyCongTrinh");
					this.OnidNhatKyCongTrinhChanged();
				}
			}
		}
		
		/// <summary>
		/// The file path is limited to 400 characters by the column. The setter does not check the
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanTapTin", DbType="NVarChar(400) NOT NULL", CanBeNull=false)]
		public string DuongDanTapTin
		{
			get
			{
				return this._DuongDanTapTin;
			}
			set
			{
				if ((this._DuongDanTapTin != value))
				{
					this.OnDuongDanTapTinChanging(value);
					this.SendPropertyChanging();
					this._DuongDanTapTin = value;
					this.SendPropertyChanged("DuongDanTapTin");
					this.OnDuongDanTapTinChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull=true means that setting this reference to null marks the document for
		/// deletion. DeleteRule records the database's cascade on the relation, so deleting a log
		/// record removes its documents in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBT_NhatKyCongTrinh_tbBT_NhatKyCongTrinh_ChungTu", Storage="_tbBT_NhatKyCongTrinh", ThisKey="idNhatKyCongTrinh", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbBT_NhatKyCongTrinh tbBT_NhatKyCongTrinh
		{
			get
			{
				return this._tbBT_NhatKyCongTrinh.Entity;
			}
			set
			{
				tbBT_NhatKyCongTrinh previousValue = this._tbBT_NhatKyCongTrinh.Entity;
				// When the same parent is reassigned after being loaded, nothing happens. That is
				// what ends the callback chain started by the parent's attach and detach.
				if (((previousValue != value) 
							|| (this._tbBT_NhatKyCongTrinh.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first matters here. Remove triggers the parent's
						// detach_tbBT_NhatKyCongTrinh_ChungTus, which sets this property to null.
						// That call finds previousValue null equal to value, with the reference
						// assigned, so it returns at once.
						this._tbBT_NhatKyCongTrinh.Entity = null;
						previousValue.tbBT_NhatKyCongTrinh_ChungTus.Remove(this);
					}
					this._tbBT_NhatKyCongTrinh.Entity = value;
					if ((value != null))
					{
						// Add triggers attach_tbBT_NhatKyCongTrinh_ChungTus, which assigns this
						// same parent again. Entity already equals value, so that nested set is
						// skipped.
						value.tbBT_NhatKyCongTrinh_ChungTus.Add(this);
						// This copies the parent's current id. For a parent not yet inserted, that
						// is still 0 until AutoSync fills in the generated id.
						this._idNhatKyCongTrinh = value.id;
					}
					else
					{
						// With DeleteOnNull on this association, reaching this branch leaves a key
						// of 0 on a document that is due for deletion on submit.
						this._idNhatKyCongTrinh = default(int);
					}
					this.SendPropertyChanged("tbBT_NhatKyCongTrinh");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
#pragma warning restore 1591
