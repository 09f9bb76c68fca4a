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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKho_HH_XuatKho")]
	public partial class tbKho_HH_XuatKho : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _MaPhieu;
		
		private System.DateTime _NgayXuat;
		
		private int _idThuKho;
		
		private int _idTruongBoPhan;
		
		private int _idKho;
		
		private string _NguoiNhan;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		private EntitySet<tbKho_HH_XuatKhoChiTiet> _tbKho_HH_XuatKhoChiTiets;
		
		private EntityRef<tbKho_DM_Kho> _tbKho_DM_Kho;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien3;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnMaPhieuChanging(string value);
    partial void OnMaPhieuChanged();
    partial void OnNgayXuatChanging(System.DateTime value);
    partial void OnNgayXuatChanged();
    partial void OnidThuKhoChanging(int value);
    partial void OnidThuKhoChanged();
    partial void OnidTruongBoPhanChanging(int value);
    partial void OnidTruongBoPhanChanged();
    partial void OnidKhoChanging(int value);
    partial void OnidKhoChanged();
    partial void OnNguoiNhanChanging(string value);
    partial void OnNguoiNhanChanged();
    partial void OnidNguoiTaoChanging(int value);
    partial void OnidNguoiTaoChanged();
    partial void OnThoiGianTaoChanging(System.DateTime value);
    partial void OnThoiGianTaoChanged();
    partial void OnidNguoiCapNhatChanging(int value);
    partial void OnidNguoiCapNhatChanged();
    partial void OnThoiGianCapNhatChanging(System.DateTime value);
    partial void OnThoiGianCapNhatChanged();
    #endregion
		
    public tbKho_HH_XuatKho()
    {
			this._tbKho_HH_XuatKhoChiTiets = new EntitySet<tbKho_HH_XuatKhoChiTiet>(new Action<tbKho_HH_XuatKhoChiTiet>(this.attach_tbKho_HH_XuatKhoChiTiets), new Action<tbKho_HH_XuatKhoChiTiet>(this.detach_tbKho_HH_XuatKhoChiTiets));
			this._tbKho_DM_Kho = default(EntityRef<tbKho_DM_Kho>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien3 = default(EntityRef<tbNS_NV_NhanVien>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idThuKho", DbType="Int NOT NULL")]
		public int idThuKho
		{
			get
			{
				return this._idThuKho;
			}
			set
			{
				if ((this._idThuKho != value))
				{
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidThuKhoChanging(value);
					this.SendPropertyChanging();
					this._idThuKho = value;
					this.SendPropertyChanged("idThuKho");
					this.OnidThuKhoChanged();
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
					if (this._tbNS_NV_NhanVien3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidTruongBoPhanChanging(value);
					this.SendPropertyChanging();
					this._idTruongBoPhan = value;
					this.SendPropertyChanged("idTruongBoPhan");
					this.OnidTruongBoPhanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idKho", DbType="Int NOT NULL")]
		public int idKho
		{
			get
			{
				return this._idKho;
			}
			set
			{
				if ((this._idKho != value))
				{
					if (this._tbKho_DM_Kho.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidKhoChanging(value);
					this.SendPropertyChanging();
					this._idKho = value;
					this.SendPropertyChanged("idKho");
					this.OnidKhoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhan", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string NguoiNhan
		{
			get
			{
				return this._NguoiNhan;
			}
			set
			{
				if ((this._NguoiNhan != value))
				{
					this.OnNguoiNhanChanging(value);
					this.SendPropertyChanging();
					this._NguoiNhan = value;
					this.SendPropertyChanged("NguoiNhan");
					this.OnNguoiNhanChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_HH_XuatKho_tbKho_HH_XuatKhoChiTiet", Storage="_tbKho_HH_XuatKhoChiTiets", ThisKey="id", OtherKey="idXuatKho")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_DM_Kho_tbKho_HH_XuatKho", Storage="_tbKho_DM_Kho", ThisKey="idKho", OtherKey="id", IsForeignKey=true)]
		public tbKho_DM_Kho tbKho_DM_Kho
		{
			get
			{
				return this._tbKho_DM_Kho.Entity;
			}
			set
			{
				tbKho_DM_Kho previousValue = this._tbKho_DM_Kho.Entity;
				if (((previousValue != value) 
							|| (this._tbKho_DM_Kho.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKho_DM_Kho.Entity = null;
						previousValue.tbKho_HH_XuatKhos.Remove(this);
					}
					this._tbKho_DM_Kho.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_XuatKhos.Add(this);
						this._idKho = value.id;
					}
					else
					{
						this._idKho = default(int);
					}
					this.SendPropertyChanged("tbKho_DM_Kho");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKho", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKho_HH_XuatKhos.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_XuatKhos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKho1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKho_HH_XuatKhos1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_XuatKhos1.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKho2", Storage="_tbNS_NV_NhanVien2", ThisKey="idThuKho", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKho_HH_XuatKhos2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_XuatKhos2.Add(this);
						this._idThuKho = value.id;
					}
					else
					{
						this._idThuKho = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_XuatKho3", Storage="_tbNS_NV_NhanVien3", ThisKey="idTruongBoPhan", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKho_HH_XuatKhos3.Remove(this);
					}
					this._tbNS_NV_NhanVien3.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_XuatKhos3.Add(this);
						this._idTruongBoPhan = value.id;
					}
					else
					{
						this._idTruongBoPhan = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien3");
				}
			}
		}

		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
		
		private void attach_tbKho_HH_XuatKhoChiTiets(tbKho_HH_XuatKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_HH_XuatKho = this;
		}
		
		private void detach_tbKho_HH_XuatKhoChiTiets(tbKho_HH_XuatKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_HH_XuatKho = null;
		}
	}
}
#pragma warning restore 1591
