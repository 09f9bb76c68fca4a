/*
 * Maps one row of dbo.tbTD_PhieuXuatChiTiet for LINQ to SQL. The row has an identity key, the key
 * idPhieuXuat of its parent tbTD_PhieuXuat, six data columns and a reference to that parent. Every
 * column setter follows the same order: return if the value is unchanged, call the partial
 * On…Changing hook, raise PropertyChanging, store the value, raise PropertyChanged with the
 * property's name, then call On…Changed. The parent reference setter keeps the parent's
 * tbTD_PhieuXuatChiTiets set and idPhieuXuat in step with the object it holds.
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
	/// One line of a group delivery note.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbTD_PhieuXuatChiTiet")]
	public partial class tbTD_PhieuXuatChiTiet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument with an empty name serves every PropertyChanging event, since that
		/// event here never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idPhieuXuat;
		
		private string _TenHangHoa;
		
		private string _DonViTinh;
		
		private double _SoLuong;
		
		private string _LyDo;
		
		private string _NoiDen;
		
		private string _GhiChu;
		
		/// <summary>
		/// Holds the parent note, loaded on demand. Once it holds a value, idPhieuXuat can no
		/// longer be written directly.
		/// </summary>
		private EntityRef<tbTD_PhieuXuat> _tbTD_PhieuXuat;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These partial hooks have no body in this file. Unless another part of the class implements
    /// them, the compiler removes each call to them.
    /// </summary>
    partial void OnCreated();
    partial void OnidChanging(int value);
    partial void OnidChanged();
    partial void OnidPhieuXuatChanging(int value);
    partial void OnidPhieuXuatChanged();
    partial void OnTenHangHoaChanging(string value);
    partial void OnTenHangHoaChanged();
    partial void OnDonViTinhChanging(string value);
    partial void OnDonViTinhChanged();
    partial void OnSoLuongChanging(double value);
    partial void OnSoLuongChanged();
    partial void OnLyDoChanging(string value);
    partial void OnLyDoChanged();
    partial void OnNoiDenChanging(string value);
    partial void OnNoiDenChanged();
    partial void OnGhiChuChanging(string value);
    partial void OnGhiChuChanged();
    #endregion
		
		public tbTD_PhieuXuatChiTiet()
		{
			// A default EntityRef is neither loaded nor assigned, so idPhieuXuat stays writable
			// until the parent is loaded or set.
			this._tbTD_PhieuXuat = default(EntityRef<tbTD_PhieuXuat>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns the key on insert, and AutoSync.OnInsert copies it back here after
		/// SubmitChanges.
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
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.OnidChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPhieuXuat", DbType="Int NOT NULL")]
		public int idPhieuXuat
		{
			get
			{
				return this._idPhieuXuat;
			}
			set
			{
				if ((this._idPhieuXuat != value))
				{
					// After the parent reference holds a value, the key must change through that
					// reference. Writing the key directly throws
					// ForeignKeyReferenceAlreadyHasValueException so the key cannot disagree with
					// the parent object.
					if (this._tbTD_PhieuXuat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnidPhieuXuatChanging(value);
					this.SendPropertyChanging();
					this._idPhieuXuat = value;
					this.SendPropertyChanged("idPhieuXuat");
					this.OnidPhieuXuatChanged();
				}
			}
		}
		
		/// <summary>
		/// The string columns carry no NOT NULL, so they may be null. SoLuong, mapped as Float NOT
		/// NULL, is a plain double and is 0 on a new row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenHangHoa", DbType="NVarChar(500)")]
		public string TenHangHoa
		{
			get
			{
				return this._TenHangHoa;
			}
			set
			{
				if ((this._TenHangHoa != value))
				{
					this.OnTenHangHoaChanging(value);
					this.SendPropertyChanging();
					this._TenHangHoa = value;
					this.SendPropertyChanged("TenHangHoa");
					this.OnTenHangHoaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViTinh", DbType="NVarChar(50)")]
		public string DonViTinh
		{
			get
			{
				return this._DonViTinh;
			}
			set
			{
				if ((this._DonViTinh != value))
				{
					this.OnDonViTinhChanging(value);
					this.SendPropertyChanging();
					this._DonViTinh = value;
					this.SendPropertyChanged("DonViTinh");
					this.OnDonViTinhChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoLuong", DbType="Float NOT NULL")]
		public double SoLuong
		{
			get
			{
				return this._SoLuong;
			}
			set
			{
				// Doubles are compared with !=, so any difference, however small, counts as a
				// change. NaN never equals itself, so assigning NaN raises the events on every
				// assignment.
				if ((this._SoLuong != value))
				{
					this.OnSoLuongChanging(value);
					this.SendPropertyChanging();
					this._SoLuong = value;
					this.SendPropertyChanged("SoLuong");
					this.OnSoLuongChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LyDo", DbType="NVarChar(MAX)")]
		public string LyDo
		{
			get
			{
				return this._LyDo;
			}
			set
			{
				if ((this._LyDo != value))
				{
					this.OnLyDoChanging(value);
					this.SendPropertyChanging();
					this._LyDo = value;
					this.SendPropertyChanged("LyDo");
					this.OnLyDoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiDen", DbType="NVarChar(500)")]
		public string NoiDen
		{
			get
			{
				return this._NoiDen;
			}
			set
			{
				if ((this._NoiDen != value))
				{
					this.OnNoiDenChanging(value);
					this.SendPropertyChanging();
					this._NoiDen = value;
					this.SendPropertyChanged("NoiDen");
					this.OnNoiDenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(MAX)")]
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
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this line on SubmitChanges when its parent
		/// reference is set to null, instead of keeping a line with no note. DeleteRule records the
		/// database's CASCADE rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbTD_PhieuXuat_tbTD_PhieuXuatChiTiet", Storage="_tbTD_PhieuXuat", ThisKey="idPhieuXuat", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbTD_PhieuXuat tbTD_PhieuXuat
		{
			get
			{
				return this._tbTD_PhieuXuat.Entity;
			}
			set
			{
				tbTD_PhieuXuat previousValue = this._tbTD_PhieuXuat.Entity;
				// The body also runs on the first assignment, while nothing has been loaded or
				// assigned, even when value equals the current Entity.
				if (((previousValue != value) 
							|| (this._tbTD_PhieuXuat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is cleared before the line is removed from that parent's
						// set. Anything in that removal that sets this reference to null then
						// finds nothing to change.
						this._tbTD_PhieuXuat.Entity = null;
						previousValue.tbTD_PhieuXuatChiTiets.Remove(this);
					}
					this._tbTD_PhieuXuat.Entity = value;
					// A parent with id 12 gives idPhieuXuat 12, and null gives 0. The field is
					// written directly because the idPhieuXuat setter would throw once the
					// reference is assigned.
					if ((value != null))
					{
						value.tbTD_PhieuXuatChiTiets.Add(this);
						this._idPhieuXuat = value.id;
					}
					else
					{
						this._idPhieuXuat = default(int);
					}
					this.SendPropertyChanged("tbTD_PhieuXuat");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each write so that a DataContext tracking this row can keep its original
		/// values. With no subscriber, nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, this event carries the property's name, and a new argument
		/// object is built for each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
