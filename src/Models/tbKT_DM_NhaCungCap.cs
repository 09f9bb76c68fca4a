/*
 * LINQ to SQL entity for the supplier table dbo.tbKT_DM_NhaCungCap: one private field per column
 * plus an EntitySet of the tbKT_PhieuYeuCauThanhToan rows whose idNhaCungCap points at this
 * supplier. Column setters share one sequence: skip an equal value, call the partial Changing
 * hook, raise PropertyChanging, store, raise PropertyChanged, then call the Changed hook. The
 * constructor wires attach and detach callbacks into the EntitySet. Adding a request to the
 * collection sets that request's supplier reference to this row, and removing it clears the
 * reference. The creator and updater ids are plain ints with no association here.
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
	/// Supplier catalogue of the accounting module.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKT_DM_NhaCungCap")]
	public partial class tbKT_DM_NhaCungCap : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-named args object, shared by every instance, is raised for each pending
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _MaNhaCungCap;
		
		private string _NhaCungCap;
		
		private string _DiaChi;
		
		private string _MaSoThue;
		
		private string _DienThoai;
		
		private string _Email;
		
		private string _Website;
		
		private string _SoTaiKhoan;
		
		private string _GhiChu;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		/// <summary>
		/// Holds the supplier's payment requests. The collection is created once in the constructor
		/// and never replaced, since the property setter copies items into it.
		/// </summary>
		private EntitySet<tbKT_PhieuYeuCauThanhToan> _tbKT_PhieuYeuCauThanhToans;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnMaNhaCungCapChanging(string value);
    partial void OnMaNhaCungCapChanged();
    partial void OnNhaCungCapChanging(string value);
    partial void OnNhaCungCapChanged();
    partial void OnDiaChiChanging(string value);
    partial void OnDiaChiChanged();
    partial void OnMaSoThueChanging(string value);
    partial void OnMaSoThueChanged();
    partial void OnDienThoaiChanging(string value);
    partial void OnDienThoaiChanged();
    partial void OnEmailChanging(string value);
    partial void OnEmailChanged();
    partial void OnWebsiteChanging(string value);
    partial void OnWebsiteChanged();
    partial void OnSoTaiKhoanChanging(string value);
    partial void OnSoTaiKhoanChanged();
    partial void OnGhiChuChanging(string value);
    partial void OnGhiChuChanged();
    partial void OnidNguoiTaoChanging(int value);
    partial void OnidNguoiTaoChanged();
    partial void OnThoiGianTaoChanging(System.DateTime value);
    partial void OnThoiGianTaoChanged();
    partial void OnidNguoiCapNhatChanging(int value);
    partial void OnidNguoiCapNhatChanged();
    partial void OnThoiGianCapNhatChanging(System.DateTime value);
    partial void OnThoiGianCapNhatChanged();
    #endregion
		
		public tbKT_DM_NhaCungCap()
		{
			// The callbacks are supplied here because EntitySet invokes them on every Add and
			// Remove; without them, the collection and each request's supplier reference would not
			// be kept in step.
			this._tbKT_PhieuYeuCauThanhToans = new EntitySet<tbKT_PhieuYeuCauThanhToan>(new Action<tbKT_PhieuYeuCauThanhToan>(this.attach_tbKT_PhieuYeuCauThanhToans), new Action<tbKT_PhieuYeuCauThanhToan>(this.detach_tbKT_PhieuYeuCauThanhToans));
			OnCreated();
		}
		
		/// <summary>
		/// Identity key: the database assigns it on insert and AutoSync copies it back, so a new
		/// supplier reads 0 until it is submitted.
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
		/// NOT NULL with CanBeNull=false makes the code and the name required, but the setters
		/// accept null; the constraint takes effect only when changes reach the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNhaCungCap", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MaNhaCungCap
		{
			get
			{
				return this._MaNhaCungCap;
			}
			set
			{
				if ((this._MaNhaCungCap != value))
				{
					this.OnMaNhaCungCapChanging(value);
					this.SendPropertyChanging();
					this._MaNhaCungCap = value;
					this.SendPropertyChanged("MaNhaCungCap");
					this.OnMaNhaCungCapChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhaCungCap", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string NhaCungCap
		{
			get
			{
				return this._NhaCungCap;
			}
			set
			{
				if ((this._NhaCungCap != value))
				{
					this.OnNhaCungCapChanging(value);
					this.SendPropertyChanging();
					this._NhaCungCap = value;
					this.SendPropertyChanged("NhaCungCap");
					this.OnNhaCungCapChanged();
				}
			}
		}
		
		/// <summary>
		/// DiaChi through GhiChu are nullable columns, so each may be left null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaChi", DbType="NVarChar(500)")]
		public string DiaChi
		{
			get
			{
				return this._DiaChi;
			}
			set
			{
				if ((this._DiaChi != value))
				{
					this.OnDiaChiChanging(value);
					this.SendPropertyChanging();
					this._DiaChi = value;
					this.SendPropertyChanged("DiaChi");
					this.OnDiaChiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaSoThue", DbType="NVarChar(50)")]
		public string MaSoThue
		{
			get
			{
				return this._MaSoThue;
			}
			set
			{
				if ((this._MaSoThue != value))
				{
					this.OnMaSoThueChanging(value);
					this.SendPropertyChanging();
					this._MaSoThue = value;
					this.SendPropertyChanged("MaSoThue");
					this.OnMaSoThueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DienThoai", DbType="NVarChar(50)")]
		public string DienThoai
		{
			get
			{
				return this._DienThoai;
			}
			set
			{
				if ((this._DienThoai != value))
				{
					this.OnDienThoaiChanging(value);
					this.SendPropertyChanging();
					this._DienThoai = value;
					this.SendPropertyChanged("DienThoai");
					this.OnDienThoaiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Website", DbType="NVarChar(100)")]
		public string Website
		{
			get
			{
				return this._Website;
			}
			set
			{
				if ((this._Website != value))
				{
					this.OnWebsiteChanging(value);
					this.SendPropertyChanging();
					this._Website = value;
					this.SendPropertyChanged("Website");
					this.OnWebsiteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoTaiKhoan", DbType="NVarChar(100)")]
		public string SoTaiKhoan
		{
			get
			{
				return this._SoTaiKhoan;
			}
			set
			{
				if ((this._SoTaiKhoan != value))
				{
					this.OnSoTaiKhoanChanging(value);
					this.SendPropertyChanging();
					this._SoTaiKhoan = value;
					this.SendPropertyChanged("SoTaiKhoan");
					this.OnSoTaiKhoanChanged();
				}
			}
		}
		
		/// <summary>
		/// The only unbounded text column; the other text columns cap at 50, 100 or 500 characters,
		/// limits the setters do not enforce.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(MAX)")]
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
		/// idNguoiTao and idNguoiCapNhat are NOT NULL ints with no association, so nothing here
		/// ties them to a staff row, and an unset one is sent as 0.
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
		/// ThoiGianTao and ThoiGianCapNhat are NOT NULL DateTime values. Left unset, they hold
		/// DateTime.MinValue, which the SQL datetime type cannot store, so both need a real value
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
		/// ThisKey id and OtherKey idNhaCungCap make this the one side of a one-to-many link;
		/// IsForeignKey is absent because the key column lives on the request table.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_DM_NhaCungCap_tbKT_PhieuYeuCauThanhToan", Storage="_tbKT_PhieuYeuCauThanhToans", ThisKey="id", OtherKey="idNhaCungCap")]
		public EntitySet<tbKT_PhieuYeuCauThanhToan> tbKT_PhieuYeuCauThanhToans
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToans;
			}
			set
			{
				// Assign replaces the contents with the given items rather than swapping the
				// instance, so the attach and detach callbacks run for the items that come and go.
				this._tbKT_PhieuYeuCauThanhToans.Assign(value);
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on the supplier first so a tracking DataContext records this row
		/// as changing, then points the request at this supplier.
		/// </summary>
		private void attach_tbKT_PhieuYeuCauThanhToans(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_DM_NhaCungCap = this;
		}
		
		/// <summary>
		/// Mirror of the attach callback: clearing the request's reference leaves it with no
		/// supplier once the collection has dropped it.
		/// </summary>
		private void detach_tbKT_PhieuYeuCauThanhToans(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_DM_NhaCungCap = null;
		}
	}
}
