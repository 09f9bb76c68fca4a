/*
 * Maps one row of dbo.tbNS_LLV_TangCa to an object that LINQ to SQL can track, raising
 * PropertyChanging before and PropertyChanged after every real change to a column or association.
 * Three int columns, idTruongBoPhan, idNhanSu and idNguoiCapNhat, each point at a tbNS_NV_NhanVien
 * through their own EntityRef. Each association setter copies the employee's id into the matching
 * column and moves this sheet between that employee's tbNS_LLV_TangCas, tbNS_LLV_TangCas1 or
 * tbNS_LLV_TangCas2 collections. Detail rows sit in an EntitySet whose attach and detach callbacks
 * set each detail's back reference, so both sides stay in step whichever side the caller edits.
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
	/// An overtime sheet: approved by the department head (idTruongBoPhan), then by HR (idNhanSu).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_LLV_TangCa")]
	public partial class tbNS_LLV_TangCa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise in this class, so listeners learn that something
		/// is about to change but not which property; the name only arrives with PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _CongTy;
		
		private string _MaPhieu;
		
		private int _idNguoiLapBang;
		
		private System.DateTime _NgayLapBang;
		
		private string _GhiChu;
		
		private int _idTruongBoPhan;
		
		private System.Nullable<System.DateTime> _TruongBoPhan_NgayDuyet;
		
		private int _idNhanSu;
		
		private System.Nullable<System.DateTime> _NhanSu_NgayDuyet;
		
		private int _idNguoiCapNhat;
		
		/// <summary>
		/// Detail rows whose idTangCa equals this id; it is built in the constructor with
		/// callbacks, so it is never null.
		/// </summary>
		private EntitySet<tbNS_LLV_TangCaChiTiet> _tbNS_LLV_TangCaChiTiets;
		
		/// <summary>
		/// Reference paired with idTruongBoPhan; _tbNS_NV_NhanVien1 pairs the same way with
		/// idNhanSu and _tbNS_NV_NhanVien2 with idNguoiCapNhat, and each is loaded and locked on
		/// its own.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks another part of this partial class may implement; a partial method with no
    /// implementation is removed together with every call to it, so unimplemented hooks cost
    /// nothing in the setters below.
    /// </summary>
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnCongTyChanging(string value);
    partial void OnCongTyChanged();
    partial void OnMaPhieuChanging(string value);
    partial void OnMaPhieuChanged();
    partial void OnidNguoiLapBangChanging(int value);
    partial void OnidNguoiLapBangChanged();
    partial void OnNgayLapBangChanging(System.DateTime value);
    partial void OnNgayLapBangChanged();
    partial void OnGhiChuChanging(string value);
    partial void OnGhiChuChanged();
    partial void OnidTruongBoPhanChanging(int value);
    partial void OnidTruongBoPhanChanged();
    partial void OnTruongBoPhan_NgayDuyetChanging(System.Nullable<System.DateTime> value);
    partial void OnTruongBoPhan_NgayDuyetChanged();
    partial void OnidNhanSuChanging(int value);
    partial void OnidNhanSuChanged();
    partial void OnNhanSu_NgayDuyetChanging(System.Nullable<System.DateTime> value);
    partial void OnNhanSu_NgayDuyetChanged();
    partial void OnidNguoiCapNhatChanging(int value);
    partial void OnidNguoiCapNhatChanged();
    #endregion
		
		public tbNS_LLV_TangCa()
		{
			// Passing attach and detach callbacks makes adding to or removing from this collection
			// also set or clear the detail's tbNS_LLV_TangCa reference.
			this._tbNS_LLV_TangCaChiTiets = new EntitySet<tbNS_LLV_TangCaChiTiet>(new Action<tbNS_LLV_TangCaChiTiet>(this.attach_tbNS_LLV_TangCaChiTiets), new Action<tbNS_LLV_TangCaChiTiet>(this.detach_tbNS_LLV_TangCaChiTiets));
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
			// Runs last, so an OnCreated implementation can already use the collection and the
			// references.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity value and LINQ to SQL copies it back after insert;
		/// until then a new sheet reads 0 unless a caller sets it.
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
				// Equal values return early, so assigning the current value raises no events and
				// calls no hooks; every setter in this class follows the same order.
				if ((this._id != value))
				{
					this.OnidChanging(value);
					// Raised before the field is written, so a change tracker listening to it
					// still sees the old value.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongTy", DbType="NVarChar(50)")]
		public string CongTy
		{
			get
			{
				return this._CongTy;
			}
			set
			{
				if ((this._CongTy != value))
				{
					this.OnCongTyChanging(value);
					this.SendPropertyChanging();
					this._CongTy = value;
					this.SendPropertyChanged("CongTy");
					this.OnCongTyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaPhieu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MaPhieu
		{
			get
			{
				return this._MaPhieu;
			}
			set
			{
				if ((this._MaPhieu != value))
				{
					this.OnMaPhieuChanging(value);
					this.SendPropertyChanging();
					this._MaPhieu = value;
					this.SendPropertyChanged("MaPhieu");
					this.OnMaPhieuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiLapBang", DbType="Int NOT NULL")]
		public int idNguoiLapBang
		{
			get
			{
				return this._idNguoiLapBang;
			}
			set
			{
				if ((this._idNguoiLapBang != value))
				{
					this.OnidNguoiLapBangChanging(value);
					this.SendPropertyChanging();
					this._idNguoiLapBang = value;
					this.SendPropertyChanged("idNguoiLapBang");
					this.OnidNguoiLapBangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayLapBang", DbType="DateTime NOT NULL")]
		public System.DateTime NgayLapBang
		{
			get
			{
				return this._NgayLapBang;
			}
			set
			{
				if ((this._NgayLapBang != value))
				{
					this.OnNgayLapBangChanging(value);
					this.SendPropertyChanging();
					this._NgayLapBang = value;
					this.SendPropertyChanged("NgayLapBang");
					this.OnNgayLapBangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(MAX)")]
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
					this.OnGhiChuChanging(value);
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
					this.OnGhiChuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTruongBoPhan", DbType="Int NOT NULL")]
		public int idTruongBoPhan
		{
			get
			{
				return this._idTruongBoPhan;
			}
			set
			{
				if ((this._idTruongBoPhan != value))
				{
					// Once tbNS_NV_NhanVien is loaded or assigned, changing the raw key could
					// leave it naming a different employee than the reference, so this throws
					// ForeignKeyReferenceAlreadyHasValueException; assign tbNS_NV_NhanVien
					// instead, which writes _idTruongBoPhan itself.
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidTruongBoPhanChanging(value);
					this.SendPropertyChanging();
					this._idTruongBoPhan = value;
					this.SendPropertyChanged("idTruongBoPhan");
					this.OnidTruongBoPhanChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable, unlike NgayLapBang, so a sheet can be stored without this date;
		/// NhanSu_NgayDuyet below is the same.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TruongBoPhan_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> TruongBoPhan_NgayDuyet
		{
			get
			{
				return this._TruongBoPhan_NgayDuyet;
			}
			set
			{
				if ((this._TruongBoPhan_NgayDuyet != value))
				{
					this.OnTruongBoPhan_NgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._TruongBoPhan_NgayDuyet = value;
					this.SendPropertyChanged("TruongBoPhan_NgayDuyet");
					this.OnTruongBoPhan_NgayDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhanSu", DbType="Int NOT NULL")]
		public int idNhanSu
		{
			get
			{
				return this._idNhanSu;
			}
			set
			{
				if ((this._idNhanSu != value))
				{
					// Same lock as idTruongBoPhan, checked against _tbNS_NV_NhanVien1; change
					// idNhanSu through tbNS_NV_NhanVien1 once that reference has a value.
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNhanSuChanging(value);
					this.SendPropertyChanging();
					this._idNhanSu = value;
					this.SendPropertyChanged("idNhanSu");
					this.OnidNhanSuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanSu_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> NhanSu_NgayDuyet
		{
			get
			{
				return this._NhanSu_NgayDuyet;
			}
			set
			{
				if ((this._NhanSu_NgayDuyet != value))
				{
					this.OnNhanSu_NgayDuyetChanging(value);
					this.SendPropertyChanging();
					this._NhanSu_NgayDuyet = value;
					this.SendPropertyChanged("NhanSu_NgayDuyet");
					this.OnNhanSu_NgayDuyetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiCapNhat", DbType="Int NOT NULL")]
		public int idNguoiCapNhat
		{
			get
			{
				return this._idNguoiCapNhat;
			}
			set
			{
				if ((this._idNguoiCapNhat != value))
				{
					// Same lock again, against _tbNS_NV_NhanVien2; change idNguoiCapNhat through
					// tbNS_NV_NhanVien2 once that reference has a value.
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiCapNhatChanging(value);
					this.SendPropertyChanging();
					this._idNguoiCapNhat = value;
					this.SendPropertyChanged("idNguoiCapNhat");
					this.OnidNguoiCapNhatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_LLV_TangCa_tbNS_LLV_TangCaChiTiet", Storage="_tbNS_LLV_TangCaChiTiets", ThisKey="id", OtherKey="idTangCa")]
		public EntitySet<tbNS_LLV_TangCaChiTiet> tbNS_LLV_TangCaChiTiets
		{
			get
			{
				return this._tbNS_LLV_TangCaChiTiets;
			}
			set
			{
				// Assign fills the existing EntitySet instead of replacing the field, so the
				// callbacks set up in the constructor stay attached.
				this._tbNS_LLV_TangCaChiTiets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_TangCa", Storage="_tbNS_NV_NhanVien", ThisKey="idTruongBoPhan", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				// Proceeds when the employee differs or the reference has never been loaded or
				// assigned, so even a first assignment of null marks the reference as assigned and
				// sets idTruongBoPhan to 0.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so a callback from the old
						// employee's collection that sets this property to null finds no change
						// and does not recurse.
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbNS_LLV_TangCas.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_LLV_TangCas.Add(this);
						// Written to the field, not through idTruongBoPhan, whose setter would
						// throw now that the reference has a value; assigning an employee with id
						// 12 makes idTruongBoPhan 12.
						this._idTruongBoPhan = value.id;
					}
					else
					{
						// The column is a non-nullable int, so clearing the reference leaves the
						// key at 0.
						this._idTruongBoPhan = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_TangCa1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNhanSu", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien1
		{
			get
			{
				return this._tbNS_NV_NhanVien1.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien1.Entity;
				// Same steps as tbNS_NV_NhanVien, but against idNhanSu and the employee's
				// tbNS_LLV_TangCas1 collection.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien1.Entity = null;
						previousValue.tbNS_LLV_TangCas1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbNS_LLV_TangCas1.Add(this);
						this._idNhanSu = value.id;
					}
					else
					{
						this._idNhanSu = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_TangCa2", Storage="_tbNS_NV_NhanVien2", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien2
		{
			get
			{
				return this._tbNS_NV_NhanVien2.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien2.Entity;
				// Same steps again, against idNguoiCapNhat and the employee's tbNS_LLV_TangCas2
				// collection.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien2.Entity = null;
						previousValue.tbNS_LLV_TangCas2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbNS_LLV_TangCas2.Add(this);
						this._idNguoiCapNhat = value.id;
					}
					else
					{
						this._idNguoiCapNhat = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// With no subscriber nothing is raised, so a change outside any tracking context
				// costs only the null check.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// New args each time, because unlike the changing args these carry the property
				// name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a detail is added to tbNS_LLV_TangCaChiTiets; pointing the detail at this
		/// sheet also copies this id into its idTangCa.
		/// </summary>
		private void attach_tbNS_LLV_TangCaChiTiets(tbNS_LLV_TangCaChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_LLV_TangCa = this;
		}
		
		/// <summary>
		/// Runs when a detail is removed; clearing its reference sets its idTangCa to 0, and
		/// because that association is DeleteOnNull, a tracked detail removed this way is deleted
		/// on submit.
		/// </summary>
		private void detach_tbNS_LLV_TangCaChiTiets(tbNS_LLV_TangCaChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_LLV_TangCa = null;
		}
	}
}
