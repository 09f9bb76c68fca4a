/*
 * LINQ to SQL entity for the audit table dbo.tbBM_HT_Log, with one private field per column and a
 * reference to the staff member who acted. Every column setter follows the same sequence: skip an
 * unchanged value, call the partial Changing hook, raise PropertyChanging, store, raise
 * PropertyChanged, then call the Changed hook. The staff link is held twice, as the raw key
 * idNhanVien and as the EntityRef behind tbNS_NV_NhanVien. The association setter keeps the key,
 * the reference and the staff member's tbBM_HT_Logs collection in step. Once the reference is
 * loaded or assigned, the key can change only through that setter.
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
	/// The audit trail that clsFunctions.Logs writes: who did what, when.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBM_HT_Log")]
	public partial class tbBM_HT_Log : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all instances; PropertyChanging is always raised with an empty property
		/// name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// A BigInt identity that the database fills on insert and that is synced back, so it is 0
		/// on a new, unsaved row.
		/// </summary>
		private long _id;
		
		private int _idNhanVien;
		
		private string _IP;
		
		private string _TenMay;
		
		private string _TaiKhoan;
		
		private System.DateTime _ThoiGian;
		
		private string _ThaoTac;
		
		private string _ChiTiet;
		
		private string _PhienBan;
		
		/// <summary>
		/// Starts as the default EntityRef, which holds no entity and reports no loaded or assigned
		/// value until the association is loaded or set.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(long value);
    partial void OnidChanged();
    partial void OnidNhanVienChanging(int value);
    partial void OnidNhanVienChanged();
    partial void OnIPChanging(string value);
    partial void OnIPChanged();
    partial void OnTenMayChanging(string value);
    partial void OnTenMayChanged();
    partial void OnTaiKhoanChanging(string value);
    partial void OnTaiKhoanChanged();
    partial void OnThoiGianChanging(System.DateTime value);
    partial void OnThoiGianChanged();
    partial void OnThaoTacChanging(string value);
    partial void OnThaoTacChanged();
    partial void OnChiTietChanging(string value);
    partial void OnChiTietChanged();
    partial void OnPhienBanChanging(string value);
    partial void OnPhienBanChanged();
    #endregion
		
		public tbBM_HT_Log()
		{
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long id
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhanVien", DbType="Int NOT NULL")]
		public int idNhanVien
		{
			get
			{
				return this._idNhanVien;
			}
			set
			{
				if ((this._idNhanVien != value))
				{
					// Once the referenced staff member is loaded or assigned, changing the raw key
					// would contradict it, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException. To switch staff, assign
					// tbNS_NV_NhanVien instead. Setting the same key value skips this check.
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNhanVienChanging(value);
					this.SendPropertyChanging();
					this._idNhanVien = value;
					this.SendPropertyChanged("idNhanVien");
					this.OnidNhanVienChanged();
				}
			}
		}
		
		/// <summary>
		/// The setters do not check the NVarChar lengths on these columns; an overlong value is
		/// rejected only by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IP", DbType="NVarChar(50)")]
		public string IP
		{
			get
			{
				return this._IP;
			}
			set
			{
				if ((this._IP != value))
				{
					this.OnIPChanging(value);
					this.SendPropertyChanging();
					this._IP = value;
					this.SendPropertyChanged("IP");
					this.OnIPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMay", DbType="NVarChar(100)")]
		public string TenMay
		{
			get
			{
				return this._TenMay;
			}
			set
			{
				if ((this._TenMay != value))
				{
					this.OnTenMayChanging(value);
					this.SendPropertyChanging();
					this._TenMay = value;
					this.SendPropertyChanged("TenMay");
					this.OnTenMayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaiKhoan", DbType="NVarChar(100)")]
		public string TaiKhoan
		{
			get
			{
				return this._TaiKhoan;
			}
			set
			{
				if ((this._TaiKhoan != value))
				{
					this.OnTaiKhoanChanging(value);
					this.SendPropertyChanging();
					this._TaiKhoan = value;
					this.SendPropertyChanged("TaiKhoan");
					this.OnTaiKhoanChanged();
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL DateTime: an unset ThoiGian holds DateTime.MinValue, which the SQL datetime
		/// type cannot store, so it must be set before the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGian", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGian
		{
			get
			{
				return this._ThoiGian;
			}
			set
			{
				if ((this._ThoiGian != value))
				{
					this.OnThoiGianChanging(value);
					this.SendPropertyChanging();
					this._ThoiGian = value;
					this.SendPropertyChanged("ThoiGian");
					this.OnThoiGianChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThaoTac", DbType="NVarChar(500)")]
		public string ThaoTac
		{
			get
			{
				return this._ThaoTac;
			}
			set
			{
				if ((this._ThaoTac != value))
				{
					this.OnThaoTacChanging(value);
					this.SendPropertyChanging();
					this._ThaoTac = value;
					this.SendPropertyChanged("ThaoTac");
					this.OnThaoTacChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX), the only unbounded text column, so long detail text fits here while
		/// ThaoTac is capped at 500 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChiTiet", DbType="NVarChar(MAX)")]
		public string ChiTiet
		{
			get
			{
				return this._ChiTiet;
			}
			set
			{
				if ((this._ChiTiet != value))
				{
					this.OnChiTietChanging(value);
					this.SendPropertyChanging();
					this._ChiTiet = value;
					this.SendPropertyChanged("ChiTiet");
					this.OnChiTietChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhienBan", DbType="NVarChar(50)")]
		public string PhienBan
		{
			get
			{
				return this._PhienBan;
			}
			set
			{
				if ((this._PhienBan != value))
				{
					this.OnPhienBanChanging(value);
					this.SendPropertyChanging();
					this._PhienBan = value;
					this.SendPropertyChanged("PhienBan");
					this.OnPhienBanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBM_HT_Log", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				// Also runs when the value is unchanged but nothing has been loaded or assigned
				// yet, so assigning null on a fresh row still marks the reference as set.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this log is removed from the old staff
						// member's collection. If that removal sets this property back to null,
						// the guard above sees no change and does not recurse.
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbBM_HT_Logs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						// Adds this log to the new staff member's tbBM_HT_Logs and writes that
						// member's id straight into the key field, bypassing the idNhanVien setter
						// and its foreign-key check.
						value.tbBM_HT_Logs.Add(this);
						this._idNhanVien = value.id;
					}
					else
					{
						// With no staff member, the key falls back to 0.
						this._idNhanVien = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args that carry the property's name, unlike the shared empty args
		/// used for changing notifications.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
