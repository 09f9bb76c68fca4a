/*
 * Maps one row of dbo.tbMH_PhieuNhanHang_ChungTu for LINQ to SQL, holding an id, the key of its
 * owning tbMH_PhieuNhanHangChiTiet row and a DuongDanTapTin string of up to 700 characters.
 * Setters skip equal values and otherwise raise PropertyChanging before the write and
 * PropertyChanged after it, with partial hooks around both. The tbMH_PhieuNhanHangChiTiet property
 * keeps the owner's tbMH_PhieuNhanHang_ChungTus set and the key field in step with this row.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbMH_PhieuNhanHang_ChungTu")]
	public partial class tbMH_PhieuNhanHang_ChungTu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-named args reused by every PropertyChanging event, so listeners are not
		/// told which property changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idPhieuNhanHangChiTiet;
		
		private string _DuongDanTapTin;
		
		private EntityRef<tbMH_PhieuNhanHangChiTiet> _tbMH_PhieuNhanHangChiTiet;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Onidchanging(int value);
    partial void Onidchanged();
    partial void OnidPhieuNhanHangChiTietchanging(int value);
    partial void OnidPhieuNhanHangChiTietchanged();
    partial void OnDuongDanTapTinchanging(string value);
    partial void OnDuongDanTapTinchanged();
    #endregion
		
		public tbMH_PhieuNhanHang_ChungTu()
		{
			this._tbMH_PhieuNhanHangChiTiet = default(EntityRef<tbMH_PhieuNhanHangChiTiet>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity key filled in from the database after insert through AutoSync.OnInsert.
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
					this.Onidchanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.Onidchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPhieuNhanHangChiTiet", DbType="Int NOT NULL")]
		public int idPhieuNhanHangChiTiet
		{
			get
			{
				return this._idPhieuNhanHangChiTiet;
			}
			set
			{
				if ((this._idPhieuNhanHangChiTiet != value))
				{
					// Locked once the owner entity is loaded or assigned; a different value then
					// throws, so move the row by setting tbMH_PhieuNhanHangChiTiet instead.
					if (this._tbMH_PhieuNhanHangChiTiet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidPhieuNhanHangChiTietchanging(value);
					this.SendPropertyChanging();
					this._idPhieuNhanHangChiTiet = value;
					this.SendPropertyChanged("idPhieuNhanHangChiTiet");
					this.OnidPhieuNhanHangChiTietchanged();
				}
			}
		}
		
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
					this.OnDuongDanTapTinchanging(value);
					this.SendPropertyChanging();
					this._DuongDanTapTin = value;
					this.SendPropertyChanged("DuongDanTapTin");
					this.OnDuongDanTapTinchanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting the owner to null, directly or by removal from the
		/// owner's set, marks this row for deletion on submit; the database also cascades deletes
		/// from the owner.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbMH_PhieuNhanHangChiTiet_tbMH_PhieuNhanHang_ChungTu", Storage="_tbMH_PhieuNhanHangChiTiet", ThisKey="idPhieuNhanHangChiTiet", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbMH_PhieuNhanHangChiTiet tbMH_PhieuNhanHangChiTiet
		{
			get
			{
				return this._tbMH_PhieuNhanHangChiTiet.Entity;
			}
			set
			{
				tbMH_PhieuNhanHangChiTiet previousValue = this._tbMH_PhieuNhanHangChiTiet.Entity;
				if (((previousValue != value) 
							|| (this._tbMH_PhieuNhanHangChiTiet.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before Remove matters: Remove runs the owner's detach
						// callback, which sets this property to null again, and the re-entered
						// setter then sees null against null on an assigned reference and returns.
						this._tbMH_PhieuNhanHangChiTiet.Entity = null;
						previousValue.tbMH_PhieuNhanHang_ChungTus.Remove(this);
					}
					this._tbMH_PhieuNhanHangChiTiet.Entity = value;
					if ((value != null))
					{
						// Adding to the owner's set runs its attach callback, which assigns this
						// property to the same owner again; since Entity already equals value and
						// the reference is assigned, that nested call does nothing.
						value.tbMH_PhieuNhanHang_ChungTus.Add(this);
						// The key is written to the field because the idPhieuNhanHangChiTiet
						// setter would throw now that the reference is assigned; an owner with id
						// 12 gives idPhieuNhanHangChiTiet 12.
						this._idPhieuNhanHangChiTiet = value.id;
					}
					else
					{
						this._idPhieuNhanHangChiTiet = default(int);
					}
					this.SendPropertyChanged("tbMH_PhieuNhanHangChiTiet");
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
