/*
 * Maps one row of the stock issue detail table to an object that LINQ to SQL tracks. The row links
 * to an issue header, to the receipt detail line it draws stock from, and to two employees, one by
 * idNguoiTao and one by idNguoiCapNhat. Each reference setter keeps the matching key field and the
 * other side's collection in step. Scalar setters run partial hooks around the changing and
 * changed events so that a DataContext can capture old values. A key column whose reference has
 * been loaded or assigned can no longer be set directly and throws instead.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKho_HH_XuatKhoChiTiet")]
	public partial class tbKho_HH_XuatKhoChiTiet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared args object serves every changing notification, so raising the event
		/// allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idXuatKho;
		
		private int _idNhapKhoChiTiet;
		
		private decimal _SLXuat;
		
		private decimal _DonGia;
		
		private string _MucDich;
		
		private string _GhiChu;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		/// <summary>
		/// This reference resolves idNhapKhoChiTiet. Whether it is loaded decides if that key may
		/// still be set directly.
		/// </summary>
		private EntityRef<tbKho_HH_NhapKhoChiTiet> _tbKho_HH_NhapKhoChiTiet;
		
		/// <summary>
		/// The issue header for idXuatKho. It also drives deletion of this row when it is set to
		/// null.
		/// </summary>
		private EntityRef<tbKho_HH_XuatKho> _tbKho_HH_XuatKho;
		
		/// <summary>
		/// The employee for idNguoiTao, which is backed by the collection tbKho_HH_XuatKhoChiTiets
		/// on the employee.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		/// <summary>
		/// The employee for idNguoiCapNhat. It is a second reference to the same entity type,
		/// backed by the separate collection tbKho_HH_XuatKhoChiTiets1, so the two roles never
		/// share a list.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		#region Extensibility Method Definitions
		/// <summary>
		/// Optional partial hooks; any that no other part of the class implements are dropped by
		/// C#, so calling them costs nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnidXuatKhoChanging(int value);
		partial void OnidXuatKhoChanged();
		partial void OnidNhapKhoChiTietChanging(int value);
		partial void OnidNhapKhoChiTietChanged();
		partial void OnSLXuatChanging(decimal value);
		partial void OnSLXuatChanged();
		partial void OnDonGiaChanging(decimal value);
		partial void OnDonGiaChanged();
		partial void OnMucDichChanging(string value);
		partial void OnMucDichChanged();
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

		public tbKho_HH_XuatKhoChiTiet()
		{
			// All four references start empty and unloaded, so each key field can be set directly
			// until its reference is read or assigned.
			this._tbKho_HH_NhapKhoChiTiet = default(EntityRef<tbKho_HH_NhapKhoChiTiet>);
			this._tbKho_HH_XuatKho = default(EntityRef<tbKho_HH_XuatKho>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		/// <summary>
		/// The identity is produced by the database and copied back into _id after insert because
		/// of AutoSync.OnInsert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idXuatKho", DbType="Int NOT NULL")]
		public int idXuatKho
		{
			get
			{
				return this._idXuatKho;
			}
			set
			{
				// Same value means no events and no hooks. A new value is announced before the
				// write so the old one can be recorded.
				if ((this._idXuatKho != value))
				{
					// The header reference owns the key once it has been loaded or assigned; after
					// that, a direct change throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._tbKho_HH_XuatKho.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidXuatKhoChanging(value);
					this.SendPropertyChanging();
					this._idXuatKho = value;
					this.SendPropertyChanged("idXuatKho");
					this.OnidXuatKhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhapKhoChiTiet", DbType="Int NOT NULL")]
		public int idNhapKhoChiTiet
		{
			get
			{
				return this._idNhapKhoChiTiet;
			}
			set
			{
				if ((this._idNhapKhoChiTiet != value))
				{
					// The same guard applies to the receipt detail key. To move this row to
					// another receipt line, assign tbKho_HH_NhapKhoChiTiet instead.
					if (this._tbKho_HH_NhapKhoChiTiet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNhapKhoChiTietChanging(value);
					this.SendPropertyChanging();
					this._idNhapKhoChiTiet = value;
					this.SendPropertyChanged("idNhapKhoChiTiet");
					this.OnidNhapKhoChiTietChanged();
				}
			}
		}
		
		/// <summary>
		/// The column keeps four decimal places, so SQL Server rounds a quantity of 1.23456 to
		/// 1.2346 when it is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLXuat", DbType="Decimal(18,4) NOT NULL")]
		public decimal SLXuat
		{
			get
			{
				return this._SLXuat;
			}
			set
			{
				if ((this._SLXuat != value))
				{
					this.OnSLXuatChanging(value);
					this.SendPropertyChanging();
					this._SLXuat = value;
					this.SendPropertyChanged("SLXuat");
					this.OnSLXuatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonGia", DbType="Decimal(18,4) NOT NULL")]
		public decimal DonGia
		{
			get
			{
				return this._DonGia;
			}
			set
			{
				if ((this._DonGia != value))
				{
					this.OnDonGiaChanging(value);
					this.SendPropertyChanging();
					this._DonGia = value;
					this.SendPropertyChanged("DonGia");
					this.OnDonGiaChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL with at most 2000 characters, so a null or longer purpose text
		/// cannot be stored as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDich", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
		public string MucDich
		{
			get
			{
				return this._MucDich;
			}
			set
			{
				if ((this._MucDich != value))
				{
					this.OnMucDichChanging(value);
					this.SendPropertyChanging();
					this._MucDich = value;
					this.SendPropertyChanged("MucDich");
					this.OnMucDichChanged();
				}
			}
		}
		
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
					// This key is guarded by the creator employee reference, the first of the two
					// references that point to the employee entity.
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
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
					// This key is guarded by the second employee reference rather than the first,
					// so the two keys lock independently.
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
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
		/// The foreign key runs from this row's idNhapKhoChiTiet to the receipt detail id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_HH_NhapKhoChiTiet_tbKho_HH_XuatKhoChiTiet", Storage="_tbKho_HH_NhapKhoChiTiet", ThisKey="idNhapKhoChiTiet", OtherKey="id", IsForeignKey=true)]
		public tbKho_HH_NhapKhoChiTiet tbKho_HH_NhapKhoChiTiet
		{
			get
			{
				return this._tbKho_HH_NhapKhoChiTiet.Entity;
			}
			set
			{
				tbKho_HH_NhapKhoChiTiet previousValue = this._tbKho_HH_NhapKhoChiTiet.Entity;
				// The setter also runs when the value is equal but unloaded, so assigning null
				// marks the reference as assigned and sets the key to 0.
				if (((previousValue != value) 
							|| (this._tbKho_HH_NhapKhoChiTiet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled before Remove, so a call back into this setter
						// during Remove sees null and returns without work.
						this._tbKho_HH_NhapKhoChiTiet.Entity = null;
						previousValue.tbKho_HH_XuatKhoChiTiets.Remove(this);
					}
					this._tbKho_HH_NhapKhoChiTiet.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_XuatKhoChiTiets.Add(this);
						// The key field is written directly, skipping its guarded setter;
						// assigning receipt detail 12 sets idNhapKhoChiTiet to 12 without
						// idNhapKhoChiTiet events.
						this._idNhapKhoChiTiet = value.id;
					}
					else
					{
						this._idNhapKhoChiTiet = default(int);
					}
					this.SendPropertyChanged("tbKho_HH_NhapKhoChiTiet");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this reference to null makes LINQ to SQL delete the row on
		/// submit instead of saving an idXuatKho of 0. The CASCADE rule records the database's
		/// behaviour when the header is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_HH_XuatKho_tbKho_HH_XuatKhoChiTiet", Storage="_tbKho_HH_XuatKho", ThisKey="idXuatKho", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tbKho_HH_XuatKho tbKho_HH_XuatKho
		{
			get
			{
				return this._tbKho_HH_XuatKho.Entity;
			}
			set
			{
				tbKho_HH_XuatKho previousValue = this._tbKho_HH_XuatKho.Entity;
				if (((previousValue != value) 
							|| (this._tbKho_HH_XuatKho.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKho_HH_XuatKho.Entity = null;
						previousValue.tbKho_HH_XuatKhoChiTiets.Remove(this);
					}
					this._tbKho_HH_XuatKho.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_XuatKhoChiTiets.Add(this);
						this._idXuatKho = value.id;
					}
					else
					{
						// The key drops to 0 when no header is assigned.
						this._idXuatKho = default(int);
					}
					this.SendPropertyChanged("tbKho_HH_XuatKho");
				}
			}
		}

		/// <summary>
		/// The creator link moves this row between employees' tbKho_HH_XuatKhoChiTiets lists and
		/// copies the employee id into idNguoiTao.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKhoChiTiet", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKho_HH_XuatKhoChiTiets.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_XuatKhoChiTiets.Add(this);
						this._idNguoiTao = value.id;
					}
					else
					{
						this._idNguoiTao = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		/// <summary>
		/// The updater link uses the employee's second collection, so one employee can appear as
		/// both creator and updater without a clash.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKhoChiTiet1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
						// The row leaves tbKho_HH_XuatKhoChiTiets1 rather than the creator list,
						// which matches the collection that the Add below uses.
						previousValue.tbKho_HH_XuatKhoChiTiets1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_XuatKhoChiTiets1.Add(this);
						this._idNguoiCapNhat = value.id;
					}
					else
					{
						this._idNguoiCapNhat = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		/// <summary>
		/// This is raised before every field write; the tracker relies on it to keep the original
		/// values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// This is raised after the write, with the name of the property or reference that changed.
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
#pragma warning restore 1591
