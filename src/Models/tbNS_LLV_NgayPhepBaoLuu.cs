/*
 * Maps one row of dbo.tbNS_LLV_NgayPhepBaoLuu for LINQ to SQL. Each column has a backing field and
 * a property whose attribute gives the SQL type and nullability. Scalar setters work in one order:
 * return if the value is equal, run the partial Changing hook, raise PropertyChanging, store,
 * raise PropertyChanged, then run the Changed hook. Two EntityRef fields tie idNhanVien and
 * idNguoiCapNhat to tbNS_NV_NhanVien, each through its own collection on that type, and once a
 * reference is loaded or assigned its key can change only through that reference.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_LLV_NgayPhepBaoLuu")]
	public partial class tbNS_LLV_NgayPhepBaoLuu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty name, so PropertyChanging never says which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _Nam;
		
		private int _idNhanVien;
		
		private int _PhepNamDu;
		
		private int _CongDu;
		
		private System.Nullable<System.DateTime> _HanBaoLuuPhepNamDu;
		
		private System.Nullable<System.DateTime> _HanBaoLuuCongDu;
		
		private string _GhiChu;
		
		/// <summary>
		/// Nullable, unlike _idNhanVien, so this row can exist with no tbNS_NV_NhanVien on this
		/// key.
		/// </summary>
		private System.Nullable<int> _idNguoiCapNhat;
		
		private System.Nullable<System.DateTime> _ThoiGianCapNhat;
		
		/// <summary>
		/// Both references point at tbNS_NV_NhanVien, one keyed by idNhanVien and one by
		/// idNguoiCapNhat; each keeps its own collection on the parent.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		#region Extensibility Method Definitions
		
		/// <summary>
		/// A partial method with no body in any part of the class has its calls dropped, so these
		/// hooks are inert until implemented.
		/// </summary>
		partial void OnCreated();
		
		partial void OnidChanging(int value);
		
		partial void OnidChanged();
		
		partial void OnNamChanging(int value);
		
		partial void OnNamChanged();
		
		partial void OnidNhanVienChanging(int value);
		
		partial void OnidNhanVienChanged();
		
		partial void OnPhepNamDuChanging(int value);
		
		partial void OnPhepNamDuChanged();
		
		partial void OnCongDuChanging(int value);
		
		partial void OnCongDuChanged();
		
		partial void OnHanBaoLuuPhepNamDuChanging(System.Nullable<System.DateTime> value);
		
		partial void OnHanBaoLuuPhepNamDuChanged();
		
		partial void OnHanBaoLuuCongDuChanging(System.Nullable<System.DateTime> value);
		
		partial void OnHanBaoLuuCongDuChanged();
		
		partial void OnGhiChuChanging(string value);
		
		partial void OnGhiChuChanged();
		
		partial void OnidNguoiCapNhatChanging(System.Nullable<int> value);
		
		partial void OnidNguoiCapNhatChanged();
		
		partial void OnThoiGianCapNhatChanging(System.Nullable<System.DateTime> value);
		
		partial void OnThoiGianCapNhatChanged();
		#endregion
		
		/// <summary>
		/// Both references start neither loaded nor assigned, which lets the key setters accept
		/// values; OnCreated runs after they are set up.
		/// </summary>
		public tbNS_LLV_NgayPhepBaoLuu()
		{
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		/// <summary>
		/// Database-generated identity, read back into _id after insert through AutoSync.OnInsert.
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
				// Assigning the current value returns at once, with no hooks and no events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nam", DbType="Int NOT NULL")]
		public int Nam
		{
			get
			{
				return this._Nam;
			}
			set
			{
				if ((this._Nam != value))
				{
					this.OnNamChanging(value);
					this.SendPropertyChanging();
					this._Nam = value;
					this.SendPropertyChanged("Nam");
					this.OnNamChanged();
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
					// After tbNS_NV_NhanVien is loaded or assigned, changing this key directly
					// would split it from the object, so it throws; assigning the same value
					// passes because the equality test comes first.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhepNamDu", DbType="Int NOT NULL")]
		public int PhepNamDu
		{
			get
			{
				return this._PhepNamDu;
			}
			set
			{
				if ((this._PhepNamDu != value))
				{
					this.OnPhepNamDuChanging(value);
					this.SendPropertyChanging();
					this._PhepNamDu = value;
					this.SendPropertyChanged("PhepNamDu");
					this.OnPhepNamDuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongDu", DbType="Int NOT NULL")]
		public int CongDu
		{
			get
			{
				return this._CongDu;
			}
			set
			{
				if ((this._CongDu != value))
				{
					this.OnCongDuChanging(value);
					this.SendPropertyChanging();
					this._CongDu = value;
					this.SendPropertyChanged("CongDu");
					this.OnCongDuChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Date column; null to null is silent, while null to a date or a date to null
		/// raises both events. HanBaoLuuCongDu works the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HanBaoLuuPhepNamDu", DbType="Date")]
		public System.Nullable<System.DateTime> HanBaoLuuPhepNamDu
		{
			get
			{
				return this._HanBaoLuuPhepNamDu;
			}
			set
			{
				if ((this._HanBaoLuuPhepNamDu != value))
				{
					this.OnHanBaoLuuPhepNamDuChanging(value);
					this.SendPropertyChanging();
					this._HanBaoLuuPhepNamDu = value;
					this.SendPropertyChanged("HanBaoLuuPhepNamDu");
					this.OnHanBaoLuuPhepNamDuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HanBaoLuuCongDu", DbType="Date")]
		public System.Nullable<System.DateTime> HanBaoLuuCongDu
		{
			get
			{
				return this._HanBaoLuuCongDu;
			}
			set
			{
				if ((this._HanBaoLuuCongDu != value))
				{
					this.OnHanBaoLuuCongDuChanging(value);
					this.SendPropertyChanging();
					this._HanBaoLuuCongDu = value;
					this.SendPropertyChanged("HanBaoLuuCongDu");
					this.OnHanBaoLuuCongDuChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with up to 500 characters; the setter checks neither, so a new row needs a
		/// non-null GhiChu before insert.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiCapNhat", DbType="Int")]
		public System.Nullable<int> idNguoiCapNhat
		{
			get
			{
				return this._idNguoiCapNhat;
			}
			set
			{
				if ((this._idNguoiCapNhat != value))
				{
					// Guarded by _tbNS_NV_NhanVien1, the reference that shares this key.
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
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
		
		/// <summary>
		/// Independent of idNguoiCapNhat: setting either one does not touch the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianCapNhat", DbType="DateTime")]
		public System.Nullable<System.DateTime> ThoiGianCapNhat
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_NgayPhepBaoLuu", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				// The body also runs for an unchanged value if the reference was never loaded or
				// assigned. For a fresh row with idNhanVien = 5, assigning null stores 0 and marks
				// the reference assigned.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Emptied before the removal so that, during it, this property already
						// reads null.
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbNS_LLV_NgayPhepBaoLuus.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_LLV_NgayPhepBaoLuus.Add(this);
						// Writes the key field directly, so no idNhanVien hooks or events fire;
						// only tbNS_NV_NhanVien is reported. The parent's id is copied as it
						// stands at this moment.
						this._idNhanVien = value.id;
					}
					else
					{
						// idNhanVien cannot be null, so clearing stores 0.
						this._idNhanVien = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_NgayPhepBaoLuu1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
					// Same steps as tbNS_NV_NhanVien, but keyed by idNguoiCapNhat and listed in
					// tbNS_LLV_NgayPhepBaoLuus1.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien1.Entity = null;
						previousValue.tbNS_LLV_NgayPhepBaoLuus1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbNS_LLV_NgayPhepBaoLuus1.Add(this);
						this._idNguoiCapNhat = value.id;
					}
					else
					{
						// The key is nullable here, so clearing stores null: a row linked to id 9
						// goes back to having no value.
						this._idNguoiCapNhat = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before every store with the shared empty-name args, and does nothing without
		/// subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args holding the given name, but only when PropertyChanged has
		/// subscribers.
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
#pragma warning restore 1591
