/*
 * Maps one row of the dbo.tbBM_PQ_ChucNang table for LINQ to SQL: a database-generated identity id
 * plus four required columns, and a collection of the tbBM_PQ_PhanQuyenChucNang rows whose
 * idChucNang equals this id. Each column setter compares the new value with the stored one. Only
 * when they differ does it raise PropertyChanging before the write and PropertyChanged after it,
 * which is how a change-tracking DataContext learns of edits. The child collection is wired in the
 * constructor to callbacks that set or clear each child's back-reference as children are added or
 * removed.
 */
namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBM_PQ_ChucNang")]
	public class tbBM_PQ_ChucNang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every object and every property, because the changing event
		/// here never names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _MaChucNang;
		
		private string _TenChucNang;
		
		private string _Nhom;
		
		private bool _TrangThai;
		
		private EntitySet<tbBM_PQ_PhanQuyenChucNang> _tbBM_PQ_PhanQuyenChucNangs;
		
		public tbBM_PQ_ChucNang()
		{
			// The EntitySet calls the first delegate on each added child and the second on each
			// removed one, so callers never have to set both sides of the link themselves.
			this._tbBM_PQ_PhanQuyenChucNangs = new EntitySet<tbBM_PQ_PhanQuyenChucNang>(new Action<tbBM_PQ_PhanQuyenChucNang>(this.attach_tbBM_PQ_PhanQuyenChucNangs), new Action<tbBM_PQ_PhanQuyenChucNang>(this.detach_tbBM_PQ_PhanQuyenChucNangs));
		}

		/// <summary>
		/// The database assigns this key on insert, and AutoSync.OnInsert copies it back into the
		/// object after the insert is submitted, so a new, unsaved row still holds the default 0.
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
				// Assigning the current value does nothing and raises no events, so the row is not
				// reported as changed.
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaChucNang", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string MaChucNang
		{
			get
			{
				return this._MaChucNang;
			}
			set
			{
				if ((this._MaChucNang != value))
				{
					this.SendPropertyChanging();
					this._MaChucNang = value;
					this.SendPropertyChanged("MaChucNang");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenChucNang", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string TenChucNang
		{
			get
			{
				return this._TenChucNang;
			}
			set
			{
				if ((this._TenChucNang != value))
				{
					this.SendPropertyChanging();
					this._TenChucNang = value;
					this.SendPropertyChanged("TenChucNang");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nhom", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string Nhom
		{
			get
			{
				return this._Nhom;
			}
			set
			{
				if ((this._Nhom != value))
				{
					this.SendPropertyChanging();
					this._Nhom = value;
					this.SendPropertyChanged("Nhom");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
		public bool TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				if ((this._TrangThai != value))
				{
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_ChucNang_tbBM_PQ_PhanQuyenChucNang", Storage="_tbBM_PQ_PhanQuyenChucNangs", ThisKey="id", OtherKey="idChucNang")]
		public EntitySet<tbBM_PQ_PhanQuyenChucNang> tbBM_PQ_PhanQuyenChucNangs
		{
			get
			{
				return this._tbBM_PQ_PhanQuyenChucNangs;
			}
			set
			{
				this._tbBM_PQ_PhanQuyenChucNangs.Assign(value);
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
		
		private void attach_tbBM_PQ_PhanQuyenChucNangs(tbBM_PQ_PhanQuyenChucNang entity)
		{
			// The parent announces a change before the child's reference is pointed at it, so
			// listeners see this row as modified too.
			this.SendPropertyChanging();
			entity.tbBM_PQ_ChucNang = this;
		}
		
		private void detach_tbBM_PQ_PhanQuyenChucNangs(tbBM_PQ_PhanQuyenChucNang entity)
		{
			this.SendPropertyChanging();
			entity.tbBM_PQ_ChucNang = null;
		}
	}
}
