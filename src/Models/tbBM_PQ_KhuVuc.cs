/*
 * Maps one row of dbo.tbBM_PQ_KhuVuc for LINQ to SQL: a database-generated identity id plus two
 * required 100-character text columns, KhuVuc and Module. The same id is the parent key of nine
 * child collections, each holding rows of another table whose idKhuVuc column equals it. Column
 * setters raise PropertyChanging before a write and PropertyChanged after it, and only when the
 * value actually differs, so a change-tracking DataContext can capture the original state first.
 * Each collection is created in the constructor with a pair of callbacks that set or clear the
 * child's tbBM_PQ_KhuVuc reference whenever a child enters or leaves the set.
 */
namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBM_PQ_KhuVuc")]
	public class tbBM_PQ_KhuVuc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance carries an empty property name, so one allocation serves every
		/// PropertyChanging raise on every object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _KhuVuc;
		
		private string _Module;
		
		private EntitySet<tbBM_PQ_PhanQuyenKhuVuc> _tbBM_PQ_PhanQuyenKhuVucs;
		
		private EntitySet<tbBT_PhieuYeuCau> _tbBT_PhieuYeuCaus;
		
		private EntitySet<tbIT_PhieuYeuCau> _tbIT_PhieuYeuCaus;
		
		private EntitySet<tbKD_PhieuXuatHang> _tbKD_PhieuXuatHangs;
		
		private EntitySet<tbKT_PhieuDeNghiTamUng> _tbKT_PhieuDeNghiTamUngs;
		
		private EntitySet<tbKT_PhieuYeuCauThanhToan> _tbKT_PhieuYeuCauThanhToans;
		
		private EntitySet<tbMH_PhieuNhanHang> _tbMH_PhieuNhanHangs;
		
		private EntitySet<tbMH_PhieuYeuCauMuaHang> _tbMH_PhieuYeuCauMuaHangs;
		
		private EntitySet<tbTD_PhieuXuat> _tbTD_PhieuXuats;
		
		public tbBM_PQ_KhuVuc()
		{
			// Each of the nine sets is independent and only its own two callbacks touch the
			// children it holds, so the order of these constructions does not matter.
			this._tbBM_PQ_PhanQuyenKhuVucs = new EntitySet<tbBM_PQ_PhanQuyenKhuVuc>(new Action<tbBM_PQ_PhanQuyenKhuVuc>(this.attach_tbBM_PQ_PhanQuyenKhuVucs), new Action<tbBM_PQ_PhanQuyenKhuVuc>(this.detach_tbBM_PQ_PhanQuyenKhuVucs));
			this._tbBT_PhieuYeuCaus = new EntitySet<tbBT_PhieuYeuCau>(new Action<tbBT_PhieuYeuCau>(this.attach_tbBT_PhieuYeuCaus), new Action<tbBT_PhieuYeuCau>(this.detach_tbBT_PhieuYeuCaus));
			this._tbIT_PhieuYeuCaus = new EntitySet<tbIT_PhieuYeuCau>(new Action<tbIT_PhieuYeuCau>(this.attach_tbIT_PhieuYeuCaus), new Action<tbIT_PhieuYeuCau>(this.detach_tbIT_PhieuYeuCaus));
			this._tbKD_PhieuXuatHangs = new EntitySet<tbKD_PhieuXuatHang>(new Action<tbKD_PhieuXuatHang>(this.attach_tbKD_PhieuXuatHangs), new Action<tbKD_PhieuXuatHang>(this.detach_tbKD_PhieuXuatHangs));
			this._tbKT_PhieuDeNghiTamUngs = new EntitySet<tbKT_PhieuDeNghiTamUng>(new Action<tbKT_PhieuDeNghiTamUng>(this.attach_tbKT_PhieuDeNghiTamUngs), new Action<tbKT_PhieuDeNghiTamUng>(this.detach_tbKT_PhieuDeNghiTamUngs));
			this._tbKT_PhieuYeuCauThanhToans = new EntitySet<tbKT_PhieuYeuCauThanhToan>(new Action<tbKT_PhieuYeuCauThanhToan>(this.attach_tbKT_PhieuYeuCauThanhToans), new Action<tbKT_PhieuYeuCauThanhToan>(this.detach_tbKT_PhieuYeuCauThanhToans));
			this._tbMH_PhieuNhanHangs = new EntitySet<tbMH_PhieuNhanHang>(new Action<tbMH_PhieuNhanHang>(this.attach_tbMH_PhieuNhanHangs), new Action<tbMH_PhieuNhanHang>(this.detach_tbMH_PhieuNhanHangs));
			this._tbMH_PhieuYeuCauMuaHangs = new EntitySet<tbMH_PhieuYeuCauMuaHang>(new Action<tbMH_PhieuYeuCauMuaHang>(this.attach_tbMH_PhieuYeuCauMuaHangs), new Action<tbMH_PhieuYeuCauMuaHang>(this.detach_tbMH_PhieuYeuCauMuaHangs));
			this._tbTD_PhieuXuats = new EntitySet<tbTD_PhieuXuat>(new Action<tbTD_PhieuXuat>(this.attach_tbTD_PhieuXuats), new Action<tbTD_PhieuXuat>(this.detach_tbTD_PhieuXuats));
		}

		/// <summary>
		/// The key is filled in by the database on insert and copied back by AutoSync.OnInsert;
		/// until then a new object holds 0.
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
				// An equal value returns early, so no events fire and the row is not marked
				// modified.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false only describes the mapping; the setter below accepts null and leaves the
		/// NOT NULL rule to the mapping and the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KhuVuc", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string KhuVuc
		{
			get
			{
				return this._KhuVuc;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string from a
				// different instance raises no events.
				if ((this._KhuVuc != value))
				{
					this.SendPropertyChanging();
					this._KhuVuc = value;
					this.SendPropertyChanged("KhuVuc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Module", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Module
		{
			get
			{
				return this._Module;
			}
			set
			{
				if ((this._Module != value))
				{
					this.SendPropertyChanging();
					this._Module = value;
					this.SendPropertyChanged("Module");
				}
			}
		}
		
		/// <summary>
		/// Rows match on ThisKey/OtherKey: with id 5, this set holds the tbBM_PQ_PhanQuyenKhuVuc
		/// rows whose idKhuVuc is 5. When the object is attached to a DataContext, the set is
		/// loaded on first use.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbBM_PQ_PhanQuyenKhuVuc", Storage="_tbBM_PQ_PhanQuyenKhuVucs", ThisKey="id", OtherKey="idKhuVuc")]
		public EntitySet<tbBM_PQ_PhanQuyenKhuVuc> tbBM_PQ_PhanQuyenKhuVucs
		{
			get
			{
				return this._tbBM_PQ_PhanQuyenKhuVucs;
			}
			set
			{
				// Assign keeps this EntitySet instance and swaps its contents. Children that leave
				// run the detach callback, and children that enter run the attach callback.
				this._tbBM_PQ_PhanQuyenKhuVucs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbBT_PhieuYeuCau", Storage="_tbBT_PhieuYeuCaus", ThisKey="id", OtherKey="idKhuVuc")]
		public EntitySet<tbBT_PhieuYeuCau> tbBT_PhieuYeuCaus
		{
			get
			{
				return this._tbBT_PhieuYeuCaus;
			}
			set
			{
				this._tbBT_PhieuYeuCaus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbIT_PhieuYeuCau", Storage="_tbIT_PhieuYeuCaus", ThisKey="id", OtherKey="idKhuVuc")]
		public EntitySet<tbIT_PhieuYeuCau> tbIT_PhieuYeuCaus
		{
			get
			{
				return this._tbIT_PhieuYeuCaus;
			}
			set
			{
				this._tbIT_PhieuYeuCaus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbKD_PhieuXuatHang", Storage="_tbKD_PhieuXuatHangs", ThisKey="id", OtherKey="idKhuVuc")]
		public EntitySet<tbKD_PhieuXuatHang> tbKD_PhieuXuatHangs
		{
			get
			{
				return this._tbKD_PhieuXuatHangs;
			}
			set
			{
				this._tbKD_PhieuXuatHangs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbKT_PhieuDeNghiTamUng", Storage="_tbKT_PhieuDeNghiTamUngs", ThisKey="id", OtherKey="idKhuVuc")]
		public EntitySet<tbKT_PhieuDeNghiTamUng> tbKT_PhieuDeNghiTamUngs
		{
			get
			{
				return this._tbKT_PhieuDeNghiTamUngs;
			}
			set
			{
				this._tbKT_PhieuDeNghiTamUngs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbKT_PhieuYeuCauThanhToan", Storage="_tbKT_PhieuYeuCauThanhToans", ThisKey="id", OtherKey="idKhuVuc")]
		public EntitySet<tbKT_PhieuYeuCauThanhToan> tbKT_PhieuYeuCauThanhToans
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToans;
			}
			set
			{
				this._tbKT_PhieuYeuCauThanhToans.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbMH_PhieuNhanHang", Storage="_tbMH_PhieuNhanHangs", ThisKey="id", OtherKey="idKhuVuc")]
		public EntitySet<tbMH_PhieuNhanHang> tbMH_PhieuNhanHangs
		{
			get
			{
				return this._tbMH_PhieuNhanHangs;
			}
			set
			{
				this._tbMH_PhieuNhanHangs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbMH_PhieuYeuCauMuaHang", Storage="_tbMH_PhieuYeuCauMuaHangs", ThisKey="id", OtherKey="idKhuVuc")]
		public EntitySet<tbMH_PhieuYeuCauMuaHang> tbMH_PhieuYeuCauMuaHangs
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHangs;
			}
			set
			{
				this._tbMH_PhieuYeuCauMuaHangs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbTD_PhieuXuat", Storage="_tbTD_PhieuXuats", ThisKey="id", OtherKey="idKhuVuc")]
		public EntitySet<tbTD_PhieuXuat> tbTD_PhieuXuats
		{
			get
			{
				return this._tbTD_PhieuXuats;
			}
			set
			{
				this._tbTD_PhieuXuats.Assign(value);
			}
		}
		
		/// <summary>
		/// Raised with no property name before any column changes or any child is attached or
		/// detached; this is the hook a change tracker uses to snapshot the row.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called both from column setters and from the attach/detach callbacks, so adding or
		/// removing a child counts as a change to this parent for listeners.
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
				// Unlike the changing event, each raise gets a fresh argument object carrying the
				// name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The same two steps repeat for all nine collections: announce a change on this parent,
		/// then point the child's tbBM_PQ_KhuVuc reference at it.
		/// </summary>
		private void attach_tbBM_PQ_PhanQuyenKhuVucs(tbBM_PQ_PhanQuyenKhuVuc entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = this;
		}
		
		/// <summary>
		/// Clearing the child's reference to null is what unlinks it from this row once it leaves
		/// the set.
		/// </summary>
		private void detach_tbBM_PQ_PhanQuyenKhuVucs(tbBM_PQ_PhanQuyenKhuVuc entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = null;
		}
		
		private void attach_tbBT_PhieuYeuCaus(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = this;
		}
		
		private void detach_tbBT_PhieuYeuCaus(tbBT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = null;
		}
		
		private void attach_tbIT_PhieuYeuCaus(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = this;
		}
		
		private void detach_tbIT_PhieuYeuCaus(tbIT_PhieuYeuCau entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = null;
		}
		
		private void attach_tbKD_PhieuXuatHangs(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = this;
		}
		
		private void detach_tbKD_PhieuXuatHangs(tbKD_PhieuXuatHang entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = null;
		}
		
		private void attach_tbKT_PhieuDeNghiTamUngs(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = this;
		}
		
		private void detach_tbKT_PhieuDeNghiTamUngs(tbKT_PhieuDeNghiTamUng entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = null;
		}
		
		private void attach_tbKT_PhieuYeuCauThanhToans(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = this;
		}
		
		private void detach_tbKT_PhieuYeuCauThanhToans(tbKT_PhieuYeuCauThanhToan entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = null;
		}
		
		private void attach_tbMH_PhieuNhanHangs(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = this;
		}
		
		private void detach_tbMH_PhieuNhanHangs(tbMH_PhieuNhanHang entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = null;
		}
		
		private void attach_tbMH_PhieuYeuCauMuaHangs(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = this;
		}
		
		private void detach_tbMH_PhieuYeuCauMuaHangs(tbMH_PhieuYeuCauMuaHang entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = null;
		}
		
		/// <summary>
		/// Last of the nine attach callbacks; it links a tbTD_PhieuXuat added to tbTD_PhieuXuats
		/// back to this row.
		/// </summary>
		private void attach_tbTD_PhieuXuats(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = this;
		}
		
		/// <summary>
		/// Mirror of the attach above for a tbTD_PhieuXuat removed from the set.
		/// </summary>
		private void detach_tbTD_PhieuXuats(tbTD_PhieuXuat entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_KhuVuc = null;
		}
	}
}
