/*
 * Maps a row of dbo.tbNS_NA_ThoiGian_ThucDon, keyed by the Ngay and Buoi pair, and holds the
 * collection of tbNS_NA_DatAn rows that point at it. The collection and each child's
 * tbNS_NA_ThoiGian_ThucDon reference are kept in step from both ends. Adding to or removing from
 * tbNS_NA_DatAns goes through the attach and detach handlers, which assign or clear the child's
 * reference, and assigning the child's reference adds it to or removes it from this set.
 */
namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NA_ThoiGian_ThucDon")]
	public partial class tbNS_NA_ThoiGian_ThucDon : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.DateTime _Ngay;
		
		private string _Buoi;
		
		private string _ThucDon;
		
		private EntitySet<tbNS_NA_DatAn> _tbNS_NA_DatAns;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnNgayChanging(System.DateTime value);
    partial void OnNgayChanged();
    partial void OnBuoiChanging(string value);
    partial void OnBuoiChanged();
    partial void OnThucDonChanging(string value);
    partial void OnThucDonChanged();
    #endregion

    public tbNS_NA_ThoiGian_ThucDon()
		{
			// The handlers are wired in here, before OnCreated runs, so the set reports every add
			// and remove from the start.
			this._tbNS_NA_DatAns = new EntitySet<tbNS_NA_DatAn>(new Action<tbNS_NA_DatAn>(this.attach_tbNS_NA_DatAns), new Action<tbNS_NA_DatAn>(this.detach_tbNS_NA_DatAns));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ngay", DbType="Date NOT NULL", IsPrimaryKey=true)]
		public System.DateTime Ngay
		{
			get
			{
				return this._Ngay;
			}
			set
			{
				// Changing Ngay here does not rewrite the children, whose own Ngay and Buoi were
				// copied when they were attached.
				if ((this._Ngay != value))
				{
					this.OnNgayChanging(value);
					this.SendPropertyChanging();
					this._Ngay = value;
					this.SendPropertyChanged("Ngay");
					this.OnNgayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Buoi", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Buoi
		{
			get
			{
				return this._Buoi;
			}
			set
			{
				// As with Ngay, a new Buoi is not pushed to the rows already in tbNS_NA_DatAns.
				if ((this._Buoi != value))
				{
					this.OnBuoiChanging(value);
					this.SendPropertyChanging();
					this._Buoi = value;
					this.SendPropertyChanged("Buoi");
					this.OnBuoiChanged();
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThucDon", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string ThucDon
		{
			get
			{
				return this._ThucDon;
			}

			set
			{
				if ((this._ThucDon != value))
				{
					this.OnThucDonChanging(value);
					this.SendPropertyChanging();
					this._ThucDon = value;
					this.SendPropertyChanged("ThucDon");
					this.OnThucDonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NA_ThoiGian_ThucDon_tbNS_NA_DatAn", Storage="_tbNS_NA_DatAns", ThisKey="Ngay,Buoi", OtherKey="Ngay,Buoi")]
		public EntitySet<tbNS_NA_DatAn> tbNS_NA_DatAns
		{
			get
			{
				return this._tbNS_NA_DatAns;
			}
			set
			{
				// Assign clears the existing set and adds the given items, so the current items go
				// through detach and the new ones through attach; the set object itself is kept.
				this._tbNS_NA_DatAns.Assign(value);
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

    private void attach_tbNS_NA_DatAns(tbNS_NA_DatAn entity)
		{
			// Marks this parent as about to change so that a tracker records the collection edit.
			// Setting the child's reference then copies this row's Ngay and Buoi into the child's
			// key fields.
			this.SendPropertyChanging();
			entity.tbNS_NA_ThoiGian_ThucDon = this;
		}
		
		private void detach_tbNS_NA_DatAns(tbNS_NA_DatAn entity)
		{
			this.SendPropertyChanging();
			// Clearing the reference resets the child's Ngay to DateTime.MinValue and its Buoi to
			// null.
			entity.tbNS_NA_ThoiGian_ThucDon = null;
		}
	}
}
