/*
 * Maps rows of dbo.tbNS_NS_ThongBao_TrangThai to objects through LINQ to SQL attributes. The
 * primary key has two parts, idNhanVien and idThongBao, and a required TrangThai string sits
 * beside them. Each key part is also a foreign key backed by an EntityRef. Its association setter
 * keeps three things in step: the key field, the reference and the parent's
 * tbNS_NS_ThongBao_TrangThais collection. Every setter that changes a value raises
 * PropertyChanging before the write and PropertyChanged after it, so a tracking context can record
 * the old state first.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WCF.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NS_ThongBao_TrangThai")]
	public class tbNS_NS_ThongBao_TrangThai : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event,
		/// so listeners learn only that something on this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _idNhanVien;
		private int _idThongBao;
		private string _TrangThai;
		/// <summary>
		/// HasLoadedOrAssignedValue on these references decides whether the plain key setters may
		/// still change the key.
		/// </summary>
		private EntityRef<tbNS_NS_ThongBao> _tbNS_NS_ThongBao;
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		#region 生成自定义代码
		public tbNS_NS_ThongBao_TrangThai()
		{
			// A default EntityRef has neither loaded nor assigned a value, so idNhanVien and
			// idThongBao can be set directly until a parent is attached.
			this._tbNS_NS_ThongBao = default(EntityRef<tbNS_NS_ThongBao>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
		}
		#endregion
		#region 生成的属性访问器
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhanVien", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once a parent is loaded or assigned, the key must follow that parent;
					// changing it here would make key and reference disagree, so the setter throws
					// instead.
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNhanVien = value;
					this.SendPropertyChanged("idNhanVien");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idThongBao", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int idThongBao
		{
			get
			{
				return this._idThongBao;
			}
			set
			{
				if ((this._idThongBao != value))
				{
					if (this._tbNS_NS_ThongBao.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idThongBao = value;
					this.SendPropertyChanged("idThongBao");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TrangThai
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
		#endregion
		#region 生成的关联属性访问器
		/// <summary>
		/// DeleteOnNull=true means that setting this reference to null marks the row for deletion
		/// on submit, rather than leaving an orphan with key 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NS_ThongBao_tbNS_NS_ThongBao_TrangThai", Storage="_tbNS_NS_ThongBao", ThisKey="idThongBao", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbNS_NS_ThongBao tbNS_NS_ThongBao
		{
			get
			{
				return this._tbNS_NS_ThongBao.Entity;
			}
			set
			{
				tbNS_NS_ThongBao previousValue = this._tbNS_NS_ThongBao.Entity;
				// The second test lets a first assignment run even when the value equals the
				// current null Entity, so the reference becomes assigned and the key is written.
				if (((previousValue != value) 
							|| (this._tbNS_NS_ThongBao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so a re-entrant call into this setter
						// during Remove sees a null previous value on an assigned reference and
						// does nothing.
						this._tbNS_NS_ThongBao.Entity = null;
						previousValue.tbNS_NS_ThongBao_TrangThais.Remove(this);
					}
					this._tbNS_NS_ThongBao.Entity = value;
					if ((value != null))
					{
						value.tbNS_NS_ThongBao_TrangThais.Add(this);
						// The key is copied from the parent straight into the field, because the
						// idThongBao setter would throw now that the reference has a value; a
						// parent with id 7 gives _idThongBao 7.
						this._idThongBao = value.id;
					}
					else
					{
						// Detaching resets the key to 0.
						this._idThongBao = default(int);
					}
					this.SendPropertyChanged("tbNS_NS_ThongBao");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other association, this one has no DeleteOnNull, so nulling it only resets
		/// idNhanVien to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NS_ThongBao_TrangThai", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbNS_NS_ThongBao_TrangThais.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_NS_ThongBao_TrangThais.Add(this);
						this._idNhanVien = value.id;
					}
					else
					{
						this._idNhanVien = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		#endregion
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Called before each field write, so handlers see the value that is about to be replaced.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built per call because the property name differs each time.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
