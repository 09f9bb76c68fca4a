/*
 * Maps one row of dbo.tbNS_NA_Logs: a database-generated long id, the employee the row belongs to,
 * and several text and time columns. idNhanVien can be set directly only until the
 * tbNS_NV_NhanVien reference is loaded or assigned. After that, only assigning the reference
 * changes it, and that setter copies the employee's id into idNhanVien. Every setter raises
 * PropertyChanging before writing its field and PropertyChanged after, and it does nothing when
 * the new value equals the old one.
 */
namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NA_Logs")]
	public partial class tbNS_NA_Log : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private int _idNhanVien;
		
		private string _IP;
		
		private string _TenMay;
		
		private string _TaiKhoanMay;
		
		private System.DateTime _ThoiGian;
		
		private string _ThaoTac;
		
		private string _PhienBan;
		
		/// <summary>
		/// Stays empty until loaded or assigned; its HasLoadedOrAssignedValue flag is what makes
		/// the idNhanVien setter throw.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(long value);
    partial void OnidChanged();
    partial void OnidNhanVienChanging(int value);
    partial void OnidNhanVienChanged();
    partial void OnIPChanging(string value);
    partial void OnIPChanged();
    partial void OnTenMayChanging(string value);
    partial void OnTenMayChanged();
    partial void OnTaiKhoanMayChanging(string value);
    partial void OnTaiKhoanMayChanged();
    partial void OnThoiGianChanging(System.DateTime value);
    partial void OnThoiGianChanged();
    partial void OnThaoTacChanging(string value);
    partial void OnThaoTacChanged();
    partial void OnPhienBanChanging(string value);
    partial void OnPhienBanChanged();
    #endregion

    public tbNS_NA_Log()
		{
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}

		/// <summary>
		/// The BigInt IDENTITY value comes from the database on insert, and AutoSync.OnInsert
		/// writes it back here, so a new log has id 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long id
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
					// Throws rather than let idNhanVien drift from the loaded employee. For
					// example, once a log has been loaded together with employee 5, setting
					// idNhanVien to 6 fails, and the reference must be reassigned instead.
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

    /// <summary>
    /// The setters check neither length nor null. The NOT NULL rule and the NVarChar limits of 20,
    /// 500, 100, 3000 and 20 characters on IP, TenMay, TaiKhoanMay, ThaoTac and PhienBan apply only
    /// when the row reaches the database.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IP", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string IP
		{
			get
			{
				return this._IP;
			}

			set
			{
				if ((this._IP != value))
				{
					this.OnIPChanging(value);
					this.SendPropertyChanging();
					this._IP = value;
					this.SendPropertyChanged("IP");
					this.OnIPChanged();
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMay", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string TenMay
		{
			get
			{
				return this._TenMay;
			}

			set
			{
				if ((this._TenMay != value))
				{
					this.OnTenMayChanging(value);
					this.SendPropertyChanging();
					this._TenMay = value;
					this.SendPropertyChanged("TenMay");
					this.OnTenMayChanged();
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaiKhoanMay", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string TaiKhoanMay
		{
			get
			{
				return this._TaiKhoanMay;
			}

			set
			{
				if ((this._TaiKhoanMay != value))
				{
					this.OnTaiKhoanMayChanging(value);
					this.SendPropertyChanging();
					this._TaiKhoanMay = value;
					this.SendPropertyChanged("TaiKhoanMay");
					this.OnTaiKhoanMayChanged();
				}
			}
		}

    /// <summary>
    /// SQL DateTime accepts dates from 1753 on, so a ThoiGian left at the DateTime default of year
    /// 1 is outside the column's range.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGian", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGian
		{
			get
			{
				return this._ThoiGian;
			}

			set
			{
				if ((this._ThoiGian != value))
				{
					this.OnThoiGianChanging(value);
					this.SendPropertyChanging();
					this._ThoiGian = value;
					this.SendPropertyChanged("ThoiGian");
					this.OnThoiGianChanged();
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThaoTac", DbType="NVarChar(3000) NOT NULL", CanBeNull=false)]
		public string ThaoTac
		{
			get
			{
				return this._ThaoTac;
			}

			set
			{
				if ((this._ThaoTac != value))
				{
					this.OnThaoTacChanging(value);
					this.SendPropertyChanging();
					this._ThaoTac = value;
					this.SendPropertyChanged("ThaoTac");
					this.OnThaoTacChanged();
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhienBan", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string PhienBan
		{
			get
			{
				return this._PhienBan;
			}

			set
			{
				if ((this._PhienBan != value))
				{
					this.OnPhienBanChanging(value);
					this.SendPropertyChanging();
					this._PhienBan = value;
					this.SendPropertyChanged("PhienBan");
					this.OnPhienBanChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NA_Log", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				// On a fresh log, assigning null still passes this check because nothing has been
				// assigned yet, and idNhanVien is then reset to 0.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this log is removed from the old
						// employee's tbNS_NA_Logs and set before it is added to the new one. Any
						// callback from those collections into this setter therefore finds
						// previousValue equal to value and stops.
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbNS_NA_Logs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_NA_Logs.Add(this);
						// The id is written to the field, not through idNhanVien, whose setter
						// would throw now that the reference is assigned; only tbNS_NV_NhanVien is
						// reported as changed.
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

		/// <summary>
		/// A new event args object is built on each call because each one carries a different
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
