/*
 * Maps a row of dbo.tbNS_NA_DatAn, keyed jointly by idNhanVien, Ngay and Buoi, and links it to two
 * parent rows: a tbNS_NV_NhanVien through idNhanVien and a tbNS_NA_ThoiGian_ThucDon through the
 * Ngay and Buoi pair. Each key column is also a foreign key, so it can be set either through its
 * scalar setter or by assigning the parent, whose setter copies the parent's key into the backing
 * fields. Once a parent reference is loaded or assigned, the matching scalar setters throw, which
 * keeps the key fields and the reference from disagreeing.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NA_DatAn")]
	public partial class tbNS_NA_DatAn : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _idNhanVien;
		
		private System.DateTime _Ngay;
		
		private string _Buoi;
		
		private string _TrangThai;
		
		/// <summary>
		/// Reading Entity may load the parent on demand, and HasLoadedOrAssignedValue becomes true
		/// once the reference has been loaded or assigned, even when it was assigned null.
		/// </summary>
		private EntityRef<tbNS_NA_ThoiGian_ThucDon> _tbNS_NA_ThoiGian_ThucDon;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidNhanVienChanging(int value);
    partial void OnidNhanVienChanged();
    partial void OnNgayChanging(System.DateTime value);
    partial void OnNgayChanged();
    partial void OnBuoiChanging(string value);
    partial void OnBuoiChanged();
    partial void OnTrangThaiChanging(string value);
    partial void OnTrangThaiChanged();
    #endregion

    public tbNS_NA_DatAn()
		{
			this._tbNS_NA_ThoiGian_ThucDon = default(EntityRef<tbNS_NA_ThoiGian_ThucDon>);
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
					// To move this row to another employee after the reference is set, assign
					// tbNS_NV_NhanVien instead; this check stops idNhanVien from pointing at a
					// different row than the reference does.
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
		/// The column type is Date, so the database keeps only the date part and drops any time of
		/// day set here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ngay", DbType="Date NOT NULL", IsPrimaryKey=true)]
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
					if (this._tbNS_NA_ThoiGian_ThucDon.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnNgayChanging(value);
					this.SendPropertyChanging();
					this._Ngay = value;
					this.SendPropertyChanged("Ngay");
					this.OnNgayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Buoi", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Buoi
		{
			get
			{
				return this._Buoi;
			}
			set
			{
				if ((this._Buoi != value))
				{
					// Buoi shares this guard with Ngay because together they form the key of a
					// single tbNS_NA_ThoiGian_ThucDon row.
					if (this._tbNS_NA_ThoiGian_ThucDon.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnBuoiChanging(value);
					this.SendPropertyChanging();
					this._Buoi = value;
					this.SendPropertyChanged("Buoi");
					this.OnBuoiChanged();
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
					this.OnTrangThaiChanging(value);
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
					this.OnTrangThaiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NA_ThoiGian_ThucDon_tbNS_NA_DatAn", Storage="_tbNS_NA_ThoiGian_ThucDon", ThisKey="Ngay,Buoi", OtherKey="Ngay,Buoi", IsForeignKey=true)]
		public tbNS_NA_ThoiGian_ThucDon tbNS_NA_ThoiGian_ThucDon
		{
			get
			{
				return this._tbNS_NA_ThoiGian_ThucDon.Entity;
			}
			set
			{
				tbNS_NA_ThoiGian_ThucDon previousValue = this._tbNS_NA_ThoiGian_ThucDon.Entity;
				// The second condition lets the first assignment run even when both the old and
				// the new value are null: on a fresh object, setting null marks the reference as
				// assigned and resets Ngay and Buoi to their defaults.
				if (((previousValue != value) 
							|| (this._tbNS_NA_ThoiGian_ThucDon.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove and set before Add, so when the
						// parent's set calls back into this setter through its detach or attach
						// handler, previousValue already equals value and the call returns without
						// recursing.
						this._tbNS_NA_ThoiGian_ThucDon.Entity = null;
						previousValue.tbNS_NA_DatAns.Remove(this);
					}
					this._tbNS_NA_ThoiGian_ThucDon.Entity = value;
					if ((value != null))
					{
						value.tbNS_NA_DatAns.Add(this);
						// The keys are written to the fields directly because the Ngay and Buoi
						// setters would throw now that the reference is assigned; no separate
						// change events are raised for them.
						this._Ngay = value.Ngay;
						this._Buoi = value.Buoi;
					}
					else
					{
						// With no parent, Ngay becomes DateTime.MinValue and Buoi becomes null.
						this._Ngay = default(System.DateTime);
						this._Buoi = default(string);
					}
					this.SendPropertyChanged("tbNS_NA_ThoiGian_ThucDon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NA_DatAn", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbNS_NA_DatAns.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_NA_DatAns.Add(this);
						// The id is copied as an int at this moment, so a later change to the
						// employee's id does not carry over into idNhanVien.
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
