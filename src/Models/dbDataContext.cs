/*
 * Provides LINQ to SQL access to the QuanLyTrangTrai database through a DataContext subclass that
 * maps entity classes by their attributes and exposes one query root per mapped table. A
 * connection comes from one of two places. The parameterless constructor reads the
 * QuanLyTrangTraiConnectionString configuration entry, and that entry is also copied into the
 * static kn when the type is first used. Otherwise a caller passes its own string or
 * IDbConnection. New joins these paths: it takes kn, gets a connection from the lazily cached
 * Provider factory through KetNoi, and passes that connection to a constructor. Provider and kn
 * are process-wide static state shared by every context.
 */
namespace WCF.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	/// <summary>
	/// Names the database in the mapping model that the attribute mapping source builds for this
	/// class.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="QuanLyTrangTrai")]
	public class dbDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// A single attribute mapping source is shared by every constructor that doesn't take its
		/// own, so the mapping read from the entity attributes is built once per context type
		/// rather than once per instance.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Connects with the static kn string, which is first read from the configuration file.
		/// Because kn is a public mutable static, assigning it changes the target for every later call.
		/// </summary>
		public static dbDataContext New()
		{
			// The context gets an unopened connection. LINQ to SQL opens a closed connection for
			// each query or SubmitChanges and closes it afterwards, and disposing the returned
			// context is up to the caller.
			return new dbDataContext(KetNoi(kn));
		}

		/// <summary>
		/// The ADO.NET provider named by the providerName of QuanLyTrangTraiConnectionString
		/// (SQL Server's own when the entry names none).
		/// </summary>
		public static System.Data.Common.DbProviderFactory Provider
		{
			get
			{
				// The lookup runs on the first read only and later reads return the cached
				// factory, so a providerName edited in configuration afterwards is not picked up.
				if (provider == null)
				{
					var cs = global::System.Configuration.ConfigurationManager.ConnectionStrings["QuanLyTrangTraiConnectionString"];
					// GetFactory looks the invariant name up among the providers registered with
					// the runtime. If the providerName names no registered provider, this getter
					// throws and provider stays null, so the lookup runs again on the next read.
					provider = System.Data.Common.DbProviderFactories.GetFactory(cs == null || string.IsNullOrEmpty(cs.ProviderName) ? "System.Data.SqlClient" : cs.ProviderName);
				}
				return provider;
			}
		}
		/// <summary>
		/// Backing cache for Provider; it stays null until the first lookup succeeds.
		/// </summary>
		private static System.Data.Common.DbProviderFactory provider;

		/// <summary>
		/// A new, closed connection of that provider to the given connection string.
		/// </summary>
		public static System.Data.Common.DbConnection KetNoi(string connection)
		{
			// The factory only creates the connection object, and setting ConnectionString does
			// not open it or contact the server, so an unreachable server shows up only when the
			// context first opens the connection.
			var cn = Provider.CreateConnection();
			cn.ConnectionString = connection;
			return cn;
		}
		/// <summary>
		/// Reads the same configuration entry as ReadKn but dereferences it directly, so a missing
		/// QuanLyTrangTraiConnectionString entry throws here, while kn merely stays null.
		/// </summary>
		public dbDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["QuanLyTrangTraiConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		/// <summary>
		/// Takes a connection string, or a database file path as DataContext allows, and lets the
		/// context create and own its connection.
		/// </summary>
		public dbDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// New uses this constructor with a connection from KetNoi. The context creates no
		/// connection of its own here, so the given connection's string and provider decide where
		/// queries go.
		/// </summary>
		public dbDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Lets a caller supply another mapping source in place of the shared attribute source, for
		/// example an XML mapping. Inside this constructor the parameter hides the static field of
		/// the same name.
		/// </summary>
		public dbDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public dbDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Each table property calls GetTable for its entity type and returns a query root. Nothing
		/// is read until a query over the root is enumerated, and rows added through it are written
		/// only on SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<tbAPI_HT_ThietBiDangNhap> tbAPI_HT_ThietBiDangNhaps
		{
			get
			{
				return this.GetTable<tbAPI_HT_ThietBiDangNhap>();
			}
		}
		
		public System.Data.Linq.Table<tbTD_PhieuXuatChiTiet> tbTD_PhieuXuatChiTiets
		{
			get
			{
				return this.GetTable<tbTD_PhieuXuatChiTiet>();
			}
		}
		
		public System.Data.Linq.Table<tbBM_HT_AutoUpdate> tbBM_HT_AutoUpdates
		{
			get
			{
				return this.GetTable<tbBM_HT_AutoUpdate>();
			}
		}
		
		public System.Data.Linq.Table<tbBM_HT_FormISO> tbBM_HT_FormISOs
		{
			get
			{
				return this.GetTable<tbBM_HT_FormISO>();
			}
		}
		
		public System.Data.Linq.Table<tbBM_HT_Log> tbBM_HT_Logs
		{
			get
			{
				return this.GetTable<tbBM_HT_Log>();
			}
		}
		
		public System.Data.Linq.Table<tbBM_HT_Setting> tbBM_HT_Settings
		{
			get
			{
				return this.GetTable<tbBM_HT_Setting>();
			}
		}
		
		public System.Data.Linq.Table<tbBM_PQ_ChucNang> tbBM_PQ_ChucNangs
		{
			get
			{
				return this.GetTable<tbBM_PQ_ChucNang>();
			}
		}
		
		public System.Data.Linq.Table<tbBM_PQ_KhuVuc> tbBM_PQ_KhuVucs
		{
			get
			{
				return this.GetTable<tbBM_PQ_KhuVuc>();
			}
		}
		
		public System.Data.Linq.Table<tbBM_PQ_NhomLLV> tbBM_PQ_NhomLLVs
		{
			get
			{
				return this.GetTable<tbBM_PQ_NhomLLV>();
			}
		}
		
		public System.Data.Linq.Table<tbBM_PQ_PhanQuyenChucNang> tbBM_PQ_PhanQuyenChucNangs
		{
			get
			{
				return this.GetTable<tbBM_PQ_PhanQuyenChucNang>();
			}
		}
		
		public System.Data.Linq.Table<tbBM_PQ_PhanQuyenKhuVuc> tbBM_PQ_PhanQuyenKhuVucs
		{
			get
			{
				return this.GetTable<tbBM_PQ_PhanQuyenKhuVuc>();
			}
		}
		
		public System.Data.Linq.Table<tbBM_PQ_PhanQuyenNhomLLV> tbBM_PQ_PhanQuyenNhomLLVs
		{
			get
			{
				return this.GetTable<tbBM_PQ_PhanQuyenNhomLLV>();
			}
		}
		
		public System.Data.Linq.Table<tbBT_NhatKyCongTrinh> tbBT_NhatKyCongTrinhs
		{
			get
			{
				return this.GetTable<tbBT_NhatKyCongTrinh>();
			}
		}
		
		public System.Data.Linq.Table<tbBT_NhatKyCongTrinh_ChungTu> tbBT_NhatKyCongTrinh_ChungTus
		{
			get
			{
				return this.GetTable<tbBT_NhatKyCongTrinh_ChungTu>();
			}
		}
		
		public System.Data.Linq.Table<tbBT_NhatKyCongTrinhChiTiet> tbBT_NhatKyCongTrinhChiTiets
		{
			get
			{
				return this.GetTable<tbBT_NhatKyCongTrinhChiTiet>();
			}
		}
		
		public System.Data.Linq.Table<tbBT_NhatKyCongTrinhChiTiet_ChungTu> tbBT_NhatKyCongTrinhChiTiet_ChungTus
		{
			get
			{
				return this.GetTable<tbBT_NhatKyCongTrinhChiTiet_ChungTu>();
			}
		}
		
		public System.Data.Linq.Table<tbBT_PhieuYeuCau> tbBT_PhieuYeuCaus
		{
			get
			{
				return this.GetTable<tbBT_PhieuYeuCau>();
			}
		}
		
		public System.Data.Linq.Table<tbBT_PhieuYeuCau_NhanVienThucHien> tbBT_PhieuYeuCau_NhanVienThucHiens
		{
			get
			{
				return this.GetTable<tbBT_PhieuYeuCau_NhanVienThucHien>();
			}
		}
		
		public System.Data.Linq.Table<tbIT_PhieuYeuCau> tbIT_PhieuYeuCaus
		{
			get
			{
				return this.GetTable<tbIT_PhieuYeuCau>();
			}
		}
		
		public System.Data.Linq.Table<tbKD_PhieuXuatHang> tbKD_PhieuXuatHangs
		{
			get
			{
				return this.GetTable<tbKD_PhieuXuatHang>();
			}
		}
		
		public System.Data.Linq.Table<tbKD_PhieuXuatHangChiTiet> tbKD_PhieuXuatHangChiTiets
		{
			get
			{
				return this.GetTable<tbKD_PhieuXuatHangChiTiet>();
			}
		}
		
		public System.Data.Linq.Table<tbKho_DM_HangHoa> tbKho_DM_HangHoas
		{
			get
			{
				return this.GetTable<tbKho_DM_HangHoa>();
			}
		}
		
		public System.Data.Linq.Table<tbKho_DM_Kho> tbKho_DM_Khos
		{
			get
			{
				return this.GetTable<tbKho_DM_Kho>();
			}
		}
		
		public System.Data.Linq.Table<tbKho_DM2_HangHoa> tbKho_DM2_HangHoas
		{
			get
			{
				return this.GetTable<tbKho_DM2_HangHoa>();
			}
		}
		
		public System.Data.Linq.Table<tbKho_HH_NhapKho> tbKho_HH_NhapKhos
		{
			get
			{
				return this.GetTable<tbKho_HH_NhapKho>();
			}
		}
		
		public System.Data.Linq.Table<tbKho_HH_NhapKhoChiTiet> tbKho_HH_NhapKhoChiTiets
		{
			get
			{
				return this.GetTable<tbKho_HH_NhapKhoChiTiet>();
			}
		}
		
		public System.Data.Linq.Table<tbKho_HH_XuatKho> tbKho_HH_XuatKhos
		{
			get
			{
				return this.GetTable<tbKho_HH_XuatKho>();
			}
		}
		
		public System.Data.Linq.Table<tbKho_HH_XuatKhoChiTiet> tbKho_HH_XuatKhoChiTiets
		{
			get
			{
				return this.GetTable<tbKho_HH_XuatKhoChiTiet>();
			}
		}
		
		public System.Data.Linq.Table<tbKho_HH2_NhapKho> tbKho_HH2_NhapKhos
		{
			get
			{
				return this.GetTable<tbKho_HH2_NhapKho>();
			}
		}
		
		public System.Data.Linq.Table<tbKho_HH2_NhapKhoChiTiet> tbKho_HH2_NhapKhoChiTiets
		{
			get
			{
				return this.GetTable<tbKho_HH2_NhapKhoChiTiet>();
			}
		}
		
		public System.Data.Linq.Table<tbKho_HH2_XuatKho> tbKho_HH2_XuatKhos
		{
			get
			{
				return this.GetTable<tbKho_HH2_XuatKho>();
			}
		}
		
		public System.Data.Linq.Table<tbKho_HH2_XuatKhoChiTiet> tbKho_HH2_XuatKhoChiTiets
		{
			get
			{
				return this.GetTable<tbKho_HH2_XuatKhoChiTiet>();
			}
		}
		
		public System.Data.Linq.Table<tbKT_BC_DM_KetQuaKinhDoanh> tbKT_BC_DM_KetQuaKinhDoanhs
		{
			get
			{
				return this.GetTable<tbKT_BC_DM_KetQuaKinhDoanh>();
			}
		}
		
		public System.Data.Linq.Table<tbKT_BC_DM_Xuong> tbKT_BC_DM_Xuongs
		{
			get
			{
				return this.GetTable<tbKT_BC_DM_Xuong>();
			}
		}
		
		public System.Data.Linq.Table<tbKT_BC_KetQuaKinhDoanh> tbKT_BC_KetQuaKinhDoanhs
		{
			get
			{
				return this.GetTable<tbKT_BC_KetQuaKinhDoanh>();
			}
		}
		
		public System.Data.Linq.Table<tbKT_BC_Xuong_Quy_Nam> tbKT_BC_Xuong_Quy_Nams
		{
			get
			{
				return this.GetTable<tbKT_BC_Xuong_Quy_Nam>();
			}
		}
		
		public System.Data.Linq.Table<tbKT_DM_NhaCungCap> tbKT_DM_NhaCungCaps
		{
			get
			{
				return this.GetTable<tbKT_DM_NhaCungCap>();
			}
		}
		
		public System.Data.Linq.Table<tbKT_PhieuDeNghiTamUng> tbKT_PhieuDeNghiTamUngs
		{
			get
			{
				return this.GetTable<tbKT_PhieuDeNghiTamUng>();
			}
		}
		
		public System.Data.Linq.Table<tbKT_PhieuDeNghiTamUng_ChungTu> tbKT_PhieuDeNghiTamUng_ChungTus
		{
			get
			{
				return this.GetTable<tbKT_PhieuDeNghiTamUng_ChungTu>();
			}
		}
		
		public System.Data.Linq.Table<tbKT_PhieuYeuCauThanhToan> tbKT_PhieuYeuCauThanhToans
		{
			get
			{
				return this.GetTable<tbKT_PhieuYeuCauThanhToan>();
			}
		}
		
		public System.Data.Linq.Table<tbKT_PhieuYeuCauThanhToan_ChungTu> tbKT_PhieuYeuCauThanhToan_ChungTus
		{
			get
			{
				return this.GetTable<tbKT_PhieuYeuCauThanhToan_ChungTu>();
			}
		}
		
		public System.Data.Linq.Table<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang> tbKT_PhieuYeuCauThanhToan_PhieuNhanHangs
		{
			get
			{
				return this.GetTable<tbKT_PhieuYeuCauThanhToan_PhieuNhanHang>();
			}
		}
		
		public System.Data.Linq.Table<tbKT_PhieuYeuCauThanhToan_PhieuYCMH> tbKT_PhieuYeuCauThanhToan_PhieuYCMHs
		{
			get
			{
				return this.GetTable<tbKT_PhieuYeuCauThanhToan_PhieuYCMH>();
			}
		}
		
		public System.Data.Linq.Table<tbMH_PhieuNhanHang> tbMH_PhieuNhanHangs
		{
			get
			{
				return this.GetTable<tbMH_PhieuNhanHang>();
			}
		}
		
		public System.Data.Linq.Table<tbMH_PhieuNhanHang_ChungTu> tbMH_PhieuNhanHang_ChungTus
		{
			get
			{
				return this.GetTable<tbMH_PhieuNhanHang_ChungTu>();
			}
		}
		
		public System.Data.Linq.Table<tbMH_PhieuNhanHangChiTiet> tbMH_PhieuNhanHangChiTiets
		{
			get
			{
				return this.GetTable<tbMH_PhieuNhanHangChiTiet>();
			}
		}
		
		public System.Data.Linq.Table<tbMH_PhieuYeuCauMuaHang> tbMH_PhieuYeuCauMuaHangs
		{
			get
			{
				return this.GetTable<tbMH_PhieuYeuCauMuaHang>();
			}
		}
		
		public System.Data.Linq.Table<tbMH_PhieuYeuCauMuaHang_NhapKho> tbMH_PhieuYeuCauMuaHang_NhapKhos
		{
			get
			{
				return this.GetTable<tbMH_PhieuYeuCauMuaHang_NhapKho>();
			}
		}
		
		public System.Data.Linq.Table<tbMH_PhieuYeuCauMuaHangChiTIet> tbMH_PhieuYeuCauMuaHangChiTIets
		{
			get
			{
				return this.GetTable<tbMH_PhieuYeuCauMuaHangChiTIet>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_LLV_DM_Ca> tbNS_LLV_DM_Cas
		{
			get
			{
				return this.GetTable<tbNS_LLV_DM_Ca>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_LLV_LichLamViec> tbNS_LLV_LichLamViecs
		{
			get
			{
				return this.GetTable<tbNS_LLV_LichLamViec>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_LLV_NgayPhepBaoLuu> tbNS_LLV_NgayPhepBaoLuus
		{
			get
			{
				return this.GetTable<tbNS_LLV_NgayPhepBaoLuu>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_LLV_TangCa> tbNS_LLV_TangCas
		{
			get
			{
				return this.GetTable<tbNS_LLV_TangCa>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_LLV_TangCaChiTiet> tbNS_LLV_TangCaChiTiets
		{
			get
			{
				return this.GetTable<tbNS_LLV_TangCaChiTiet>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NA_CauHinh> tbNS_NA_CauHinhs
		{
			get
			{
				return this.GetTable<tbNS_NA_CauHinh>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NA_DatAn> tbNS_NA_DatAns
		{
			get
			{
				return this.GetTable<tbNS_NA_DatAn>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NA_Log> tbNS_NA_Logs
		{
			get
			{
				return this.GetTable<tbNS_NA_Log>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NA_ThoiGian_ThucDon> tbNS_NA_ThoiGian_ThucDons
		{
			get
			{
				return this.GetTable<tbNS_NA_ThoiGian_ThucDon>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NA_ThongKePhanAnTheoLLV> tbNS_NA_ThongKePhanAnTheoLLVs
		{
			get
			{
				return this.GetTable<tbNS_NA_ThongKePhanAnTheoLLV>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NS_ThongBao> tbNS_NS_ThongBaos
		{
			get
			{
				return this.GetTable<tbNS_NS_ThongBao>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NS_ThongBao_DinhKem> tbNS_NS_ThongBao_DinhKems
		{
			get
			{
				return this.GetTable<tbNS_NS_ThongBao_DinhKem>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NS_ThongBao_TrangThai> tbNS_NS_ThongBao_TrangThais
		{
			get
			{
				return this.GetTable<tbNS_NS_ThongBao_TrangThai>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NV_ChuyenCongTy> tbNS_NV_ChuyenCongTies
		{
			get
			{
				return this.GetTable<tbNS_NV_ChuyenCongTy>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NV_DM_BoPhan> tbNS_NV_DM_BoPhans
		{
			get
			{
				return this.GetTable<tbNS_NV_DM_BoPhan>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NV_DM_ChucVu> tbNS_NV_DM_ChucVus
		{
			get
			{
				return this.GetTable<tbNS_NV_DM_ChucVu>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NV_DM_Nhom> tbNS_NV_DM_Nhoms
		{
			get
			{
				return this.GetTable<tbNS_NV_DM_Nhom>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NV_Log> tbNS_NV_Logs
		{
			get
			{
				return this.GetTable<tbNS_NV_Log>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NV_NghiPhep> tbNS_NV_NghiPheps
		{
			get
			{
				return this.GetTable<tbNS_NV_NghiPhep>();
			}
		}
		
		/// <summary>
		/// Rows of tbAPI_HT_ThietBiDangNhap point at this table through their idNhanVien column,
		/// matched to its id, so queries can navigate between the two.
		/// </summary>
		public System.Data.Linq.Table<tbNS_NV_NhanVien> tbNS_NV_NhanViens
		{
			get
			{
				return this.GetTable<tbNS_NV_NhanVien>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NV_QuanHeNhanThan> tbNS_NV_QuanHeNhanThans
		{
			get
			{
				return this.GetTable<tbNS_NV_QuanHeNhanThan>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_NV_QuanHeTrongTapDoan> tbNS_NV_QuanHeTrongTapDoans
		{
			get
			{
				return this.GetTable<tbNS_NV_QuanHeTrongTapDoan>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_XN_CapPhep> tbNS_XN_CapPheps
		{
			get
			{
				return this.GetTable<tbNS_XN_CapPhep>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_XN_CapPhepChiTIet> tbNS_XN_CapPhepChiTIets
		{
			get
			{
				return this.GetTable<tbNS_XN_CapPhepChiTIet>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_XN_Log> tbNS_XN_Logs
		{
			get
			{
				return this.GetTable<tbNS_XN_Log>();
			}
		}
		
		public System.Data.Linq.Table<tbNS_XN_XeNang> tbNS_XN_XeNangs
		{
			get
			{
				return this.GetTable<tbNS_XN_XeNang>();
			}
		}
		
		/// <summary>
		/// Like every root above, this one belongs to the context instance, so entities read
		/// through it are tracked by that context and their changes are written by its
		/// SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<tbTD_PhieuXuat> tbTD_PhieuXuats
		{
			get
			{
				return this.GetTable<tbTD_PhieuXuat>();
			}
		}

        /// <summary>
        /// Read from the QuanLyTrangTraiConnectionString entry of the configuration file; null if
        /// that entry is absent.
        /// </summary>
        public static string kn = ReadKn();

        /// <summary>
        /// Called once, by the static initializer of kn, when the type is initialized. Later edits
        /// to the configuration file do not update kn unless something assigns it.
        /// </summary>
        private static string ReadKn()
        {
            var entry = global::System.Configuration.ConfigurationManager.ConnectionStrings["QuanLyTrangTraiConnectionString"];
            // Returning null instead of throwing lets the type initialize without the entry, so a
            // caller can still assign kn or pass its own connection.
            return entry == null ? null : entry.ConnectionString;
        }

	}

}
#pragma warning restore 1591
