/*
 * Maps dbo.tbBM_HT_FormISO to an entity holding only its identity primary key. The id setter calls
 * OnidChanging, raises PropertyChanging, stores the value, raises PropertyChanged and calls
 * OnidChanged, in that order, so a tracking DataContext sees the old state before it changes.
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
	/// Mapped by dbDataContext; no operation reads or writes it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbBM_HT_FormISO")]
	public partial class tbBM_HT_FormISO : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static and shared: every instance passes this same empty-named args object when
		/// announcing a pending change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    #endregion
		
		public tbBM_HT_FormISO()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert: SQL Server fills id during the insert and the
		/// value is read back, so a new row keeps 0 here.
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
				// An equal value short-circuits, so rewriting the same id raises nothing.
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
