/*
 * Maps rows of dbo.tbNS_NV_DM_ChucVu to objects, each with a database-assigned id and a required
 * ChucVu string. Each object owns an EntitySet of the tbNS_NV_NhanVien rows whose idChucVu equals
 * its id. Adding a child to that set, or removing one, runs a callback that sets or clears the
 * child's tbNS_NV_DM_ChucVu reference.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WCF.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NV_DM_ChucVu")]
	public class tbNS_NV_DM_ChucVu : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private string _ChucVu;
		private EntitySet<tbNS_NV_NhanVien> _tbNS_NV_NhanViens;
		#region 生成自定义代码
		public tbNS_NV_DM_ChucVu()
		{
			// Both callbacks are bound here, so every add or remove on the set passes through
			// attach_tbNS_NV_NhanViens or detach_tbNS_NV_NhanViens.
			this._tbNS_NV_NhanViens = new EntitySet<tbNS_NV_NhanVien>(new Action<tbNS_NV_NhanVien>(this.attach_tbNS_NV_NhanViens), new Action<tbNS_NV_NhanVien>(this.detach_tbNS_NV_NhanViens));
		}
		#endregion
		#region 生成的属性访问器
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the id comes from the database's IDENTITY and
		/// is copied back after insert; before that it reads 0.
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
		/// <summary>
		/// Unlike BoPhan in the other lookup, ChucVu is NOT NULL; since _ChucVu starts null, it
		/// must be set before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChucVu", DbType="NVarChar(400) NOT NULL", CanBeNull=false)]
		public string ChucVu
		{
			get
			{
				return this._ChucVu;
			}
			set
			{
				if ((this._ChucVu != value))
				{
					this.SendPropertyChanging();
					this._ChucVu = value;
					this.SendPropertyChanged("ChucVu");
				}
			}
		}
		#endregion
		#region 生成的关联属性访问器
		/// <summary>
		/// Children are matched by their idChucVu against this id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_DM_ChucVu_tbNS_NV_NhanVien", Storage="_tbNS_NV_NhanViens", ThisKey="id", OtherKey="idChucVu")]
		public EntitySet<tbNS_NV_NhanVien> tbNS_NV_NhanViens
		{
			get
			{
				return this._tbNS_NV_NhanViens;
			}
			set
			{
				// Assign swaps the contents of the existing set, so each child added or dropped
				// still triggers the attach or detach callback.
				this._tbNS_NV_NhanViens.Assign(value);
			}
		}
		#endregion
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
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_tbNS_NV_NhanViens(tbNS_NV_NhanVien entity)
		{
			// Raising PropertyChanging on this object first lets a tracker notice the parent's
			// change before the child's reference is pointed here.
			this.SendPropertyChanging();
			entity.tbNS_NV_DM_ChucVu = this;
		}
		
		private void detach_tbNS_NV_NhanViens(tbNS_NV_NhanVien entity)
		{
			// Setting the child's reference to null undoes what the attach callback did.
			this.SendPropertyChanging();
			entity.tbNS_NV_DM_ChucVu = null;
		}
	}
}
