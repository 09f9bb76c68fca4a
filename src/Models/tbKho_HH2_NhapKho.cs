/*
 * Maps one row of the warehouse receipt table to an object that LINQ to SQL tracks. Each scalar
 * property setter runs its partial hooks and raises change events so that a DataContext can record
 * the old value before the field changes. The receipt holds a set of detail rows and one warehouse
 * reference, and each side keeps the other's collection or reference in step. Assigning the
 * warehouse reference also writes idKho, and once that reference is loaded or assigned, idKho can
 * no longer be set directly.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKho_HH2_NhapKho")]
	public partial class tbKho_HH2_NhapKho : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance is reused for every changing notification, so raising the event
		/// allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idKho;
		
		private string _MaPhieu;
		
		private System.DateTime _NgayNhap;
		
		private string _MaDonHang;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		/// <summary>
		/// Detail rows whose idNhapKho equals this id; the constructor creates it with attach and
		/// detach callbacks.
		/// </summary>
		private EntitySet<tbKho_HH2_NhapKhoChiTiet> _tbKho_HH2_NhapKhoChiTiets;
		
		/// <summary>
		/// Holds the warehouse loaded for idKho; HasLoadedOrAssignedValue tells the idKho setter
		/// whether the reference now owns the key.
		/// </summary>
		private EntityRef<tbKho_DM_Kho> _tbKho_DM_Kho;

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks that another part of the class may implement; C# drops a call to a partial
		/// method that has no body.
		/// </summary>
		partial void OnCreated();
		partial void OnidChanging(int value);
		partial void OnidChanged();
		partial void OnidKhoChanging(int value);
		partial void OnidKhoChanged();
		partial void OnMaPhieuChanging(string value);
		partial void OnMaPhieuChanged();
		partial void OnNgayNhapChanging(System.DateTime value);
		partial void OnNgayNhapChanged();
		partial void OnMaDonHangChanging(string value);
		partial void OnMaDonHangChanged();
		partial void OnidNguoiTaoChanging(int value);
		partial void OnidNguoiTaoChanged();
		partial void OnThoiGianTaoChanging(System.DateTime value);
		partial void OnThoiGianTaoChanged();
		partial void OnidNguoiCapNhatChanging(int value);
		partial void OnidNguoiCapNhatChanged();
		partial void OnThoiGianCapNhatChanging(System.DateTime value);
		partial void OnThoiGianCapNhatChanged();
		#endregion
		
		public tbKho_HH2_NhapKho()
		{
			// Adding an entity to this set calls attach_, and removing one calls detach_, so the
			// detail row's back reference follows the collection.
			this._tbKho_HH2_NhapKhoChiTiets = new EntitySet<tbKho_HH2_NhapKhoChiTiet>(new Action<tbKho_HH2_NhapKhoChiTiet>(this.attach_tbKho_HH2_NhapKhoChiTiets), new Action<tbKho_HH2_NhapKhoChiTiet>(this.detach_tbKho_HH2_NhapKhoChiTiets));
			// Starts as an empty reference that is neither loaded nor assigned, so idKho stays
			// settable until the warehouse is touched.
			this._tbKho_DM_Kho = default(EntityRef<tbKho_DM_Kho>);
			OnCreated();
		}
		
		/// <summary>
		/// The database supplies the identity value, and AutoSync.OnInsert reads it back into _id
		/// after an insert.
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
				// Equal values return early with no events. Otherwise the changing notification
				// goes out before the write so the tracker can capture the old value.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idKho", DbType="Int NOT NULL")]
		public int idKho
		{
			get
			{
				return this._idKho;
			}
			set
			{
				if ((this._idKho != value))
				{
					// Once a warehouse object is loaded or assigned, only the tbKho_DM_Kho setter
					// may change the key; for example, setting idKho to 5 after loading warehouse
					// 3 throws here.
					if (this._tbKho_DM_Kho.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidKhoChanging(value);
					this.SendPropertyChanging();
					this._idKho = value;
					this.SendPropertyChanged("idKho");
					this.OnidKhoChanged();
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
		
		/// <summary>
		/// The SQL Date type stores only the day, so any time of day in the value is not kept after
		/// a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayNhap", DbType="Date NOT NULL")]
		public System.DateTime NgayNhap
		{
			get
			{
				return this._NgayNhap;
			}
			set
			{
				if ((this._NgayNhap != value))
				{
					this.OnNgayNhapChanging(value);
					this.SendPropertyChanging();
					this._NgayNhap = value;
					this.SendPropertyChanged("NgayNhap");
					this.OnNgayNhapChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDonHang", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MaDonHang
		{
			get
			{
				return this._MaDonHang;
			}
			set
			{
				if ((this._MaDonHang != value))
				{
					this.OnMaDonHangChanging(value);
					this.SendPropertyChanging();
					this._MaDonHang = value;
					this.SendPropertyChanged("MaDonHang");
					this.OnMaDonHangChanged();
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
		/// This is the one-to-many side that LINQ to SQL fills from rows whose idNhapKho matches
		/// this id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_HH2_NhapKho_tbKho_HH2_NhapKhoChiTiet", Storage="_tbKho_HH2_NhapKhoChiTiets", ThisKey="id", OtherKey="idNhapKho")]
		public EntitySet<tbKho_HH2_NhapKhoChiTiet> tbKho_HH2_NhapKhoChiTiets
		{
			get
			{
				return this._tbKho_HH2_NhapKhoChiTiets;
			}
			set
			{
				// Assign replaces the set's contents, which fires detach for the old items and
				// attach for the new ones.
				this._tbKho_HH2_NhapKhoChiTiets.Assign(value);
			}
		}
		
		/// <summary>
		/// This is the foreign key side: ThisKey idKho refers to the warehouse id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_DM_Kho_tbKho_HH2_NhapKho", Storage="_tbKho_DM_Kho", ThisKey="idKho", OtherKey="id", IsForeignKey=true)]
		public tbKho_DM_Kho tbKho_DM_Kho
		{
			get
			{
				return this._tbKho_DM_Kho.Entity;
			}
			set
			{
				tbKho_DM_Kho previousValue = this._tbKho_DM_Kho.Entity;
				// The setter still runs when the value is unchanged but nothing has been loaded
				// yet, so assigning null then marks the reference as assigned and zeroes idKho.
				if (((previousValue != value) 
							|| (this._tbKho_DM_Kho.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before Remove means that any call back into this
						// setter during Remove finds null already stored and stops.
						this._tbKho_DM_Kho.Entity = null;
						previousValue.tbKho_HH2_NhapKhos.Remove(this);
					}
					this._tbKho_DM_Kho.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH2_NhapKhos.Add(this);
						// This writes the field directly, bypassing the idKho setter and its
						// exception; for example, assigning warehouse 7 makes idKho 7 with no
						// idKho events.
						this._idKho = value.id;
					}
					else
					{
						// A null warehouse leaves idKho at 0.
						this._idKho = default(int);
					}
					this.SendPropertyChanged("tbKho_DM_Kho");
				}
			}
		}
		
		/// <summary>
		/// Protected virtual, so a subclass can change how the changing notification is raised.
		/// </summary>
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
		
		private void attach_tbKho_HH2_NhapKhoChiTiets(tbKho_HH2_NhapKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			// Called by the EntitySet on Add. It points the detail row's reference at this
			// receipt.
			entity.tbKho_HH2_NhapKho = this;
		}
		
		private void detach_tbKho_HH2_NhapKhoChiTiets(tbKho_HH2_NhapKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			// Called on Remove. It clears the detail row's reference to this receipt.
			entity.tbKho_HH2_NhapKho = null;
		}
	}
}
#pragma warning restore 1591
