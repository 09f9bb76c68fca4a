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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NS_ThongBao")]
	public class tbNS_NS_ThongBao : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _TieuDe;
		
		private string _NoiDungThuGon;
		
		private string _ThuMuc;
		
		private string _TapTinNoiDung;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private EntitySet<tbNS_NS_ThongBao_DinhKem> _tbNS_NS_ThongBao_DinhKems;
		
		private EntitySet<tbNS_NS_ThongBao_TrangThai> _tbNS_NS_ThongBao_TrangThais;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		public tbNS_NS_ThongBao()
		{
			this._tbNS_NS_ThongBao_DinhKems = new EntitySet<tbNS_NS_ThongBao_DinhKem>(new Action<tbNS_NS_ThongBao_DinhKem>(this.attach_tbNS_NS_ThongBao_DinhKems), new Action<tbNS_NS_ThongBao_DinhKem>(this.detach_tbNS_NS_ThongBao_DinhKems));
			this._tbNS_NS_ThongBao_TrangThais = new EntitySet<tbNS_NS_ThongBao_TrangThai>(new Action<tbNS_NS_ThongBao_TrangThai>(this.attach_tbNS_NS_ThongBao_TrangThais), new Action<tbNS_NS_ThongBao_TrangThai>(this.detach_tbNS_NS_ThongBao_TrangThais));
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TieuDe", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string TieuDe
		{
			get
			{
				return this._TieuDe;
			}
			set
			{
				if ((this._TieuDe != value))
				{
					this.SendPropertyChanging();
					this._TieuDe = value;
					this.SendPropertyChanged("TieuDe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungThuGon", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string NoiDungThuGon
		{
			get
			{
				return this._NoiDungThuGon;
			}
			set
			{
				if ((this._NoiDungThuGon != value))
				{
					this.SendPropertyChanging();
					this._NoiDungThuGon = value;
					this.SendPropertyChanged("NoiDungThuGon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThuMuc", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._ThuMuc = value;
					this.SendPropertyChanged("ThuMuc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TapTinNoiDung", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string TapTinNoiDung
		{
			get
			{
				return this._TapTinNoiDung;
			}
			set
			{
				if ((this._TapTinNoiDung != value))
				{
					this.SendPropertyChanging();
					this._TapTinNoiDung = value;
					this.SendPropertyChanged("TapTinNoiDung");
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
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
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
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiTao = value;
					this.SendPropertyChanged("idNguoiTao");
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
					this.SendPropertyChanging();
					this._ThoiGianTao = value;
					this.SendPropertyChanged("ThoiGianTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NS_ThongBao_tbNS_NS_ThongBao_DinhKem", Storage="_tbNS_NS_ThongBao_DinhKems", ThisKey="id", OtherKey="idThongBao")]
		public EntitySet<tbNS_NS_ThongBao_DinhKem> tbNS_NS_ThongBao_DinhKems
		{
			get
			{
				return this._tbNS_NS_ThongBao_DinhKems;
			}
			set
			{
				this._tbNS_NS_ThongBao_DinhKems.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NS_ThongBao_tbNS_NS_ThongBao_TrangThai", Storage="_tbNS_NS_ThongBao_TrangThais", ThisKey="id", OtherKey="idThongBao")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NS_ThongBao", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbNS_NS_ThongBaos.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_NS_ThongBaos.Add(this);
						this._idNguoiCapNhat = value.id;
					}
					else
					{
						this._idNguoiCapNhat = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NS_ThongBao1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbNS_NS_ThongBaos1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbNS_NS_ThongBaos1.Add(this);
						this._idNguoiTao = value.id;
					}
					else
					{
						this._idNguoiTao = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_tbNS_NS_ThongBao_DinhKems(tbNS_NS_ThongBao_DinhKem entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NS_ThongBao = this;
		}
		
		private void detach_tbNS_NS_ThongBao_DinhKems(tbNS_NS_ThongBao_DinhKem entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NS_ThongBao = null;
		}
		
		private void attach_tbNS_NS_ThongBao_TrangThais(tbNS_NS_ThongBao_TrangThai entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NS_ThongBao = this;
		}
		
		private void detach_tbNS_NS_ThongBao_TrangThais(tbNS_NS_ThongBao_TrangThai entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NS_ThongBao = null;
		}
	}
}
#pragma warning restore 1591
