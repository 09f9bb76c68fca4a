/*
 * Maps one row of dbo.tbNS_LLV_TangCaChiTiet for LINQ to SQL: a Date column Ngay, two Time columns
 * TGBD and TGKT, a Float SoGioLamThem and an NVarChar(MAX) MucDich. Each row belongs to one
 * tbNS_LLV_TangCa through idTangCa and names one tbNS_NV_NhanVien through idNhanVien. The
 * association setters keep both keys in step with their EntityRef and move the row between the
 * owners' tbNS_LLV_TangCaChiTiets collections. Setting the sheet to null on a tracked row marks it
 * for deletion, because that association is DeleteOnNull.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WCF.Models
{
	/// <summary>
	/// One staff member's overtime on one day of an overtime sheet.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_LLV_TangCaChiTiet")]
	public partial class tbNS_LLV_TangCaChiTiet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object for every changing event, so listeners are not told which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idTangCa;
		
		private int _idNhanVien;
		
		private System.DateTime _Ngay;
		
		private System.TimeSpan _TGBD;
		
		private System.TimeSpan _TGKT;
		
		private double _SoGioLamThem;
		
		private string _MucDich;
		
		/// <summary>
		/// Owning sheet, paired with idTangCa; empty until loaded or assigned.
		/// </summary>
		private EntityRef<tbNS_LLV_TangCa> _tbNS_LLV_TangCa;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnidTangCaChanging(int value);
    partial void OnidTangCaChanged();
    partial void OnidNhanVienChanging(int value);
    partial void OnidNhanVienChanged();
    partial void OnNgayChanging(System.DateTime value);
    partial void OnNgayChanged();
    partial void OnTGBDChanging(System.TimeSpan value);
    partial void OnTGBDChanged();
    partial void OnTGKTChanging(System.TimeSpan value);
    partial void OnTGKTChanged();
    partial void OnSoGioLamThemChanging(double value);
    partial void OnSoGioLamThemChanged();
    partial void OnMucDichChanging(string value);
    partial void OnMucDichChanged();
    #endregion
		
		public tbNS_LLV_TangCaChiTiet()
		{
			this._tbNS_LLV_TangCa = default(EntityRef<tbNS_LLV_TangCa>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		/// <summary>
		/// Filled by the database identity on insert and copied back by LINQ to SQL; the setter has
		/// no guard against a caller writing it.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTangCa", DbType="Int NOT NULL")]
		public int idTangCa
		{
			get
			{
				return this._idTangCa;
			}
			set
			{
				if ((this._idTangCa != value))
				{
					// Throws once the sheet reference is loaded or assigned; after that a detail
					// moves only through tbNS_LLV_TangCa or the sheet's collection, which keep
					// idTangCa and the reference matching.
					if (this._tbNS_LLV_TangCa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidTangCaChanging(value);
					this.SendPropertyChanging();
					this._idTangCa = value;
					this.SendPropertyChanged("idTangCa");
					this.OnidTangCaChanged();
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
					// Same lock for the employee key; after the reference has a value, change
					// idNhanVien through tbNS_NV_NhanVien.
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
		/// Mapped to a SQL Date column, so any time of day on this DateTime does not survive the
		/// round trip.
		/// </summary>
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
					this.OnNgayChanging(value);
					this.SendPropertyChanging();
					this._Ngay = value;
					this.SendPropertyChanged("Ngay");
					this.OnNgayChanged();
				}
			}
		}
		
		/// <summary>
		/// No setter here checks TGBD against TGKT or ties SoGioLamThem to them, so keeping the
		/// three consistent is left to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TGBD", DbType="Time NOT NULL")]
		public System.TimeSpan TGBD
		{
			get
			{
				return this._TGBD;
			}
			set
			{
				if ((this._TGBD != value))
				{
					this.OnTGBDChanging(value);
					this.SendPropertyChanging();
					this._TGBD = value;
					this.SendPropertyChanged("TGBD");
					this.OnTGBDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TGKT", DbType="Time NOT NULL")]
		public System.TimeSpan TGKT
		{
			get
			{
				return this._TGKT;
			}
			set
			{
				if ((this._TGKT != value))
				{
					this.OnTGKTChanging(value);
					this.SendPropertyChanging();
					this._TGKT = value;
					this.SendPropertyChanged("TGKT");
					this.OnTGKTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGioLamThem", DbType="Float NOT NULL")]
		public double SoGioLamThem
		{
			get
			{
				return this._SoGioLamThem;
			}
			set
			{
				// NaN never equals itself, so writing NaN counts as a change every time and raises
				// both events again.
				if ((this._SoGioLamThem != value))
				{
					this.OnSoGioLamThemChanging(value);
					this.SendPropertyChanging();
					this._SoGioLamThem = value;
					this.SendPropertyChanged("SoGioLamThem");
					this.OnSoGioLamThemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDich", DbType="NVarChar(MAX)")]
		public string MucDich
		{
			get
			{
				return this._MucDich;
			}
			set
			{
				if ((this._MucDich != value))
				{
					this.OnMucDichChanging(value);
					this.SendPropertyChanging();
					this._MucDich = value;
					this.SendPropertyChanged("MucDich");
					this.OnMucDichChanged();
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting this to null on a tracked detail deletes the row at
		/// SubmitChanges; DeleteRule only records the database's cascade from the sheet.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_LLV_TangCa_tbNS_LLV_TangCaChiTiet", Storage="_tbNS_LLV_TangCa", ThisKey="idTangCa", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbNS_LLV_TangCa tbNS_LLV_TangCa
		{
			get
			{
				return this._tbNS_LLV_TangCa.Entity;
			}
			set
			{
				tbNS_LLV_TangCa previousValue = this._tbNS_LLV_TangCa.Entity;
				// Skips only when the same sheet is set again after the reference already has a
				// value; the sheet's attach and detach callbacks rely on this to stop.
				if (((previousValue != value) 
							|| (this._tbNS_LLV_TangCa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity first matters: Remove calls the sheet's detach callback,
						// which sets this property to null, and since Entity is already null that
						// nested call finds no change and returns.
						this._tbNS_LLV_TangCa.Entity = null;
						previousValue.tbNS_LLV_TangCaChiTiets.Remove(this);
					}
					this._tbNS_LLV_TangCa.Entity = value;
					if ((value != null))
					{
						value.tbNS_LLV_TangCaChiTiets.Add(this);
						// Copied straight into the field, because idTangCa would throw now that
						// the reference has a value; a sheet with id 7 gives idTangCa 7.
						this._idTangCa = value.id;
					}
					else
					{
						// A null sheet leaves idTangCa at 0.
						this._idTangCa = default(int);
					}
					this.SendPropertyChanged("tbNS_LLV_TangCa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_TangCaChiTiet", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				// Same pattern for the employee, against idNhanVien and the employee's
				// tbNS_LLV_TangCaChiTiets collection.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbNS_LLV_TangCaChiTiets.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_LLV_TangCaChiTiets.Add(this);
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
