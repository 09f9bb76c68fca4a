/*
 * A LINQ to SQL entity that maps one row of dbo.tbKho_HH_NhapKhoChiTiet to backing fields, one
 * property per column. It also carries a collection of tbKho_HH_XuatKhoChiTiet rows and five
 * parent references: one tbKho_DM_HangHoa, one tbKho_HH_NhapKho and three tbNS_NV_NhanVien. Each
 * setter acts only when the value differs, raising PropertyChanging before the write and
 * PropertyChanged after it. Each int key field and its parent reference are kept in step:
 * assigning a parent writes the parent's id into the key and updates the parent's back-collection.
 * Once a parent is loaded or assigned, setting the raw key throws.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKho_HH_NhapKhoChiTiet")]
	public class tbKho_HH_NhapKhoChiTiet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every row and carries an empty property name, so
		/// PropertyChanging listeners learn only that some property of this row is about to change,
		/// not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idNhapKho;
		
		private string _DonDatHang;
		
		private int _idHangHoa;
		
		private string _DonViTinh;
		
		private int _idNguoiYeuCau;
		
		private decimal _SLNhap;
		
		private decimal _DonGia;
		
		private string _MucDichSuDung;
		
		private string _ViTri;
		
		private string _GhiChu;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		/// <summary>
		/// Holds the child rows whose idNhapKhoChiTiet equals this row's id.
		/// </summary>
		private EntitySet<tbKho_HH_XuatKhoChiTiet> _tbKho_HH_XuatKhoChiTiets;
		
		private EntityRef<tbKho_DM_HangHoa> _tbKho_DM_HangHoa;
		
		private EntityRef<tbKho_HH_NhapKho> _tbKho_HH_NhapKho;
		
		/// <summary>
		/// The three employee references point at the same table but use different keys: this one
		/// is idNguoiYeuCau, _tbNS_NV_NhanVien1 is idNguoiTao and _tbNS_NV_NhanVien2 is
		/// idNguoiCapNhat.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;

		/// <summary>
		/// The child set is given attach and detach callbacks, so adding or removing a child
		/// through the set also rewrites that child's back reference. Each EntityRef starts at its
		/// default state, where HasLoadedOrAssignedValue is false, so the raw key setters are still
		/// allowed.
		/// </summary>
		public tbKho_HH_NhapKhoChiTiet()
		{
			this._tbKho_HH_XuatKhoChiTiets = new EntitySet<tbKho_HH_XuatKhoChiTiet>(new Action<tbKho_HH_XuatKhoChiTiet>(this.attach_tbKho_HH_XuatKhoChiTiets), new Action<tbKho_HH_XuatKhoChiTiet>(this.detach_tbKho_HH_XuatKhoChiTiets));
			this._tbKho_DM_HangHoa = default(EntityRef<tbKho_DM_HangHoa>);
			this._tbKho_HH_NhapKho = default(EntityRef<tbKho_HH_NhapKho>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
		}

		/// <summary>
		/// Because the column is database generated with AutoSync.OnInsert, the key stays 0 on a
		/// new object until an insert reads the generated value back into _id.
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhapKho", DbType="Int NOT NULL")]
		public int idNhapKho
		{
			get
			{
				return this._idNhapKho;
			}
			set
			{
				// An equal value returns before the foreign-key check, so writing the same key
				// again never throws.
				if ((this._idNhapKho != value))
				{
					// Once the receipt reference is loaded or assigned, the key can no longer be
					// set directly. To move the row to another receipt, assign the
					// tbKho_HH_NhapKho property, which writes _idNhapKho itself.
					if (this._tbKho_HH_NhapKho.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNhapKho = value;
					this.SendPropertyChanged("idNhapKho");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonDatHang", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DonDatHang
		{
			get
			{
				return this._DonDatHang;
			}
			set
			{
				// String != compares by value, so assigning an equal but separate string raises no
				// events.
				if ((this._DonDatHang != value))
				{
					this.SendPropertyChanging();
					this._DonDatHang = value;
					this.SendPropertyChanged("DonDatHang");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idHangHoa", DbType="Int NOT NULL")]
		public int idHangHoa
		{
			get
			{
				return this._idHangHoa;
			}
			set
			{
				if ((this._idHangHoa != value))
				{
					if (this._tbKho_DM_HangHoa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idHangHoa = value;
					this.SendPropertyChanged("idHangHoa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViTinh", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string DonViTinh
		{
			get
			{
				return this._DonViTinh;
			}
			set
			{
				if ((this._DonViTinh != value))
				{
					this.SendPropertyChanging();
					this._DonViTinh = value;
					this.SendPropertyChanged("DonViTinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiYeuCau", DbType="Int NOT NULL")]
		public int idNguoiYeuCau
		{
			get
			{
				return this._idNguoiYeuCau;
			}
			set
			{
				if ((this._idNguoiYeuCau != value))
				{
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiYeuCau = value;
					this.SendPropertyChanged("idNguoiYeuCau");
				}
			}
		}
		
		/// <summary>
		/// Both the quantity here and DonGia below map to Decimal(18,4) columns, which keep four
		/// fractional digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLNhap", DbType="Decimal(18,4) NOT NULL")]
		public decimal SLNhap
		{
			get
			{
				return this._SLNhap;
			}
			set
			{
				if ((this._SLNhap != value))
				{
					this.SendPropertyChanging();
					this._SLNhap = value;
					this.SendPropertyChanged("SLNhap");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonGia", DbType="Decimal(18,4) NOT NULL")]
		public decimal DonGia
		{
			get
			{
				return this._DonGia;
			}
			set
			{
				if ((this._DonGia != value))
				{
					this.SendPropertyChanging();
					this._DonGia = value;
					this.SendPropertyChanged("DonGia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDichSuDung", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string MucDichSuDung
		{
			get
			{
				return this._MucDichSuDung;
			}
			set
			{
				if ((this._MucDichSuDung != value))
				{
					this.SendPropertyChanging();
					this._MucDichSuDung = value;
					this.SendPropertyChanged("MucDichSuDung");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViTri", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string ViTri
		{
			get
			{
				return this._ViTri;
			}
			set
			{
				if ((this._ViTri != value))
				{
					this.SendPropertyChanging();
					this._ViTri = value;
					this.SendPropertyChanged("ViTri");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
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
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiTao = value;
					this.SendPropertyChanged("idNguoiTao");
				}
			}
		}
		
		/// <summary>
		/// If never set, the field holds DateTime.MinValue, which is earlier than the lowest value
		/// a SQL Server datetime column accepts. ThoiGianCapNhat behaves the same way.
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
					this.SendPropertyChanging();
					this._ThoiGianTao = value;
					this.SendPropertyChanged("ThoiGianTao");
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
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiCapNhat = value;
					this.SendPropertyChanged("idNguoiCapNhat");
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
					this.SendPropertyChanging();
					this._ThoiGianCapNhat = value;
					this.SendPropertyChanged("ThoiGianCapNhat");
				}
			}
		}
		
		/// <summary>
		/// Rows are matched on this row's id against the child's idNhapKhoChiTiet.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_HH_NhapKhoChiTiet_tbKho_HH_XuatKhoChiTiet", Storage="_tbKho_HH_XuatKhoChiTiets", ThisKey="id", OtherKey="idNhapKhoChiTiet")]
		public EntitySet<tbKho_HH_XuatKhoChiTiet> tbKho_HH_XuatKhoChiTiets
		{
			get
			{
				return this._tbKho_HH_XuatKhoChiTiets;
			}
			set
			{
				// Assign replaces the set's current contents with the given sequence, and does not
				// store the sequence object itself.
				this._tbKho_HH_XuatKhoChiTiets.Assign(value);
			}
		}
		
		/// <summary>
		/// With IsForeignKey true, this row is the child side: idHangHoa holds the id of the goods
		/// row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_DM_HangHoa_tbKho_HH_NhapKhoChiTiet", Storage="_tbKho_DM_HangHoa", ThisKey="idHangHoa", OtherKey="id", IsForeignKey=true)]
		public tbKho_DM_HangHoa tbKho_DM_HangHoa
		{
			get
			{
				return this._tbKho_DM_HangHoa.Entity;
			}
			set
			{
				tbKho_DM_HangHoa previousValue = this._tbKho_DM_HangHoa.Entity;
				// The setter also runs when the value is equal but the reference was never loaded,
				// which marks the reference as assigned even if nothing else changes.
				if (((previousValue != value) 
							|| (this._tbKho_DM_HangHoa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old parent's collection is updated.
						// If that collection's detach callback sets this property back to null, as
						// this class's own callbacks do for its children, the re-entrant call
						// finds null already stored and does nothing.
						this._tbKho_DM_HangHoa.Entity = null;
						previousValue.tbKho_HH_NhapKhoChiTiets.Remove(this);
					}
					// Storing the new parent before adding to its collection means a re-entrant
					// assignment from the parent's attach callback sees an equal, already-assigned
					// value and stops.
					this._tbKho_DM_HangHoa.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_NhapKhoChiTiets.Add(this);
						// The backing field is written directly, skipping the idHangHoa setter, so
						// the foreign-key check cannot throw here and no extra events are raised
						// for the key. Assigning null leaves the key at 0.
						this._idHangHoa = value.id;
					}
					else
					{
						this._idHangHoa = default(int);
					}
					this.SendPropertyChanged("tbKho_DM_HangHoa");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull true, setting this reference to null marks the row for deletion on the
		/// next SubmitChanges, instead of leaving an orphan with idNhapKho 0. The CASCADE rule
		/// describes deletion in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_HH_NhapKho_tbKho_HH_NhapKhoChiTiet", Storage="_tbKho_HH_NhapKho", ThisKey="idNhapKho", OtherKey="id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public tbKho_HH_NhapKho tbKho_HH_NhapKho
		{
			get
			{
				return this._tbKho_HH_NhapKho.Entity;
			}
			set
			{
				tbKho_HH_NhapKho previousValue = this._tbKho_HH_NhapKho.Entity;
				if (((previousValue != value) 
							|| (this._tbKho_HH_NhapKho.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbKho_HH_NhapKho.Entity = null;
						previousValue.tbKho_HH_NhapKhoChiTiets.Remove(this);
					}
					this._tbKho_HH_NhapKho.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_NhapKhoChiTiets.Add(this);
						this._idNhapKho = value.id;
					}
					else
					{
						this._idNhapKho = default(int);
					}
					this.SendPropertyChanged("tbKho_HH_NhapKho");
				}
			}
		}
		
		/// <summary>
		/// This reference links to the employee in idNguoiYeuCau and uses the parent's
		/// tbKho_HH_NhapKhoChiTiets collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_NhapKhoChiTiet", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiYeuCau", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKho_HH_NhapKhoChiTiets.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_NhapKhoChiTiets.Add(this);
						this._idNguoiYeuCau = value.id;
					}
					else
					{
						this._idNguoiYeuCau = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		/// <summary>
		/// This setter updates tbKho_HH_NhapKhoChiTiets1 on the employee rather than the unnumbered
		/// collection, so one employee can hold this row in several roles at once without the
		/// collections colliding.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_NhapKhoChiTiet1", Storage="_tbNS_NV_NhanVien1", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKho_HH_NhapKhoChiTiets1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_NhapKhoChiTiets1.Add(this);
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
		/// This link, for idNguoiCapNhat, pairs with the employee's tbKho_HH_NhapKhoChiTiets2
		/// collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbKho_HH_NhapKhoChiTiet2", Storage="_tbNS_NV_NhanVien2", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbKho_HH_NhapKhoChiTiets2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbKho_HH_NhapKhoChiTiets2.Add(this);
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
		
		/// <summary>
		/// Does nothing when no handler is attached. Every setter calls it before its write, so
		/// listeners can capture the old state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each call allocates new args that name the property that
		/// changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Invoked by the child set when a row is added to it. It raises a change notice on this
		/// row, then points the child's reference at this row.
		/// </summary>
		private void attach_tbKho_HH_XuatKhoChiTiets(tbKho_HH_XuatKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_HH_NhapKhoChiTiet = this;
		}
		
		/// <summary>
		/// Invoked when a row leaves the child set. Clearing the child's reference here keeps both
		/// sides consistent.
		/// </summary>
		private void detach_tbKho_HH_XuatKhoChiTiets(tbKho_HH_XuatKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_HH_NhapKhoChiTiet = null;
		}
	}
}
#pragma warning restore 1591
