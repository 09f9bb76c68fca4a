/*
 * Maps one row of dbo.tbNS_XN_CapPhepChiTIet for LINQ to SQL and links one tbNS_XN_CapPhep row to
 * one tbNS_XN_XeNang row through two integer keys. Each scalar setter skips equal values, then
 * calls its Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged and
 * calls its Changed hook, which lets a DataContext track edits. Once a navigation reference has
 * been loaded or assigned, it owns its key. After that point, the key changes only by assigning
 * the parent object, which also moves this row between the parents' child collections and copies
 * the parent's id into the key.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_XN_CapPhepChiTIet")]
	public partial class tbNS_XN_CapPhepChiTIet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single cached instance with an empty name serves every PropertyChanging raise of every
		/// row, so listeners learn only that something on the row is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private int _idCapPhep;
		
		private int _idXeNang;
		
		private EntityRef<tbNS_XN_CapPhep> _tbNS_XN_CapPhep;
		
		private EntityRef<tbNS_XN_XeNang> _tbNS_XN_XeNang;
		
    #region Các phương thức mở rộng hiện có sẽ được thêm vào lược đồ
    partial void OnCreated();
    partial void OnidChanging(long value);
    partial void OnidChanged();
    partial void OnidCapPhepChanging(int value);
    partial void OnidCapPhepChanged();
    partial void OnidXeNangChanging(int value);
    partial void OnidXeNangChanged();
    #endregion
		
		/// <summary>
		/// Both references start unloaded, which lets the key setters accept values until a parent
		/// is loaded or assigned; OnCreated runs last so a partial implementation sees them
		/// initialized.
		/// </summary>
		public tbNS_XN_CapPhepChiTIet()
		{
			this._tbNS_XN_CapPhep = default(EntityRef<tbNS_XN_CapPhep>);
			this._tbNS_XN_XeNang = default(EntityRef<tbNS_XN_XeNang>);
			OnCreated();
		}
		
		/// <summary>
		/// The database fills this identity column on insert, and AutoSync.OnInsert reads the value
		/// back after SubmitChanges, so a new row reads 0 until then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCapPhep", DbType="Int NOT NULL")]
		public int idCapPhep
		{
			get
			{
				return this._idCapPhep;
			}
			set
			{
				if ((this._idCapPhep != value))
				{
					// Once tbNS_XN_CapPhep is loaded or assigned, the key must follow the
					// reference, so setting a different number throws; change the parent through
					// that property instead.
					if (this._tbNS_XN_CapPhep.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidCapPhepChanging(value);
					this.SendPropertyChanging();
					this._idCapPhep = value;
					this.SendPropertyChanged("idCapPhep");
					this.OnidCapPhepChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idXeNang", DbType="Int NOT NULL")]
		public int idXeNang
		{
			get
			{
				return this._idXeNang;
			}
			set
			{
				if ((this._idXeNang != value))
				{
					if (this._tbNS_XN_XeNang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidXeNangChanging(value);
					this.SendPropertyChanging();
					this._idXeNang = value;
					this.SendPropertyChanged("idXeNang");
					this.OnidXeNangChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull marks this row for deletion at the next submit when the reference is set to
		/// null, and DeleteRule records that the database removes these rows when their parent row
		/// is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_XN_CapPhep_tbNS_XN_CapPhepChiTIet", Storage="_tbNS_XN_CapPhep", ThisKey="idCapPhep", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbNS_XN_CapPhep tbNS_XN_CapPhep
		{
			get
			{
				return this._tbNS_XN_CapPhep.Entity;
			}
			set
			{
				tbNS_XN_CapPhep previousValue = this._tbNS_XN_CapPhep.Entity;
				// Also runs when the reference was never loaded, even for an equal value, so a
				// first assignment of null still marks it as assigned and zeroes the key.
				if (((previousValue != value) 
							|| (this._tbNS_XN_CapPhep.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any callback that sets this
						// property back to null finds it null and already assigned and does
						// nothing instead of recursing.
						this._tbNS_XN_CapPhep.Entity = null;
						previousValue.tbNS_XN_CapPhepChiTIets.Remove(this);
					}
					this._tbNS_XN_CapPhep.Entity = value;
					if ((value != null))
					{
						value.tbNS_XN_CapPhepChiTIets.Add(this);
						// The key takes the parent's id as it is at assignment time, e.g. a parent
						// with id 7 makes idCapPhep 7.
						this._idCapPhep = value.id;
					}
					else
					{
						this._idCapPhep = default(int);
					}
					this.SendPropertyChanged("tbNS_XN_CapPhep");
				}
			}
		}
		
		/// <summary>
		/// This link has no DeleteOnNull, so setting the reference to null keeps the row and leaves
		/// idXeNang at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_XN_XeNang_tbNS_XN_CapPhepChiTIet", Storage="_tbNS_XN_XeNang", ThisKey="idXeNang", OtherKey="id", IsForeignKey=true)]
		public tbNS_XN_XeNang tbNS_XN_XeNang
		{
			get
			{
				return this._tbNS_XN_XeNang.Entity;
			}
			set
			{
				tbNS_XN_XeNang previousValue = this._tbNS_XN_XeNang.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_XN_XeNang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_XN_XeNang.Entity = null;
						previousValue.tbNS_XN_CapPhepChiTIets.Remove(this);
					}
					this._tbNS_XN_XeNang.Entity = value;
					if ((value != null))
					{
						// During this Add, tbNS_XN_XeNang.attach_tbNS_XN_CapPhepChiTIets assigns
						// this property again with the same object; Entity already equals value
						// and is assigned, so that nested call changes nothing.
						value.tbNS_XN_CapPhepChiTIets.Add(this);
						this._idXeNang = value.id;
					}
					else
					{
						this._idXeNang = default(int);
					}
					this.SendPropertyChanged("tbNS_XN_XeNang");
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
		/// A new PropertyChangedEventArgs carrying the property name is built on each call, and
		/// nothing is raised while no handler is subscribed.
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
