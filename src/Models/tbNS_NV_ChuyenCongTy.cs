/*
 * Maps rows of dbo.tbNS_NV_ChuyenCongTy to objects through LINQ to SQL attributes. Each row has a
 * database-assigned id, a date, a note and four required string columns, and it is tied to one
 * tbNS_NV_NhanVien through idNhanVien. The tbNS_NV_NhanVien setter keeps three things agreed: the
 * idNhanVien field, the EntityRef and that parent's tbNS_NV_ChuyenCongTies set. While the
 * reference holds a value, the idNhanVien setter refuses direct changes. Each setter raises
 * PropertyChanging before its write and PropertyChanged after it, and only when the value actually
 * differs.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NV_ChuyenCongTy")]
	public class tbNS_NV_ChuyenCongTy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This empty-named args object is shared by all instances, so raising PropertyChanging
		/// allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _id;
		private int _idNhanVien;
		private System.DateTime _NgayChuyen;
		private string _GhiChu;
		private string _CongTyCu;
		private string _MaNhanVienCu;
		private string _CongTyMoi;
		private string _MaNhanVienMoi;
		/// <summary>
		/// The reference starts with no loaded or assigned parent; from then on
		/// HasLoadedOrAssignedValue guards the idNhanVien setter.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		#region 生成自定义代码
		public tbNS_NV_ChuyenCongTy()
		{
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
		}
		#endregion
		#region 生成的属性访问器
		/// <summary>
		/// The database's IDENTITY assigns id, and AutoSync.OnInsert reads it back into _id after
		/// the insert, so a new object holds 0 until it is submitted.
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNhanVien", DbType="Int NOT NULL")]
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
					// While a parent is loaded or assigned, idNhanVien can change only through the
					// tbNS_NV_NhanVien property; a direct change throws so that key and reference
					// cannot diverge.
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
		/// <summary>
		/// The column is a SQL Date, so any time-of-day part of the DateTime has no column to go
		/// into.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayChuyen", DbType="Date NOT NULL")]
		public System.DateTime NgayChuyen
		{
			get
			{
				return this._NgayChuyen;
			}
			set
			{
				if ((this._NgayChuyen != value))
				{
					this.SendPropertyChanging();
					this._NgayChuyen = value;
					this.SendPropertyChanged("NgayChuyen");
				}
			}
		}
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, but the string fields start as null, so
		/// this field and the three that follow must be set before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongTyCu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CongTyCu
		{
			get
			{
				return this._CongTyCu;
			}
			set
			{
				if ((this._CongTyCu != value))
				{
					this.SendPropertyChanging();
					this._CongTyCu = value;
					this.SendPropertyChanged("CongTyCu");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNhanVienCu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MaNhanVienCu
		{
			get
			{
				return this._MaNhanVienCu;
			}
			set
			{
				if ((this._MaNhanVienCu != value))
				{
					this.SendPropertyChanging();
					this._MaNhanVienCu = value;
					this.SendPropertyChanged("MaNhanVienCu");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongTyMoi", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CongTyMoi
		{
			get
			{
				return this._CongTyMoi;
			}
			set
			{
				if ((this._CongTyMoi != value))
				{
					this.SendPropertyChanging();
					this._CongTyMoi = value;
					this.SendPropertyChanged("CongTyMoi");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNhanVienMoi", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MaNhanVienMoi
		{
			get
			{
				return this._MaNhanVienMoi;
			}
			set
			{
				if ((this._MaNhanVienMoi != value))
				{
					this.SendPropertyChanging();
					this._MaNhanVienMoi = value;
					this.SendPropertyChanged("MaNhanVienMoi");
				}
			}
		}
		#endregion
		#region 生成的关联属性访问器
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbNS_NV_ChuyenCongTy", Storage="_tbNS_NV_NhanVien", ThisKey="idNhanVien", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien
		{
			get
			{
				return this._tbNS_NV_NhanVien.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien.Entity;
				// Assigning null to a reference that has never been loaded still passes this test,
				// so the reference becomes assigned and the key is zeroed.
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so a re-entrant call into this setter
						// during Remove finds nothing to change and returns at once.
						this._tbNS_NV_NhanVien.Entity = null;
						previousValue.tbNS_NV_ChuyenCongTies.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbNS_NV_ChuyenCongTies.Add(this);
						// The key goes straight into the field, since the idNhanVien setter would
						// throw now that a parent is assigned; a parent with id 12 gives
						// _idNhanVien 12.
						this._idNhanVien = value.id;
					}
					else
					{
						// With no parent the key falls back to 0, which the NOT NULL column still
						// accepts as a value.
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
		/// Raised before any field changes, so a tracker can capture the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds fresh args that carry the name of the changed property.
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
