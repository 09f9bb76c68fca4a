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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKT_PhieuDeNghiTamUng")]
	public partial class tbKT_PhieuDeNghiTamUng : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _CongTy;
		
		private string _MaPhieu;
		
		private int _idNguoiYeuCau;
		
		private System.DateTime _NgayYeuCau;
		
		private string _BoPhan;
		
		private int _idKhuVuc;
		
		private double _SoTien;
		
		private string _SoTienBangChu;
		
		private string _DonViTienTe;
		
		private string _LyDo;
		
		private string _ThuMuc;
		
		private int _idTruongBoPhan;
		
		private System.Nullable<System.DateTime> _TruongBoPhan_NgayDuyet;
		
		private int _idKeToan;
		
		private System.Nullable<System.DateTime> _KeToan_NgayDuyet;
		
		private bool _DaRaPhieuChi;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		private EntitySet<tbKT_PhieuDeNghiTamUng_ChungTu> _tbKT_PhieuDeNghiTamUng_ChungTus;
		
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
		partial void OnCongTyChanging(string value);
		partial void OnCongTyChanged();
		partial void OnMaPhieuChanging(string value);
		partial void OnMaPhieuChanged();
		partial void OnidNguoiYeuCauChanging(int value);
		partial void OnidNguoiYeuCauChanged();
		partial void OnNgayYeuCauChanging(System.DateTime value);
		partial void OnNgayYeuCauChanged();
		partial void OnBoPhanChanging(string value);
		partial void OnBoPhanChanged();
		partial void OnidKhuVucChanging(int value);
		partial void OnidKhuVucChanged();
		partial void OnSoTienChanging(double value);
		partial void OnSoTienChanged();
		partial void OnSoTienBangChuChanging(string value);
		partial void OnSoTienBangChuChanged();
		partial void OnDonViTienTeChanging(string value);
		partial void OnDonViTienTeChanged();
		partial void OnLyDoChanging(string value);
		partial void OnLyDoChanged();
		partial void OnThuMucChanging(string value);
		partial void OnThuMucChanged();
		partial void OnidTruongBoPhanChanging(int value);
		partial void OnidTruongBoPhanChanged();
		partial void OnTruongBoPhan_NgayDuyetChanging(System.Nullable<System.DateTime> value);
		partial void OnTruongBoPhan_NgayDuyetChanged();
		partial void OnidKeToanChanging(int value);
		partial void OnidKeToanChanged();
		partial void OnKeToan_NgayDuyetChanging(System.Nullable<System.DateTime> value);
		partial void OnKeToan_NgayDuyetChanged();
		partial void OnDaRaPhieuChiChanging(bool value);
		partial void OnDaRaPhieuChiChanged();
		partial void OnidNguoiTaoChanging(int value);
		partial void OnidNguoiTaoChanged();
		partial void OnThoiGianTaoChanging(System.DateTime value);
		partial void OnThoiGianTaoChanged();
		partial void OnidNguoiCapNhatChanging(int value);
		partial void OnidNguoiCapNhatChanged();
		partial void OnThoiGianCapNhatChanging(System.DateTime value);
		partial void OnThoiGianCapNhatChanged();
		#endregion
		
		public tbKT_PhieuDeNghiTamUng()
		{
			this._tbKT_PhieuDeNghiTamUng_ChungTus = new EntitySet<tbKT_PhieuDeNghiTamUng_ChungTu>(new Action<tbKT_PhieuDeNghiTamUng_ChungTu>(this.attach_tbKT_PhieuDeNghiTamUng_ChungTus), new Action<tbKT_PhieuDeNghiTamUng_ChungTu>(this.detach_tbKT_PhieuDeNghiTamUng_ChungTus));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongTy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayYeuCau", DbType="DateTime NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoPhan", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoTien", DbType="Float NOT NULL")]
		public double SoTien
		{
			get
			{
				return this._SoTien;
			}
			set
			{
				if ((this._SoTien != value))
				{
					this.OnSoTienChanging(value);
					this.SendPropertyChanging();
					this._SoTien = value;
					this.SendPropertyChanged("SoTien");
					this.OnSoTienChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoTienBangChu", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string SoTienBangChu
		{
			get
			{
				return this._SoTienBangChu;
			}
			set
			{
				if ((this._SoTienBangChu != value))
				{
					this.OnSoTienBangChuChanging(value);
					this.SendPropertyChanging();
					this._SoTienBangChu = value;
					this.SendPropertyChanged("SoTienBangChu");
					this.OnSoTienBangChuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViTienTe", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DonViTienTe
		{
			get
			{
				return this._DonViTienTe;
			}
			set
			{
				if ((this._DonViTienTe != value))
				{
					this.OnDonViTienTeChanging(value);
					this.SendPropertyChanging();
					this._DonViTienTe = value;
					this.SendPropertyChanged("DonViTienTe");
					this.OnDonViTienTeChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThuMuc", DbType="NVarChar(700)")]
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
					this.OnThuMucChanging(value);
					this.SendPropertyChanging();
					this._ThuMuc = value;
					this.SendPropertyChanged("ThuMuc");
					this.OnThuMucChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idKeToan", DbType="Int NOT NULL")]
		public int idKeToan
		{
			get
			{
				return this._idKeToan;
			}
			set
			{
				if ((this._idKeToan != value))
				{
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidKeToanChanging(value);
					this.SendPropertyChanging();
					this._idKeToan = value;
					this.SendPropertyChanged("idKeToan");
					this.OnidKeToanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeToan_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> KeToan_NgayDuyet
		{
			get
			{
				return this._KeToan_NgayDuyet;
			}
			set
			{
				if ((this._KeToan_NgayDuyet != value))
				{
					this.OnKeToan_NgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._KeToan_NgayDuyet = value;
					this.SendPropertyChanged("KeToan_NgayDuyet");
					this.OnKeToan_NgayDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaRaPhieuChi", DbType="Bit NOT NULL")]
		public bool DaRaPhieuChi
		{
			get
			{
				return this._DaRaPhieuChi;
			}
			set
			{
				if ((this._DaRaPhieuChi != value))
				{
					this.OnDaRaPhieuChiChanging(value);
					this.SendPropertyChanging();
					this._DaRaPhieuChi = value;
					this.SendPropertyChanged("DaRaPhieuChi");
					this.OnDaRaPhieuChiChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_PhieuDeNghiTamUng_tbKT_PhieuDeNghiTamUng_ChungTu", Storage="_tbKT_PhieuDeNghiTamUng_ChungTus", ThisKey="id", OtherKey="idDeNghiTamUng")]
		public EntitySet<tbKT_PhieuDeNghiTamUng_ChungTu> tbKT_PhieuDeNghiTamUng_ChungTus
		{
			get
			{
				return this._tbKT_PhieuDeNghiTamUng_ChungTus;
			}
			set
			{
				this._tbKT_PhieuDeNghiTamUng_ChungTus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbKT_PhieuDeNghiTamUng", Storage="_tbBM_PQ_KhuVuc", ThisKey="idKhuVuc", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuDeNghiTamUngs.Remove(this);
					}
					this._tbBM_PQ_KhuVuc.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuDeNghiTamUngs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuDeNghiTamUng", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiYeuCau", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuDeNghiTamUngs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuDeNghiTamUngs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuDeNghiTamUng1", Storage="_tbNS_NV_NhanVien1", ThisKey="idTruongBoPhan", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuDeNghiTamUngs1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuDeNghiTamUngs1.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuDeNghiTamUng2", Storage="_tbNS_NV_NhanVien2", ThisKey="idKeToan", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuDeNghiTamUngs2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuDeNghiTamUngs2.Add(this);
						this._idKeToan = value.id;
					}
					else
					{
						this._idKeToan = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuDeNghiTamUng3", Storage="_tbNS_NV_NhanVien3", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuDeNghiTamUngs3.Remove(this);
					}
					this._tbNS_NV_NhanVien3.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuDeNghiTamUngs3.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuDeNghiTamUng4", Storage="_tbNS_NV_NhanVien4", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuDeNghiTamUngs4.Remove(this);
					}
					this._tbNS_NV_NhanVien4.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuDeNghiTamUngs4.Add(this);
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
		
		private void attach_tbKT_PhieuDeNghiTamUng_ChungTus(tbKT_PhieuDeNghiTamUng_ChungTu entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_PhieuDeNghiTamUng = this;
		}
		
		private void detach_tbKT_PhieuDeNghiTamUng_ChungTus(tbKT_PhieuDeNghiTamUng_ChungTu entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_PhieuDeNghiTamUng = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKT_PhieuDeNghiTamUng_ChungTu")]
	public partial class tbKT_PhieuDeNghiTamUng_ChungTu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idDeNghiTamUng;
		
		private string _DuongDanTapTin;
		
		private EntityRef<tbKT_PhieuDeNghiTamUng> _tbKT_PhieuDeNghiTamUng;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnidDeNghiTamUngChanging(int value);
		partial void OnidDeNghiTamUngChanged();
		partial void OnDuongDanTapTinChanging(string value);
		partial void OnDuongDanTapTinChanged();
		#endregion
		
		public tbKT_PhieuDeNghiTamUng_ChungTu()
		{
			this._tbKT_PhieuDeNghiTamUng = default(EntityRef<tbKT_PhieuDeNghiTamUng>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idDeNghiTamUng", DbType="Int NOT NULL")]
		public int idDeNghiTamUng
		{
			get
			{
				return this._idDeNghiTamUng;
			}
			set
			{
				if ((this._idDeNghiTamUng != value))
				{
					if (this._tbKT_PhieuDeNghiTamUng.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidDeNghiTamUngChanging(value);
					this.SendPropertyChanging();
					this._idDeNghiTamUng = value;
					this.SendPropertyChanged("idDeNghiTamUng");
					this.OnidDeNghiTamUngChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanTapTin", DbType="NVarChar(700) NOT NULL", CanBeNull=false)]
		public string DuongDanTapTin
		{
			get
			{
				return this._DuongDanTapTin;
			}
			set
			{
				if ((this._DuongDanTapTin != value))
				{
					this.OnDuongDanTapTinChanging(value);
					this.SendPropertyChanging();
					this._DuongDanTapTin = value;
					this.SendPropertyChanged("DuongDanTapTin");
					this.OnDuongDanTapTinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_PhieuDeNghiTamUng_tbKT_PhieuDeNghiTamUng_ChungTu", Storage="_tbKT_PhieuDeNghiTamUng", ThisKey="idDeNghiTamUng", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbKT_PhieuDeNghiTamUng tbKT_PhieuDeNghiTamUng
		{
			get
			{
				return this._tbKT_PhieuDeNghiTamUng.Entity;
			}
			set
			{
				tbKT_PhieuDeNghiTamUng previousValue = this._tbKT_PhieuDeNghiTamUng.Entity;
				if (((previousValue != value) 
							|| (this._tbKT_PhieuDeNghiTamUng.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKT_PhieuDeNghiTamUng.Entity = null;
						previousValue.tbKT_PhieuDeNghiTamUng_ChungTus.Remove(this);
					}
					this._tbKT_PhieuDeNghiTamUng.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuDeNghiTamUng_ChungTus.Add(this);
						this._idDeNghiTamUng = value.id;
					}
					else
					{
						this._idDeNghiTamUng = default(int);
					}
					this.SendPropertyChanged("tbKT_PhieuDeNghiTamUng");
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
