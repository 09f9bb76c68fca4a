/*
 * Maps one row of dbo.tbNS_XN_XeNang for LINQ to SQL and holds the parent side of two one-to-many
 * links: tbNS_XN_CapPhepChiTIet and tbNS_XN_Log rows point back to it through their idXeNang.
 * Scalar setters skip equal values, then call the Changing hook, raise PropertyChanging, store,
 * raise PropertyChanged and call the Changed hook. Each EntitySet is built with attach and detach
 * callbacks. Adding a child to a collection sets that child's tbNS_XN_XeNang to this row, and
 * removing a child sets it to null. The child's setter then updates its idXeNang and ignores the
 * echo back into this row's collection.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WCF.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_XN_XeNang")]
	public partial class tbNS_XN_XeNang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is used for every PropertyChanging
		/// raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _STT;
		
		private string _TenXeNang;
		
		private string _GhiChu;
		
		private bool _TrangThai;
		
		private EntitySet<tbNS_XN_CapPhepChiTIet> _tbNS_XN_CapPhepChiTIets;
		
		private EntitySet<tbNS_XN_Log> _tbNS_XN_Logs;
		
    #region Các phương thức mở rộng hiện có sẽ được thêm vào lược đồ
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnSTTChanging(int value);
    partial void OnSTTChanged();
    partial void OnTenXeNangChanging(string value);
    partial void OnTenXeNangChanged();
    partial void OnGhiChuChanging(string value);
    partial void OnGhiChuChanged();
    partial void OnTrangThaiChanging(bool value);
    partial void OnTrangThaiChanged();
    #endregion
		
		public tbNS_XN_XeNang()
		{
			// The callbacks are bound here, so each instance keeps its collections and its
			// children's references in step; OnCreated runs after both sets exist.
			this._tbNS_XN_CapPhepChiTIets = new EntitySet<tbNS_XN_CapPhepChiTIet>(new Action<tbNS_XN_CapPhepChiTIet>(this.attach_tbNS_XN_CapPhepChiTIets), new Action<tbNS_XN_CapPhepChiTIet>(this.detach_tbNS_XN_CapPhepChiTIets));
			this._tbNS_XN_Logs = new EntitySet<tbNS_XN_Log>(new Action<tbNS_XN_Log>(this.attach_tbNS_XN_Logs), new Action<tbNS_XN_Log>(this.detach_tbNS_XN_Logs));
			OnCreated();
		}
		
		/// <summary>
		/// Unlike the child tables' keys, this id is not filled by the database, so the caller sets
		/// it before insert; children copy the id current when they are attached, e.g. 0 if
		/// attached before id is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnidChanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STT", DbType="Int NOT NULL")]
		public int STT
		{
			get
			{
				return this._STT;
			}
			set
			{
				if ((this._STT != value))
				{
					this.OnSTTChanging(value);
					this.SendPropertyChanging();
					this._STT = value;
					this.SendPropertyChanged("STT");
					this.OnSTTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenXeNang", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string TenXeNang
		{
			get
			{
				return this._TenXeNang;
			}
			set
			{
				if ((this._TenXeNang != value))
				{
					this.OnTenXeNangChanging(value);
					this.SendPropertyChanging();
					this._TenXeNang = value;
					this.SendPropertyChanged("TenXeNang");
					this.OnTenXeNangChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(2000) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
		public bool TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				// A bool compare means only a real flip of TrangThai stores the value and fires
				// the events.
				if ((this._TrangThai != value))
				{
					this.OnTrangThaiChanging(value);
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
					this.OnTrangThaiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_XN_XeNang_tbNS_XN_CapPhepChiTIet", Storage="_tbNS_XN_CapPhepChiTIets", ThisKey="id", OtherKey="idXeNang")]
		public EntitySet<tbNS_XN_CapPhepChiTIet> tbNS_XN_CapPhepChiTIets
		{
			get
			{
				return this._tbNS_XN_CapPhepChiTIets;
			}
			// Assign replaces the set's contents with the given rows, running the detach and
			// attach callbacks for rows taken out and put in, so the field itself is never
			// swapped.
			set
			{
				this._tbNS_XN_CapPhepChiTIets.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_XN_XeNang_tbNS_XN_Log", Storage="_tbNS_XN_Logs", ThisKey="id", OtherKey="idXeNang")]
		public EntitySet<tbNS_XN_Log> tbNS_XN_Logs
		{
			get
			{
				return this._tbNS_XN_Logs;
			}
			set
			{
				this._tbNS_XN_Logs.Assign(value);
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
		
		private void attach_tbNS_XN_CapPhepChiTIets(tbNS_XN_CapPhepChiTIet entity)
		{
			// This row's PropertyChanging is raised first, then the child's setter moves the child
			// off any previous parent and copies this id into its idXeNang.
			this.SendPropertyChanging();
			entity.tbNS_XN_XeNang = this;
		}
		
		private void detach_tbNS_XN_CapPhepChiTIets(tbNS_XN_CapPhepChiTIet entity)
		{
			this.SendPropertyChanging();
			// Setting null sets the child's idXeNang to 0; this link has no DeleteOnNull, so the
			// child row is not marked for deletion.
			entity.tbNS_XN_XeNang = null;
		}
		
		private void attach_tbNS_XN_Logs(tbNS_XN_Log entity)
		{
			this.SendPropertyChanging();
			// The same pattern as the tbNS_XN_CapPhepChiTIet callback: the log row's setter copies
			// this id into its idXeNang.
			entity.tbNS_XN_XeNang = this;
		}
		
		private void detach_tbNS_XN_Logs(tbNS_XN_Log entity)
		{
			this.SendPropertyChanging();
			// Removing a log row from this set sets its reference to null and its idXeNang to 0;
			// the row itself is kept.
			entity.tbNS_XN_XeNang = null;
		}
	}
}
