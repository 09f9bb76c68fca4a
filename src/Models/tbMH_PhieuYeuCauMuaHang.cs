/*
 * Maps one row of the dbo.tbMH_PhieuYeuCauMuaHang table for LINQ to SQL and reports each change
 * through the INotifyPropertyChanging and INotifyPropertyChanged events, which a DataContext uses
 * to track edits. Each setter raises the changing event, stores the value and then raises the
 * changed event, and it does nothing when the value is equal. There are eight foreign-key columns,
 * each paired with an EntityRef: seven point to tbNS_NV_NhanVien and one to tbBM_PQ_KhuVuc.
 * Setting a reference also updates the parent's reverse collection and the key field. Once a
 * reference is loaded or assigned, setting its raw key to a different value throws. Three
 * EntitySet collections hold child rows, and their attach and detach callbacks set or clear each
 * child's back-reference to this object.
 */
namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity bound to the named table; the two interfaces let the change tracker snapshot values
	/// before edits and see which property changed afterwards.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.tbMH_PhieuYeuCauMuaHang")]
	public class tbMH_PhieuYeuCauMuaHang : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every changing notification so none allocates; its empty property name means
		/// listeners of PropertyChanging are not told which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key, filled by the database on insert.
		/// </summary>
		private int _id;
		
		private string _CongTy;
		
		private string _MaPhieu;
		
		/// <summary>
		/// Non-nullable, so a row that never had this set holds DateTime.MinValue.
		/// </summary>
		private System.DateTime _NgayYeuCau;
		
		/// <summary>
		/// Raw key for the tbNS_NV_NhanVien reference; the reference setter writes it directly to
		/// keep both in step.
		/// </summary>
		private int _idNguoiYeuCau;
		
		private string _BoPhan;
		
		private string _GhiChu;
		
		private string _DonViTienTe;
		
		private int _idKhuVuc;
		
		private int _idTruongBoPhan;
		
		/// <summary>
		/// Nullable date; null is stored as SQL NULL. The same holds for the other nullable date
		/// fields below.
		/// </summary>
		private System.Nullable<System.DateTime> _TruongBoPhan_NgayDuyet;
		
		private int _idKeToan;
		
		private System.Nullable<System.DateTime> _KeToan_NgayDuyet;
		
		private int _idThuKho;
		
		private System.Nullable<System.DateTime> _ThuKho_NgayDuyet;
		
		/// <summary>
		/// The only nullable foreign key; clearing its reference sets it to null instead of 0.
		/// </summary>
		private System.Nullable<int> _idNguoiNhanYeuCau;
		
		private System.Nullable<System.DateTime> _NguoiNhanYeuCau_NgayDuyet;
		
		private string _MucDoUuTien;
		
		private int _idNguoiTao;
		
		private System.DateTime _ThoiGianTao;
		
		private int _idNguoiCapNhat;
		
		private System.DateTime _ThoiGianCapNhat;
		
		/// <summary>
		/// Child rows whose idPhieuYCMH matches id; created in the constructor with attach and
		/// detach callbacks.
		/// </summary>
		private EntitySet<tbKT_PhieuYeuCauThanhToan_PhieuYCMH> _tbKT_PhieuYeuCauThanhToan_PhieuYCMHs;
		
		private EntitySet<tbMH_PhieuYeuCauMuaHang_NhapKho> _tbMH_PhieuYeuCauMuaHang_NhapKhos;
		
		private EntitySet<tbMH_PhieuYeuCauMuaHangChiTIet> _tbMH_PhieuYeuCauMuaHangChiTIets;
		
		/// <summary>
		/// Lazy holder for the tbBM_PQ_KhuVuc parent selected by _idKhuVuc.
		/// </summary>
		private EntityRef<tbBM_PQ_KhuVuc> _tbBM_PQ_KhuVuc;
		
		/// <summary>
		/// The seven numbered tbNS_NV_NhanVien references differ only by key column, and each
		/// suffix must match the numbered reverse collection that the setter uses on the employee
		/// side.
		/// </summary>
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien1;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien2;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien3;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien4;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien5;
		
		private EntityRef<tbNS_NV_NhanVien> _tbNS_NV_NhanVien6;

		/// <summary>
		/// The EntitySets get callbacks so that adding or removing a child keeps its back-reference
		/// in step. The EntityRefs start empty with HasLoadedOrAssignedValue false, so raw key
		/// setters work until a reference is loaded or assigned.
		/// </summary>
		public tbMH_PhieuYeuCauMuaHang()
		{
			this._tbKT_PhieuYeuCauThanhToan_PhieuYCMHs = new EntitySet<tbKT_PhieuYeuCauThanhToan_PhieuYCMH>(new Action<tbKT_PhieuYeuCauThanhToan_PhieuYCMH>(this.attach_tbKT_PhieuYeuCauThanhToan_PhieuYCMHs), new Action<tbKT_PhieuYeuCauThanhToan_PhieuYCMH>(this.detach_tbKT_PhieuYeuCauThanhToan_PhieuYCMHs));
			this._tbMH_PhieuYeuCauMuaHang_NhapKhos = new EntitySet<tbMH_PhieuYeuCauMuaHang_NhapKho>(new Action<tbMH_PhieuYeuCauMuaHang_NhapKho>(this.attach_tbMH_PhieuYeuCauMuaHang_NhapKhos), new Action<tbMH_PhieuYeuCauMuaHang_NhapKho>(this.detach_tbMH_PhieuYeuCauMuaHang_NhapKhos));
			this._tbMH_PhieuYeuCauMuaHangChiTIets = new EntitySet<tbMH_PhieuYeuCauMuaHangChiTIet>(new Action<tbMH_PhieuYeuCauMuaHangChiTIet>(this.attach_tbMH_PhieuYeuCauMuaHangChiTIets), new Action<tbMH_PhieuYeuCauMuaHangChiTIet>(this.detach_tbMH_PhieuYeuCauMuaHangChiTIets));
			this._tbBM_PQ_KhuVuc = default(EntityRef<tbBM_PQ_KhuVuc>);
			this._tbNS_NV_NhanVien = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien1 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien2 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien3 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien4 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien5 = default(EntityRef<tbNS_NV_NhanVien>);
			this._tbNS_NV_NhanVien6 = default(EntityRef<tbNS_NV_NhanVien>);
		}
		
		/// <summary>
		/// Identity key: AutoSync.OnInsert reads the generated value back into _id after the insert
		/// is submitted.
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
				// Skipping equal values keeps a no-op assignment from raising events and marking
				// the entity as changed.
				if ((this._id != value))
				{
					// Changing must come before the store so a tracker can record the original
					// value; changed comes after, with the property name.
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}
		
		/// <summary>
		/// String != compares by text, not by reference, so assigning an equal string from another
		/// source raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongTy", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string CongTy
		{
			get
			{
				return this._CongTy;
			}
			set
			{
				if ((this._CongTy != value))
				{
					this.SendPropertyChanging();
					this._CongTy = value;
					this.SendPropertyChanged("CongTy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaPhieu", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string MaPhieu
		{
			get
			{
				return this._MaPhieu;
			}
			set
			{
				if ((this._MaPhieu != value))
				{
					this.SendPropertyChanging();
					this._MaPhieu = value;
					this.SendPropertyChanged("MaPhieu");
				}
			}
		}
		
		/// <summary>
		/// Value type compared by ticks; an identical date and time is a no-op.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayYeuCau", DbType="DateTime NOT NULL")]
		public System.DateTime NgayYeuCau
		{
			get
			{
				return this._NgayYeuCau;
			}
			set
			{
				if ((this._NgayYeuCau != value))
				{
					this.SendPropertyChanging();
					this._NgayYeuCau = value;
					this.SendPropertyChanged("NgayYeuCau");
				}
			}
		}
		
		/// <summary>
		/// Key for the tbNS_NV_NhanVien association; see the guard below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiYeuCau", DbType="Int NOT NULL")]
		public int idNguoiYeuCau
		{
			get
			{
				return this._idNguoiYeuCau;
			}
			set
			{
				if ((this._idNguoiYeuCau != value))
				{
					// Once the reference has been loaded or assigned, changing the raw key throws
					// ForeignKeyReferenceAlreadyHasValueException; change the tbNS_NV_NhanVien
					// property instead. For example, after assigning an employee with id 5,
					// setting 5 is a no-op but setting 7 throws.
					if (this._tbNS_NV_NhanVien.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiYeuCau = value;
					this.SendPropertyChanged("idNguoiYeuCau");
				}
			}
		}
		
		/// <summary>
		/// Plain text column with no association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoPhan", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string BoPhan
		{
			get
			{
				return this._BoPhan;
			}
			set
			{
				if ((this._BoPhan != value))
				{
					this.SendPropertyChanging();
					this._BoPhan = value;
					this.SendPropertyChanged("BoPhan");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DonViTienTe", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DonViTienTe
		{
			get
			{
				return this._DonViTienTe;
			}
			set
			{
				if ((this._DonViTienTe != value))
				{
					this.SendPropertyChanging();
					this._DonViTienTe = value;
					this.SendPropertyChanged("DonViTienTe");
				}
			}
		}
		
		/// <summary>
		/// Key for the tbBM_PQ_KhuVuc association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idKhuVuc", DbType="Int NOT NULL")]
		public int idKhuVuc
		{
			get
			{
				return this._idKhuVuc;
			}
			set
			{
				if ((this._idKhuVuc != value))
				{
					// Same guard as the other foreign keys, tied to _tbBM_PQ_KhuVuc; set the
					// tbBM_PQ_KhuVuc property once that reference is in use.
					if (this._tbBM_PQ_KhuVuc.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idKhuVuc = value;
					this.SendPropertyChanged("idKhuVuc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idTruongBoPhan", DbType="Int NOT NULL")]
		public int idTruongBoPhan
		{
			get
			{
				return this._idTruongBoPhan;
			}
			set
			{
				if ((this._idTruongBoPhan != value))
				{
					// Guard tied to _tbNS_NV_NhanVien1, the reference keyed by idTruongBoPhan.
					if (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idTruongBoPhan = value;
					this.SendPropertyChanged("idTruongBoPhan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TruongBoPhan_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> TruongBoPhan_NgayDuyet
		{
			get
			{
				return this._TruongBoPhan_NgayDuyet;
			}
			set
			{
				// The lifted != treats two nulls as equal, so null over null raises nothing, but
				// null over a date (or the reverse) does.
				if ((this._TruongBoPhan_NgayDuyet != value))
				{
					this.SendPropertyChanging();
					this._TruongBoPhan_NgayDuyet = value;
					this.SendPropertyChanged("TruongBoPhan_NgayDuyet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idKeToan", DbType="Int NOT NULL")]
		public int idKeToan
		{
			get
			{
				return this._idKeToan;
			}
			set
			{
				if ((this._idKeToan != value))
				{
					// Guard tied to _tbNS_NV_NhanVien2, keyed by idKeToan.
					if (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idKeToan = value;
					this.SendPropertyChanged("idKeToan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeToan_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> KeToan_NgayDuyet
		{
			get
			{
				return this._KeToan_NgayDuyet;
			}
			set
			{
				if ((this._KeToan_NgayDuyet != value))
				{
					this.SendPropertyChanging();
					this._KeToan_NgayDuyet = value;
					this.SendPropertyChanged("KeToan_NgayDuyet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idThuKho", DbType="Int NOT NULL")]
		public int idThuKho
		{
			get
			{
				return this._idThuKho;
			}
			set
			{
				if ((this._idThuKho != value))
				{
					// Guard tied to _tbNS_NV_NhanVien3, keyed by idThuKho.
					if (this._tbNS_NV_NhanVien3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idThuKho = value;
					this.SendPropertyChanged("idThuKho");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThuKho_NgayDuyet", DbType="DateTime")]
		public System.Nullable<System.DateTime> ThuKho_NgayDuyet
		{
			get
			{
				return this._ThuKho_NgayDuyet;
			}
			set
			{
				if ((this._ThuKho_NgayDuyet != value))
				{
					this.SendPropertyChanging();
					this._ThuKho_NgayDuyet = value;
					this.SendPropertyChanged("ThuKho_NgayDuyet");
				}
			}
		}
		
		/// <summary>
		/// Nullable key; null means no tbNS_NV_NhanVien4 row is referenced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiNhanYeuCau", DbType="Int")]
		public System.Nullable<int> idNguoiNhanYeuCau
		{
			get
			{
				return this._idNguoiNhanYeuCau;
			}
			set
			{
				if ((this._idNguoiNhanYeuCau != value))
				{
					// Guard tied to _tbNS_NV_NhanVien4. Setting a different value, null included,
					// throws once that reference is loaded or assigned.
					if (this._tbNS_NV_NhanVien4.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiNhanYeuCau = value;
					this.SendPropertyChanged("idNguoiNhanYeuCau");
				}
			}
		}
		
		/// <summary>
		/// The column type is Date, unlike the DateTime columns here, so a time of day set on this
		/// value is not kept once it is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiNhanYeuCau_NgayDuyet", DbType="Date")]
		public System.Nullable<System.DateTime> NguoiNhanYeuCau_NgayDuyet
		{
			get
			{
				return this._NguoiNhanYeuCau_NgayDuyet;
			}
			set
			{
				if ((this._NguoiNhanYeuCau_NgayDuyet != value))
				{
					this.SendPropertyChanging();
					this._NguoiNhanYeuCau_NgayDuyet = value;
					this.SendPropertyChanged("NguoiNhanYeuCau_NgayDuyet");
				}
			}
		}
		
		/// <summary>
		/// Text column with no association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MucDoUuTien", DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string MucDoUuTien
		{
			get
			{
				return this._MucDoUuTien;
			}
			set
			{
				if ((this._MucDoUuTien != value))
				{
					this.SendPropertyChanging();
					this._MucDoUuTien = value;
					this.SendPropertyChanged("MucDoUuTien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiTao", DbType="Int NOT NULL")]
		public int idNguoiTao
		{
			get
			{
				return this._idNguoiTao;
			}
			set
			{
				if ((this._idNguoiTao != value))
				{
					// Guard tied to _tbNS_NV_NhanVien5, keyed by idNguoiTao.
					if (this._tbNS_NV_NhanVien5.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiTao = value;
					this.SendPropertyChanged("idNguoiTao");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class sets this value; callers must assign it before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianTao", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGianTao
		{
			get
			{
				return this._ThoiGianTao;
			}
			set
			{
				if ((this._ThoiGianTao != value))
				{
					this.SendPropertyChanging();
					this._ThoiGianTao = value;
					this.SendPropertyChanged("ThoiGianTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_idNguoiCapNhat", DbType="Int NOT NULL")]
		public int idNguoiCapNhat
		{
			get
			{
				return this._idNguoiCapNhat;
			}
			set
			{
				if ((this._idNguoiCapNhat != value))
				{
					// Guard tied to _tbNS_NV_NhanVien6, keyed by idNguoiCapNhat.
					if (this._tbNS_NV_NhanVien6.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._idNguoiCapNhat = value;
					this.SendPropertyChanged("idNguoiCapNhat");
				}
			}
		}
		
		/// <summary>
		/// Like ThoiGianTao, this is only changed by explicit assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianCapNhat", DbType="DateTime NOT NULL")]
		public System.DateTime ThoiGianCapNhat
		{
			get
			{
				return this._ThoiGianCapNhat;
			}
			set
			{
				if ((this._ThoiGianCapNhat != value))
				{
					this.SendPropertyChanging();
					this._ThoiGianCapNhat = value;
					this.SendPropertyChanged("ThoiGianCapNhat");
				}
			}
		}
		
		/// <summary>
		/// Children joined on their idPhieuYCMH equal to this id. The setter copies entries into
		/// the existing EntitySet through Assign instead of swapping the field, so the
		/// constructor's callbacks stay attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbMH_PhieuYeuCauMuaHang_tbKT_PhieuYeuCauThanhToan_PhieuYCMH", Storage="_tbKT_PhieuYeuCauThanhToan_PhieuYCMHs", ThisKey="id", OtherKey="idPhieuYCMH")]
		public EntitySet<tbKT_PhieuYeuCauThanhToan_PhieuYCMH> tbKT_PhieuYeuCauThanhToan_PhieuYCMHs
		{
			get
			{
				return this._tbKT_PhieuYeuCauThanhToan_PhieuYCMHs;
			}
			set
			{
				this._tbKT_PhieuYeuCauThanhToan_PhieuYCMHs.Assign(value);
			}
		}
		
		/// <summary>
		/// Second child set, also joined on idPhieuYCMH.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbMH_PhieuYeuCauMuaHang_tbMH_PhieuYeuCauMuaHang_NhapKho", Storage="_tbMH_PhieuYeuCauMuaHang_NhapKhos", ThisKey="id", OtherKey="idPhieuYCMH")]
		public EntitySet<tbMH_PhieuYeuCauMuaHang_NhapKho> tbMH_PhieuYeuCauMuaHang_NhapKhos
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHang_NhapKhos;
			}
			set
			{
				this._tbMH_PhieuYeuCauMuaHang_NhapKhos.Assign(value);
			}
		}
		
		/// <summary>
		/// This child set joins on idPhieuYeuCau, not idPhieuYCMH.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbMH_PhieuYeuCauMuaHang_tbMH_PhieuYeuCauMuaHangChiTIet", Storage="_tbMH_PhieuYeuCauMuaHangChiTIets", ThisKey="id", OtherKey="idPhieuYeuCau")]
		public EntitySet<tbMH_PhieuYeuCauMuaHangChiTIet> tbMH_PhieuYeuCauMuaHangChiTIets
		{
			get
			{
				return this._tbMH_PhieuYeuCauMuaHangChiTIets;
			}
			set
			{
				this._tbMH_PhieuYeuCauMuaHangChiTIets.Assign(value);
			}
		}
		
		/// <summary>
		/// Parent reference keyed by idKhuVuc; the setter keeps the reference, the parent's
		/// tbMH_PhieuYeuCauMuaHangs collection and _idKhuVuc consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbBM_PQ_KhuVuc_tbMH_PhieuYeuCauMuaHang", Storage="_tbBM_PQ_KhuVuc", ThisKey="idKhuVuc", OtherKey="id", IsForeignKey=true)]
		public tbBM_PQ_KhuVuc tbBM_PQ_KhuVuc
		{
			get
			{
				return this._tbBM_PQ_KhuVuc.Entity;
			}
			set
			{
				tbBM_PQ_KhuVuc previousValue = this._tbBM_PQ_KhuVuc.Entity;
				// Runs when the object differs, or when nothing was loaded or assigned yet, so a
				// first assignment of null still marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._tbBM_PQ_KhuVuc.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old parent's
						// collection. If that removal re-enters this setter with null, it finds no
						// previous value, already assigned, and returns at once instead of
						// looping.
						this._tbBM_PQ_KhuVuc.Entity = null;
						previousValue.tbMH_PhieuYeuCauMuaHangs.Remove(this);
					}
					this._tbBM_PQ_KhuVuc.Entity = value;
					if ((value != null))
					{
						// Add can also re-enter this setter with the same value; Entity is already
						// set, so the equality check makes that a no-op.
						value.tbMH_PhieuYeuCauMuaHangs.Add(this);
						// Writes the field, not idKhuVuc, because that setter would now throw with
						// the reference assigned. For example, a parent with id 3 makes _idKhuVuc
						// 3.
						this._idKhuVuc = value.id;
					}
					else
					{
						// With no parent, the key becomes 0, and no separate idKhuVuc notification
						// is raised.
						this._idKhuVuc = default(int);
					}
					this.SendPropertyChanged("tbBM_PQ_KhuVuc");
				}
			}
		}
		
		/// <summary>
		/// Employee reference keyed by idNguoiYeuCau, using the employee's tbMH_PhieuYeuCauMuaHangs
		/// collection. It follows the same clear-then-remove and assign-then-add order as
		/// tbBM_PQ_KhuVuc.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang", Storage="_tbNS_NV_NhanVien", ThisKey="idNguoiYeuCau", OtherKey="id", IsForeignKey=true)]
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
						previousValue.tbMH_PhieuYeuCauMuaHangs.Remove(this);
					}
					this._tbNS_NV_NhanVien.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuYeuCauMuaHangs.Add(this);
						// Copies the employee's id into the key directly; assigning null below
						// resets it to 0.
						this._idNguoiYeuCau = value.id;
					}
					else
					{
						this._idNguoiYeuCau = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien");
				}
			}
		}
		
		/// <summary>
		/// Keyed by idTruongBoPhan and paired with the employee's tbMH_PhieuYeuCauMuaHangs1
		/// collection; both suffixes must stay matched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang1", Storage="_tbNS_NV_NhanVien1", ThisKey="idTruongBoPhan", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien1
		{
			get
			{
				return this._tbNS_NV_NhanVien1.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien1.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien1.Entity = null;
						previousValue.tbMH_PhieuYeuCauMuaHangs1.Remove(this);
					}
					this._tbNS_NV_NhanVien1.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuYeuCauMuaHangs1.Add(this);
						this._idTruongBoPhan = value.id;
					}
					else
					{
						this._idTruongBoPhan = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien1");
				}
			}
		}
		
		/// <summary>
		/// Keyed by idKeToan and paired with tbMH_PhieuYeuCauMuaHangs2 on the employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang2", Storage="_tbNS_NV_NhanVien2", ThisKey="idKeToan", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien2
		{
			get
			{
				return this._tbNS_NV_NhanVien2.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien2.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien2.Entity = null;
						previousValue.tbMH_PhieuYeuCauMuaHangs2.Remove(this);
					}
					this._tbNS_NV_NhanVien2.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuYeuCauMuaHangs2.Add(this);
						this._idKeToan = value.id;
					}
					else
					{
						this._idKeToan = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien2");
				}
			}
		}
		
		/// <summary>
		/// Keyed by idThuKho and paired with tbMH_PhieuYeuCauMuaHangs3 on the employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang3", Storage="_tbNS_NV_NhanVien3", ThisKey="idThuKho", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien3
		{
			get
			{
				return this._tbNS_NV_NhanVien3.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien3.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien3.Entity = null;
						previousValue.tbMH_PhieuYeuCauMuaHangs3.Remove(this);
					}
					this._tbNS_NV_NhanVien3.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuYeuCauMuaHangs3.Add(this);
						this._idThuKho = value.id;
					}
					else
					{
						this._idThuKho = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien3");
				}
			}
		}
		
		/// <summary>
		/// Keyed by the nullable idNguoiNhanYeuCau and paired with tbMH_PhieuYeuCauMuaHangs4.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang4", Storage="_tbNS_NV_NhanVien4", ThisKey="idNguoiNhanYeuCau", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien4
		{
			get
			{
				return this._tbNS_NV_NhanVien4.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien4.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien4.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien4.Entity = null;
						previousValue.tbMH_PhieuYeuCauMuaHangs4.Remove(this);
					}
					this._tbNS_NV_NhanVien4.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuYeuCauMuaHangs4.Add(this);
						this._idNguoiNhanYeuCau = value.id;
					}
					else
					{
						// Clearing this reference leaves the key null rather than 0, matching the
						// nullable column.
						this._idNguoiNhanYeuCau = default(Nullable<int>);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien4");
				}
			}
		}
		
		/// <summary>
		/// Keyed by idNguoiTao and paired with tbMH_PhieuYeuCauMuaHangs5 on the employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang5", Storage="_tbNS_NV_NhanVien5", ThisKey="idNguoiTao", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien5
		{
			get
			{
				return this._tbNS_NV_NhanVien5.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien5.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien5.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien5.Entity = null;
						previousValue.tbMH_PhieuYeuCauMuaHangs5.Remove(this);
					}
					this._tbNS_NV_NhanVien5.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuYeuCauMuaHangs5.Add(this);
						this._idNguoiTao = value.id;
					}
					else
					{
						this._idNguoiTao = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien5");
				}
			}
		}
		
		/// <summary>
		/// Keyed by idNguoiCapNhat and paired with tbMH_PhieuYeuCauMuaHangs6 on the employee.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="tbNS_NV_NhanVien_tbMH_PhieuYeuCauMuaHang6", Storage="_tbNS_NV_NhanVien6", ThisKey="idNguoiCapNhat", OtherKey="id", IsForeignKey=true)]
		public tbNS_NV_NhanVien tbNS_NV_NhanVien6
		{
			get
			{
				return this._tbNS_NV_NhanVien6.Entity;
			}
			set
			{
				tbNS_NV_NhanVien previousValue = this._tbNS_NV_NhanVien6.Entity;
				if (((previousValue != value) 
							|| (this._tbNS_NV_NhanVien6.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._tbNS_NV_NhanVien6.Entity = null;
						previousValue.tbMH_PhieuYeuCauMuaHangs6.Remove(this);
					}
					this._tbNS_NV_NhanVien6.Entity = value;
					if ((value != null))
					{
						value.tbMH_PhieuYeuCauMuaHangs6.Add(this);
						this._idNguoiCapNhat = value.id;
					}
					else
					{
						this._idNguoiCapNhat = default(int);
					}
					this.SendPropertyChanged("tbNS_NV_NhanVien6");
				}
			}
		}
		
		/// <summary>
		/// Raised before any column, reference or child collection changes, always with an empty
		/// property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change, with the name of the property that was set.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so subclasses can hook the notification; it does nothing when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args per call because, unlike the changing event, it carries the property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// EntitySet callback on add: raises changing on this parent, then points the child's
		/// tbMH_PhieuYeuCauMuaHang at this object so both sides agree.
		/// </summary>
		private void attach_tbKT_PhieuYeuCauThanhToan_PhieuYCMHs(tbKT_PhieuYeuCauThanhToan_PhieuYCMH entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuYeuCauMuaHang = this;
		}
		
		/// <summary>
		/// EntitySet callback on remove: raises changing, then clears the child's back-reference.
		/// </summary>
		private void detach_tbKT_PhieuYeuCauThanhToan_PhieuYCMHs(tbKT_PhieuYeuCauThanhToan_PhieuYCMH entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuYeuCauMuaHang = null;
		}
		
		/// <summary>
		/// Add callback for the tbMH_PhieuYeuCauMuaHang_NhapKho set; it works like the one above.
		/// </summary>
		private void attach_tbMH_PhieuYeuCauMuaHang_NhapKhos(tbMH_PhieuYeuCauMuaHang_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuYeuCauMuaHang = this;
		}
		
		/// <summary>
		/// Remove callback for the tbMH_PhieuYeuCauMuaHang_NhapKho set; it clears the
		/// back-reference.
		/// </summary>
		private void detach_tbMH_PhieuYeuCauMuaHang_NhapKhos(tbMH_PhieuYeuCauMuaHang_NhapKho entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuYeuCauMuaHang = null;
		}
		
		/// <summary>
		/// Add callback for the tbMH_PhieuYeuCauMuaHangChiTIet set; it links the child to this
		/// object.
		/// </summary>
		private void attach_tbMH_PhieuYeuCauMuaHangChiTIets(tbMH_PhieuYeuCauMuaHangChiTIet entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuYeuCauMuaHang = this;
		}
		
		/// <summary>
		/// Remove callback for the tbMH_PhieuYeuCauMuaHangChiTIet set; it sets the child's
		/// back-reference to null.
		/// </summary>
		private void detach_tbMH_PhieuYeuCauMuaHangChiTIets(tbMH_PhieuYeuCauMuaHangChiTIet entity)
		{
			this.SendPropertyChanging();
			entity.tbMH_PhieuYeuCauMuaHang = null;
		}
	}
}
