/*
 * Maps the dbo.tbKT_PhieuYeuCauThanhToan_PhieuNhanHang link table, whose composite primary key is
 * two foreign keys: idPhieuYCTT points to a tbKT_PhieuYeuCauThanhToan and idPhieuNhanHang to a
 * tbMH_PhieuNhanHang. Each key setter throws once its matching EntityRef is loaded or assigned, so
 * after that the link can only move through the association properties. Those setters detach the
 * row from the old entity's tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs collection, attach it to the
 * new one and copy that entity's id into the key. Clearing the tbKT_PhieuYeuCauThanhToan side is
 * marked DeleteOnNull, so a DataContext deletes the row rather than saving a dangling link.
 */
#pragma warning disable 1591

namespace WCF.Models
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKT_PhieuYeuCauThanhToan_PhieuNhanHang")]
	public partial class tbKT_PhieuYeuCauThanhToan_PhieuNhanHang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty name is reused for every PropertyChanging event, so
		/// subscribers cannot tell which member is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _idPhieuYCTT;
		
		private int _idPhieuNhanHang;
		
		/// <summary>
		/// The tbKT_PhieuYeuCauThanhToan side of the link. Its flag blocks direct edits of
		/// idPhieuYCTT.
		/// </summary>
		private EntityRef<tbKT_PhieuYeuCauThanhToan> _tbKT_PhieuYeuCauThanhToan;
		
		/// <summary>
		/// The tbMH_PhieuNhanHang side of the link. Its flag blocks direct edits of
		/// idPhieuNhanHang.
		/// </summary>
		private EntityRef<tbMH_PhieuNhanHang> _tbMH_PhieuNhanHang;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(global::System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidPhieuYCTTValidate(int value);
    partial void OnidPhieuYCTTChanged();
    partial void OnidPhieuNhanHangValidate(int value);
    partial void OnidPhieuNhanHangChanged();
    #endregion
		

		
		public tbKT_PhieuYeuCauThanhToan_PhieuNhanHang()
		{
			this._tbKT_PhieuYeuCauThanhToan = default(EntityRef<tbKT_PhieuYeuCauThanhToan>);
			this._tbMH_PhieuNhanHang = default(EntityRef<tbMH_PhieuNhanHang>);

			this.OnCreated();
		}

		
		/// <summary>
		/// This is half of the composite primary key, so changing it on a tracked row changes the
		/// row's identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPhieuYCTT", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idPhieuYCTT
		{
			get
			{
				return this._idPhieuYCTT;
			}
			set
			{
				if ((this._idPhieuYCTT != value))
				{
					// The key must follow the loaded entity, so direct assignment throws
					// ForeignKeyReferenceAlreadyHasValueException once that entity is present.
					if (this._tbKT_PhieuYeuCauThanhToan.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidPhieuYCTTValidate(value);
					this.SendPropertyChanging();
					this._idPhieuYCTT = value;
					this.SendPropertyChanged("idPhieuYCTT");
					this.OnidPhieuYCTTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPhieuNhanHang", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idPhieuNhanHang
		{
			get
			{
				return this._idPhieuNhanHang;
			}
			set
			{
				if ((this._idPhieuNhanHang != value))
				{
					// This is the same guard as for idPhieuYCTT, checked against the
					// tbMH_PhieuNhanHang reference.
					if (this._tbMH_PhieuNhanHang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidPhieuNhanHangValidate(value);
					this.SendPropertyChanging();
					this._idPhieuNhanHang = value;
					this.SendPropertyChanged("idPhieuNhanHang");
					this.OnidPhieuNhanHangChanged();
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull=true, setting this property to null marks the row for deletion on
		/// submit. DeleteRule records the database's cascade on the parent's delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_PhieuYeuCauThanhToan_tbKT_PhieuYeuCauThanhToan_PhieuNhanHang", Storage="_tbKT_PhieuYeuCauThanhToan", ThisKey="idPhieuYCTT", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbKT_PhieuYeuCauThanhToan tbKT_PhieuYeuCauThanhToan
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToan.Entity;
			}
			set
			{
				tbKT_PhieuYeuCauThanhToan previousValue = this._tbKT_PhieuYeuCauThanhToan.Entity;
				// Passing the current value is ignored unless the reference was never loaded or
				// assigned; in that case it goes through once to set the flag.
				if (((previousValue != value) 
							|| (this._tbKT_PhieuYeuCauThanhToan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKT_PhieuYeuCauThanhToan.Entity = null;
						// The row is removed from the old parent's collection after the reference
						// is cleared, so both sides agree the link is gone.
						previousValue.tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs.Remove(this);
					}
					this._tbKT_PhieuYeuCauThanhToan.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs.Add(this);
						// The key comes from the new parent's id, for example 7 becomes
						// idPhieuYCTT 7, written straight to the field to bypass the throwing
						// setter.
						this._idPhieuYCTT = value.id;
					}
					else
					{
						// With no parent, the key drops to 0. This pairs with DeleteOnNull, which
						// deletes such a row.
						this._idPhieuYCTT = default(int);
					}
					this.SendPropertyChanged("tbKT_PhieuYeuCauThanhToan");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other association, this one has no DeleteOnNull, so clearing it only zeroes
		/// idPhieuNhanHang.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbMH_PhieuNhanHang_tbKT_PhieuYeuCauThanhToan_PhieuNhanHang", Storage="_tbMH_PhieuNhanHang", ThisKey="idPhieuNhanHang", OtherKey="id", IsForeignKey=true)]
		public tbMH_PhieuNhanHang tbMH_PhieuNhanHang
		{
			get
			{
				return this._tbMH_PhieuNhanHang.Entity;
			}
			set
			{
				tbMH_PhieuNhanHang previousValue = this._tbMH_PhieuNhanHang.Entity;
				if (((previousValue != value) 
							|| (this._tbMH_PhieuNhanHang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbMH_PhieuNhanHang.Entity = null;
						previousValue.tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs.Remove(this);
					}
					this._tbMH_PhieuNhanHang.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs.Add(this);
						// The link takes the receipt's id, for example 15 becomes idPhieuNhanHang
						// 15.
						this._idPhieuNhanHang = value.id;
					}
					else
					{
						this._idPhieuNhanHang = default(int);
					}
					this.SendPropertyChanged("tbMH_PhieuNhanHang");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The event is raised only when a handler is attached.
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
