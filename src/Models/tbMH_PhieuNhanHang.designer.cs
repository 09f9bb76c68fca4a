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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbMH_PhieuNhanHang")]
	public class tbMH_PhieuNhanHang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _id;
		
		private string _CongTy;
		
		private string _MaPhieu;
		
		private System.DateTime _NgayDatHang;
		
		private System.DateTime _NgayNhanHang;
		
		private string _DiaDiemNhanHang;
		
		private int _idKhuVuc;
		
		private int _idNguoiDatHang;

		private int _idNguoiNhanHang;
		
		private System.Nullable<System.DateTime> _NguoiNhanHang_NgayDuyet;
		
		private System.Nullable<int> _idNguoiKiemSoat;
		
		private System.Nullable<System.DateTime> _NguoiKiemSoat_NgayDuyet;
		
		private string _ThuMucDinhKem;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		private string _SoPO;
		
		private EntitySet<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang> _tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs;
		
		private EntitySet<tbMH_PhieuNhanHangChiTiet> _tbMH_PhieuNhanHangChiTiets;
		
		private EntityRef<tbBM_PQ_KhuVuc> _tbBM_PQ_KhuVuc;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;

		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien3;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien4;

		public tbMH_PhieuNhanHang()
		{
			this._tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs = new EntitySet<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang>(new Action<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang>(this.attach_tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs), new Action<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang>(this.detach_tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs));
			this._tbMH_PhieuNhanHangChiTiets = new EntitySet<tbMH_PhieuNhanHangChiTiet>(new Action<tbMH_PhieuNhanHangChiTiet>(this.attach_tbMH_PhieuNhanHangChiTiets), new Action<tbMH_PhieuNhanHangChiTiet>(this.detach_tbMH_PhieuNhanHangChiTiets));
			this._tbBM_PQ_KhuVuc = default(EntityRef<tbBM_PQ_KhuVuc>);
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
					this.SendPropertyChanging();
					this._CongTy = value;
					this.SendPropertyChanged("CongTy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaPhieu", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayDatHang", DbType="Date NOT NULL")]
		public System.DateTime NgayDatHang
		{
			get
			{
				return this._NgayDatHang;
			}
			set
			{
				if ((this._NgayDatHang != value))
				{
					this.SendPropertyChanging();
					this._NgayDatHang = value;
					this.SendPropertyChanged("NgayDatHang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhanHang", DbType="Date NOT NULL")]
		public System.DateTime NgayNhanHang
		{
			get
			{
				return this._NgayNhanHang;
			}
			set
			{
				if ((this._NgayNhanHang != value))
				{
					this.SendPropertyChanging();
					this._NgayNhanHang = value;
					this.SendPropertyChanged("NgayNhanHang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaDiemNhanHang", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string DiaDiemNhanHang
		{
			get
			{
				return this._DiaDiemNhanHang;
			}
			set
			{
				if ((this._DiaDiemNhanHang != value))
				{
					this.SendPropertyChanging();
					this._DiaDiemNhanHang = value;
					this.SendPropertyChanged("DiaDiemNhanHang");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiDatHang", DbType="Int NOT NULL")]
		public int idNguoiDatHang
		{
			get
			{
				return this._idNguoiDatHang;
			}
			set
			{
				if ((this._idNguoiDatHang != value))
				{
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiDatHang = value;
					this.SendPropertyChanged("idNguoiDatHang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiNhanHang", DbType="Int NOT NULL")]
		public int idNguoiNhanHang
		{
			get
			{
				return this._idNguoiNhanHang;
			}
			set
			{
				if ((this._idNguoiNhanHang != value))
				{
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiNhanHang = value;
					this.SendPropertyChanged("idNguoiNhanHang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhanHang_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> NguoiNhanHang_NgayDuyet
		{
			get
			{
				return this._NguoiNhanHang_NgayDuyet;
			}
			set
			{
				if ((this._NguoiNhanHang_NgayDuyet != value))
				{
					this.SendPropertyChanging();
					this._NguoiNhanHang_NgayDuyet = value;
					this.SendPropertyChanged("NguoiNhanHang_NgayDuyet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiKiemSoat", DbType="Int")]
		public System.Nullable<int> idNguoiKiemSoat
		{
			get
			{
				return this._idNguoiKiemSoat;
			}
			set
			{
				if ((this._idNguoiKiemSoat != value))
				{
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiKiemSoat = value;
					this.SendPropertyChanged("idNguoiKiemSoat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKiemSoat_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> NguoiKiemSoat_NgayDuyet
		{
			get
			{
				return this._NguoiKiemSoat_NgayDuyet;
			}
			set
			{
				if ((this._NguoiKiemSoat_NgayDuyet != value))
				{
					this.SendPropertyChanging();
					this._NguoiKiemSoat_NgayDuyet = value;
					this.SendPropertyChanged("NguoiKiemSoat_NgayDuyet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThuMucDinhKem", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string ThuMucDinhKem
		{
			get
			{
				return this._ThuMucDinhKem;
			}
			set
			{
				if ((this._ThuMucDinhKem != value))
				{
					this.SendPropertyChanging();
					this._ThuMucDinhKem = value;
					this.SendPropertyChanged("ThuMucDinhKem");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoPO", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SoPO
		{
			get
			{
				return this._SoPO;
			}
			set
			{
				if ((this._SoPO != value))
				{
					this.SendPropertyChanging();
					this._SoPO = value;
					this.SendPropertyChanged("SoPO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbMH_PhieuNhanHang_tbKT_PhieuYeuCauThanhToan_PhieuNhanHang", Storage="_tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs", ThisKey="id", OtherKey="idPhieuNhanHang")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbMH_PhieuNhanHang_tbMH_PhieuNhanHangChiTiet", Storage="_tbMH_PhieuNhanHangChiTiets", ThisKey="id", OtherKey="idPhieuNhanHang")]
		public EntitySet<tbMH_PhieuNhanHangChiTiet> tbMH_PhieuNhanHangChiTiets
		{
			get
			{
				return this._tbMH_PhieuNhanHangChiTiets;
			}
			set
			{
				this._tbMH_PhieuNhanHangChiTiets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbMH_PhieuNhanHang", Storage="_tbBM_PQ_KhuVuc", ThisKey="idKhuVuc", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbMH_PhieuNhanHangs.Remove(this);
					}
					this._tbBM_PQ_KhuVuc.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuNhanHangs.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuNhanHang", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiDatHang", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbMH_PhieuNhanHangs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuNhanHangs.Add(this);
						this._idNguoiDatHang = value.id;
					}
					else
					{
						this._idNguoiDatHang = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuNhanHang1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNguoiNhanHang", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbMH_PhieuNhanHangs1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuNhanHangs1.Add(this);
						this._idNguoiNhanHang = value.id;
					}
					else
					{
						this._idNguoiNhanHang = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuNhanHang2", Storage="_tbNS_NV_NhanVien2", ThisKey="idNguoiKiemSoat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbMH_PhieuNhanHangs2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuNhanHangs2.Add(this);
						this._idNguoiKiemSoat = value.id;
					}
					else
					{
						this._idNguoiKiemSoat = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuNhanHang3", Storage="_tbNS_NV_NhanVien3", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbMH_PhieuNhanHangs3.Remove(this);
					}
					this._tbNS_NV_NhanVien3.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuNhanHangs3.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuNhanHang4", Storage="_tbNS_NV_NhanVien4", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbMH_PhieuNhanHangs4.Remove(this);
					}
					this._tbNS_NV_NhanVien4.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuNhanHangs4.Add(this);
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
		
		private void attach_tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs(tbKT_PhieuYeuCauThanhToan_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuNhanHang = this;
		}
		
		private void detach_tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs(tbKT_PhieuYeuCauThanhToan_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuNhanHang = null;
		}
		
		private void attach_tbMH_PhieuNhanHangChiTiets(tbMH_PhieuNhanHangChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuNhanHang = this;
		}
		
		private void detach_tbMH_PhieuNhanHangChiTiets(tbMH_PhieuNhanHangChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuNhanHang = null;
		}
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
