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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbNS_NS_ThongBao_DinhKem")]
	public class tbNS_NS_ThongBao_DinhKem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _idThongBao;
		
		private string _DuongDanTapTin;

		private EntityRef<tbNS_NS_ThongBao> _tbNS_NS_ThongBao;

		public tbNS_NS_ThongBao_DinhKem()
		{
			this._tbNS_NS_ThongBao = default(EntityRef<tbNS_NS_ThongBao>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idThongBao", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuongDanTapTin", DbType="NVarChar(700) NOT NULL", CanBeNull=false)]
		public string DuongDanTapTin
		{
			get
			{
				return this._DuongDanTapTin;
			}
			set
			{
				if ((this._DuongDanTapTin != value))
				{
					this.SendPropertyChanging();
					this._DuongDanTapTin = value;
					this.SendPropertyChanged("DuongDanTapTin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NS_ThongBao_tbNS_NS_ThongBao_DinhKem", Storage="_tbNS_NS_ThongBao", ThisKey="idThongBao", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public tbNS_NS_ThongBao tbNS_NS_ThongBao
		{
			get
			{
				return this._tbNS_NS_ThongBao.Entity;
			}
			set
			{
				tbNS_NS_ThongBao previousValue = this._tbNS_NS_ThongBao.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NS_ThongBao.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NS_ThongBao.Entity = null;
						previousValue.tbNS_NS_ThongBao_DinhKems.Remove(this);
					}
					this._tbNS_NS_ThongBao.Entity = value;
					if ((value != null))
					{
						value.tbNS_NS_ThongBao_DinhKems.Add(this);
						this._idThongBao = value.id;
					}
					else
					{
						this._idThongBao = default(int);
					}
					this.SendPropertyChanged("tbNS_NS_ThongBao");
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
