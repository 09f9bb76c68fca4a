/*
 * Maps the dbo.tbKT_PhieuYeuCauThanhToan_PhieuYCMH link table. Its composite primary key is two
 * foreign keys: idPhieuYCTT points to a tbKT_PhieuYeuCauThanhToan and idPhieuYCMH to a
 * tbMH_PhieuYeuCauMuaHang. Each association setter moves the row from the old entity's
 * tbKT_PhieuYeuCauThanhToan_PhieuYCMHs collection to the new one's and copies the new entity's id
 * into the matching key. Once a reference is loaded or assigned, setting its key directly throws,
 * so reference and key cannot disagree. Only the tbKT_PhieuYeuCauThanhToan side is DeleteOnNull,
 * so clearing it schedules the row for deletion.
 */
#pragma warning disable 1591

namespace WCF.Models
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKT_PhieuYeuCauThanhToan_PhieuYCMH")]
	public partial class tbKT_PhieuYeuCauThanhToan_PhieuYCMH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named args object is shared by every PropertyChanging event raised by
		/// this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _idPhieuYCMH;
		
		private int _idPhieuYCTT;
		
		/// <summary>
		/// The tbKT_PhieuYeuCauThanhToan end. Once it holds a value, the idPhieuYCTT setter throws.
		/// </summary>
		private EntityRef<tbKT_PhieuYeuCauThanhToan> _tbKT_PhieuYeuCauThanhToan;
		
		/// <summary>
		/// The tbMH_PhieuYeuCauMuaHang end. Once it holds a value, the idPhieuYCMH setter throws.
		/// </summary>
		private EntityRef<tbMH_PhieuYeuCauMuaHang> _tbMH_PhieuYeuCauMuaHang;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(global::System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnidPhieuYCMHValidate(int value);
    partial void OnidPhieuYCMHChanged();
    partial void OnidPhieuYCTTValidate(int value);
    partial void OnidPhieuYCTTChanged();
    #endregion
		

		
		public tbKT_PhieuYeuCauThanhToan_PhieuYCMH()
		{
			this._tbKT_PhieuYeuCauThanhToan = default(EntityRef<tbKT_PhieuYeuCauThanhToan>);
			this._tbMH_PhieuYeuCauMuaHang = default(EntityRef<tbMH_PhieuYeuCauMuaHang>);

			this.OnCreated();
		}

		
		/// <summary>
		/// This is part of the composite primary key, and it also serves as the foreign key to
		/// tbMH_PhieuYeuCauMuaHang.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPhieuYCMH", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idPhieuYCMH
		{
			get
			{
				return this._idPhieuYCMH;
			}
			set
			{
				if ((this._idPhieuYCMH != value))
				{
					// After the purchase request entity is loaded or assigned, the key may only
					// change by assigning tbMH_PhieuYeuCauMuaHang.
					if (this._tbMH_PhieuYeuCauMuaHang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidPhieuYCMHValidate(value);
					this.SendPropertyChanging();
					this._idPhieuYCMH = value;
					this.SendPropertyChanged("idPhieuYCMH");
					this.OnidPhieuYCMHChanged();
				}
			}
		}
		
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
					// The same rule applies on the tbKT_PhieuYeuCauThanhToan side: direct key
					// edits are refused once that reference holds a value.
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
		
		/// <summary>
		/// With DeleteOnNull=true, a null assignment makes a DataContext delete this row. The
		/// cascade rule describes what the database does when the parent row is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKT_PhieuYeuCauThanhToan_tbKT_PhieuYeuCauThanhToan_PhieuYCMH", Storage="_tbKT_PhieuYeuCauThanhToan", ThisKey="idPhieuYCTT", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbKT_PhieuYeuCauThanhToan tbKT_PhieuYeuCauThanhToan
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToan.Entity;
			}
			set
			{
				tbKT_PhieuYeuCauThanhToan previousValue = this._tbKT_PhieuYeuCauThanhToan.Entity;
				// The equality test alone would skip the first assignment of null. The
				// HasLoadedOrAssignedValue test lets that call through, so the reference counts as
				// assigned.
				if (((previousValue != value) 
							|| (this._tbKT_PhieuYeuCauThanhToan.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKT_PhieuYeuCauThanhToan.Entity = null;
						// The reference is cleared first, then the row leaves the old parent's
						// collection, so both ends drop the link together.
						previousValue.tbKT_PhieuYeuCauThanhToan_PhieuYCMHs.Remove(this);
					}
					this._tbKT_PhieuYeuCauThanhToan.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToan_PhieuYCMHs.Add(this);
						// The key is set from the parent id, for example 3 becomes idPhieuYCTT 3.
						// It goes straight to the field because the property setter would throw
						// now that the reference is assigned.
						this._idPhieuYCTT = value.id;
					}
					else
					{
						// A null parent leaves idPhieuYCTT at 0 until the row is deleted.
						this._idPhieuYCTT = default(int);
					}
					this.SendPropertyChanged("tbKT_PhieuYeuCauThanhToan");
				}
			}
		}
		
		/// <summary>
		/// No DeleteOnNull is set here, so clearing this reference resets idPhieuYCMH to 0 and
		/// keeps the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbMH_PhieuYeuCauMuaHang_tbKT_PhieuYeuCauThanhToan_PhieuYCMH", Storage="_tbMH_PhieuYeuCauMuaHang", ThisKey="idPhieuYCMH", OtherKey="id", IsForeignKey=true)]
		public tbMH_PhieuYeuCauMuaHang tbMH_PhieuYeuCauMuaHang
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHang.Entity;
			}
			set
			{
				tbMH_PhieuYeuCauMuaHang previousValue = this._tbMH_PhieuYeuCauMuaHang.Entity;
				if (((previousValue != value) 
							|| (this._tbMH_PhieuYeuCauMuaHang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbMH_PhieuYeuCauMuaHang.Entity = null;
						previousValue.tbKT_PhieuYeuCauThanhToan_PhieuYCMHs.Remove(this);
					}
					this._tbMH_PhieuYeuCauMuaHang.Entity = value;
					if ((value != null))
					{
						value.tbKT_PhieuYeuCauThanhToan_PhieuYCMHs.Add(this);
						// The key follows the purchase request's id, for example 11 becomes
						// idPhieuYCMH 11.
						this._idPhieuYCMH = value.id;
					}
					else
					{
						this._idPhieuYCMH = default(int);
					}
					// Only the association name is reported. The key field changed without an
					// event of its own.
					this.SendPropertyChanged("tbMH_PhieuYeuCauMuaHang");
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
				// A fresh args object is built per call, carrying the changed member's name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
