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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKT_PhieuYeuCauThanhToan")]
	public class tbKT_PhieuYeuCauThanhToan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _CongTy;
		
		private string _MaPhieu;
		
		private int _idNguoiYeuCau;
		
		private string _BoPhan;
		
		private System.DateTime _NgayYeuCau;
		
		private System.DateTime _NgayThanhToan;
		
		private int _idNhaCungCap;
		
		private double _SoTien;
		
		private string _DonViTienTe;
		
		private string _SoTienBangChu;
		
		private string _LyDoThanhToan;
		
		private int _idTruongBoPhan;
		
		private System.Nullable<System.DateTime> _TruongBoPhan_NgayDuyet;
		
		private int _idKeToan;
		
		private System.Nullable<System.DateTime> _KeToan_NgayDuyet;
		
		private string _ThuMuc;
		
		private int _idKhuVuc;
		
		private string _ChungTu;
		
		private string _HinhThucThanhToan;
		
		private string _ChungTuThanhToan;
		
		private string _TrangThai;
		
		private System.Nullable<System.DateTime> _NgayThanhToanThucTe;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		private EntitySet<tbKT_PhieuYeuCauThanhToan_ChungTu> _tbKT_PhieuYeuCauThanhToan_ChungTus;
		
		private EntitySet<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang> _tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs;
		
		private EntitySet<tbKT_PhieuYeuCauThanhToan_PhieuYCMH> _tbKT_PhieuYeuCauThanhToan_PhieuYCMHs;
		
		private EntityRef<tbBM_PQ_KhuVuc> _tbBM_PQ_KhuVuc;
		
		private EntityRef<tbKT_DM_NhaCungCap> _tbKT_DM_NhaCungCap;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien3;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien4;

		public tbKT_PhieuYeuCauThanhToan()
		{
			this._tbKT_PhieuYeuCauThanhToan_ChungTus = new EntitySet<tbKT_PhieuYeuCauThanhToan_ChungTu>(new Action<tbKT_PhieuYeuCauThanhToan_ChungTu>(this.attach_tbKT_PhieuYeuCauThanhToan_ChungTus), new Action<tbKT_PhieuYeuCauThanhToan_ChungTu>(this.detach_tbKT_PhieuYeuCauThanhToan_ChungTus));
			this._tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs = new EntitySet<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang>(new Action<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang>(this.attach_tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs), new Action<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang>(this.detach_tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs));
			this._tbKT_PhieuYeuCauThanhToan_PhieuYCMHs = new EntitySet<tbKT_PhieuYeuCauThanhToan_PhieuYCMH>(new Action<tbKT_PhieuYeuCauThanhToan_PhieuYCMH>(this.attach_tbKT_PhieuYeuCauThanhToan_PhieuYCMHs), new Action<tbKT_PhieuYeuCauThanhToan_PhieuYCMH>(this.detach_tbKT_PhieuYeuCauThanhToan_PhieuYCMHs));
			this._tbBM_PQ_KhuVuc = default(EntityRef<tbBM_PQ_KhuVuc>);
			this._tbKT_DM_NhaCungCap = default(EntityRef<tbKT_DM_NhaCungCap>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien3 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien4 = default(EntityRef<tbNS_NV_NhanVien>);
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
					this.SendPropertyChanging();
					this._CongTy = value;
					this.SendPropertyChanged("CongTy");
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
					this.SendPropertyChanging();
					this._MaPhieu = value;
					this.SendPropertyChanged("MaPhieu");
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
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiYeuCau = value;
					this.SendPropertyChanged("idNguoiYeuCau");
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
					this.SendPropertyChanging();
					this._BoPhan = value;
					this.SendPropertyChanged("BoPhan");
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
					this.SendPropertyChanging();
					this._NgayYeuCau = value;
					this.SendPropertyChanged("NgayYeuCau");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThanhToan", DbType="Date NOT NULL")]
		public System.DateTime NgayThanhToan
		{
			get
			{
				return this._NgayThanhToan;
			}
			set
			{
				if ((this._NgayThanhToan != value))
				{
					this.SendPropertyChanging();
					this._NgayThanhToan = value;
					this.SendPropertyChanged("NgayThanhToan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhaCungCap", DbType="Int NOT NULL")]
		public int idNhaCungCap
		{
			get
			{
				return this._idNhaCungCap;
			}
			set
			{
				if ((this._idNhaCungCap != value))
				{
					if (this._tbKT_DM_NhaCungCap.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNhaCungCap = value;
					this.SendPropertyChanged("idNhaCungCap");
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
					this.SendPropertyChanging();
					this._SoTien = value;
					this.SendPropertyChanged("SoTien");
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
					this.SendPropertyChanging();
					this._DonViTienTe = value;
					this.SendPropertyChanged("DonViTienTe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoTienBangChu", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._SoTienBangChu = value;
					this.SendPropertyChanged("SoTienBangChu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoThanhToan", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string LyDoThanhToan
		{
			get
			{
				return this._LyDoThanhToan;
			}
			set
			{
				if ((this._LyDoThanhToan != value))
				{
					this.SendPropertyChanging();
					this._LyDoThanhToan = value;
					this.SendPropertyChanged("LyDoThanhToan");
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
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTruongBoPhan = value;
					this.SendPropertyChanged("idTruongBoPhan");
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
					this.SendPropertyChanging();
					this._TruongBoPhan_NgayDuyet = value;
					this.SendPropertyChanged("TruongBoPhan_NgayDuyet");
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
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idKeToan = value;
					this.SendPropertyChanged("idKeToan");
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
					this.SendPropertyChanging();
					this._KeToan_NgayDuyet = value;
					this.SendPropertyChanged("KeToan_NgayDuyet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThuMuc", DbType="NVarChar(7) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._idKhuVuc = value;
					this.SendPropertyChanged("idKhuVuc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChungTu", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string ChungTu
		{
			get
			{
				return this._ChungTu;
			}
			set
			{
				if ((this._ChungTu != value))
				{
					this.SendPropertyChanging();
					this._ChungTu = value;
					this.SendPropertyChanged("ChungTu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HinhThucThanhToan", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HinhThucThanhToan
		{
			get
			{
				return this._HinhThucThanhToan;
			}
			set
			{
				if ((this._HinhThucThanhToan != value))
				{
					this.SendPropertyChanging();
					this._HinhThucThanhToan = value;
					this.SendPropertyChanged("HinhThucThanhToan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChungTuThanhToan", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string ChungTuThanhToan
		{
			get
			{
				return this._ChungTuThanhToan;
			}
			set
			{
				if ((this._ChungTuThanhToan != value))
				{
					this.SendPropertyChanging();
					this._ChungTuThanhToan = value;
					this.SendPropertyChanged("ChungTuThanhToan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayThanhToanThucTe", DbType="Date")]
		public System.Nullable<System.DateTime> NgayThanhToanThucTe
		{
			get
			{
				return this._NgayThanhToanThucTe;
			}
			set
			{
				if ((this._NgayThanhToanThucTe != value))
				{
					this.SendPropertyChanging();
					this._NgayThanhToanThucTe = value;
					this.SendPropertyChanged("NgayThanhToanThucTe");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_PhieuYeuCauThanhToan_tbKT_PhieuYeuCauThanhToan_ChungTu", Storage="_tbKT_PhieuYeuCauThanhToan_ChungTus", ThisKey="id", OtherKey="idPhieuYeuCauThanhToan")]
		public EntitySet<tbKT_PhieuYeuCauThanhToan_ChungTu> tbKT_PhieuYeuCauThanhToan_ChungTus
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToan_ChungTus;
			}
			set
			{
				this._tbKT_PhieuYeuCauThanhToan_ChungTus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_PhieuYeuCauThanhToan_tbKT_PhieuYeuCauThanhToan_PhieuNhanHang", Storage="_tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs", ThisKey="id", OtherKey="idPhieuYCTT")]
		public EntitySet<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang> tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs;
			}
			set
			{
				this._tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_PhieuYeuCauThanhToan_tbKT_PhieuYeuCauThanhToan_PhieuYCMH", Storage="_tbKT_PhieuYeuCauThanhToan_PhieuYCMHs", ThisKey="id", OtherKey="idPhieuYCTT")]
		public EntitySet<tbKT_PhieuYeuCauThanhToan_PhieuYCMH> tbKT_PhieuYeuCauThanhToan_PhieuYCMHs
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToan_PhieuYCMHs;
			}
			set
			{
				this._tbKT_PhieuYeuCauThanhToan_PhieuYCMHs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbKT_PhieuYeuCauThanhToan", Storage="_tbBM_PQ_KhuVuc", ThisKey="idKhuVuc", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuYeuCauThanhToans.Remove(this);
					}
					this._tbBM_PQ_KhuVuc.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToans.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_DM_NhaCungCap_tbKT_PhieuYeuCauThanhToan", Storage="_tbKT_DM_NhaCungCap", ThisKey="idNhaCungCap", OtherKey="id", IsForeignKey=true)]
		public tbKT_DM_NhaCungCap tbKT_DM_NhaCungCap
		{
			get
			{
				return this._tbKT_DM_NhaCungCap.Entity;
			}
			set
			{
				tbKT_DM_NhaCungCap previousValue = this._tbKT_DM_NhaCungCap.Entity;
				if (((previousValue != value) 
							|| (this._tbKT_DM_NhaCungCap.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKT_DM_NhaCungCap.Entity = null;
						previousValue.tbKT_PhieuYeuCauThanhToans.Remove(this);
					}
					this._tbKT_DM_NhaCungCap.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToans.Add(this);
						this._idNhaCungCap = value.id;
					}
					else
					{
						this._idNhaCungCap = default(int);
					}
					this.SendPropertyChanged("tbKT_DM_NhaCungCap");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuYeuCauThanhToan", Storage="_tbNS_NV_NhanVien", ThisKey="idTruongBoPhan", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuYeuCauThanhToans.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToans.Add(this);
						this._idTruongBoPhan = value.id;
					}
					else
					{
						this._idTruongBoPhan = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuYeuCauThanhToan1", Storage="_tbNS_NV_NhanVien1", ThisKey="idKeToan", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuYeuCauThanhToans1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToans1.Add(this);
						this._idKeToan = value.id;
					}
					else
					{
						this._idKeToan = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuYeuCauThanhToan2", Storage="_tbNS_NV_NhanVien2", ThisKey="idNguoiYeuCau", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuYeuCauThanhToans2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToans2.Add(this);
						this._idNguoiYeuCau = value.id;
					}
					else
					{
						this._idNguoiYeuCau = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuYeuCauThanhToan3", Storage="_tbNS_NV_NhanVien3", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuYeuCauThanhToans3.Remove(this);
					}
					this._tbNS_NV_NhanVien3.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToans3.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKT_PhieuYeuCauThanhToan4", Storage="_tbNS_NV_NhanVien4", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKT_PhieuYeuCauThanhToans4.Remove(this);
					}
					this._tbNS_NV_NhanVien4.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToans4.Add(this);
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
		
		private void attach_tbKT_PhieuYeuCauThanhToan_ChungTus(tbKT_PhieuYeuCauThanhToan_ChungTu entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_PhieuYeuCauThanhToan = this;
		}
		
		private void detach_tbKT_PhieuYeuCauThanhToan_ChungTus(tbKT_PhieuYeuCauThanhToan_ChungTu entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_PhieuYeuCauThanhToan = null;
		}
		
		private void attach_tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs(tbKT_PhieuYeuCauThanhToan_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_PhieuYeuCauThanhToan = this;
		}
		
		private void detach_tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs(tbKT_PhieuYeuCauThanhToan_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_PhieuYeuCauThanhToan = null;
		}
		
		private void attach_tbKT_PhieuYeuCauThanhToan_PhieuYCMHs(tbKT_PhieuYeuCauThanhToan_PhieuYCMH entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_PhieuYeuCauThanhToan = this;
		}
		
		private void detach_tbKT_PhieuYeuCauThanhToan_PhieuYCMHs(tbKT_PhieuYeuCauThanhToan_PhieuYCMH entity)
		{
			this.SendPropertyChanging();
			entity.tbKT_PhieuYeuCauThanhToan = null;
		}
	}
}
#pragma warning restore 1591
