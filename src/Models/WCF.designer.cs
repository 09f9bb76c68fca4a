namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKT_BC_KetQuaKinhDoanh")]
	public class tbKT_BC_KetQuaKinhDoanh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idXuongQuyNam;
		
		private int _idDMKQKD;
		
		private System.Nullable<double> _Forecast_A;
		
		private System.Nullable<double> _Forecast_B;
		
		private System.Nullable<double> _Forecast_C;
		
		private System.Nullable<double> _Achieved_A;
		
		private System.Nullable<double> _Achieved_B;
		
		private System.Nullable<double> _Achieved_C;
		
		private EntityRef<tbKT_BC_DM_KetQuaKinhDoanh> _tbKT_BC_DM_KetQuaKinhDoanh;
		
		private EntityRef<tbKT_BC_Xuong_Quy_Nam> _tbKT_BC_Xuong_Quy_Nam;

		public tbKT_BC_KetQuaKinhDoanh()
		{
			this._tbKT_BC_DM_KetQuaKinhDoanh = default(EntityRef<tbKT_BC_DM_KetQuaKinhDoanh>);
			this._tbKT_BC_Xuong_Quy_Nam = default(EntityRef<tbKT_BC_Xuong_Quy_Nam>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idXuongQuyNam", DbType="Int NOT NULL")]
		public int idXuongQuyNam
		{
			get
			{
				return this._idXuongQuyNam;
			}
			set
			{
				if ((this._idXuongQuyNam != value))
				{
					if (this._tbKT_BC_Xuong_Quy_Nam.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idXuongQuyNam = value;
					this.SendPropertyChanged("idXuongQuyNam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idDMKQKD", DbType="Int NOT NULL")]
		public int idDMKQKD
		{
			get
			{
				return this._idDMKQKD;
			}
			set
			{
				if ((this._idDMKQKD != value))
				{
					if (this._tbKT_BC_DM_KetQuaKinhDoanh.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idDMKQKD = value;
					this.SendPropertyChanged("idDMKQKD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Forecast_A", DbType="Float")]
		public System.Nullable<double> Forecast_A
		{
			get
			{
				return this._Forecast_A;
			}
			set
			{
				if ((this._Forecast_A != value))
				{
					this.SendPropertyChanging();
					this._Forecast_A = value;
					this.SendPropertyChanged("Forecast_A");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Forecast_B", DbType="Float")]
		public System.Nullable<double> Forecast_B
		{
			get
			{
				return this._Forecast_B;
			}
			set
			{
				if ((this._Forecast_B != value))
				{
					this.SendPropertyChanging();
					this._Forecast_B = value;
					this.SendPropertyChanged("Forecast_B");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Forecast_C", DbType="Float")]
		public System.Nullable<double> Forecast_C
		{
			get
			{
				return this._Forecast_C;
			}
			set
			{
				if ((this._Forecast_C != value))
				{
					this.SendPropertyChanging();
					this._Forecast_C = value;
					this.SendPropertyChanged("Forecast_C");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Achieved_A", DbType="Float")]
		public System.Nullable<double> Achieved_A
		{
			get
			{
				return this._Achieved_A;
			}
			set
			{
				if ((this._Achieved_A != value))
				{
					this.SendPropertyChanging();
					this._Achieved_A = value;
					this.SendPropertyChanged("Achieved_A");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Achieved_B", DbType="Float")]
		public System.Nullable<double> Achieved_B
		{
			get
			{
				return this._Achieved_B;
			}
			set
			{
				if ((this._Achieved_B != value))
				{
					this.SendPropertyChanging();
					this._Achieved_B = value;
					this.SendPropertyChanged("Achieved_B");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Achieved_C", DbType="Float")]
		public System.Nullable<double> Achieved_C
		{
			get
			{
				return this._Achieved_C;
			}
			set
			{
				if ((this._Achieved_C != value))
				{
					this.SendPropertyChanging();
					this._Achieved_C = value;
					this.SendPropertyChanged("Achieved_C");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_BC_DM_KetQuaKinhDoanh_tbKT_BC_KetQuaKinhDoanh", Storage="_tbKT_BC_DM_KetQuaKinhDoanh", ThisKey="idDMKQKD", OtherKey="id", IsForeignKey=true)]
		public tbKT_BC_DM_KetQuaKinhDoanh tbKT_BC_DM_KetQuaKinhDoanh
		{
			get
			{
				return this._tbKT_BC_DM_KetQuaKinhDoanh.Entity;
			}
			set
			{
				tbKT_BC_DM_KetQuaKinhDoanh previousValue = this._tbKT_BC_DM_KetQuaKinhDoanh.Entity;
				if (((previousValue != value) 
							|| (this._tbKT_BC_DM_KetQuaKinhDoanh.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKT_BC_DM_KetQuaKinhDoanh.Entity = null;
						previousValue.tbKT_BC_KetQuaKinhDoanhs.Remove(this);
					}
					this._tbKT_BC_DM_KetQuaKinhDoanh.Entity = value;
					if ((value != null))
					{
						value.tbKT_BC_KetQuaKinhDoanhs.Add(this);
						this._idDMKQKD = value.id;
					}
					else
					{
						this._idDMKQKD = default(int);
					}
					this.SendPropertyChanged("tbKT_BC_DM_KetQuaKinhDoanh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_BC_Xuong_Quy_Nam_tbKT_BC_KetQuaKinhDoanh", Storage="_tbKT_BC_Xuong_Quy_Nam", ThisKey="idXuongQuyNam", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbKT_BC_Xuong_Quy_Nam tbKT_BC_Xuong_Quy_Nam
		{
			get
			{
				return this._tbKT_BC_Xuong_Quy_Nam.Entity;
			}
			set
			{
				tbKT_BC_Xuong_Quy_Nam previousValue = this._tbKT_BC_Xuong_Quy_Nam.Entity;
				if (((previousValue != value) 
							|| (this._tbKT_BC_Xuong_Quy_Nam.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKT_BC_Xuong_Quy_Nam.Entity = null;
						previousValue.tbKT_BC_KetQuaKinhDoanhs.Remove(this);
					}
					this._tbKT_BC_Xuong_Quy_Nam.Entity = value;
					if ((value != null))
					{
						value.tbKT_BC_KetQuaKinhDoanhs.Add(this);
						this._idXuongQuyNam = value.id;
					}
					else
					{
						this._idXuongQuyNam = default(int);
					}
					this.SendPropertyChanged("tbKT_BC_Xuong_Quy_Nam");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKT_BC_Xuong_Quy_Nam")]
	public class tbKT_BC_Xuong_Quy_Nam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idXuong;
		
		private int _Quy;
		
		private int _Nam;
		
		private double _TyGiaUSD;
		
		private int _idNguoiTao;
		
		private System.DateTime _NguoiTao_ThoiGian;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _NguoiCapNhat_ThoiGian;
		
		private EntitySet<tbKT_BC_KetQuaKinhDoanh> _tbKT_BC_KetQuaKinhDoanhs;
		
		private EntityRef<tbKT_BC_DM_Xuong> _tbKT_BC_DM_Xuong;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;

		public tbKT_BC_Xuong_Quy_Nam()
		{
			this._tbKT_BC_KetQuaKinhDoanhs = new EntitySet<tbKT_BC_KetQuaKinhDoanh>(new Action<tbKT_BC_KetQuaKinhDoanh>(this.attach_tbKT_BC_KetQuaKinhDoanhs), new Action<tbKT_BC_KetQuaKinhDoanh>(this.detach_tbKT_BC_KetQuaKinhDoanhs));
			this._tbKT_BC_DM_Xuong = default(EntityRef<tbKT_BC_DM_Xuong>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idXuong", DbType="Int NOT NULL")]
		public int idXuong
		{
			get
			{
				return this._idXuong;
			}
			set
			{
				if ((this._idXuong != value))
				{
					if (this._tbKT_BC_DM_Xuong.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idXuong = value;
					this.SendPropertyChanged("idXuong");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quy", DbType="Int NOT NULL")]
		public int Quy
		{
			get
			{
				return this._Quy;
			}
			set
			{
				if ((this._Quy != value))
				{
					this.SendPropertyChanging();
					this._Quy = value;
					this.SendPropertyChanged("Quy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nam", DbType="Int NOT NULL")]
		public int Nam
		{
			get
			{
				return this._Nam;
			}
			set
			{
				if ((this._Nam != value))
				{
					this.SendPropertyChanging();
					this._Nam = value;
					this.SendPropertyChanged("Nam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TyGiaUSD", DbType="Float NOT NULL")]
		public double TyGiaUSD
		{
			get
			{
				return this._TyGiaUSD;
			}
			set
			{
				if ((this._TyGiaUSD != value))
				{
					this.SendPropertyChanging();
					this._TyGiaUSD = value;
					this.SendPropertyChanged("TyGiaUSD");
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
					this.SendPropertyChanging();
					this._idNguoiTao = value;
					this.SendPropertyChanged("idNguoiTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao_ThoiGian", DbType="DateTime NOT NULL")]
		public System.DateTime NguoiTao_ThoiGian
		{
			get
			{
				return this._NguoiTao_ThoiGian;
			}
			set
			{
				if ((this._NguoiTao_ThoiGian != value))
				{
					this.SendPropertyChanging();
					this._NguoiTao_ThoiGian = value;
					this.SendPropertyChanged("NguoiTao_ThoiGian");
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
					this.SendPropertyChanging();
					this._idNguoiCapNhat = value;
					this.SendPropertyChanged("idNguoiCapNhat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiCapNhat_ThoiGian", DbType="DateTime NOT NULL")]
		public System.DateTime NguoiCapNhat_ThoiGian
		{
			get
			{
				return this._NguoiCapNhat_ThoiGian;
			}
			set
			{
				if ((this._NguoiCapNhat_ThoiGian != value))
				{
					this.SendPropertyChanging();
					this._NguoiCapNhat_ThoiGian = value;
					this.SendPropertyChanged("NguoiCapNhat_ThoiGian");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_BC_Xuong_Quy_Nam_tbKT_BC_KetQuaKinhDoanh", Storage="_tbKT_BC_KetQuaKinhDoanhs", ThisKey="id", OtherKey="idXuongQuyNam")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_BC_DM_Xuong_tbKT_BC_Xuong_Quy_Nam", Storage="_tbKT_BC_DM_Xuong", ThisKey="idXuong", OtherKey="id", IsForeignKey=true)]
		public tbKT_BC_DM_Xuong tbKT_BC_DM_Xuong
		{
			get
			{
				return this._tbKT_BC_DM_Xuong.Entity;
			}
			set
			{
				tbKT_BC_DM_Xuong previousValue = this._tbKT_BC_DM_Xuong.Entity;
				if (((previousValue != value) 
							|| (this._tbKT_BC_DM_Xuong.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKT_BC_DM_Xuong.Entity = null;
						previousValue.tbKT_BC_Xuong_Quy_Nams.Remove(this);
					}
					this._tbKT_BC_DM_Xuong.Entity = value;
					if ((value != null))
					{
						value.tbKT_BC_Xuong_Quy_Nams.Add(this);
						this._idXuong = value.id;
					}
					else
					{
						this._idXuong = default(int);
					}
					this.SendPropertyChanged("tbKT_BC_DM_Xuong");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_BC_Xuong_Quy_Nam", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_BC_Xuong_Quy_Nams.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbKT_BC_Xuong_Quy_Nams.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_BC_Xuong_Quy_Nam1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_BC_Xuong_Quy_Nams1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbKT_BC_Xuong_Quy_Nams1.Add(this);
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
			entity.tbKT_BC_Xuong_Quy_Nam = this;
		}
		
		private void detach_tbKT_BC_KetQuaKinhDoanhs(tbKT_BC_KetQuaKinhDoanh entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_BC_Xuong_Quy_Nam = null;
		}
	}
}
