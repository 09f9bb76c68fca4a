/*
 * Maps rows of the dbo.tbNS_NV_DM_Nhom table to objects with a database-generated id, a required
 * Nhom text of up to 400 characters, and the tbNS_NV_NhanVien rows whose idNhom equals this id.
 * Each setter raises PropertyChanging before it writes the field and PropertyChanged after. The
 * child collection is built with attach and detach callbacks, so adding or removing a child also
 * sets or clears that child's own reference back to this object.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WCF.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NV_DM_Nhom")]
	public partial class tbNS_NV_DM_Nhom : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// event, so no argument object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _Nhom;
		
		private EntitySet<tbNS_NV_NhanVien> _tbNS_NV_NhanViens;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void Onidchanging(int value);
		partial void Onidchanged();
		partial void OnNhomchanging(string value);
		partial void OnNhomchanged();
		#endregion
		
		public tbNS_NV_DM_Nhom()
		{
			// The set must exist before OnCreated runs, so any partial code in that hook can
			// already add children.
			this._tbNS_NV_NhanViens = new EntitySet<tbNS_NV_NhanVien>(new Action<tbNS_NV_NhanVien>(this.attach_tbNS_NV_NhanViens), new Action<tbNS_NV_NhanVien>(this.detach_tbNS_NV_NhanViens));
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the value is read back from the database
		/// after an insert, so a new object holds 0 until it is submitted.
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
					this.Onidchanging(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.Onidchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nhom", DbType="NVarChar(400) NOT NULL", CanBeNull=false)]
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
					this.OnNhomchanging(value);
					this.SendPropertyChanging();
					this._Nhom = value;
					this.SendPropertyChanged("Nhom");
					this.OnNhomchanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_DM_Nhom_tbNS_NV_NhanVien", Storage="_tbNS_NV_NhanViens", ThisKey="id", OtherKey="idNhom")]
		public EntitySet<tbNS_NV_NhanVien> tbNS_NV_NhanViens
		{
			get
			{
				return this._tbNS_NV_NhanViens;
			}
			set
			{
				// Assign keeps the same set instance and loads it with the given items, so the
				// attach and detach callbacks stay wired.
				this._tbNS_NV_NhanViens.Assign(value);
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
		/// Raising PropertyChanging first lets listeners see the parent as changing before the
		/// child's reference is pointed at it.
		/// </summary>
		private void attach_tbNS_NV_NhanViens(tbNS_NV_NhanVien entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_DM_Nhom = this;
		}
		
		private void detach_tbNS_NV_NhanViens(tbNS_NV_NhanVien entity)
		{
			this.SendPropertyChanging();
			entity.tbNS_NV_DM_Nhom = null;
		}
	}
}
