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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBT_PhieuYeuCau_NhanVienThucHien")]
	public partial class tbBT_PhieuYeuCau_NhanVienThucHien : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idPhieuYeuCau;
		
		private int _idNguoiThucHien;
		
		private EntityRef<tbBT_PhieuYeuCau> _tbBT_PhieuYeuCau;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidPhieuYeuCauChanging(int value);
    partial void OnidPhieuYeuCauChanged();
    partial void OnidNguoiThucHienChanging(int value);
    partial void OnidNguoiThucHienChanged();
    #endregion
		
		public tbBT_PhieuYeuCau_NhanVienThucHien()
		{
			this._tbBT_PhieuYeuCau = default(EntityRef<tbBT_PhieuYeuCau>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPhieuYeuCau", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idPhieuYeuCau
		{
			get
			{
				return this._idPhieuYeuCau;
			}
			set
			{
				if ((this._idPhieuYeuCau != value))
				{
					if (this._tbBT_PhieuYeuCau.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidPhieuYeuCauChanging(value);
					this.SendPropertyChanging();
					this._idPhieuYeuCau = value;
					this.SendPropertyChanged("idPhieuYeuCau");
					this.OnidPhieuYeuCauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiThucHien", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idNguoiThucHien
		{
			get
			{
				return this._idNguoiThucHien;
			}
			set
			{
				if ((this._idNguoiThucHien != value))
				{
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiThucHienChanging(value);
					this.SendPropertyChanging();
					this._idNguoiThucHien = value;
					this.SendPropertyChanged("idNguoiThucHien");
					this.OnidNguoiThucHienChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBT_PhieuYeuCau_tbBT_PhieuYeuCau_NhanVienThucHien", Storage="_tbBT_PhieuYeuCau", ThisKey="idPhieuYeuCau", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbBT_PhieuYeuCau tbBT_PhieuYeuCau
		{
			get
			{
				return this._tbBT_PhieuYeuCau.Entity;
			}
			set
			{
				tbBT_PhieuYeuCau previousValue = this._tbBT_PhieuYeuCau.Entity;
				if (((previousValue != value) 
							|| (this._tbBT_PhieuYeuCau.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbBT_PhieuYeuCau.Entity = null;
						previousValue.tbBT_PhieuYeuCau_NhanVienThucHiens.Remove(this);
					}
					this._tbBT_PhieuYeuCau.Entity = value;
					if ((value != null))
					{
						value.tbBT_PhieuYeuCau_NhanVienThucHiens.Add(this);
						this._idPhieuYeuCau = value.id;
					}
					else
					{
						this._idPhieuYeuCau = default(int);
					}
					this.SendPropertyChanged("tbBT_PhieuYeuCau");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbBT_PhieuYeuCau_NhanVienThucHien", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiThucHien", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbBT_PhieuYeuCau_NhanVienThucHiens.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbBT_PhieuYeuCau_NhanVienThucHiens.Add(this);
						this._idNguoiThucHien = value.id;
					}
					else
					{
						this._idNguoiThucHien = default(int);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbIT_PhieuYeuCau")]
	public partial class tbIT_PhieuYeuCau : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _MaPhieu;
		
		private string _CongTy;
		
		private int _idNguoiYeuCau;
		
		private System.DateTime _NgayYeuCau;
		
		private string _BoPhan;
		
		private int _idKhuVuc;
		
		private string _NoiDungYeuCau;
		
		private string _LoaiYeuCau;
		
		private string _MucDichSuDung;
		
		private int _idTruongBoPhan;
		
		private System.Nullable<System.DateTime> _TruongBoPhan_NgayDuyet;
		
		private System.Nullable<int> _idNguoiNhanYeuCau;
		
		private System.Nullable<System.DateTime> _NguoiNhanYeuCau_NgayDuyet;
		
		private string _NguoiNhanYeuCau_GhiChu;
		
		private string _TrangThai;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		private EntityRef<tbBM_PQ_KhuVuc> _tbBM_PQ_KhuVuc;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien3;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien4;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnMaPhieuChanging(string value);
    partial void OnMaPhieuChanged();
    partial void OnCongTyChanging(string value);
    partial void OnCongTyChanged();
    partial void OnidNguoiYeuCauChanging(int value);
    partial void OnidNguoiYeuCauChanged();
    partial void OnNgayYeuCauChanging(System.DateTime value);
    partial void OnNgayYeuCauChanged();
    partial void OnBoPhanChanging(string value);
    partial void OnBoPhanChanged();
    partial void OnidKhuVucChanging(int value);
    partial void OnidKhuVucChanged();
    partial void OnNoiDungYeuCauChanging(string value);
    partial void OnNoiDungYeuCauChanged();
    partial void OnLoaiYeuCauChanging(string value);
    partial void OnLoaiYeuCauChanged();
    partial void OnMucDichSuDungChanging(string value);
    partial void OnMucDichSuDungChanged();
    partial void OnidTruongBoPhanChanging(int value);
    partial void OnidTruongBoPhanChanged();
    partial void OnTruongBoPhan_NgayDuyetChanging(System.Nullable<System.DateTime> value);
    partial void OnTruongBoPhan_NgayDuyetChanged();
    partial void OnidNguoiNhanYeuCauChanging(System.Nullable<int> value);
    partial void OnidNguoiNhanYeuCauChanged();
    partial void OnNguoiNhanYeuCau_NgayDuyetChanging(System.Nullable<System.DateTime> value);
    partial void OnNguoiNhanYeuCau_NgayDuyetChanged();
    partial void OnNguoiNhanYeuCau_GhiChuChanging(string value);
    partial void OnNguoiNhanYeuCau_GhiChuChanged();
    partial void OnTrangThaiChanging(string value);
    partial void OnTrangThaiChanged();
    partial void OnidNguoiTaoChanging(int value);
    partial void OnidNguoiTaoChanged();
    partial void OnThoiGianTaoChanging(System.DateTime value);
    partial void OnThoiGianTaoChanged();
    partial void OnidNguoiCapNhatChanging(int value);
    partial void OnidNguoiCapNhatChanged();
    partial void OnThoiGianCapNhatChanging(System.DateTime value);
    partial void OnThoiGianCapNhatChanged();
    #endregion
		
		public tbIT_PhieuYeuCau()
		{
			this._tbBM_PQ_KhuVuc = default(EntityRef<tbBM_PQ_KhuVuc>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien3 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien4 = default(EntityRef<tbNS_NV_NhanVien>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongTy", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string CongTy
		{
			get
			{
				return this._CongTy;
			}
			set
			{
				if ((this._CongTy != value))
				{
					this.OnCongTyChanging(value);
					this.SendPropertyChanging();
					this._CongTy = value;
					this.SendPropertyChanged("CongTy");
					this.OnCongTyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiYeuCau", DbType="Int NOT NULL")]
		public int idNguoiYeuCau
		{
			get
			{
				return this._idNguoiYeuCau;
			}
			set
			{
				if ((this._idNguoiYeuCau != value))
				{
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiYeuCauChanging(value);
					this.SendPropertyChanging();
					this._idNguoiYeuCau = value;
					this.SendPropertyChanged("idNguoiYeuCau");
					this.OnidNguoiYeuCauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayYeuCau", DbType="Date NOT NULL")]
		public System.DateTime NgayYeuCau
		{
			get
			{
				return this._NgayYeuCau;
			}
			set
			{
				if ((this._NgayYeuCau != value))
				{
					this.OnNgayYeuCauChanging(value);
					this.SendPropertyChanging();
					this._NgayYeuCau = value;
					this.SendPropertyChanged("NgayYeuCau");
					this.OnNgayYeuCauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoPhan", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string BoPhan
		{
			get
			{
				return this._BoPhan;
			}
			set
			{
				if ((this._BoPhan != value))
				{
					this.OnBoPhanChanging(value);
					this.SendPropertyChanging();
					this._BoPhan = value;
					this.SendPropertyChanged("BoPhan");
					this.OnBoPhanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idKhuVuc", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDungYeuCau", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
		public string NoiDungYeuCau
		{
			get
			{
				return this._NoiDungYeuCau;
			}
			set
			{
				if ((this._NoiDungYeuCau != value))
				{
					this.OnNoiDungYeuCauChanging(value);
					this.SendPropertyChanging();
					this._NoiDungYeuCau = value;
					this.SendPropertyChanged("NoiDungYeuCau");
					this.OnNoiDungYeuCauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiYeuCau", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string LoaiYeuCau
		{
			get
			{
				return this._LoaiYeuCau;
			}
			set
			{
				if ((this._LoaiYeuCau != value))
				{
					this.OnLoaiYeuCauChanging(value);
					this.SendPropertyChanging();
					this._LoaiYeuCau = value;
					this.SendPropertyChanged("LoaiYeuCau");
					this.OnLoaiYeuCauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDichSuDung", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string MucDichSuDung
		{
			get
			{
				return this._MucDichSuDung;
			}
			set
			{
				if ((this._MucDichSuDung != value))
				{
					this.OnMucDichSuDungChanging(value);
					this.SendPropertyChanging();
					this._MucDichSuDung = value;
					this.SendPropertyChanged("MucDichSuDung");
					this.OnMucDichSuDungChanged();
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
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TruongBoPhan_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> TruongBoPhan_NgayDuyet
		{
			get
			{
				return this._TruongBoPhan_NgayDuyet;
			}
			set
			{
				if ((this._TruongBoPhan_NgayDuyet != value))
				{
					this.OnTruongBoPhan_NgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._TruongBoPhan_NgayDuyet = value;
					this.SendPropertyChanged("TruongBoPhan_NgayDuyet");
					this.OnTruongBoPhan_NgayDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiNhanYeuCau", DbType="Int")]
		public System.Nullable<int> idNguoiNhanYeuCau
		{
			get
			{
				return this._idNguoiNhanYeuCau;
			}
			set
			{
				if ((this._idNguoiNhanYeuCau != value))
				{
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiNhanYeuCauChanging(value);
					this.SendPropertyChanging();
					this._idNguoiNhanYeuCau = value;
					this.SendPropertyChanged("idNguoiNhanYeuCau");
					this.OnidNguoiNhanYeuCauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhanYeuCau_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> NguoiNhanYeuCau_NgayDuyet
		{
			get
			{
				return this._NguoiNhanYeuCau_NgayDuyet;
			}
			set
			{
				if ((this._NguoiNhanYeuCau_NgayDuyet != value))
				{
					this.OnNguoiNhanYeuCau_NgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._NguoiNhanYeuCau_NgayDuyet = value;
					this.SendPropertyChanged("NguoiNhanYeuCau_NgayDuyet");
					this.OnNguoiNhanYeuCau_NgayDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhanYeuCau_GhiChu", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string NguoiNhanYeuCau_GhiChu
		{
			get
			{
				return this._NguoiNhanYeuCau_GhiChu;
			}
			set
			{
				if ((this._NguoiNhanYeuCau_GhiChu != value))
				{
					this.OnNguoiNhanYeuCau_GhiChuChanging(value);
					this.SendPropertyChanging();
					this._NguoiNhanYeuCau_GhiChu = value;
					this.SendPropertyChanged("NguoiNhanYeuCau_GhiChu");
					this.OnNguoiNhanYeuCau_GhiChuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				if ((this._TrangThai != value))
				{
					this.OnTrangThaiChanging(value);
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
					this.OnTrangThaiChanged();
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
					if (this._tbNS_NV_NhanVien3.HasLoadedOrAssignedValue)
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
					if (this._tbNS_NV_NhanVien4.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbIT_PhieuYeuCau", Storage="_tbBM_PQ_KhuVuc", ThisKey="idKhuVuc", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbIT_PhieuYeuCaus.Remove(this);
					}
					this._tbBM_PQ_KhuVuc.Entity = value;
					if ((value != null))
					{
						value.tbIT_PhieuYeuCaus.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbIT_PhieuYeuCau", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiYeuCau", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbIT_PhieuYeuCaus.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbIT_PhieuYeuCaus.Add(this);
						this._idNguoiYeuCau = value.id;
					}
					else
					{
						this._idNguoiYeuCau = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbIT_PhieuYeuCau1", Storage="_tbNS_NV_NhanVien1", ThisKey="idTruongBoPhan", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbIT_PhieuYeuCaus1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbIT_PhieuYeuCaus1.Add(this);
						this._idTruongBoPhan = value.id;
					}
					else
					{
						this._idTruongBoPhan = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbIT_PhieuYeuCau2", Storage="_tbNS_NV_NhanVien2", ThisKey="idNguoiNhanYeuCau", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbIT_PhieuYeuCaus2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbIT_PhieuYeuCaus2.Add(this);
						this._idNguoiNhanYeuCau = value.id;
					}
					else
					{
						this._idNguoiNhanYeuCau = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbIT_PhieuYeuCau3", Storage="_tbNS_NV_NhanVien3", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbIT_PhieuYeuCaus3.Remove(this);
					}
					this._tbNS_NV_NhanVien3.Entity = value;
					if ((value != null))
					{
						value.tbIT_PhieuYeuCaus3.Add(this);
						this._idNguoiTao = value.id;
					}
					else
					{
						this._idNguoiTao = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbIT_PhieuYeuCau4", Storage="_tbNS_NV_NhanVien4", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien4
		{
			get
			{
				return this._tbNS_NV_NhanVien4.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien4.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien4.Entity = null;
						previousValue.tbIT_PhieuYeuCaus4.Remove(this);
					}
					this._tbNS_NV_NhanVien4.Entity = value;
					if ((value != null))
					{
						value.tbIT_PhieuYeuCaus4.Add(this);
						this._idNguoiCapNhat = value.id;
					}
					else
					{
						this._idNguoiCapNhat = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien4");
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
