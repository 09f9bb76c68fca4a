/*
 * Maps rows of the dbo.tbNS_NV_Logs table to objects with a generated long id, an entry time and
 * reason, optional machine name and IP for both the entry and the exit side, and an optional exit
 * time. The entity holds three separate references to tbNS_NV_NhanVien, keyed by idNhanVien,
 * api_idNhanVienBamTheVao and api_idNhanVienBamTheRa. Each reference has an EntityRef and a
 * matching key field. The reference setters keep the related object's collection and the key field
 * in step. The key setters refuse to change once their reference has been loaded or assigned.
 * Every setter raises PropertyChanging before its write and PropertyChanged after it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WCF.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NV_Logs")]
	public partial class tbNS_NV_Log : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging event this class raises; its property name is empty, so
		/// listeners learn that the object is changing but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private int _idNhanVien;
		
		private System.DateTime _ThoiGianVao;
		
		private string _LyDoVao;
		
		private string _TenMayVao;
		
		private string _IPVao;
		
		private System.Nullable<System.DateTime> _ThoiGianRa;
		
		private string _LyDoRa;
		
		private string _TenMayRa;
		
		private string _IPRa;
		
		private System.Nullable<int> _api_idNhanVienBamTheVao;
		
		private System.Nullable<int> _api_idNhanVienBamTheRa;
		
		/// <summary>
		/// Each EntityRef pairs with one key field: _tbNS_NV_NhanVien with _idNhanVien, the 1
		/// suffix with _api_idNhanVienBamTheVao, and the 2 suffix with _api_idNhanVienBamTheRa.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void Onidchanging(long value);
		partial void Onidchanged();
		partial void OnidNhanVienchanging(int value);
		partial void OnidNhanVienchanged();
		partial void OnThoiGianVaochanging(System.DateTime value);
		partial void OnThoiGianVaochanged();
		partial void OnLyDoVaochanging(string value);
		partial void OnLyDoVaochanged();
		partial void OnTenMayVaochanging(string value);
		partial void OnTenMayVaochanged();
		partial void OnIPVaochanging(string value);
		partial void OnIPVaochanged();
		partial void OnThoiGianRachanging(System.Nullable<System.DateTime> value);
		partial void OnThoiGianRachanged();
		partial void OnLyDoRachanging(string value);
		partial void OnLyDoRachanged();
		partial void OnTenMayRachanging(string value);
		partial void OnTenMayRachanged();
		partial void OnIPRachanging(string value);
		partial void OnIPRachanged();
		partial void Onapi_idNhanVienBamTheVaochanging(System.Nullable<int> value);
		partial void Onapi_idNhanVienBamTheVaochanged();
		partial void Onapi_idNhanVienBamTheRachanging(System.Nullable<int> value);
		partial void Onapi_idNhanVienBamTheRachanged();
		#endregion
		
		public tbNS_NV_Log()
		{
			// A default EntityRef has neither loaded nor assigned a value, so the key setters
			// below can still change their keys until a reference is read or set.
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		/// <summary>
		/// Filled from the database after insert because of AutoSync.OnInsert; it is 0 before the
		/// first submit.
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
					this.Onidchanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.Onidchanged();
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
					// Once the related object has been loaded or assigned, the key may only change
					// by assigning the reference property, because a direct key change would leave
					// the reference pointing at a different row. Writing the same value returns
					// early and never reaches this throw.
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing hook runs before PropertyChanging and the field write, so a
					// partial implementation can inspect or reject the new value while the old one
					// is still in place.
					this.OnidNhanVienchanging(value);
					this.SendPropertyChanging();
					this._idNhanVien = value;
					this.SendPropertyChanged("idNhanVien");
					this.OnidNhanVienchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianVao", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGianVao
		{
			get
			{
				return this._ThoiGianVao;
			}
			set
			{
				if ((this._ThoiGianVao != value))
				{
					this.OnThoiGianVaochanging(value);
					this.SendPropertyChanging();
					this._ThoiGianVao = value;
					this.SendPropertyChanged("ThoiGianVao");
					this.OnThoiGianVaochanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoVao", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string LyDoVao
		{
			get
			{
				return this._LyDoVao;
			}
			set
			{
				if ((this._LyDoVao != value))
				{
					this.OnLyDoVaochanging(value);
					this.SendPropertyChanging();
					this._LyDoVao = value;
					this.SendPropertyChanged("LyDoVao");
					this.OnLyDoVaochanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMayVao", DbType="NVarChar(50)")]
		public string TenMayVao
		{
			get
			{
				return this._TenMayVao;
			}
			set
			{
				if ((this._TenMayVao != value))
				{
					this.OnTenMayVaochanging(value);
					this.SendPropertyChanging();
					this._TenMayVao = value;
					this.SendPropertyChanged("TenMayVao");
					this.OnTenMayVaochanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPVao", DbType="NVarChar(20)")]
		public string IPVao
		{
			get
			{
				return this._IPVao;
			}
			set
			{
				if ((this._IPVao != value))
				{
					this.OnIPVaochanging(value);
					this.SendPropertyChanging();
					this._IPVao = value;
					this.SendPropertyChanged("IPVao");
					this.OnIPVaochanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianRa", DbType="DateTime")]
		public System.Nullable<System.DateTime> ThoiGianRa
		{
			get
			{
				return this._ThoiGianRa;
			}
			set
			{
				// Comparison of Nullable values is lifted: null against null counts as equal, so
				// clearing an already empty time raises no events.
				if ((this._ThoiGianRa != value))
				{
					this.OnThoiGianRachanging(value);
					this.SendPropertyChanging();
					this._ThoiGianRa = value;
					this.SendPropertyChanged("ThoiGianRa");
					this.OnThoiGianRachanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDoRa", DbType="NVarChar(500)")]
		public string LyDoRa
		{
			get
			{
				return this._LyDoRa;
			}
			set
			{
				if ((this._LyDoRa != value))
				{
					this.OnLyDoRachanging(value);
					this.SendPropertyChanging();
					this._LyDoRa = value;
					this.SendPropertyChanged("LyDoRa");
					this.OnLyDoRachanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenMayRa", DbType="NVarChar(50)")]
		public string TenMayRa
		{
			get
			{
				return this._TenMayRa;
			}
			set
			{
				if ((this._TenMayRa != value))
				{
					this.OnTenMayRachanging(value);
					this.SendPropertyChanging();
					this._TenMayRa = value;
					this.SendPropertyChanged("TenMayRa");
					this.OnTenMayRachanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPRa", DbType="NVarChar(20)")]
		public string IPRa
		{
			get
			{
				return this._IPRa;
			}
			set
			{
				if ((this._IPRa != value))
				{
					this.OnIPRachanging(value);
					this.SendPropertyChanging();
					this._IPRa = value;
					this.SendPropertyChanged("IPRa");
					this.OnIPRachanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_api_idNhanVienBamTheVao", DbType="Int")]
		public System.Nullable<int> api_idNhanVienBamTheVao
		{
			get
			{
				return this._api_idNhanVienBamTheVao;
			}
			set
			{
				if ((this._api_idNhanVienBamTheVao != value))
				{
					// Same guard as idNhanVien, tied to the tbNS_NV_NhanVien1 reference.
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onapi_idNhanVienBamTheVaochanging(value);
					this.SendPropertyChanging();
					this._api_idNhanVienBamTheVao = value;
					this.SendPropertyChanged("api_idNhanVienBamTheVao");
					this.Onapi_idNhanVienBamTheVaochanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_api_idNhanVienBamTheRa", DbType="Int")]
		public System.Nullable<int> api_idNhanVienBamTheRa
		{
			get
			{
				return this._api_idNhanVienBamTheRa;
			}
			set
			{
				if ((this._api_idNhanVienBamTheRa != value))
				{
					// Same guard, tied to the tbNS_NV_NhanVien2 reference.
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.Onapi_idNhanVienBamTheRachanging(value);
					this.SendPropertyChanging();
					this._api_idNhanVienBamTheRa = value;
					this.SendPropertyChanged("api_idNhanVienBamTheRa");
					this.Onapi_idNhanVienBamTheRachanged();
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as holding the key: ThisKey idNhanVien matches the other
		/// row's id, and the other side exposes the matching rows as tbNS_NV_Logs.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_Log", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				// The body also runs when the values are equal but nothing has been loaded or
				// assigned yet, so assigning null to an untouched reference still marks it
				// assigned and locks the idNhanVien setter.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before Remove, so that when the old parent's
					// collection reacts to Remove it finds this side already empty instead of
					// looping back.
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbNS_NV_Logs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_Logs.Add(this);
						// The key is written to the field directly, which skips the idNhanVien
						// setter with its guard, its hooks and its PropertyChanged event; for
						// example, assigning an object whose id is 7 makes idNhanVien 7 with only
						// this property's change announced.
						this._idNhanVien = value.id;
					}
					else
					{
						// Clearing the reference sets the required int key to 0, not to null,
						// because the column type cannot hold null.
						this._idNhanVien = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_Log1", Storage="_tbNS_NV_NhanVien1", ThisKey="api_idNhanVienBamTheVao", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien1
		{
			get
			{
				return this._tbNS_NV_NhanVien1.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien1.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien1.Entity = null;
						// Uses the tbNS_NV_Logs1 collection on the other side, the one matched to
						// api_idNhanVienBamTheVao.
						previousValue.tbNS_NV_Logs1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_Logs1.Add(this);
						this._api_idNhanVienBamTheVao = value.id;
					}
					else
					{
						// This key is nullable, so clearing the reference stores null.
						this._api_idNhanVienBamTheVao = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_Log2", Storage="_tbNS_NV_NhanVien2", ThisKey="api_idNhanVienBamTheRa", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien2
		{
			get
			{
				return this._tbNS_NV_NhanVien2.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien2.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien2.Entity = null;
						// Uses the tbNS_NV_Logs2 collection, the one matched to
						// api_idNhanVienBamTheRa; clearing this reference likewise sets that key
						// to null.
						previousValue.tbNS_NV_Logs2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_Logs2.Add(this);
						this._api_idNhanVienBamTheRa = value.id;
					}
					else
					{
						this._api_idNhanVienBamTheRa = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when at least one handler is attached; with none, a property
		/// change only writes the field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this creates a new argument object on each call, carrying the
		/// name of the member that changed.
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
