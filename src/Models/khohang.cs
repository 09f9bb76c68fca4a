/*
 * Maps two LINQ to SQL entity classes onto the tables dbo.tbKho_DM_HangHoa and dbo.tbKho_DM_Kho,
 * holding each row's column values in private fields behind change-notifying properties. Each
 * scalar setter compares the new value with the stored one and, only on a difference, raises
 * PropertyChanging, writes the field, then raises PropertyChanged, which is what lets a
 * DataContext track edits for SubmitChanges. Each class owns EntitySet collections of child rows
 * whose keys point at its id. Adding or removing a child runs an attach or detach callback that
 * first announces a change and then points the child's reference at this row or clears it.
 */
#pragma warning disable 1591

namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row of dbo.tbKho_DM_HangHoa; its id is the parent key for two child collections, both
	/// matched on the children's idHangHoa column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKho_DM_HangHoa")]
	public class tbKho_DM_HangHoa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, reused by every SendPropertyChanging
		/// call, so PropertyChanging listeners learn that something changed but not which property;
		/// PropertyChanged, by contrast, carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _MaHangNCC;
		
		private string _MaHangHoa;
		
		private string _TenHangHoa;
		
		private string _GhiChu;
		
		private System.Nullable<int> _idNguoiCapNhat;
		
		private System.Nullable<System.DateTime> _ThoiGianCapNhat;
		
		private System.Nullable<int> _idNguoiTao;
		
		private System.Nullable<System.DateTime> _ThoiGianTao;

		private string _PhanLoai;

		/// <summary>
		/// Child rows whose idHangHoa equals this row's id; the set is created once in the
		/// constructor and never replaced, since the association setter only refills it through
		/// Assign.
		/// </summary>
		private EntitySet<tbKho_HH_NhapKhoChiTiet> _tbKho_HH_NhapKhoChiTiets;
		
		private EntitySet<tbMH_PhieuYeuCauMuaHangChiTIet> _tbMH_PhieuYeuCauMuaHangChiTIets;
		
		/// <summary>
		/// Wires each EntitySet to this row's attach and detach callbacks, so every Add or Remove
		/// on the collections keeps the child's back-reference in step with membership.
		/// </summary>
		public tbKho_DM_HangHoa()
		{
			this._tbKho_HH_NhapKhoChiTiets = new EntitySet<tbKho_HH_NhapKhoChiTiet>(new Action<tbKho_HH_NhapKhoChiTiet>(this.attach_tbKho_HH_NhapKhoChiTiets), new Action<tbKho_HH_NhapKhoChiTiet>(this.detach_tbKho_HH_NhapKhoChiTiets));
			this._tbMH_PhieuYeuCauMuaHangChiTIets = new EntitySet<tbMH_PhieuYeuCauMuaHangChiTIet>(new Action<tbMH_PhieuYeuCauMuaHangChiTIet>(this.attach_tbMH_PhieuYeuCauMuaHangChiTIets), new Action<tbMH_PhieuYeuCauMuaHangChiTIet>(this.detach_tbMH_PhieuYeuCauMuaHangChiTIets));
		}
		
		/// <summary>
		/// Identity primary key filled by the database: a new row keeps 0 here until it is
		/// inserted, after which AutoSync.OnInsert makes the DataContext write the generated value
		/// back into this property.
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
				// The same guard appears on every scalar setter: assigning the stored value again
				// raises no events, so the DataContext does not count it as an edit; strings
				// compare by content, and two null Nullable values count as equal.
				if ((this._id != value))
				{
					// PropertyChanging must come before the write so a listening change tracker
					// can capture the old state before it is overwritten.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// Mapped as NOT NULL with CanBeNull=false; the setter itself accepts null, but a row left
		/// with null here cannot be stored when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangNCC", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string MaHangNCC
		{
			get
			{
				return this._MaHangNCC;
			}
			set
			{
				if ((this._MaHangNCC != value))
				{
					this.SendPropertyChanging();
					this._MaHangNCC = value;
					this.SendPropertyChanged("MaHangNCC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangHoa", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string MaHangHoa
		{
			get
			{
				return this._MaHangHoa;
			}
			set
			{
				if ((this._MaHangHoa != value))
				{
					this.SendPropertyChanging();
					this._MaHangHoa = value;
					this.SendPropertyChanged("MaHangHoa");
				}
			}
		}
		
		/// <summary>
		/// The NVarChar(1000) width exists only in the mapping; the setter does not check length,
		/// so the limit is enforced by the database column, not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenHangHoa", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string TenHangHoa
		{
			get
			{
				return this._TenHangHoa;
			}
			set
			{
				if ((this._TenHangHoa != value))
				{
					this.SendPropertyChanging();
					this._TenHangHoa = value;
					this.SendPropertyChanged("TenHangHoa");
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
		
		/// <summary>
		/// Nullable columns: null is a legal stored value here, unlike the string columns above.
		/// </summary>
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
					this.SendPropertyChanging();
					this._idNguoiCapNhat = value;
					this.SendPropertyChanged("idNguoiCapNhat");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ThoiGianCapNhat = value;
					this.SendPropertyChanged("ThoiGianCapNhat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiTao", DbType="Int")]
		public System.Nullable<int> idNguoiTao
		{
			get
			{
				return this._idNguoiTao;
			}
			set
			{
				if ((this._idNguoiTao != value))
				{
					this.SendPropertyChanging();
					this._idNguoiTao = value;
					this.SendPropertyChanged("idNguoiTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianTao", DbType="DateTime")]
		public System.Nullable<System.DateTime> ThoiGianTao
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhanLoai", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string PhanLoai
		{
			get
			{
				return this._PhanLoai;
			}
			set
			{
				if ((this._PhanLoai != value))
				{
					this.SendPropertyChanging();
					this._PhanLoai = value;
					this.SendPropertyChanged("PhanLoai");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link to children whose idHangHoa equals this row's id. Assign replaces the
		/// set's contents with the given items, so children absent from value go through the detach
		/// callback and new ones through attach.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_DM_HangHoa_tbKho_HH_NhapKhoChiTiet", Storage="_tbKho_HH_NhapKhoChiTiets", ThisKey="id", OtherKey="idHangHoa")]
		public EntitySet<tbKho_HH_NhapKhoChiTiet> tbKho_HH_NhapKhoChiTiets
		{
			get
			{
				return this._tbKho_HH_NhapKhoChiTiets;
			}
			set
			{
				this._tbKho_HH_NhapKhoChiTiets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_DM_HangHoa_tbMH_PhieuYeuCauMuaHangChiTIet", Storage="_tbMH_PhieuYeuCauMuaHangChiTIets", ThisKey="id", OtherKey="idHangHoa")]
		public EntitySet<tbMH_PhieuYeuCauMuaHangChiTIet> tbMH_PhieuYeuCauMuaHangChiTIets
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHangChiTIets;
			}
			set
			{
				this._tbMH_PhieuYeuCauMuaHangChiTIets.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when at least one handler is subscribed; with no listeners the
		/// call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new event args per call because, unlike the changing event, the changed event
		/// names the property that was written.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a child is added: notifies a change on this row first, then
		/// sets the child's reference to this row so both sides of the relation agree.
		/// </summary>
		private void attach_tbKho_HH_NhapKhoChiTiets(tbKho_HH_NhapKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_HangHoa = this;
		}
		
		/// <summary>
		/// Mirror of attach for removal: after the change notice the child's reference is cleared
		/// to null.
		/// </summary>
		private void detach_tbKho_HH_NhapKhoChiTiets(tbKho_HH_NhapKhoChiTiet entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_HangHoa = null;
		}
		
		/// <summary>
		/// Same pattern as the pair above for the second collection; each pair writes a property
		/// named tbKho_DM_HangHoa, each on its own child type.
		/// </summary>
		private void attach_tbMH_PhieuYeuCauMuaHangChiTIets(tbMH_PhieuYeuCauMuaHangChiTIet entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_HangHoa = this;
		}
		
		private void detach_tbMH_PhieuYeuCauMuaHangChiTIets(tbMH_PhieuYeuCauMuaHangChiTIet entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_HangHoa = null;
		}
	}

	/// <summary>
	/// Row of dbo.tbKho_DM_Kho; its id is the parent key for four child collections, each matched
	/// on the children's idKho column, with the same notification pattern as tbKho_DM_HangHoa.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKho_DM_Kho")]
	public class tbKho_DM_Kho : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _MaKho;
		
		private string _TenKho;

		private string _PhanLoai;

		private EntitySet<tbKho_HH_NhapKho> _tbKho_HH_NhapKhos;
		
		private EntitySet<tbKho_HH_XuatKho> _tbKho_HH_XuatKhos;
		
		private EntitySet<tbKho_HH2_NhapKho> _tbKho_HH2_NhapKhos;
		
		private EntitySet<tbKho_HH2_XuatKho> _tbKho_HH2_XuatKhos;
		
		/// <summary>
		/// Sets up all four collections with their own callback pairs; any further child collection
		/// on this table would need its own EntitySet here plus its attach and detach methods.
		/// </summary>
		public tbKho_DM_Kho()
		{
			this._tbKho_HH_NhapKhos = new EntitySet<tbKho_HH_NhapKho>(new Action<tbKho_HH_NhapKho>(this.attach_tbKho_HH_NhapKhos), new Action<tbKho_HH_NhapKho>(this.detach_tbKho_HH_NhapKhos));
			this._tbKho_HH_XuatKhos = new EntitySet<tbKho_HH_XuatKho>(new Action<tbKho_HH_XuatKho>(this.attach_tbKho_HH_XuatKhos), new Action<tbKho_HH_XuatKho>(this.detach_tbKho_HH_XuatKhos));
			this._tbKho_HH2_NhapKhos = new EntitySet<tbKho_HH2_NhapKho>(new Action<tbKho_HH2_NhapKho>(this.attach_tbKho_HH2_NhapKhos), new Action<tbKho_HH2_NhapKho>(this.detach_tbKho_HH2_NhapKhos));
			this._tbKho_HH2_XuatKhos = new EntitySet<tbKho_HH2_XuatKho>(new Action<tbKho_HH2_XuatKho>(this.attach_tbKho_HH2_XuatKhos), new Action<tbKho_HH2_XuatKho>(this.detach_tbKho_HH2_XuatKhos));
		}
		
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
		
		/// <summary>
		/// Mapped as NVarChar(10) NOT NULL, far narrower than the other text columns, and the
		/// setter does not enforce that width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKho", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string MaKho
		{
			get
			{
				return this._MaKho;
			}
			set
			{
				if ((this._MaKho != value))
				{
					this.SendPropertyChanging();
					this._MaKho = value;
					this.SendPropertyChanged("MaKho");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKho", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string TenKho
		{
			get
			{
				return this._TenKho;
			}
			set
			{
				if ((this._TenKho != value))
				{
					this.SendPropertyChanging();
					this._TenKho = value;
					this.SendPropertyChanged("TenKho");
				}
			}
		}
		
		/// <summary>
		/// Same name as tbKho_DM_HangHoa.PhanLoai but mapped to a 50-character column instead of
		/// 500.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhanLoai", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string PhanLoai
		{
			get
			{
				return this._PhanLoai;
			}
			set
			{
				if ((this._PhanLoai != value))
				{
					this.SendPropertyChanging();
					this._PhanLoai = value;
					this.SendPropertyChanged("PhanLoai");
				}
			}
		}
		
		/// <summary>
		/// The four associations differ only in child type; each keys on idKho and refills through
		/// Assign, which drives the matching callbacks once per added or removed item.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_DM_Kho_tbKho_HH_NhapKho", Storage="_tbKho_HH_NhapKhos", ThisKey="id", OtherKey="idKho")]
		public EntitySet<tbKho_HH_NhapKho> tbKho_HH_NhapKhos
		{
			get
			{
				return this._tbKho_HH_NhapKhos;
			}
			set
			{
				this._tbKho_HH_NhapKhos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_DM_Kho_tbKho_HH_XuatKho", Storage="_tbKho_HH_XuatKhos", ThisKey="id", OtherKey="idKho")]
		public EntitySet<tbKho_HH_XuatKho> tbKho_HH_XuatKhos
		{
			get
			{
				return this._tbKho_HH_XuatKhos;
			}
			set
			{
				this._tbKho_HH_XuatKhos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_DM_Kho_tbKho_HH2_NhapKho", Storage="_tbKho_HH2_NhapKhos", ThisKey="id", OtherKey="idKho")]
		public EntitySet<tbKho_HH2_NhapKho> tbKho_HH2_NhapKhos
		{
			get
			{
				return this._tbKho_HH2_NhapKhos;
			}
			set
			{
				this._tbKho_HH2_NhapKhos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKho_DM_Kho_tbKho_HH2_XuatKho", Storage="_tbKho_HH2_XuatKhos", ThisKey="id", OtherKey="idKho")]
		public EntitySet<tbKho_HH2_XuatKho> tbKho_HH2_XuatKhos
		{
			get
			{
				return this._tbKho_HH2_XuatKhos;
			}
			set
			{
				this._tbKho_HH2_XuatKhos.Assign(value);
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
		
		/// <summary>
		/// Each callback pair below is identical apart from the child type: attach points the
		/// child's tbKho_DM_Kho at this row, detach sets it to null, both after notifying a change
		/// on this row.
		/// </summary>
		private void attach_tbKho_HH_NhapKhos(tbKho_HH_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_Kho = this;
		}
		
		private void detach_tbKho_HH_NhapKhos(tbKho_HH_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_Kho = null;
		}
		
		private void attach_tbKho_HH_XuatKhos(tbKho_HH_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_Kho = this;
		}
		
		private void detach_tbKho_HH_XuatKhos(tbKho_HH_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_Kho = null;
		}
		
		private void attach_tbKho_HH2_NhapKhos(tbKho_HH2_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_Kho = this;
		}
		
		private void detach_tbKho_HH2_NhapKhos(tbKho_HH2_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_Kho = null;
		}
		
		private void attach_tbKho_HH2_XuatKhos(tbKho_HH2_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_Kho = this;
		}
		
		private void detach_tbKho_HH2_XuatKhos(tbKho_HH2_XuatKho entity)
		{
			this.SendPropertyChanging();
			entity.tbKho_DM_Kho = null;
		}
	}
}
#pragma warning restore 1591
