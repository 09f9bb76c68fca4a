/*
 * Maps one row of the dbo.tbKT_PhieuYeuCauThanhToan_ChungTu table for LINQ to SQL. The row holds a
 * database-generated id, the key of the tbKT_PhieuYeuCauThanhToan row it belongs to, and a
 * required text column of up to 700 characters. Each column setter acts only on a real change. It
 * calls the partial validate hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged and then calls the partial changed hook, so a DataContext can track the edit.
 * The association property keeps three things in step: the foreign key, the EntityRef and the
 * parent's tbKT_PhieuYeuCauThanhToan_ChungTus collection.
 */
#pragma warning disable 1591

namespace WCF.Models
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKT_PhieuYeuCauThanhToan_ChungTu")]
	public partial class tbKT_PhieuYeuCauThanhToan_ChungTu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event,
		/// so no object is allocated per change, and listeners are not told which property is about
		/// to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _id;
		
		private int _idPhieuYeuCauThanhToan;
		
		private string _DuongDanTapTin;
		
		/// <summary>
		/// Holds the parent entity. Its HasLoadedOrAssignedValue flag decides whether
		/// idPhieuYeuCauThanhToan may still be set directly.
		/// </summary>
		private EntityRef<tbKT_PhieuYeuCauThanhToan> _tbKT_PhieuYeuCauThanhToan;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These are hooks that another part of this partial class may implement. Calls to a hook that
    /// no part implements do nothing.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(global::System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidValidate(int value);
    partial void OnidChanged();
    partial void OnidPhieuYeuCauThanhToanValidate(int value);
    partial void OnidPhieuYeuCauThanhToanChanged();
    partial void OnDuongDanTapTinValidate(string value);
    partial void OnDuongDanTapTinChanged();
    #endregion
		

		
		public tbKT_PhieuYeuCauThanhToan_ChungTu()
		{
			this._tbKT_PhieuYeuCauThanhToan = default(EntityRef<tbKT_PhieuYeuCauThanhToan>);

			this.OnCreated();
		}

		
		/// <summary>
		/// The database generates this identity key, and AutoSync.OnInsert reads the new value back
		/// into _id after an insert.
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
				// Assigning the current value raises no events and calls no hooks.
				if ((this._id != value))
				{
					this.OnidValidate(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPhieuYeuCauThanhToan", DbType="Int NOT NULL")]
		public int idPhieuYeuCauThanhToan
		{
			get
			{
				return this._idPhieuYeuCauThanhToan;
			}
			set
			{
				if ((this._idPhieuYeuCauThanhToan != value))
				{
					// Once a parent is loaded or assigned, the key can only change through the
					// tbKT_PhieuYeuCauThanhToan property. Setting it here would split key and
					// reference apart, so the setter throws instead.
					if (this._tbKT_PhieuYeuCauThanhToan.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidPhieuYeuCauThanhToanValidate(value);
					this.SendPropertyChanging();
					this._idPhieuYeuCauThanhToan = value;
					this.SendPropertyChanged("idPhieuYeuCauThanhToan");
					this.OnidPhieuYeuCauThanhToanChanged();
				}
			}
		}
		
		/// <summary>
		/// The text comparison is by value, so assigning equal text raises nothing. The column is
		/// NOT NULL.
		/// </summary>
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
					this.OnDuongDanTapTinValidate(value);
					this.SendPropertyChanging();
					this._DuongDanTapTin = value;
					this.SendPropertyChanged("DuongDanTapTin");
					this.OnDuongDanTapTinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_PhieuYeuCauThanhToan_tbKT_PhieuYeuCauThanhToan_ChungTu", Storage="_tbKT_PhieuYeuCauThanhToan", ThisKey="idPhieuYeuCauThanhToan", OtherKey="id", IsForeignKey=true)]
		public tbKT_PhieuYeuCauThanhToan tbKT_PhieuYeuCauThanhToan
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToan.Entity;
			}
			set
			{
				tbKT_PhieuYeuCauThanhToan previousValue = this._tbKT_PhieuYeuCauThanhToan.Entity;
				// The second test lets the first assignment through even when the value equals the
				// current Entity, for example null before anything is loaded, so the reference
				// becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._tbKT_PhieuYeuCauThanhToan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old link is cleared before this entity leaves the old parent's
					// collection, so the entity no longer points at that parent while the
					// collection changes.
					if ((previousValue != null))
					{
						this._tbKT_PhieuYeuCauThanhToan.Entity = null;
						previousValue.tbKT_PhieuYeuCauThanhToan_ChungTus.Remove(this);
					}
					this._tbKT_PhieuYeuCauThanhToan.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToan_ChungTus.Add(this);
						// The key is copied from the new parent: a parent with id 42 gives
						// _idPhieuYeuCauThanhToan 42. It is written to the field, skipping the key
						// setter's guard and hooks.
						this._idPhieuYeuCauThanhToan = value.id;
					}
					else
					{
						// A null parent resets the key to 0.
						this._idPhieuYeuCauThanhToan = default(int);
					}
					this.SendPropertyChanged("tbKT_PhieuYeuCauThanhToan");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The event fires only when there are subscribers; the same holds for
			// SendPropertyChanged.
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
