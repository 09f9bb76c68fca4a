/*
 * Maps one row of dbo.tbNS_LLV_LichLamViec for LINQ to SQL. Each column has a backing field and a
 * property whose attribute names the column, its SQL type and whether it allows null. Four
 * EntityRef fields hold the rows that idCa, idNhanVien, idNguoiTao and idNguoiCapNhat point at.
 * Every scalar setter works in one order: return if the value is equal, run the partial Changing
 * hook, raise PropertyChanging, store, raise PropertyChanged, then run the Changed hook.
 * Association setters keep both ends in step by moving this row between the parents' collections
 * and copying the parent's id into the key field; once a reference is loaded or assigned, the
 * matching key setter refuses changes.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_LLV_LichLamViec")]
	public partial class tbNS_LLV_LichLamViec : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// listeners learn that something is about to change but not which property, and it is
		/// allocated once for all rows.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private int _idNhanVien;
		
		private System.DateTime _Ngay;
		
		/// <summary>
		/// _idCa is the only nullable key in this class; null means no tbNS_LLV_DM_Ca row is
		/// linked.
		/// </summary>
		private System.Nullable<int> _idCa;
		
		private string _NghiPhep;
		
		private string _HinhThucNghi;
		
		private System.Nullable<System.TimeSpan> _TGBatDau;
		
		private System.Nullable<System.TimeSpan> _TGKetThuc;
		
		private int _CongDu;
		
		private int _PhepNamDu;
		
		private string _GhiChu;
		
		private string _KhuVucLamViec;
		
		private bool _KiemTraLogs;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		/// <summary>
		/// Holds the tbNS_LLV_DM_Ca row matched through idCa; its HasLoadedOrAssignedValue flag
		/// decides whether idCa may still be set directly.
		/// </summary>
		private EntityRef<tbNS_LLV_DM_Ca> _tbNS_LLV_DM_Ca;
		
		/// <summary>
		/// The three tbNS_NV_NhanVien references use different keys (idNhanVien, idNguoiTao,
		/// idNguoiCapNhat), and each pairs with its own collection on that type, so swapping them
		/// would file this row under the wrong list and key.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;
		
		#region Extensibility Method Definitions
		
		/// <summary>
		/// If no part of the class gives a partial method a body, the language drops every call to
		/// it, so these hooks do nothing until another part of tbNS_LLV_LichLamViec implements
		/// them.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one;
		/// the matching Changed hook runs after the store and after PropertyChanged.
		/// </summary>
		partial void OnidChanging(long value);
		
		partial void OnidChanged();
		
		partial void OnidNhanVienChanging(int value);
		
		partial void OnidNhanVienChanged();
		
		partial void OnNgayChanging(System.DateTime value);
		
		partial void OnNgayChanged();
		
		partial void OnidCaChanging(System.Nullable<int> value);
		
		partial void OnidCaChanged();
		
		partial void OnNghiPhepChanging(string value);
		
		partial void OnNghiPhepChanged();
		
		partial void OnHinhThucNghiChanging(string value);
		
		partial void OnHinhThucNghiChanged();
		
		partial void OnTGBatDauChanging(System.Nullable<System.TimeSpan> value);
		
		partial void OnTGBatDauChanged();
		
		partial void OnTGKetThucChanging(System.Nullable<System.TimeSpan> value);
		
		partial void OnTGKetThucChanged();
		
		partial void OnCongDuChanging(int value);
		
		partial void OnCongDuChanged();
		
		partial void OnPhepNamDuChanging(int value);
		
		partial void OnPhepNamDuChanged();
		
		partial void OnGhiChuChanging(string value);
		
		partial void OnGhiChuChanged();
		
		partial void OnKhuVucLamViecChanging(string value);
		
		partial void OnKhuVucLamViecChanged();
		
		partial void OnKiemTraLogsChanging(bool value);
		
		partial void OnKiemTraLogsChanged();
		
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
		/// Default EntityRef values are neither loaded nor assigned, so the key setters accept
		/// values until a reference is set; OnCreated runs last so a hook body finds the references
		/// already initialised.
		/// </summary>
		public tbNS_LLV_LichLamViec()
		{
			this._tbNS_LLV_DM_Ca = default(EntityRef<tbNS_LLV_DM_Ca>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity value, and AutoSync.OnInsert has LINQ to SQL read it
		/// back into _id after the insert.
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
				// The equality test makes assigning the current value silent: no hooks, no events
				// and nothing for change tracking to see.
				if ((this._id != value))
				{
					this.OnidChanging(value);
					// PropertyChanging goes out before the store so that listeners still see the
					// old value in the field.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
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
					// Once tbNS_NV_NhanVien has been loaded or assigned, the key must change
					// through that reference, because changing it here would leave the key and the
					// object out of step. The check sits inside the equality test, so assigning
					// the value it already holds never throws.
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
		
		/// <summary>
		/// The column is SQL Date. The setter does not remove a time part; it stores the DateTime
		/// it receives.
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
		/// For Nullable&lt;int&gt;, != treats two nulls as equal, so null to null is silent while
		/// null to 3, or 3 to null, raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idCa", DbType="Int")]
		public System.Nullable<int> idCa
		{
			get
			{
				return this._idCa;
			}
			set
			{
				if ((this._idCa != value))
				{
					// Same rule as idNhanVien, guarded here by _tbNS_LLV_DM_Ca.
					if (this._tbNS_LLV_DM_Ca.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidCaChanging(value);
					this.SendPropertyChanging();
					this._idCa = value;
					this.SendPropertyChanged("idCa");
					this.OnidCaChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most two characters and no null. The setter checks neither; both
		/// limits belong to the mapped column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NghiPhep", DbType="NVarChar(2) NOT NULL", CanBeNull=false)]
		public string NghiPhep
		{
			get
			{
				return this._NghiPhep;
			}
			set
			{
				if ((this._NghiPhep != value))
				{
					this.OnNghiPhepChanging(value);
					this.SendPropertyChanging();
					this._NghiPhep = value;
					this.SendPropertyChanged("NghiPhep");
					this.OnNghiPhepChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HinhThucNghi", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HinhThucNghi
		{
			get
			{
				return this._HinhThucNghi;
			}
			set
			{
				if ((this._HinhThucNghi != value))
				{
					this.OnHinhThucNghiChanging(value);
					this.SendPropertyChanging();
					this._HinhThucNghi = value;
					this.SendPropertyChanged("HinhThucNghi");
					this.OnHinhThucNghiChanged();
				}
			}
		}
		
		/// <summary>
		/// TGBatDau and TGKetThuc map to nullable SQL Time columns, and each is compared and
		/// notified on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TGBatDau", DbType="Time")]
		public System.Nullable<System.TimeSpan> TGBatDau
		{
			get
			{
				return this._TGBatDau;
			}
			set
			{
				if ((this._TGBatDau != value))
				{
					this.OnTGBatDauChanging(value);
					this.SendPropertyChanging();
					this._TGBatDau = value;
					this.SendPropertyChanged("TGBatDau");
					this.OnTGBatDauChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TGKetThuc", DbType="Time")]
		public System.Nullable<System.TimeSpan> TGKetThuc
		{
			get
			{
				return this._TGKetThuc;
			}
			set
			{
				if ((this._TGKetThuc != value))
				{
					this.OnTGKetThucChanging(value);
					this.SendPropertyChanging();
					this._TGKetThuc = value;
					this.SendPropertyChanged("TGKetThuc");
					this.OnTGKetThucChanged();
				}
			}
		}
		
		/// <summary>
		/// CongDu and PhepNamDu are NOT NULL int columns that the setters do not range-check; a new
		/// row carries 0 until one is assigned.
		/// </summary>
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
		
		/// <summary>
		/// GhiChu, NghiPhep, HinhThucNghi and KhuVucLamViec are all NOT NULL columns, so a new row
		/// needs non-null strings in them before it is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KhuVucLamViec", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string KhuVucLamViec
		{
			get
			{
				return this._KhuVucLamViec;
			}
			set
			{
				if ((this._KhuVucLamViec != value))
				{
					this.OnKhuVucLamViecChanging(value);
					this.SendPropertyChanging();
					this._KhuVucLamViec = value;
					this.SendPropertyChanged("KhuVucLamViec");
					this.OnKhuVucLamViecChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KiemTraLogs", DbType="Bit NOT NULL")]
		public bool KiemTraLogs
		{
			get
			{
				return this._KiemTraLogs;
			}
			set
			{
				if ((this._KiemTraLogs != value))
				{
					this.OnKiemTraLogsChanging(value);
					this.SendPropertyChanging();
					this._KiemTraLogs = value;
					this.SendPropertyChanged("KiemTraLogs");
					this.OnKiemTraLogsChanged();
				}
			}
		}
		
		/// <summary>
		/// Guarded by _tbNS_NV_NhanVien1, the reference that shares this key.
		/// </summary>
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
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidNguoiTaoChanging(value);
					this.SendPropertyChanging();
					this._idNguoiTao = value;
					this.SendPropertyChanged("idNguoiTao");
					this.OnidNguoiTaoChanged();
				}
			}
		}
		
		/// <summary>
		/// A new row holds DateTime.MinValue here until it is set; nothing in this class fills it
		/// in.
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
		
		/// <summary>
		/// Guarded by _tbNS_NV_NhanVien2, the reference that shares this key.
		/// </summary>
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
		/// Links idCa to id on tbNS_LLV_DM_Ca; the getter returns whatever the EntityRef holds or
		/// loads.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_LLV_DM_Ca_tbNS_LLV_LichLamViec", Storage="_tbNS_LLV_DM_Ca", ThisKey="idCa", OtherKey="id", IsForeignKey=true)]
		public tbNS_LLV_DM_Ca tbNS_LLV_DM_Ca
		{
			get
			{
				return this._tbNS_LLV_DM_Ca.Entity;
			}
			set
			{
				tbNS_LLV_DM_Ca previousValue = this._tbNS_LLV_DM_Ca.Entity;
				// The body also runs when the value is unchanged but the reference was never
				// loaded or assigned. For a fresh row with idCa = 4, assigning null still runs: it
				// stores null in _idCa and marks the reference assigned, so the idCa setter then
				// throws on any change.
				if (((previousValue != value) 
							|| (this._tbNS_LLV_DM_Ca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the row leaves the old parent's
						// collection, so during that removal this property already reads null.
						this._tbNS_LLV_DM_Ca.Entity = null;
						previousValue.tbNS_LLV_LichLamViecs.Remove(this);
					}
					this._tbNS_LLV_DM_Ca.Entity = value;
					if ((value != null))
					{
						// _idCa is written directly, so no idCa hooks or idCa events fire and only
						// the name tbNS_LLV_DM_Ca is reported. The id is copied as it stands now;
						// a parent not yet inserted gives its current id, such as 0.
						value.tbNS_LLV_LichLamViecs.Add(this);
						this._idCa = value.id;
					}
					else
					{
						// Clearing the reference leaves the nullable key null rather than 0.
						this._idCa = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_LLV_DM_Ca");
				}
			}
		}
		
		/// <summary>
		/// Same steps as tbNS_LLV_DM_Ca, but keyed by idNhanVien and listed in
		/// tbNS_LLV_LichLamViecs on the parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_LichLamViec", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbNS_LLV_LichLamViecs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_LLV_LichLamViecs.Add(this);
						this._idNhanVien = value.id;
					}
					else
					{
						// idNhanVien cannot be null, so clearing the reference stores 0 in it.
						this._idNhanVien = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		/// <summary>
		/// Keyed by idNguoiTao and listed in tbNS_LLV_LichLamViecs1, so one tbNS_NV_NhanVien row
		/// can hold this row in a different list than it does through tbNS_NV_NhanVien.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_LichLamViec1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbNS_LLV_LichLamViecs1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbNS_LLV_LichLamViecs1.Add(this);
						this._idNguoiTao = value.id;
					}
					else
					{
						this._idNguoiTao = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		/// <summary>
		/// Keyed by idNguoiCapNhat and listed in tbNS_LLV_LichLamViecs2; clearing it stores 0 in
		/// idNguoiCapNhat.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_LLV_LichLamViec2", Storage="_tbNS_NV_NhanVien2", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbNS_LLV_LichLamViecs2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbNS_LLV_LichLamViecs2.Add(this);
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
		
		/// <summary>
		/// PropertyChanging carries no property name. PropertyChanged carries the name passed by
		/// each setter, which for an association is the reference's name, not its key's.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before its store. It does nothing without subscribers, and it is
		/// virtual so a derived class can change how the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh event args holding the property name on each call, but only when someone
		/// has subscribed.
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
