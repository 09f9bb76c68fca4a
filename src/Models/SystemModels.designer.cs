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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBM_PQ_NhomLLV")]
	public partial class tbBM_PQ_NhomLLV : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _NhomLLV;
		
		private EntitySet<tbBM_PQ_PhanQuyenNhomLLV> _tbBM_PQ_PhanQuyenNhomLLVs;
		
		private EntitySet<tbNS_NV_NhanVien> _tbNS_NV_NhanViens;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnNhomLLVChanging(string value);
    partial void OnNhomLLVChanged();
    #endregion

		public tbBM_PQ_NhomLLV()
		{
			this._tbBM_PQ_PhanQuyenNhomLLVs = new EntitySet<tbBM_PQ_PhanQuyenNhomLLV>(new Action<tbBM_PQ_PhanQuyenNhomLLV>(this.attach_tbBM_PQ_PhanQuyenNhomLLVs), new Action<tbBM_PQ_PhanQuyenNhomLLV>(this.detach_tbBM_PQ_PhanQuyenNhomLLVs));
			this._tbNS_NV_NhanViens = new EntitySet<tbNS_NV_NhanVien>(new Action<tbNS_NV_NhanVien>(this.attach_tbNS_NV_NhanViens), new Action<tbNS_NV_NhanVien>(this.detach_tbNS_NV_NhanViens));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhomLLV", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NhomLLV
		{
			get
			{
				return this._NhomLLV;
			}
			set
			{
				if ((this._NhomLLV != value))
				{
					this.OnNhomLLVChanging(value);
					this.SendPropertyChanging();
					this._NhomLLV = value;
					this.SendPropertyChanged("NhomLLV");
					this.OnNhomLLVChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_NhomLLV_tbBM_PQ_PhanQuyenNhomLLV", Storage="_tbBM_PQ_PhanQuyenNhomLLVs", ThisKey="id", OtherKey="idNhomLLV")]
		public EntitySet<tbBM_PQ_PhanQuyenNhomLLV> tbBM_PQ_PhanQuyenNhomLLVs
		{
			get
			{
				return this._tbBM_PQ_PhanQuyenNhomLLVs;
			}
			set
			{
				this._tbBM_PQ_PhanQuyenNhomLLVs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_NhomLLV_tbNS_NV_NhanVien", Storage="_tbNS_NV_NhanViens", ThisKey="id", OtherKey="idNhomLLV")]
		public EntitySet<tbNS_NV_NhanVien> tbNS_NV_NhanViens
		{
			get
			{
				return this._tbNS_NV_NhanViens;
			}
			set
			{
				this._tbNS_NV_NhanViens.Assign(value);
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
		
		private void attach_tbBM_PQ_PhanQuyenNhomLLVs(tbBM_PQ_PhanQuyenNhomLLV entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_NhomLLV = this;
		}
		
		private void detach_tbBM_PQ_PhanQuyenNhomLLVs(tbBM_PQ_PhanQuyenNhomLLV entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_NhomLLV = null;
		}
		
		private void attach_tbNS_NV_NhanViens(tbNS_NV_NhanVien entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_NhomLLV = this;
		}
		
		private void detach_tbNS_NV_NhanViens(tbNS_NV_NhanVien entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_NhomLLV = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBM_PQ_PhanQuyenChucNang")]
	public partial class tbBM_PQ_PhanQuyenChucNang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idNhanVien;
		
		private int _idChucNang;
		
		private bool _Xem;
		
		private bool _Them;
		
		private bool _Sua;
		
		private bool _Xoa;
		
		private bool _InPhieu;
		
		private bool _Duyet;
		
		private bool _Khac1;
		
		private bool _Khac2;
		
		private bool _Khac3;
		
		private EntityRef<tbBM_PQ_ChucNang> _tbBM_PQ_ChucNang;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidNhanVienChanging(int value);
    partial void OnidNhanVienChanged();
    partial void OnidChucNangChanging(int value);
    partial void OnidChucNangChanged();
    partial void OnXemChanging(bool value);
    partial void OnXemChanged();
    partial void OnThemChanging(bool value);
    partial void OnThemChanged();
    partial void OnSuaChanging(bool value);
    partial void OnSuaChanged();
    partial void OnXoaChanging(bool value);
    partial void OnXoaChanged();
    partial void OnInPhieuChanging(bool value);
    partial void OnInPhieuChanged();
    partial void OnDuyetChanging(bool value);
    partial void OnDuyetChanged();
    partial void OnKhac1Changing(bool value);
    partial void OnKhac1Changed();
    partial void OnKhac2Changing(bool value);
    partial void OnKhac2Changed();
    partial void OnKhac3Changing(bool value);
    partial void OnKhac3Changed();
    #endregion

		public tbBM_PQ_PhanQuyenChucNang()
		{
			this._tbBM_PQ_ChucNang = default(EntityRef<tbBM_PQ_ChucNang>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhanVien", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idChucNang", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idChucNang
		{
			get
			{
				return this._idChucNang;
			}
			set
			{
				if ((this._idChucNang != value))
				{
					if (this._tbBM_PQ_ChucNang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidChucNangChanging(value);
					this.SendPropertyChanging();
					this._idChucNang = value;
					this.SendPropertyChanged("idChucNang");
					this.OnidChucNangChanged();
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Xoa", DbType="Bit NOT NULL")]
		public bool Xoa
		{
			get
			{
				return this._Xoa;
			}
			set
			{
				if ((this._Xoa != value))
				{
					this.OnXoaChanging(value);
					this.SendPropertyChanging();
					this._Xoa = value;
					this.SendPropertyChanged("Xoa");
					this.OnXoaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InPhieu", DbType="Bit NOT NULL")]
		public bool InPhieu
		{
			get
			{
				return this._InPhieu;
			}
			set
			{
				if ((this._InPhieu != value))
				{
					this.OnInPhieuChanging(value);
					this.SendPropertyChanging();
					this._InPhieu = value;
					this.SendPropertyChanged("InPhieu");
					this.OnInPhieuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duyet", DbType="Bit NOT NULL")]
		public bool Duyet
		{
			get
			{
				return this._Duyet;
			}
			set
			{
				if ((this._Duyet != value))
				{
					this.OnDuyetChanging(value);
					this.SendPropertyChanging();
					this._Duyet = value;
					this.SendPropertyChanged("Duyet");
					this.OnDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Khac1", DbType="Bit NOT NULL")]
		public bool Khac1
		{
			get
			{
				return this._Khac1;
			}
			set
			{
				if ((this._Khac1 != value))
				{
					this.OnKhac1Changing(value);
					this.SendPropertyChanging();
					this._Khac1 = value;
					this.SendPropertyChanged("Khac1");
					this.OnKhac1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Khac2", DbType="Bit NOT NULL")]
		public bool Khac2
		{
			get
			{
				return this._Khac2;
			}
			set
			{
				if ((this._Khac2 != value))
				{
					this.OnKhac2Changing(value);
					this.SendPropertyChanging();
					this._Khac2 = value;
					this.SendPropertyChanged("Khac2");
					this.OnKhac2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Khac3", DbType="Bit NOT NULL")]
		public bool Khac3
		{
			get
			{
				return this._Khac3;
			}
			set
			{
				if ((this._Khac3 != value))
				{
					this.OnKhac3Changing(value);
					this.SendPropertyChanging();
					this._Khac3 = value;
					this.SendPropertyChanged("Khac3");
					this.OnKhac3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_ChucNang_tbBM_PQ_PhanQuyenChucNang", Storage="_tbBM_PQ_ChucNang", ThisKey="idChucNang", OtherKey="id", IsForeignKey=true)]
		public tbBM_PQ_ChucNang tbBM_PQ_ChucNang
		{
			get
			{
				return this._tbBM_PQ_ChucNang.Entity;
			}
			set
			{
				tbBM_PQ_ChucNang previousValue = this._tbBM_PQ_ChucNang.Entity;
				if (((previousValue != value) 
							|| (this._tbBM_PQ_ChucNang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbBM_PQ_ChucNang.Entity = null;
						previousValue.tbBM_PQ_PhanQuyenChucNangs.Remove(this);
					}
					this._tbBM_PQ_ChucNang.Entity = value;
					if ((value != null))
					{
						value.tbBM_PQ_PhanQuyenChucNangs.Add(this);
						this._idChucNang = value.id;
					}
					else
					{
						this._idChucNang = default(int);
					}
					this.SendPropertyChanged("tbBM_PQ_ChucNang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBM_PQ_PhanQuyenChucNang", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbBM_PQ_PhanQuyenChucNangs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbBM_PQ_PhanQuyenChucNangs.Add(this);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBM_PQ_PhanQuyenKhuVuc")]
	public partial class tbBM_PQ_PhanQuyenKhuVuc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idNhanVien;
		
		private int _idKhuVuc;
		
		private EntityRef<tbBM_PQ_KhuVuc> _tbBM_PQ_KhuVuc;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidNhanVienChanging(int value);
    partial void OnidNhanVienChanged();
    partial void OnidKhuVucChanging(int value);
    partial void OnidKhuVucChanged();
    #endregion

		public tbBM_PQ_PhanQuyenKhuVuc()
		{
			this._tbBM_PQ_KhuVuc = default(EntityRef<tbBM_PQ_KhuVuc>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhanVien", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idKhuVuc", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbBM_PQ_PhanQuyenKhuVuc", Storage="_tbBM_PQ_KhuVuc", ThisKey="idKhuVuc", OtherKey="id", IsForeignKey=true)]
		public tbBM_PQ_KhuVuc tbBM_PQ_KhuVuc
		{
			get
			{
				return this._tbBM_PQ_KhuVuc.Entity;
			}
			set
			{
				tbBM_PQ_KhuVuc previousValue = this._tbBM_PQ_KhuVuc.Entity;
				if (((previousValue != value) 
							|| (this._tbBM_PQ_KhuVuc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbBM_PQ_KhuVuc.Entity = null;
						previousValue.tbBM_PQ_PhanQuyenKhuVucs.Remove(this);
					}
					this._tbBM_PQ_KhuVuc.Entity = value;
					if ((value != null))
					{
						value.tbBM_PQ_PhanQuyenKhuVucs.Add(this);
						this._idKhuVuc = value.id;
					}
					else
					{
						this._idKhuVuc = default(int);
					}
					this.SendPropertyChanged("tbBM_PQ_KhuVuc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBM_PQ_PhanQuyenKhuVuc", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbBM_PQ_PhanQuyenKhuVucs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbBM_PQ_PhanQuyenKhuVucs.Add(this);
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
}
#pragma warning restore 1591
