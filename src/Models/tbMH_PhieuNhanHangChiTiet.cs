/*
 * Maps one row of dbo.tbMH_PhieuNhanHangChiTiet for LINQ to SQL and reports every column or
 * association change through INotifyPropertyChanging and INotifyPropertyChanged, so a DataContext
 * can track edits. Each scalar setter ignores a value equal to the current one. Otherwise it calls
 * the matching partial hook, raises PropertyChanging, stores the field, raises PropertyChanged and
 * calls the second hook, in that order. Through foreign keys, the row belongs to one
 * tbMH_PhieuNhanHang and one tbMH_PhieuYeuCauMuaHangChiTIet, and it owns a set of
 * tbMH_PhieuNhanHang_ChungTu rows. The association setters and the set's attach and detach
 * callbacks keep both ends of each link and the key fields in step.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbMH_PhieuNhanHangChiTiet")]
	public partial class tbMH_PhieuNhanHangChiTiet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no allocation happens per change, but listeners cannot learn from it which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idPhieuNhanHang;
		
		private long _idPhieuYeuCauMuaHangChiTiet;
		
		private double _SoLuong;
		
		private double _SoLuongNhan;
		
		private string _GhiChu;
		
		private System.Nullable<int> _idQC;
		
		private System.Nullable<System.DateTime> _QC_NgayDuyet;
		
		private string _QC_KetLuan;
		
		private string _QC_TieuChi;
		
		private bool _QCHoanDuyet;
		
		/// <summary>
		/// Child rows whose idPhieuNhanHangChiTiet matches id; the constructor creates this set
		/// with callbacks that fix up each child's back-reference.
		/// </summary>
		private EntitySet<tbMH_PhieuNhanHang_ChungTu> _tbMH_PhieuNhanHang_ChungTus;
		
		/// <summary>
		/// Parent reference, loaded or assigned; its HasLoadedOrAssignedValue flag decides whether
		/// the raw key idPhieuNhanHang may still be set directly.
		/// </summary>
		private EntityRef<tbMH_PhieuNhanHang> _tbMH_PhieuNhanHang;
		
		private EntityRef<tbMH_PhieuYeuCauMuaHangChiTIet> _tbMH_PhieuYeuCauMuaHangChiTIet;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks for other parts of the class; if no part implements one, the language drops
    /// its calls, so they cost nothing.
    /// </summary>
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void Onidchanging(int value);
    partial void Onidchanged();
    partial void OnidPhieuNhanHangchanging(int value);
    partial void OnidPhieuNhanHangchanged();
    partial void OnidPhieuYeuCauMuaHangChiTietchanging(long value);
    partial void OnidPhieuYeuCauMuaHangChiTietchanged();
    partial void OnSoLuongchanging(double value);
    partial void OnSoLuongchanged();
    partial void OnSoLuongNhanchanging(double value);
    partial void OnSoLuongNhanchanged();
    partial void OnGhiChuchanging(string value);
    partial void OnGhiChuchanged();
    partial void OnidQCchanging(int? value);
    partial void OnidQCchanged();
    partial void OnQC_NgayDuyetchanging(System.Nullable<System.DateTime> value);
    partial void OnQC_NgayDuyetchanged();
    partial void OnQC_KetLuanchanging(string value);
    partial void OnQC_KetLuanchanged();
    partial void OnQC_TieuChichanging(string value);
    partial void OnQC_TieuChichanged();
    partial void OnQCHoanDuyetchanging(bool value);
    partial void OnQCHoanDuyetchanged();
    #endregion
		
		public tbMH_PhieuNhanHangChiTiet()
		{
			// The set must be built with these callbacks before any child is added, because Add
			// and Remove on it run attach_tbMH_PhieuNhanHang_ChungTus and
			// detach_tbMH_PhieuNhanHang_ChungTus to set or clear each child's reference to this
			// row.
			this._tbMH_PhieuNhanHang_ChungTus = new EntitySet<tbMH_PhieuNhanHang_ChungTu>(new Action<tbMH_PhieuNhanHang_ChungTu>(this.attach_tbMH_PhieuNhanHang_ChungTus), new Action<tbMH_PhieuNhanHang_ChungTu>(this.detach_tbMH_PhieuNhanHang_ChungTus));
			this._tbMH_PhieuNhanHang = default(EntityRef<tbMH_PhieuNhanHang>);
			this._tbMH_PhieuYeuCauMuaHangChiTIet = default(EntityRef<tbMH_PhieuYeuCauMuaHangChiTIet>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key: the database assigns it on insert and AutoSync.OnInsert copies it
		/// back into _id, so a new object keeps the default 0 until then unless set by hand.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPhieuNhanHang", DbType="Int NOT NULL")]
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
					// Once the parent entity has been loaded or assigned, the raw key is locked
					// and a different value throws ForeignKeyReferenceAlreadyHasValueException;
					// change the parent through the tbMH_PhieuNhanHang property instead, which
					// updates the key itself.
					if (this._tbMH_PhieuNhanHang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidPhieuNhanHangchanging(value);
					this.SendPropertyChanging();
					this._idPhieuNhanHang = value;
					this.SendPropertyChanged("idPhieuNhanHang");
					this.OnidPhieuNhanHangchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPhieuYeuCauMuaHangChiTiet", DbType="BigInt NOT NULL")]
		public long idPhieuYeuCauMuaHangChiTiet
		{
			get
			{
				return this._idPhieuYeuCauMuaHangChiTiet;
			}
			set
			{
				if ((this._idPhieuYeuCauMuaHangChiTiet != value))
				{
					// Same lock as idPhieuNhanHang, tied here to the
					// tbMH_PhieuYeuCauMuaHangChiTIet reference.
					if (this._tbMH_PhieuYeuCauMuaHangChiTIet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidPhieuYeuCauMuaHangChiTietchanging(value);
					this.SendPropertyChanging();
					this._idPhieuYeuCauMuaHangChiTiet = value;
					this.SendPropertyChanged("idPhieuYeuCauMuaHangChiTiet");
					this.OnidPhieuYeuCauMuaHangChiTietchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuong", DbType="Float NOT NULL")]
		public double SoLuong
		{
			get
			{
				return this._SoLuong;
			}
			set
			{
				// Plain double comparison: assigning NaN over NaN still counts as a change because
				// NaN != NaN is true, so both events fire again.
				if ((this._SoLuong != value))
				{
					this.OnSoLuongchanging(value);
					this.SendPropertyChanging();
					this._SoLuong = value;
					this.SendPropertyChanged("SoLuong");
					this.OnSoLuongchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuongNhan", DbType="Float NOT NULL")]
		public double SoLuongNhan
		{
			get
			{
				return this._SoLuongNhan;
			}
			set
			{
				if ((this._SoLuongNhan != value))
				{
					this.OnSoLuongNhanchanging(value);
					this.SendPropertyChanging();
					this._SoLuongNhan = value;
					this.SendPropertyChanged("SoLuongNhan");
					this.OnSoLuongNhanchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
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
					this.OnGhiChuchanging(value);
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
					this.OnGhiChuchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idQC", DbType="Int")]
		public System.Nullable<int> idQC
		{
			get
			{
				return this._idQC;
			}
			set
			{
				// Nullable comparison: null over null is no change, while null to 5 or 5 to null
				// is.
				if ((this._idQC != value))
				{
					this.OnidQCchanging(value);
					this.SendPropertyChanging();
					this._idQC = value;
					this.SendPropertyChanged("idQC");
					this.OnidQCchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QC_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> QC_NgayDuyet
		{
			get
			{
				return this._QC_NgayDuyet;
			}
			set
			{
				if ((this._QC_NgayDuyet != value))
				{
					this.OnQC_NgayDuyetchanging(value);
					this.SendPropertyChanging();
					this._QC_NgayDuyet = value;
					this.SendPropertyChanged("QC_NgayDuyet");
					this.OnQC_NgayDuyetchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QC_KetLuan", DbType="NVarChar(500)")]
		public string QC_KetLuan
		{
			get
			{
				return this._QC_KetLuan;
			}
			set
			{
				if ((this._QC_KetLuan != value))
				{
					this.OnQC_KetLuanchanging(value);
					this.SendPropertyChanging();
					this._QC_KetLuan = value;
					this.SendPropertyChanged("QC_KetLuan");
					this.OnQC_KetLuanchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QC_TieuChi", DbType="NVarChar(500)")]
		public string QC_TieuChi
		{
			get
			{
				return this._QC_TieuChi;
			}
			set
			{
				if ((this._QC_TieuChi != value))
				{
					this.OnQC_TieuChichanging(value);
					this.SendPropertyChanging();
					this._QC_TieuChi = value;
					this.SendPropertyChanged("QC_TieuChi");
					this.OnQC_TieuChichanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QCHoanDuyet", DbType="Bit NOT NULL")]
		public bool QCHoanDuyet
		{
			get
			{
				return this._QCHoanDuyet;
			}
			set
			{
				if ((this._QCHoanDuyet != value))
				{
					this.OnQCHoanDuyetchanging(value);
					this.SendPropertyChanging();
					this._QCHoanDuyet = value;
					this.SendPropertyChanged("QCHoanDuyet");
					this.OnQCHoanDuyetchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbMH_PhieuNhanHangChiTiet_tbMH_PhieuNhanHang_ChungTu", Storage="_tbMH_PhieuNhanHang_ChungTus", ThisKey="id", OtherKey="idPhieuNhanHangChiTiet")]
		public EntitySet<tbMH_PhieuNhanHang_ChungTu> tbMH_PhieuNhanHang_ChungTus
		{
			get
			{
				return this._tbMH_PhieuNhanHang_ChungTus;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of swapping the field,
				// so the callbacks wired in the constructor stay attached.
				this._tbMH_PhieuNhanHang_ChungTus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbMH_PhieuNhanHang_tbMH_PhieuNhanHangChiTiet", Storage="_tbMH_PhieuNhanHang", ThisKey="idPhieuNhanHang", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbMH_PhieuNhanHang tbMH_PhieuNhanHang
		{
			get
			{
				return this._tbMH_PhieuNhanHang.Entity;
			}
			set
			{
				tbMH_PhieuNhanHang previousValue = this._tbMH_PhieuNhanHang.Entity;
				// The second test lets the first assignment through even when it equals the
				// current Entity, for example null on a fresh object, so the reference becomes
				// marked as assigned and the key lock in idPhieuNhanHang takes effect.
				if (((previousValue != value) 
							|| (this._tbMH_PhieuNhanHang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove so that, if the old parent's collection
						// callback sets this property back to null, the re-entered setter sees
						// null against null on an assigned reference and returns without looping.
						this._tbMH_PhieuNhanHang.Entity = null;
						previousValue.tbMH_PhieuNhanHangChiTiets.Remove(this);
					}
					this._tbMH_PhieuNhanHang.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuNhanHangChiTiets.Add(this);
						// The key is written to the field and not through idPhieuNhanHang, whose
						// setter would throw now that the reference is assigned; a parent with id
						// 7 makes idPhieuNhanHang 7, with only the tbMH_PhieuNhanHang change event
						// raised.
						this._idPhieuNhanHang = value.id;
					}
					else
					{
						// Because DeleteOnNull is set on this association, clearing the parent
						// makes LINQ to SQL delete this row on submit instead of storing the key
						// 0.
						this._idPhieuNhanHang = default(int);
					}
					this.SendPropertyChanged("tbMH_PhieuNhanHang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbMH_PhieuYeuCauMuaHangChiTIet_tbMH_PhieuNhanHangChiTiet", Storage="_tbMH_PhieuYeuCauMuaHangChiTIet", ThisKey="idPhieuYeuCauMuaHangChiTiet", OtherKey="id", IsForeignKey=true)]
		public tbMH_PhieuYeuCauMuaHangChiTIet tbMH_PhieuYeuCauMuaHangChiTIet
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHangChiTIet.Entity;
			}
			set
			{
				tbMH_PhieuYeuCauMuaHangChiTIet previousValue = this._tbMH_PhieuYeuCauMuaHangChiTIet.Entity;
				if (((previousValue != value) 
							|| (this._tbMH_PhieuYeuCauMuaHangChiTIet.HasLoadedOrAssignedValue == false)))
				{
					// Unlike the parent link, this association has no DeleteOnNull, so assigning
					// null only resets idPhieuYeuCauMuaHangChiTiet to 0 without marking the row
					// for deletion.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbMH_PhieuYeuCauMuaHangChiTIet.Entity = null;
						previousValue.tbMH_PhieuNhanHangChiTiets.Remove(this);
					}
					this._tbMH_PhieuYeuCauMuaHangChiTIet.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuNhanHangChiTiets.Add(this);
						this._idPhieuYeuCauMuaHangChiTiet = value.id;
					}
					else
					{
						this._idPhieuYeuCauMuaHangChiTiet = default(long);
					}
					this.SendPropertyChanged("tbMH_PhieuYeuCauMuaHangChiTIet");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write and carries no property name, so a tracker can record
		/// original values first; nothing happens when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the property's name, using a new args object on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a child is added to tbMH_PhieuNhanHang_ChungTus: it signals a change on this
		/// row and points the child's reference here, which also copies this id into the child's
		/// idPhieuNhanHangChiTiet.
		/// </summary>
		private void attach_tbMH_PhieuNhanHang_ChungTus(tbMH_PhieuNhanHang_ChungTu entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuNhanHangChiTiet = this;
		}
		
		/// <summary>
		/// Runs on removal: clearing the child's reference resets its key to 0, and because that
		/// association has DeleteOnNull, the child is deleted on submit.
		/// </summary>
		private void detach_tbMH_PhieuNhanHang_ChungTus(tbMH_PhieuNhanHang_ChungTu entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuNhanHangChiTiet = null;
		}
	}
}
