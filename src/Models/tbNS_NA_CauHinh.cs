/*
 * Maps one row of dbo.tbNS_NA_CauHinh to an object with a database-assigned id, four DateTime
 * columns and one bool column. Every property setter runs the same sequence: it returns early if
 * the value is unchanged, calls the partial Changing hook, raises PropertyChanging, writes the
 * backing field, raises PropertyChanged with the property name, and finally calls the partial
 * Changed hook. A change tracker such as a LINQ to SQL DataContext learns of edits only through
 * these events, so writing the backing fields directly goes unnoticed.
 */
namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NA_CauHinh")]
	public partial class tbNS_NA_CauHinh : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// raising it allocates nothing, and listeners learn only that some property is about to
		/// change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private System.DateTime _HienTaiTu;
		
		private System.DateTime _HienTaiDen;
		
		private System.DateTime _KhoaNutTu;
		
		private System.DateTime _KhoaNutDen;
		
		private bool _TrangThai;

    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method with no implementing declaration in another part of this class compiles to
    /// nothing, so each hook below costs nothing until such a body is supplied.
    /// </summary>
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnHienTaiTuChanging(System.DateTime value);
    partial void OnHienTaiTuChanged();
    partial void OnHienTaiDenChanging(System.DateTime value);
    partial void OnHienTaiDenChanged();
    partial void OnKhoaNutTuChanging(System.DateTime value);
    partial void OnKhoaNutTuChanged();
    partial void OnKhoaNutDenChanging(System.DateTime value);
    partial void OnKhoaNutDenChanged();
    partial void OnTrangThaiChanging(bool value);
    partial void OnTrangThaiChanged();
    #endregion

    public tbNS_NA_CauHinh()
		{
			OnCreated();
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the IDENTITY value is read back into _id
		/// after an insert, so a new object reports id 0 until its row has been inserted.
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
					this.OnidChanging(value);
					// Raised before the field is written so that a listener can still read the old
					// value, for example to keep it as the original for change detection.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}

    /// <summary>
    /// SQL DateTime accepts dates from 1753 on, so the DateTime default of year 1 held by an unset
    /// field is outside the column's range.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HienTaiTu", DbType="DateTime NOT NULL")]
		public System.DateTime HienTaiTu
		{
			get
			{
				return this._HienTaiTu;
			}

			set
			{
				// DateTime inequality compares ticks only, so assigning an equal instant that
				// differs only in Kind raises no events and does not mark the row as changed.
				if ((this._HienTaiTu != value))
				{
					this.OnHienTaiTuChanging(value);
					this.SendPropertyChanging();
					this._HienTaiTu = value;
					this.SendPropertyChanged("HienTaiTu");
					this.OnHienTaiTuChanged();
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HienTaiDen", DbType="DateTime NOT NULL")]
		public System.DateTime HienTaiDen
		{
			get
			{
				return this._HienTaiDen;
			}

			set
			{
				if ((this._HienTaiDen != value))
				{
					this.OnHienTaiDenChanging(value);
					this.SendPropertyChanging();
					this._HienTaiDen = value;
					this.SendPropertyChanged("HienTaiDen");
					this.OnHienTaiDenChanged();
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KhoaNutTu", DbType="DateTime NOT NULL")]
		public System.DateTime KhoaNutTu
		{
			get
			{
				return this._KhoaNutTu;
			}

			set
			{
				if ((this._KhoaNutTu != value))
				{
					this.OnKhoaNutTuChanging(value);
					this.SendPropertyChanging();
					this._KhoaNutTu = value;
					this.SendPropertyChanged("KhoaNutTu");
					this.OnKhoaNutTuChanged();
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KhoaNutDen", DbType="DateTime NOT NULL")]
		public System.DateTime KhoaNutDen
		{
			get
			{
				return this._KhoaNutDen;
			}

			set
			{
				if ((this._KhoaNutDen != value))
				{
					this.OnKhoaNutDenChanging(value);
					this.SendPropertyChanging();
					this._KhoaNutDen = value;
					this.SendPropertyChanged("KhoaNutDen");
					this.OnKhoaNutDenChanged();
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
					this.OnTrangThaiChanging(value);
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
					this.OnTrangThaiChanged();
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
