/*
 * Maps one row of dbo.tbNS_XN_Logs for LINQ to SQL and ties it to one tbNS_NV_NhanVien and one
 * tbNS_XN_XeNang. It holds a required ThoiGianMuon with GhiChuMuon, TenMayMuon and IPMuon, and an
 * optional ThoiGianTra with GhiChuTra, TenMayTra and IPTra. Every scalar setter keeps one order:
 * skip equal values, call the Changing hook, raise PropertyChanging, store, raise PropertyChanged
 * with the property name, then call the Changed hook. The idNhanVien and idXeNang keys can be set
 * directly only while their reference is unloaded. After that, assigning tbNS_NV_NhanVien or
 * tbNS_XN_XeNang moves the row between parents' tbNS_XN_Logs collections and rewrites the key.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_XN_Logs")]
	public partial class tbNS_XN_Log : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One cached args object with an empty name is reused for all PropertyChanging raises on
		/// every instance, so no allocation happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private int _idNhanVien;
		
		private int _idXeNang;
		
		private System.DateTime _ThoiGianMuon;
		
		private string _GhiChuMuon;
		
		private string _TenMayMuon;
		
		private string _IPMuon;
		
		private System.Nullable<System.DateTime> _ThoiGianTra;
		
		private string _GhiChuTra;
		
		private string _TenMayTra;
		
		private string _IPTra;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_XN_XeNang> _tbNS_XN_XeNang;
		
    #region Các phương thức mở rộng hiện có sẽ được thêm vào lược đồ
    /// <summary>
    /// A call to a partial method that no part of the class implements is removed by the language,
    /// so these hooks cost nothing unless supplied elsewhere; each Changing hook sees the new value
    /// before it is stored.
    /// </summary>
    partial void OnCreated();
    partial void OnidChanging(long value);
    partial void OnidChanged();
    partial void OnidNhanVienChanging(int value);
    partial void OnidNhanVienChanged();
    partial void OnidXeNangChanging(int value);
    partial void OnidXeNangChanged();
    partial void OnThoiGianMuonChanging(System.DateTime value);
    partial void OnThoiGianMuonChanged();
    partial void OnGhiChuMuonChanging(string value);
    partial void OnGhiChuMuonChanged();
    partial void OnTenMayMuonChanging(string value);
    partial void OnTenMayMuonChanged();
    partial void OnIPMuonChanging(string value);
    partial void OnIPMuonChanged();
    partial void OnThoiGianTraChanging(System.Nullable<System.DateTime> value);
    partial void OnThoiGianTraChanged();
    partial void OnGhiChuTraChanging(string value);
    partial void OnGhiChuTraChanged();
    partial void OnTenMayTraChanging(string value);
    partial void OnTenMayTraChanged();
    partial void OnIPTraChanging(string value);
    partial void OnIPTraChanged();
    #endregion
		
		/// <summary>
		/// Both references start unloaded so idNhanVien and idXeNang can be assigned directly;
		/// OnCreated runs after that.
		/// </summary>
		public tbNS_XN_Log()
		{
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_XN_XeNang = default(EntityRef<tbNS_XN_XeNang>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity column: a new row reads 0 until SubmitChanges inserts it and AutoSync.OnInsert
		/// reads the generated value back.
		/// </summary>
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
					// Throws once tbNS_NV_NhanVien has been loaded or assigned, so the key and the
					// reference cannot disagree; change the parent through that property instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idXeNang", DbType="Int NOT NULL")]
		public int idXeNang
		{
			get
			{
				return this._idXeNang;
			}
			set
			{
				if ((this._idXeNang != value))
				{
					// Same rule for the tbNS_XN_XeNang reference: a loaded or assigned parent
					// blocks direct key edits.
					if (this._tbNS_XN_XeNang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidXeNangChanging(value);
					this.SendPropertyChanging();
					this._idXeNang = value;
					this.SendPropertyChanged("idXeNang");
					this.OnidXeNangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianMuon", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGianMuon
		{
			get
			{
				return this._ThoiGianMuon;
			}
			set
			{
				// DateTime != compares only ticks, so assigning the same instant with a different
				// Kind counts as equal: nothing is stored and no event fires.
				if ((this._ThoiGianMuon != value))
				{
					this.OnThoiGianMuonChanging(value);
					this.SendPropertyChanging();
					this._ThoiGianMuon = value;
					this.SendPropertyChanged("ThoiGianMuon");
					this.OnThoiGianMuonChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and CanBeNull=false describe the column, but the setter itself checks neither
		/// null nor the 1000-character length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChuMuon", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string GhiChuMuon
		{
			get
			{
				return this._GhiChuMuon;
			}
			set
			{
				// String != compares contents, so assigning equal text is ignored, while null and
				// an empty string count as different and fire both events.
				if ((this._GhiChuMuon != value))
				{
					this.OnGhiChuMuonChanging(value);
					this.SendPropertyChanging();
					this._GhiChuMuon = value;
					this.SendPropertyChanged("GhiChuMuon");
					this.OnGhiChuMuonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMayMuon", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TenMayMuon
		{
			get
			{
				return this._TenMayMuon;
			}
			set
			{
				if ((this._TenMayMuon != value))
				{
					this.OnTenMayMuonChanging(value);
					this.SendPropertyChanging();
					this._TenMayMuon = value;
					this.SendPropertyChanged("TenMayMuon");
					this.OnTenMayMuonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPMuon", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string IPMuon
		{
			get
			{
				return this._IPMuon;
			}
			set
			{
				if ((this._IPMuon != value))
				{
					this.OnIPMuonChanging(value);
					this.SendPropertyChanging();
					this._IPMuon = value;
					this.SendPropertyChanged("IPMuon");
					this.OnIPMuonChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable column, so a null ThoiGianTra is a storable state, unlike the required
		/// ThoiGianMuon.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianTra", DbType="DateTime")]
		public System.Nullable<System.DateTime> ThoiGianTra
		{
			get
			{
				return this._ThoiGianTra;
			}
			set
			{
				// Lifted != treats two nulls as equal and null versus a value as unequal: setting
				// null on a null field does nothing, while setting 08:00 on null stores it and
				// fires both events.
				if ((this._ThoiGianTra != value))
				{
					this.OnThoiGianTraChanging(value);
					this.SendPropertyChanging();
					this._ThoiGianTra = value;
					this.SendPropertyChanged("ThoiGianTra");
					this.OnThoiGianTraChanged();
				}
			}
		}
		
		/// <summary>
		/// This column has no NOT NULL and no CanBeNull=false, so null is a valid stored value, as
		/// it is for TenMayTra and IPTra.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChuTra", DbType="NVarChar(1000)")]
		public string GhiChuTra
		{
			get
			{
				return this._GhiChuTra;
			}
			set
			{
				if ((this._GhiChuTra != value))
				{
					this.OnGhiChuTraChanging(value);
					this.SendPropertyChanging();
					this._GhiChuTra = value;
					this.SendPropertyChanged("GhiChuTra");
					this.OnGhiChuTraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMayTra", DbType="NVarChar(50)")]
		public string TenMayTra
		{
			get
			{
				return this._TenMayTra;
			}
			set
			{
				if ((this._TenMayTra != value))
				{
					this.OnTenMayTraChanging(value);
					this.SendPropertyChanging();
					this._TenMayTra = value;
					this.SendPropertyChanged("TenMayTra");
					this.OnTenMayTraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPTra", DbType="NVarChar(50)")]
		public string IPTra
		{
			get
			{
				return this._IPTra;
			}
			set
			{
				if ((this._IPTra != value))
				{
					this.OnIPTraChanging(value);
					this.SendPropertyChanging();
					this._IPTra = value;
					this.SendPropertyChanged("IPTra");
					this.OnIPTraChanged();
				}
			}
		}
		
		/// <summary>
		/// No DeleteOnNull here: setting this reference to null keeps the row and sets idNhanVien
		/// to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_XN_Log", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				// Proceeds on a real change, or on any assignment to a reference that was never
				// loaded, so even a first null marks it assigned.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's Remove, so a callback
						// that sets this property to null meets a null, assigned reference and
						// returns without recursing.
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbNS_XN_Logs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						// The new parent's tbNS_XN_Logs gets this row, and the key takes the
						// parent's current id, e.g. a parent with id 12 makes idNhanVien 12.
						value.tbNS_XN_Logs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_XN_XeNang_tbNS_XN_Log", Storage="_tbNS_XN_XeNang", ThisKey="idXeNang", OtherKey="id", IsForeignKey=true)]
		public tbNS_XN_XeNang tbNS_XN_XeNang
		{
			get
			{
				return this._tbNS_XN_XeNang.Entity;
			}
			set
			{
				tbNS_XN_XeNang previousValue = this._tbNS_XN_XeNang.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_XN_XeNang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_XN_XeNang.Entity = null;
						previousValue.tbNS_XN_Logs.Remove(this);
					}
					this._tbNS_XN_XeNang.Entity = value;
					if ((value != null))
					{
						// During this Add, tbNS_XN_XeNang.attach_tbNS_XN_Logs assigns this
						// property again with the same object; the reference is already set and
						// assigned, so that nested call changes nothing.
						value.tbNS_XN_Logs.Add(this);
						this._idXeNang = value.id;
					}
					else
					{
						this._idXeNang = default(int);
					}
					this.SendPropertyChanged("tbNS_XN_XeNang");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any property changes, including both references, so a tracking DataContext
		/// can keep the row's values from before the edit.
		/// </summary>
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
	}
}
