/*
 * LINQ to SQL entity for dbo.tbBM_HT_Setting, a name-to-text table keyed by a string id. Both
 * setters ignore an assignment equal to the stored value and otherwise raise PropertyChanging and
 * PropertyChanged around the store, so a DataContext tracks the edit.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WCF.Models
{
	/// <summary>
	/// One named setting of the service (the on/off switch WCF, FolderShared, idNhanVienBiChan, SendNoti_...); its value is GiaTri1.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBM_HT_Setting")]
	public partial class tbBM_HT_Setting : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _id;
		
		private string _GiaTri1;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(string value);
    partial void OnidChanged();
    partial void OnGiaTri1Changing(string value);
    partial void OnGiaTri1Changed();
    #endregion
		
		public tbBM_HT_Setting()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database neither generates nor syncs this key, so the caller must set a non-null id
		/// before inserting; the column holds up to 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="NVarChar(50) NOT NULL", IsPrimaryKey=true, CanBeNull=false)]
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal string from another
				// source raises no events.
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
		
		/// <summary>
		/// GiaTri1 may be null, and every value is stored as text, so a reader must parse numbers
		/// or flags itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiaTri1", DbType="NVarChar(MAX)")]
		public string GiaTri1
		{
			get
			{
				return this._GiaTri1;
			}
			set
			{
				if ((this._GiaTri1 != value))
				{
					this.OnGiaTri1Changing(value);
					this.SendPropertyChanging();
					this._GiaTri1 = value;
					this.SendPropertyChanged("GiaTri1");
					this.OnGiaTri1Changed();
				}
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
	}
}
