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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NV_NghiPhep")]
	public partial class tbNS_NV_NghiPhep : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idNhanVien;
		
		private System.DateTime _NgayGuiDon;
		
		private string _HinhThuc;
		
		private System.DateTime _TuNgay;
		
		private System.DateTime _DenNgay;
		
		private double _SoNgay;
		
		private string _LyDo;
		
		private System.DateTime _NgayVaoLamLai;
		
		private string _NguoiLienHe;
		
		private string _CongViecBanGiao;
		
		private System.Nullable<bool> _XetDuyet;
		
		private System.Nullable<System.DateTime> _NgayDuyet;
		
		private System.Nullable<int> _idNguoiDuyet;
		
		private System.Nullable<int> _idNguoiQuanLy;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		private bool _DatVeMayBay;
		
		private string _NoiDi;
		
		private string _NoiDen;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private string _TenMayTao;
		
		private string _TenMayCapNhat;
		
		private string _IPMayTao;
		
		private string _IPMayCapNhat;
		
		private System.Nullable<int> _idNhanSu;
		
		private System.Nullable<System.DateTime> _NhanSu_NgayDuyet;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien3;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien4;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien5;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnidNhanVienChanging(int value);
    partial void OnidNhanVienChanged();
    partial void OnNgayGuiDonChanging(System.DateTime value);
    partial void OnNgayGuiDonChanged();
    partial void OnHinhThucChanging(string value);
    partial void OnHinhThucChanged();
    partial void OnTuNgayChanging(System.DateTime value);
    partial void OnTuNgayChanged();
    partial void OnDenNgayChanging(System.DateTime value);
    partial void OnDenNgayChanged();
    partial void OnSoNgayChanging(double value);
    partial void OnSoNgayChanged();
    partial void OnLyDoChanging(string value);
    partial void OnLyDoChanged();
    partial void OnNgayVaoLamLaiChanging(System.DateTime value);
    partial void OnNgayVaoLamLaiChanged();
    partial void OnNguoiLienHeChanging(string value);
    partial void OnNguoiLienHeChanged();
    partial void OnCongViecBanGiaoChanging(string value);
    partial void OnCongViecBanGiaoChanged();
    partial void OnXetDuyetChanging(System.Nullable<bool> value);
    partial void OnXetDuyetChanged();
    partial void OnNgayDuyetChanging(System.Nullable<System.DateTime> value);
    partial void OnNgayDuyetChanged();
    partial void OnidNguoiDuyetChanging(System.Nullable<int> value);
    partial void OnidNguoiDuyetChanged();
    partial void OnidNguoiQuanLyChanging(System.Nullable<int> value);
    partial void OnidNguoiQuanLyChanged();
    partial void OnidNguoiCapNhatChanging(int value);
    partial void OnidNguoiCapNhatChanged();
    partial void OnThoiGianCapNhatChanging(System.DateTime value);
    partial void OnThoiGianCapNhatChanged();
    partial void OnDatVeMayBayChanging(bool value);
    partial void OnDatVeMayBayChanged();
    partial void OnNoiDiChanging(string value);
    partial void OnNoiDiChanged();
    partial void OnNoiDenChanging(string value);
    partial void OnNoiDenChanged();
    partial void OnidNguoiTaoChanging(int value);
    partial void OnidNguoiTaoChanged();
    partial void OnThoiGianTaoChanging(System.DateTime value);
    partial void OnThoiGianTaoChanged();
    partial void OnTenMayTaoChanging(string value);
    partial void OnTenMayTaoChanged();
    partial void OnTenMayCapNhatChanging(string value);
    partial void OnTenMayCapNhatChanged();
    partial void OnIPMayTaoChanging(string value);
    partial void OnIPMayTaoChanged();
    partial void OnIPMayCapNhatChanging(string value);
    partial void OnIPMayCapNhatChanged();
    partial void OnidNhanSuChanging(System.Nullable<int> value);
    partial void OnidNhanSuChanged();
    partial void OnNhanSu_NgayDuyetChanging(System.Nullable<System.DateTime> value);
    partial void OnNhanSu_NgayDuyetChanged();
    #endregion
		
    public event PropertyChangingEventHandler PropertyChanging;
		
    public event PropertyChangedEventHandler PropertyChanged;
		public tbNS_NV_NghiPhep()
		{
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien3 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien4 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien5 = default(EntityRef<tbNS_NV_NhanVien>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayGuiDon", DbType="Date NOT NULL")]
		public System.DateTime NgayGuiDon
		{
			get
			{
				return this._NgayGuiDon;
			}
			set
			{
				if ((this._NgayGuiDon != value))
				{
					this.OnNgayGuiDonChanging(value);
					this.SendPropertyChanging();
					this._NgayGuiDon = value;
					this.SendPropertyChanged("NgayGuiDon");
					this.OnNgayGuiDonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HinhThuc", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string HinhThuc
		{
			get
			{
				return this._HinhThuc;
			}
			set
			{
				if ((this._HinhThuc != value))
				{
					this.OnHinhThucChanging(value);
					this.SendPropertyChanging();
					this._HinhThuc = value;
					this.SendPropertyChanged("HinhThuc");
					this.OnHinhThucChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuNgay", DbType="Date NOT NULL")]
		public System.DateTime TuNgay
		{
			get
			{
				return this._TuNgay;
			}
			set
			{
				if ((this._TuNgay != value))
				{
					this.OnTuNgayChanging(value);
					this.SendPropertyChanging();
					this._TuNgay = value;
					this.SendPropertyChanged("TuNgay");
					this.OnTuNgayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DenNgay", DbType="Date NOT NULL")]
		public System.DateTime DenNgay
		{
			get
			{
				return this._DenNgay;
			}
			set
			{
				if ((this._DenNgay != value))
				{
					this.OnDenNgayChanging(value);
					this.SendPropertyChanging();
					this._DenNgay = value;
					this.SendPropertyChanged("DenNgay");
					this.OnDenNgayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoNgay", DbType="Float NOT NULL")]
		public double SoNgay
		{
			get
			{
				return this._SoNgay;
			}
			set
			{
				if ((this._SoNgay != value))
				{
					this.OnSoNgayChanging(value);
					this.SendPropertyChanging();
					this._SoNgay = value;
					this.SendPropertyChanged("SoNgay");
					this.OnSoNgayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDo", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string LyDo
		{
			get
			{
				return this._LyDo;
			}
			set
			{
				if ((this._LyDo != value))
				{
					this.OnLyDoChanging(value);
					this.SendPropertyChanging();
					this._LyDo = value;
					this.SendPropertyChanged("LyDo");
					this.OnLyDoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayVaoLamLai", DbType="Date NOT NULL")]
		public System.DateTime NgayVaoLamLai
		{
			get
			{
				return this._NgayVaoLamLai;
			}
			set
			{
				if ((this._NgayVaoLamLai != value))
				{
					this.OnNgayVaoLamLaiChanging(value);
					this.SendPropertyChanging();
					this._NgayVaoLamLai = value;
					this.SendPropertyChanged("NgayVaoLamLai");
					this.OnNgayVaoLamLaiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiLienHe", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string NguoiLienHe
		{
			get
			{
				return this._NguoiLienHe;
			}
			set
			{
				if ((this._NguoiLienHe != value))
				{
					this.OnNguoiLienHeChanging(value);
					this.SendPropertyChanging();
					this._NguoiLienHe = value;
					this.SendPropertyChanged("NguoiLienHe");
					this.OnNguoiLienHeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongViecBanGiao", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string CongViecBanGiao
		{
			get
			{
				return this._CongViecBanGiao;
			}
			set
			{
				if ((this._CongViecBanGiao != value))
				{
					this.OnCongViecBanGiaoChanging(value);
					this.SendPropertyChanging();
					this._CongViecBanGiao = value;
					this.SendPropertyChanged("CongViecBanGiao");
					this.OnCongViecBanGiaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XetDuyet", DbType="Bit")]
		public System.Nullable<bool> XetDuyet
		{
			get
			{
				return this._XetDuyet;
			}
			set
			{
				if ((this._XetDuyet != value))
				{
					this.OnXetDuyetChanging(value);
					this.SendPropertyChanging();
					this._XetDuyet = value;
					this.SendPropertyChanged("XetDuyet");
					this.OnXetDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayDuyet", DbType="Date")]
		public System.Nullable<System.DateTime> NgayDuyet
		{
			get
			{
				return this._NgayDuyet;
			}
			set
			{
				if ((this._NgayDuyet != value))
				{
					this.OnNgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._NgayDuyet = value;
					this.SendPropertyChanged("NgayDuyet");
					this.OnNgayDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiDuyet", DbType="Int")]
		public System.Nullable<int> idNguoiDuyet
		{
			get
			{
				return this._idNguoiDuyet;
			}
			set
			{
				if ((this._idNguoiDuyet != value))
				{
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiDuyetChanging(value);
					this.SendPropertyChanging();
					this._idNguoiDuyet = value;
					this.SendPropertyChanged("idNguoiDuyet");
					this.OnidNguoiDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiQuanLy", DbType="Int")]
		public System.Nullable<int> idNguoiQuanLy
		{
			get
			{
				return this._idNguoiQuanLy;
			}
			set
			{
				if ((this._idNguoiQuanLy != value))
				{
					if (this._tbNS_NV_NhanVien3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiQuanLyChanging(value);
					this.SendPropertyChanging();
					this._idNguoiQuanLy = value;
					this.SendPropertyChanged("idNguoiQuanLy");
					this.OnidNguoiQuanLyChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatVeMayBay", DbType="Bit NOT NULL")]
		public bool DatVeMayBay
		{
			get
			{
				return this._DatVeMayBay;
			}
			set
			{
				if ((this._DatVeMayBay != value))
				{
					this.OnDatVeMayBayChanging(value);
					this.SendPropertyChanging();
					this._DatVeMayBay = value;
					this.SendPropertyChanged("DatVeMayBay");
					this.OnDatVeMayBayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDi", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string NoiDi
		{
			get
			{
				return this._NoiDi;
			}
			set
			{
				if ((this._NoiDi != value))
				{
					this.OnNoiDiChanging(value);
					this.SendPropertyChanging();
					this._NoiDi = value;
					this.SendPropertyChanged("NoiDi");
					this.OnNoiDiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDen", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string NoiDen
		{
			get
			{
				return this._NoiDen;
			}
			set
			{
				if ((this._NoiDen != value))
				{
					this.OnNoiDenChanging(value);
					this.SendPropertyChanging();
					this._NoiDen = value;
					this.SendPropertyChanged("NoiDen");
					this.OnNoiDenChanged();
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
					if (this._tbNS_NV_NhanVien5.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMayTao", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenMayTao
		{
			get
			{
				return this._TenMayTao;
			}
			set
			{
				if ((this._TenMayTao != value))
				{
					this.OnTenMayTaoChanging(value);
					this.SendPropertyChanging();
					this._TenMayTao = value;
					this.SendPropertyChanged("TenMayTao");
					this.OnTenMayTaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMayCapNhat", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TenMayCapNhat
		{
			get
			{
				return this._TenMayCapNhat;
			}
			set
			{
				if ((this._TenMayCapNhat != value))
				{
					this.OnTenMayCapNhatChanging(value);
					this.SendPropertyChanging();
					this._TenMayCapNhat = value;
					this.SendPropertyChanged("TenMayCapNhat");
					this.OnTenMayCapNhatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPMayTao", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string IPMayTao
		{
			get
			{
				return this._IPMayTao;
			}
			set
			{
				if ((this._IPMayTao != value))
				{
					this.OnIPMayTaoChanging(value);
					this.SendPropertyChanging();
					this._IPMayTao = value;
					this.SendPropertyChanged("IPMayTao");
					this.OnIPMayTaoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPMayCapNhat", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string IPMayCapNhat
		{
			get
			{
				return this._IPMayCapNhat;
			}
			set
			{
				if ((this._IPMayCapNhat != value))
				{
					this.OnIPMayCapNhatChanging(value);
					this.SendPropertyChanging();
					this._IPMayCapNhat = value;
					this.SendPropertyChanged("IPMayCapNhat");
					this.OnIPMayCapNhatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhanSu", DbType="Int")]
		public System.Nullable<int> idNhanSu
		{
			get
			{
				return this._idNhanSu;
			}
			set
			{
				if ((this._idNhanSu != value))
				{
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNhanSuChanging(value);
					this.SendPropertyChanging();
					this._idNhanSu = value;
					this.SendPropertyChanged("idNhanSu");
					this.OnidNhanSuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanSu_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> NhanSu_NgayDuyet
		{
			get
			{
				return this._NhanSu_NgayDuyet;
			}
			set
			{
				if ((this._NhanSu_NgayDuyet != value))
				{
					this.OnNhanSu_NgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._NhanSu_NgayDuyet = value;
					this.SendPropertyChanged("NhanSu_NgayDuyet");
					this.OnNhanSu_NgayDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbNS_NV_NghiPheps.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_NghiPheps.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNhanSu", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbNS_NV_NghiPheps1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_NghiPheps1.Add(this);
						this._idNhanSu = value.id;
					}
					else
					{
						this._idNhanSu = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep2", Storage="_tbNS_NV_NhanVien2", ThisKey="idNguoiDuyet", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbNS_NV_NghiPheps2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_NghiPheps2.Add(this);
						this._idNguoiDuyet = value.id;
					}
					else
					{
						this._idNguoiDuyet = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep3", Storage="_tbNS_NV_NhanVien3", ThisKey="idNguoiQuanLy", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbNS_NV_NghiPheps3.Remove(this);
					}
					this._tbNS_NV_NhanVien3.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_NghiPheps3.Add(this);
						this._idNguoiQuanLy = value.id;
					}
					else
					{
						this._idNguoiQuanLy = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep4", Storage="_tbNS_NV_NhanVien4", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbNS_NV_NghiPheps4.Remove(this);
					}
					this._tbNS_NV_NhanVien4.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_NghiPheps4.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_NghiPhep5", Storage="_tbNS_NV_NhanVien5", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien5
		{
			get
			{
				return this._tbNS_NV_NhanVien5.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien5.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien5.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien5.Entity = null;
						previousValue.tbNS_NV_NghiPheps5.Remove(this);
					}
					this._tbNS_NV_NhanVien5.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_NghiPheps5.Add(this);
						this._idNguoiTao = value.id;
					}
					else
					{
						this._idNguoiTao = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien5");
				}
			}
		}
		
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
