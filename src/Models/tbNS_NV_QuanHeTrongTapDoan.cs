/*
 * Maps dbo.tbNS_NV_QuanHeTrongTapDoan, a row with two int keys into tbNS_NV_NhanVien. idNhanVien
 * pairs with the tbNS_NV_NhanVien reference and the employee's tbNS_NV_QuanHeTrongTapDoans
 * collection, and idNhanVienQuanHe pairs with tbNS_NV_NhanVien1 and tbNS_NV_QuanHeTrongTapDoans1.
 * Each pair is kept in step only by its own association setter, so the two keys change
 * independently, and nothing here stops both naming the same employee. A raw key setter throws
 * once its own reference is loaded or assigned.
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
	/// A relation between two staff members of the group; mapped for the associations on tbNS_NV_NhanVien, no operation reads it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NV_QuanHeTrongTapDoan")]
	public partial class tbNS_NV_QuanHeTrongTapDoan : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared changing args, so listeners are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idNhanVien;
		
		private int _idNhanVienQuanHe;
		
		/// <summary>
		/// Reference for idNhanVien; _tbNS_NV_NhanVien1 is a separate reference for
		/// idNhanVienQuanHe, so loading one neither loads nor locks the other.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnidNhanVienChanging(int value);
    partial void OnidNhanVienChanged();
    partial void OnidNhanVienQuanHeChanging(int value);
    partial void OnidNhanVienQuanHeChanged();
    #endregion
		
		public tbNS_NV_QuanHeTrongTapDoan()
		{
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		/// <summary>
		/// Filled by the database identity on insert and copied back after submit.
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
					// Locks idNhanVien once its reference has a value; change it through
					// tbNS_NV_NhanVien from then on.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhanVienQuanHe", DbType="Int NOT NULL")]
		public int idNhanVienQuanHe
		{
			get
			{
				return this._idNhanVienQuanHe;
			}
			set
			{
				if ((this._idNhanVienQuanHe != value))
				{
					// Checks _tbNS_NV_NhanVien1, not _tbNS_NV_NhanVien, so idNhanVienQuanHe stays
					// writable after only the first employee is loaded.
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNhanVienQuanHeChanging(value);
					this.SendPropertyChanging();
					this._idNhanVienQuanHe = value;
					this.SendPropertyChanged("idNhanVienQuanHe");
					this.OnidNhanVienQuanHeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_QuanHeTrongTapDoan", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				// Runs when the employee differs or the reference has never been set, so a first
				// assignment of null still records the reference and sets idNhanVien to 0.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove, so a callback from the old employee's collection
						// that sets this property to null finds no change.
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbNS_NV_QuanHeTrongTapDoans.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_QuanHeTrongTapDoans.Add(this);
						// Written to the field because idNhanVien would throw now that the
						// reference has a value; an employee with id 5 gives idNhanVien 5.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_QuanHeTrongTapDoan1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNhanVienQuanHe", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien1
		{
			get
			{
				return this._tbNS_NV_NhanVien1.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien1.Entity;
				// Same steps as tbNS_NV_NhanVien, but against idNhanVienQuanHe and the employee's
				// tbNS_NV_QuanHeTrongTapDoans1 collection.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien1.Entity = null;
						previousValue.tbNS_NV_QuanHeTrongTapDoans1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						// Uses the second collection, so an employee set on both sides of one row
						// appears in both of that employee's collections.
						value.tbNS_NV_QuanHeTrongTapDoans1.Add(this);
						this._idNhanVienQuanHe = value.id;
					}
					else
					{
						// A null employee leaves idNhanVienQuanHe at 0, since the column is a
						// non-nullable int.
						this._idNhanVienQuanHe = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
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
