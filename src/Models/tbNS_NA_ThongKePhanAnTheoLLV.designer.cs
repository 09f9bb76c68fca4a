#pragma warning disable 1591

namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NA_ThongKePhanAnTheoLLV")]
	public class tbNS_NA_ThongKePhanAnTheoLLV : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idNhanVien;
		
		private System.DateTime _Ngay;
		
		private int _idCa;
		
		private string _NghiPhep;
		
		private string _HinhThucNghi;
		
		private System.TimeSpan _TGBatDau;
		
		private System.TimeSpan _TGKetThuc;
		
		private string _KhuVucLamViec;
		
		private int _idNguoiChot;
		
		private System.DateTime _ThoiGianChot;
		
		public tbNS_NA_ThongKePhanAnTheoLLV()
		{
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
					this.SendPropertyChanging();
					this._idNhanVien = value;
					this.SendPropertyChanged("idNhanVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ngay", DbType="Date NOT NULL")]
		public System.DateTime Ngay
		{
			get
			{
				return this._Ngay;
			}
			set
			{
				if ((this._Ngay != value))
				{
					this.SendPropertyChanging();
					this._Ngay = value;
					this.SendPropertyChanged("Ngay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCa", DbType="Int NOT NULL")]
		public int idCa
		{
			get
			{
				return this._idCa;
			}
			set
			{
				if ((this._idCa != value))
				{
					this.SendPropertyChanging();
					this._idCa = value;
					this.SendPropertyChanged("idCa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NghiPhep", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NghiPhep
		{
			get
			{
				return this._NghiPhep;
			}
			set
			{
				if ((this._NghiPhep != value))
				{
					this.SendPropertyChanging();
					this._NghiPhep = value;
					this.SendPropertyChanged("NghiPhep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HinhThucNghi", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HinhThucNghi
		{
			get
			{
				return this._HinhThucNghi;
			}
			set
			{
				if ((this._HinhThucNghi != value))
				{
					this.SendPropertyChanging();
					this._HinhThucNghi = value;
					this.SendPropertyChanged("HinhThucNghi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TGBatDau", DbType="Time NOT NULL")]
		public System.TimeSpan TGBatDau
		{
			get
			{
				return this._TGBatDau;
			}
			set
			{
				if ((this._TGBatDau != value))
				{
					this.SendPropertyChanging();
					this._TGBatDau = value;
					this.SendPropertyChanged("TGBatDau");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TGKetThuc", DbType="Time NOT NULL")]
		public System.TimeSpan TGKetThuc
		{
			get
			{
				return this._TGKetThuc;
			}
			set
			{
				if ((this._TGKetThuc != value))
				{
					this.SendPropertyChanging();
					this._TGKetThuc = value;
					this.SendPropertyChanged("TGKetThuc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KhuVucLamViec", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string KhuVucLamViec
		{
			get
			{
				return this._KhuVucLamViec;
			}
			set
			{
				if ((this._KhuVucLamViec != value))
				{
					this.SendPropertyChanging();
					this._KhuVucLamViec = value;
					this.SendPropertyChanged("KhuVucLamViec");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiChot", DbType="Int NOT NULL")]
		public int idNguoiChot
		{
			get
			{
				return this._idNguoiChot;
			}
			set
			{
				if ((this._idNguoiChot != value))
				{
					this.SendPropertyChanging();
					this._idNguoiChot = value;
					this.SendPropertyChanged("idNguoiChot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianChot", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGianChot
		{
			get
			{
				return this._ThoiGianChot;
			}
			set
			{
				if ((this._ThoiGianChot != value))
				{
					this.SendPropertyChanging();
					this._ThoiGianChot = value;
					this.SendPropertyChanged("ThoiGianChot");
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
