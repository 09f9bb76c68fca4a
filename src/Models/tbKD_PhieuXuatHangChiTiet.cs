/*
 * Maps the LINQ to SQL entity for dbo.tbKD_PhieuXuatHangChiTiet, a child row that belongs to one
 * tbKD_PhieuXuatHang through the idPhieuXuatHang key. Scalar setters raise PropertyChanging and
 * PropertyChanged around each real change. The parent reference is held in an EntityRef whose
 * setter moves this row between parents' tbKD_PhieuXuatHangChiTiets collections and copies the
 * parent's id into the key. Once that reference is loaded or assigned, the key can only change
 * through it.
 */
#pragma warning disable 1591

namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbKD_PhieuXuatHangChiTiet")]
	public class tbKD_PhieuXuatHangChiTiet : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idPhieuXuatHang;
		
		private int _STT;
		
		private string _TenHangHoa;
		
		private double _SoLuong;
		
		private string _DonViTinh;
		
		private string _GhiChu;

		private EntityRef<tbKD_PhieuXuatHang> _tbKD_PhieuXuatHang;
		
		public tbKD_PhieuXuatHangChiTiet()
		{
			// Starts with an empty EntityRef, so HasLoadedOrAssignedValue stays false, and
			// idPhieuXuatHang may be set directly, until the parent is loaded or assigned.
			this._tbKD_PhieuXuatHang = default(EntityRef<tbKD_PhieuXuatHang>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idPhieuXuatHang", DbType="Int NOT NULL")]
		public int idPhieuXuatHang
		{
			get
			{
				return this._idPhieuXuatHang;
			}
			set
			{
				if ((this._idPhieuXuatHang != value))
				{
					// Once a parent is loaded or assigned, setting the key directly throws, so it
					// cannot drift from the referenced parent; change the parent through the
					// tbKD_PhieuXuatHang property, which updates the key itself.
					if (this._tbKD_PhieuXuatHang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idPhieuXuatHang = value;
					this.SendPropertyChanged("idPhieuXuatHang");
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
					this.SendPropertyChanging();
					this._STT = value;
					this.SendPropertyChanged("STT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenHangHoa", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._TenHangHoa = value;
					this.SendPropertyChanged("TenHangHoa");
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
				// Assigning NaN always counts as a change, since NaN never compares equal to
				// itself.
				if ((this._SoLuong != value))
				{
					this.SendPropertyChanging();
					this._SoLuong = value;
					this.SendPropertyChanged("SoLuong");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViTinh", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._DonViTinh = value;
					this.SendPropertyChanged("DonViTinh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// DeleteOnNull=true means that setting this reference to null marks the row for deletion
		/// on the next SubmitChanges instead of leaving it without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbKD_PhieuXuatHang_tbKD_PhieuXuatHangChiTiet", Storage="_tbKD_PhieuXuatHang", ThisKey="idPhieuXuatHang", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbKD_PhieuXuatHang tbKD_PhieuXuatHang
		{
			get
			{
				return this._tbKD_PhieuXuatHang.Entity;
			}
			set
			{
				tbKD_PhieuXuatHang previousValue = this._tbKD_PhieuXuatHang.Entity;
				// Also proceeds when the reference was never loaded or assigned, so a first
				// assignment equal to the current entity still records it as assigned.
				if (((previousValue != value) 
							|| (this._tbKD_PhieuXuatHang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing Entity before Remove means any call back into this setter from
						// the old parent's collection finds no previous parent and does not repeat
						// the removal.
						this._tbKD_PhieuXuatHang.Entity = null;
						previousValue.tbKD_PhieuXuatHangChiTiets.Remove(this);
					}
					this._tbKD_PhieuXuatHang.Entity = value;
					if ((value != null))
					{
						// Example: moving a line from a parent with id 5 to one with id 7 removes
						// it from the first collection, adds it to the second and sets the key to
						// 7; the field is written directly to bypass the key setter's exception.
						value.tbKD_PhieuXuatHangChiTiets.Add(this);
						this._idPhieuXuatHang = value.id;
					}
					else
					{
						// With no parent the key falls back to 0.
						this._idPhieuXuatHang = default(int);
					}
					this.SendPropertyChanged("tbKD_PhieuXuatHang");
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
#pragma warning restore 1591
