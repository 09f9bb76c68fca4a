/*
 * Maps one row of dbo.tbAPI_HT_ThietBiDangNhap for LINQ to SQL; each row holds a token, an
 * employee id, a note and an update time. Every setter raises PropertyChanging before and
 * PropertyChanged after a real change, which lets the context's change tracking notice edits. The
 * tbNS_NV_NhanVien reference keeps idNhanVien and the employee's collection of these rows in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbAPI_HT_ThietBiDangNhap")]
	public class tbAPI_HT_ThietBiDangNhap : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared argument with an empty name is used, so a changing notification says
		/// only that some property of this row is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _Token;
		
		private int _idNhanVien;
		
		private string _GhiChu;

		private System.Nullable<System.DateTime> _ThoiGianCapNhat;

		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;

        public tbAPI_HT_ThietBiDangNhap()
		{
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
		}
		
		/// <summary>
		/// The database assigns id on insert, and AutoSync.OnInsert makes LINQ to SQL read the new
		/// value back into this property after SubmitChanges.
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
				// Assigning the current value raises no events, so it does not mark the row as
				// changed.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Token", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string Token
		{
			get
			{
				return this._Token;
			}
			set
			{
				if ((this._Token != value))
				{
					this.SendPropertyChanging();
					this._Token = value;
					this.SendPropertyChanged("Token");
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
					// Once the employee reference has been loaded or assigned, the raw id can no
					// longer be set here; set the tbNS_NV_NhanVien property instead, which updates
					// both.
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNhanVien = value;
					this.SendPropertyChanged("idNhanVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(500)")]
		public string GhiChu
		{
			get
			{
				return this._GhiChu;
			}
			set
			{
				if ((this._GhiChu != value))
				{
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianCapNhat", DbType="DateTime")]
		public System.Nullable<System.DateTime> ThoiGianCapNhat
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbAPI_HT_ThietBiDangNhap", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				// The body also runs when the reference has never been loaded, so assigning null
				// to an untouched row still sets idNhanVien to 0.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old employee's collection drops this row before the new one adds it, and
					// the key is written to the field directly to skip the guard in idNhanVien.
					// For example, moving the row from employee id 5 to 7 removes it from 5's
					// collection, adds it to 7's and sets _idNhanVien to 7.
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbAPI_HT_ThietBiDangNhaps.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbAPI_HT_ThietBiDangNhaps.Add(this);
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

		/// <summary>
		/// Nothing is raised when no handler is subscribed, for example on a row that no context or
		/// binding is listening to.
		/// </summary>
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
