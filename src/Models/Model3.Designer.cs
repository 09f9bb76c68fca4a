namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKho_HH2_XuatKhoChiTiet")]
	public class tbKho_HH2_XuatKhoChiTiet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idXuatKho;
		
		private int _idNhapKhoChiTiet;
		
		private decimal _SLYeuCau;
		
		private decimal _SLXuat;
		
		private decimal _DonGia;
		
		private string _MucDich;
		
		private string _GhiChu;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		private EntityRef<tbKho_HH2_NhapKhoChiTiet> _tbKho_HH2_NhapKhoChiTiet;
		
		private EntityRef<tbKho_HH2_XuatKho> _tbKho_HH2_XuatKho;
		
		public tbKho_HH2_XuatKhoChiTiet()
		{
			this._tbKho_HH2_NhapKhoChiTiet = default(EntityRef<tbKho_HH2_NhapKhoChiTiet>);
			this._tbKho_HH2_XuatKho = default(EntityRef<tbKho_HH2_XuatKho>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idXuatKho", DbType="Int NOT NULL")]
		public int idXuatKho
		{
			get
			{
				return this._idXuatKho;
			}
			set
			{
				if ((this._idXuatKho != value))
				{
					if (this._tbKho_HH2_XuatKho.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idXuatKho = value;
					this.SendPropertyChanged("idXuatKho");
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
					if (this._tbKho_HH2_NhapKhoChiTiet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNhapKhoChiTiet = value;
					this.SendPropertyChanged("idNhapKhoChiTiet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLYeuCau", DbType="Decimal(18,4) NOT NULL")]
		public decimal SLYeuCau
		{
			get
			{
				return this._SLYeuCau;
			}
			set
			{
				if ((this._SLYeuCau != value))
				{
					this.SendPropertyChanging();
					this._SLYeuCau = value;
					this.SendPropertyChanged("SLYeuCau");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._SLXuat = value;
					this.SendPropertyChanged("SLXuat");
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
					this.SendPropertyChanging();
					this._DonGia = value;
					this.SendPropertyChanged("DonGia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDich", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._MucDich = value;
					this.SendPropertyChanged("MucDich");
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
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_HH2_NhapKhoChiTiet_tbKho_HH2_XuatKhoChiTiet", Storage="_tbKho_HH2_NhapKhoChiTiet", ThisKey="idNhapKhoChiTiet", OtherKey="id", IsForeignKey=true)]
		public tbKho_HH2_NhapKhoChiTiet tbKho_HH2_NhapKhoChiTiet
		{
			get
			{
				return this._tbKho_HH2_NhapKhoChiTiet.Entity;
			}
			set
			{
				tbKho_HH2_NhapKhoChiTiet previousValue = this._tbKho_HH2_NhapKhoChiTiet.Entity;
				if (((previousValue != value) 
							|| (this._tbKho_HH2_NhapKhoChiTiet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKho_HH2_NhapKhoChiTiet.Entity = null;
						previousValue.tbKho_HH2_XuatKhoChiTiets.Remove(this);
					}
					this._tbKho_HH2_NhapKhoChiTiet.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH2_XuatKhoChiTiets.Add(this);
						this._idNhapKhoChiTiet = value.id;
					}
					else
					{
						this._idNhapKhoChiTiet = default(int);
					}
					this.SendPropertyChanged("tbKho_HH2_NhapKhoChiTiet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_HH2_XuatKho_tbKho_HH2_XuatKhoChiTiet", Storage="_tbKho_HH2_XuatKho", ThisKey="idXuatKho", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbKho_HH2_XuatKho tbKho_HH2_XuatKho
		{
			get
			{
				return this._tbKho_HH2_XuatKho.Entity;
			}
			set
			{
				tbKho_HH2_XuatKho previousValue = this._tbKho_HH2_XuatKho.Entity;
				if (((previousValue != value) 
							|| (this._tbKho_HH2_XuatKho.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKho_HH2_XuatKho.Entity = null;
						previousValue.tbKho_HH2_XuatKhoChiTiets.Remove(this);
					}
					this._tbKho_HH2_XuatKho.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH2_XuatKhoChiTiets.Add(this);
						this._idXuatKho = value.id;
					}
					else
					{
						this._idXuatKho = default(int);
					}
					this.SendPropertyChanged("tbKho_HH2_XuatKho");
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKT_BC_DM_KetQuaKinhDoanh")]
	public class tbKT_BC_DM_KetQuaKinhDoanh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _STT;
		
		private string _KyHieu;
		
		private string _Item;
		
		private string _PhanLoai;
		
		private EntitySet<tbKT_BC_KetQuaKinhDoanh> _tbKT_BC_KetQuaKinhDoanhs;
		
		public tbKT_BC_DM_KetQuaKinhDoanh()
		{
			this._tbKT_BC_KetQuaKinhDoanhs = new EntitySet<tbKT_BC_KetQuaKinhDoanh>(new Action<tbKT_BC_KetQuaKinhDoanh>(this.attach_tbKT_BC_KetQuaKinhDoanhs), new Action<tbKT_BC_KetQuaKinhDoanh>(this.detach_tbKT_BC_KetQuaKinhDoanhs));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STT", DbType="Int NOT NULL")]
		public int STT
		{
			get
			{
				return this._STT;
			}
			set
			{
				if ((this._STT != value))
				{
					this.SendPropertyChanging();
					this._STT = value;
					this.SendPropertyChanged("STT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KyHieu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string KyHieu
		{
			get
			{
				return this._KyHieu;
			}
			set
			{
				if ((this._KyHieu != value))
				{
					this.SendPropertyChanging();
					this._KyHieu = value;
					this.SendPropertyChanged("KyHieu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Item", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string Item
		{
			get
			{
				return this._Item;
			}
			set
			{
				if ((this._Item != value))
				{
					this.SendPropertyChanging();
					this._Item = value;
					this.SendPropertyChanged("Item");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhanLoai", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string PhanLoai
		{
			get
			{
				return this._PhanLoai;
			}
			set
			{
				if ((this._PhanLoai != value))
				{
					this.SendPropertyChanging();
					this._PhanLoai = value;
					this.SendPropertyChanged("PhanLoai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_BC_DM_KetQuaKinhDoanh_tbKT_BC_KetQuaKinhDoanh", Storage="_tbKT_BC_KetQuaKinhDoanhs", ThisKey="id", OtherKey="idDMKQKD")]
		public EntitySet<tbKT_BC_KetQuaKinhDoanh> tbKT_BC_KetQuaKinhDoanhs
		{
			get
			{
				return this._tbKT_BC_KetQuaKinhDoanhs;
			}
			set
			{
				this._tbKT_BC_KetQuaKinhDoanhs.Assign(value);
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
		
		private void attach_tbKT_BC_KetQuaKinhDoanhs(tbKT_BC_KetQuaKinhDoanh entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_BC_DM_KetQuaKinhDoanh = this;
		}
		
		private void detach_tbKT_BC_KetQuaKinhDoanhs(tbKT_BC_KetQuaKinhDoanh entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_BC_DM_KetQuaKinhDoanh = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKT_BC_DM_Xuong")]
	public class tbKT_BC_DM_Xuong : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _TenXuong;
		
		private EntitySet<tbKT_BC_Xuong_Quy_Nam> _tbKT_BC_Xuong_Quy_Nams;
		
		public tbKT_BC_DM_Xuong()
		{
			this._tbKT_BC_Xuong_Quy_Nams = new EntitySet<tbKT_BC_Xuong_Quy_Nam>(new Action<tbKT_BC_Xuong_Quy_Nam>(this.attach_tbKT_BC_Xuong_Quy_Nams), new Action<tbKT_BC_Xuong_Quy_Nam>(this.detach_tbKT_BC_Xuong_Quy_Nams));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenXuong", DbType="NVarChar(200)")]
		public string TenXuong
		{
			get
			{
				return this._TenXuong;
			}
			set
			{
				if ((this._TenXuong != value))
				{
					this.SendPropertyChanging();
					this._TenXuong = value;
					this.SendPropertyChanged("TenXuong");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_BC_DM_Xuong_tbKT_BC_Xuong_Quy_Nam", Storage="_tbKT_BC_Xuong_Quy_Nams", ThisKey="id", OtherKey="idXuong")]
		public EntitySet<tbKT_BC_Xuong_Quy_Nam> tbKT_BC_Xuong_Quy_Nams
		{
			get
			{
				return this._tbKT_BC_Xuong_Quy_Nams;
			}
			set
			{
				this._tbKT_BC_Xuong_Quy_Nams.Assign(value);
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
		
		private void attach_tbKT_BC_Xuong_Quy_Nams(tbKT_BC_Xuong_Quy_Nam entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_BC_DM_Xuong = this;
		}
		
		private void detach_tbKT_BC_Xuong_Quy_Nams(tbKT_BC_Xuong_Quy_Nam entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_BC_DM_Xuong = null;
		}
	}
}
#pragma warning restore 1591
