/*
 * Maps each row of the table dbo.tbBT_NhatKyCongTrinhChiTiet to an object through LINQ to SQL,
 * with one property per column and two association properties. Every column setter does nothing
 * when the new value equals the stored one. Otherwise it calls the matching partial Changing hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged and calls the partial Changed
 * hook, so a change tracker sees the object before and after the edit. The parent reference
 * tbBT_NhatKyCongTrinh and the foreign key idNhatKyCongTrinh are kept in step. The child set
 * tbBT_NhatKyCongTrinhChiTiet_ChungTus sets each child's back-reference through the attach and
 * detach callbacks.
 */
#pragma warning disable 1591

namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBT_NhatKyCongTrinhChiTiet")]
	public partial class tbBT_NhatKyCongTrinhChiTiet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event of every object, so no
		/// allocation happens per change. Its empty property name means listeners learn that the
		/// object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key. It stays 0 on a new object until an insert reads the database
		/// value back.
		/// </summary>
		private int _id;
		
		private int _idNhatKyCongTrinh;

		private System.DateTime _Ngay;
		
		private string _ThoiTiet;
		
		private string _ThietBiThiCong;
		
		private string _NhanLuc;
		
		private string _CongViecThucHien;
		
		private string _SuCo;
		
		private string _VeSinhMoiTruong;
		
		private string _AnToanLaoDong;
		
		private string _GhiChu;
		
		private string _CanBoPhuTrach;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		/// <summary>
		/// Rows of tbBT_NhatKyCongTrinhChiTiet_ChungTu whose idNhatKyCongTrinhChiTiet equals this
		/// row's id. The set is created in the constructor and is replaced only through Assign,
		/// never as a new instance.
		/// </summary>
		private EntitySet<tbBT_NhatKyCongTrinhChiTiet_ChungTu> _tbBT_NhatKyCongTrinhChiTiet_ChungTus;

		/// <summary>
		/// Holds the parent row. Whether it has been loaded or assigned decides if
		/// idNhatKyCongTrinh may still be written directly.
		/// </summary>
		private EntityRef<tbBT_NhatKyCongTrinh> _tbBT_NhatKyCongTrinh;
		
    
		#region Extensibility Method Declarations
    /// <summary>
    /// These are partial methods. A hook with no body anywhere in the class has its calls removed
    /// by the language, and the arguments to those calls are not evaluated.
    /// </summary>
    partial void OnCreated();
		partial void OnidChanging(int value);
        partial void OnidChanged();
        partial void OnidNhatKyCongTrinhChanging(int value);
        partial void OnidNhatKyCongTrinhChanged();
        partial void OnNgayChanging(System.DateTime value);
        partial void OnNgayChanged();
    partial void OnThoiTietChanging(string value);
    partial void OnThoiTietChanged();
    partial void OnThietBiThiCongChanging(string value);
    partial void OnThietBiThiCongChanged();
    partial void OnNhanLucChanging(string value);
    partial void OnNhanLucChanged();
    partial void OnCongViecThucHienChanging(string value);
    partial void OnCongViecThucHienChanged();
    partial void OnSuCoChanging(string value);
    partial void OnSuCoChanged();
    partial void OnVeSinhMoiTruongChanging(string value);
    partial void OnVeSinhMoiTruongChanged();
    partial void OnAnToanLaoDongChanging(string value);
    partial void OnAnToanLaoDongChanged();
    partial void OnGhiChuChanging(string value);
    partial void OnGhiChuChanged();
    partial void OnCanBoPhuTrachChanging(string value);
    partial void OnCanBoPhuTrachChanged();
    partial void OnidNguoiTaoChanging(int value);
    partial void OnidNguoiTaoChanged();
    partial void OnThoiGianTaoChanging(System.DateTime value);
    partial void OnThoiGianTaoChanged();
    partial void OnidNguoiCapNhatChanging(int value);
    partial void OnidNguoiCapNhatChanged();
    partial void OnThoiGianCapNhatChanging(System.DateTime value);
    partial void OnThoiGianCapNhatChanged();
    #endregion

		/// <summary>
		/// Registers the attach and detach callbacks before anything else can add to the set.
		/// Adding a child then sets that child's back-reference to this object, and removing it
		/// clears the back-reference. OnCreated runs last so a hook body sees the set already in
		/// place.
		/// </summary>
		public tbBT_NhatKyCongTrinhChiTiet()
		{
			this._tbBT_NhatKyCongTrinhChiTiet_ChungTus = new EntitySet<tbBT_NhatKyCongTrinhChiTiet_ChungTu>(new Action<tbBT_NhatKyCongTrinhChiTiet_ChungTu>(this.attach_tbBT_NhatKyCongTrinhChiTiet_ChungTus), new Action<tbBT_NhatKyCongTrinhChiTiet_ChungTu>(this.detach_tbBT_NhatKyCongTrinhChiTiet_ChungTus));
			this._tbBT_NhatKyCongTrinh = default(EntityRef<tbBT_NhatKyCongTrinh>);
			OnCreated();
		}

    /// <summary>
    /// IsDbGenerated keeps this value out of the INSERT. AutoSync.OnInsert copies the
    /// database-assigned identity into _id once the insert has run.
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
				// The equality test means that assigning the current value raises no events and
				// does not mark the object as modified.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhatKyCongTrinh", DbType="Int NOT NULL")]
		public int idNhatKyCongTrinh
		{
			get
			{
				return this._idNhatKyCongTrinh;
			}
			set
			{
				if ((this._idNhatKyCongTrinh != value))
				{
					// Once the parent reference has been loaded or assigned, the key can only
					// change by assigning tbBT_NhatKyCongTrinh. Writing a different number here
					// throws, because the key would otherwise disagree with the referenced parent.
					if (this._tbBT_NhatKyCongTrinh.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNhatKyCongTrinhChanging(value);
					this.SendPropertyChanging();
					this._idNhatKyCongTrinh = value;
					this.SendPropertyChanged("idNhatKyCongTrinh");
					this.OnidNhatKyCongTrinhChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is a SQL date, so any time-of-day part of the value is dropped when the row
		/// is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ngay", DbType="Date NOT NULL")]
		public System.DateTime Ngay
		{
			get
			{
				return this._Ngay;
			}
			set
			{
				if ((this._Ngay != value))
				{
					this.OnNgayChanging(value);
					this.SendPropertyChanging();
					this._Ngay = value;
					this.SendPropertyChanged("Ngay");
					this.OnNgayChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL with at most 500 characters, so the value must be set and fit
		/// that length before the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiTiet", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string ThoiTiet
		{
			get
			{
				return this._ThoiTiet;
			}
			set
			{
				// String != compares the text, so a different string instance holding the same
				// characters counts as unchanged.
				if ((this._ThoiTiet != value))
				{
					this.OnThoiTietChanging(value);
					this.SendPropertyChanging();
					this._ThoiTiet = value;
					this.SendPropertyChanged("ThoiTiet");
					this.OnThoiTietChanged();
				}
			}
		}
		
		/// <summary>
		/// The limit here is 2000 characters, not the 500 used by most of the other text columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThietBiThiCong", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
		public string ThietBiThiCong
		{
			get
			{
				return this._ThietBiThiCong;
			}
			set
			{
				if ((this._ThietBiThiCong != value))
				{
					this.OnThietBiThiCongChanging(value);
					this.SendPropertyChanging();
					this._ThietBiThiCong = value;
					this.SendPropertyChanged("ThietBiThiCong");
					this.OnThietBiThiCongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanLuc", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string NhanLuc
		{
			get
			{
				return this._NhanLuc;
			}
			set
			{
				if ((this._NhanLuc != value))
				{
					this.OnNhanLucChanging(value);
					this.SendPropertyChanging();
					this._NhanLuc = value;
					this.SendPropertyChanged("NhanLuc");
					this.OnNhanLucChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongViecThucHien", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
		public string CongViecThucHien
		{
			get
			{
				return this._CongViecThucHien;
			}
			set
			{
				if ((this._CongViecThucHien != value))
				{
					this.OnCongViecThucHienChanging(value);
					this.SendPropertyChanging();
					this._CongViecThucHien = value;
					this.SendPropertyChanged("CongViecThucHien");
					this.OnCongViecThucHienChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuCo", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
		public string SuCo
		{
			get
			{
				return this._SuCo;
			}
			set
			{
				if ((this._SuCo != value))
				{
					this.OnSuCoChanging(value);
					this.SendPropertyChanging();
					this._SuCo = value;
					this.SendPropertyChanged("SuCo");
					this.OnSuCoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VeSinhMoiTruong", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string VeSinhMoiTruong
		{
			get
			{
				return this._VeSinhMoiTruong;
			}
			set
			{
				if ((this._VeSinhMoiTruong != value))
				{
					this.OnVeSinhMoiTruongChanging(value);
					this.SendPropertyChanging();
					this._VeSinhMoiTruong = value;
					this.SendPropertyChanged("VeSinhMoiTruong");
					this.OnVeSinhMoiTruongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnToanLaoDong", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string AnToanLaoDong
		{
			get
			{
				return this._AnToanLaoDong;
			}
			set
			{
				if ((this._AnToanLaoDong != value))
				{
					this.OnAnToanLaoDongChanging(value);
					this.SendPropertyChanging();
					this._AnToanLaoDong = value;
					this.SendPropertyChanged("AnToanLaoDong");
					this.OnAnToanLaoDongChanged();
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
					this.OnGhiChuChanging(value);
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
					this.OnGhiChuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanBoPhuTrach", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string CanBoPhuTrach
		{
			get
			{
				return this._CanBoPhuTrach;
			}
			set
			{
				if ((this._CanBoPhuTrach != value))
				{
					this.OnCanBoPhuTrachChanging(value);
					this.SendPropertyChanging();
					this._CanBoPhuTrach = value;
					this.SendPropertyChanged("CanBoPhuTrach");
					this.OnCanBoPhuTrachChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiTao", DbType="Int NOT NULL")]
		public int idNguoiTao
		{
			get
			{
				return this._idNguoiTao;
			}
			set
			{
				if ((this._idNguoiTao != value))
				{
					this.OnidNguoiTaoChanging(value);
					this.SendPropertyChanging();
					this._idNguoiTao = value;
					this.SendPropertyChanged("idNguoiTao");
					this.OnidNguoiTaoChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is a SQL datetime that accepts nothing before the year 1753. An object left
		/// at default(DateTime), year 1, cannot be inserted until this field is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianTao", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGianTao
		{
			get
			{
				return this._ThoiGianTao;
			}
			set
			{
				if ((this._ThoiGianTao != value))
				{
					this.OnThoiGianTaoChanging(value);
					this.SendPropertyChanging();
					this._ThoiGianTao = value;
					this.SendPropertyChanged("ThoiGianTao");
					this.OnThoiGianTaoChanged();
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
					this.OnidNguoiCapNhatChanging(value);
					this.SendPropertyChanging();
					this._idNguoiCapNhat = value;
					this.SendPropertyChanged("idNguoiCapNhat");
					this.OnidNguoiCapNhatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianCapNhat", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGianCapNhat
		{
			get
			{
				return this._ThoiGianCapNhat;
			}
			set
			{
				if ((this._ThoiGianCapNhat != value))
				{
					this.OnThoiGianCapNhatChanging(value);
					this.SendPropertyChanging();
					this._ThoiGianCapNhat = value;
					this.SendPropertyChanged("ThoiGianCapNhat");
					this.OnThoiGianCapNhatChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link from this row's id to the children's idNhatKyCongTrinhChiTiet.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBT_NhatKyCongTrinhChiTiet_tbBT_NhatKyCongTrinhChiTiet_ChungTu", Storage="_tbBT_NhatKyCongTrinhChiTiet_ChungTus", ThisKey="id", OtherKey="idNhatKyCongTrinhChiTiet")]
		public EntitySet<tbBT_NhatKyCongTrinhChiTiet_ChungTu> tbBT_NhatKyCongTrinhChiTiet_ChungTus
		{
			get
			{
				return this._tbBT_NhatKyCongTrinhChiTiet_ChungTus;
			}
			set
			{
				// Assign replaces the contents of the existing set. The attach and detach
				// callbacks therefore run for each item added or removed, and callers keep the
				// same set instance.
				this._tbBT_NhatKyCongTrinhChiTiet_ChungTus.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key side of the parent link. With DeleteOnNull, setting this reference to null
		/// marks the row for deletion at submit instead of leaving it without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBT_NhatKyCongTrinh_tbBT_NhatKyCongTrinhChiTiet", Storage="_tbBT_NhatKyCongTrinh", ThisKey="idNhatKyCongTrinh", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbBT_NhatKyCongTrinh tbBT_NhatKyCongTrinh
		{
			get
			{
				return this._tbBT_NhatKyCongTrinh.Entity;
			}
			set
			{
				tbBT_NhatKyCongTrinh previousValue = this._tbBT_NhatKyCongTrinh.Entity;
				// The second condition lets the setter run even when the value is unchanged, as
				// long as the reference was never loaded or assigned. Assigning the same parent
				// first thus still records it as assigned.
				if (((previousValue != value) 
							|| (this._tbBT_NhatKyCongTrinh.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's
						// collection. If that removal comes back into this setter with null, it
						// finds nothing to change and stops.
						this._tbBT_NhatKyCongTrinh.Entity = null;
						previousValue.tbBT_NhatKyCongTrinhChiTiets.Remove(this);
					}
					// The new parent is stored before the row joins its collection, so a
					// re-entrant assignment of the same parent is also a no-op.
					this._tbBT_NhatKyCongTrinh.Entity = value;
					if ((value != null))
					{
						value.tbBT_NhatKyCongTrinhChiTiets.Add(this);
						// The key field is written directly. Going through the idNhatKyCongTrinh
						// setter would throw, because the reference now has an assigned value.
						this._idNhatKyCongTrinh = value.id;
					}
					else
					{
						// Clearing the parent resets the key to 0, and DeleteOnNull then marks the
						// row for deletion at submit.
						this._idNhatKyCongTrinh = default(int);
					}
					// Only the association name is announced. No PropertyChanged event names
					// idNhatKyCongTrinh, even though its value has just changed.
					this.SendPropertyChanged("tbBT_NhatKyCongTrinh");
				}
			}
		}
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Design.EntityClassGenerator", "15.0.0.0")]
		public event PropertyChangingEventHandler PropertyChanging;
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Design.EntityClassGenerator", "15.0.0.0")]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Design.EntityClassGenerator", "15.0.0.0")]
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers nothing is raised. Setters can run before any change tracker
			// attaches.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Design.EntityClassGenerator", "15.0.0.0")]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike PropertyChanging, this event carries the property name, and a new args
				// object is created for each call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an item is added to the child set. PropertyChanging is raised on this object
		/// before the child's back-reference is pointed at it, so both sides of the link agree.
		/// </summary>
		private void attach_tbBT_NhatKyCongTrinhChiTiet_ChungTus(tbBT_NhatKyCongTrinhChiTiet_ChungTu entity)
		{
			this.SendPropertyChanging();
			entity.tbBT_NhatKyCongTrinhChiTiet = this;
		}
		
		/// <summary>
		/// Runs when an item leaves the child set. The child's reference to this object is set to
		/// null, so the child no longer points at a row that does not list it.
		/// </summary>
		private void detach_tbBT_NhatKyCongTrinhChiTiet_ChungTus(tbBT_NhatKyCongTrinhChiTiet_ChungTu entity)
		{
			this.SendPropertyChanging();
			entity.tbBT_NhatKyCongTrinhChiTiet = null;
		}
	}
}
#pragma warning restore 1591
