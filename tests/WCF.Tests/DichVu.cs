/*
 * Sets up the shared test environment. xUnit builds one DichVu for the "DichVu" collection: it
 * loads the schema, opens the service hosts on a free local port and points dbDataContext.kn at
 * the test database. Db runs parameterised SQL for seeding and reading back. KiemThu, the base of
 * each test class, wipes and reseeds the tables in its constructor, which xUnit runs before every
 * test. It also sends JSON requests to the hosted service and returns the parsed answers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.ServiceModel.Web;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;
using WCF.Models;
using Xunit;

namespace WCF.Tests
{
    /// <summary>
    /// Loads the schema into a test database once, opens the hosts that Program opens on a free
    /// port and points dbDataContext.kn at the test database.
    /// </summary>
    public sealed class DichVu : IDisposable
    {
        public const string Database = "quanlytrangtrai_test";
        /// <summary>
        /// Enlist=false stops Npgsql connections from joining an ambient System.Transactions
        /// transaction.
        /// </summary>
        public static readonly string KetNoi = "Host=127.0.0.1;Port=5432;Database=" + Database + ";Username=quanlytrangtrai;Password=quanlytrangtrai;Enlist=false";
        /// <summary>
        /// Root is static so code outside the fixture can reach the folder that holds the db
        /// scripts.
        /// </summary>
        public static string Root;
        public readonly string BaseAddress;
        private readonly List<WebServiceHost> hosts;

        public DichVu()
        {
            Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Root, "db", "setup.sh"))) Root = Path.GetDirectoryName(Root.TrimEnd('/'));
            // A non-zero exit from the setup script fails the fixture, so no test in the
            // collection runs against a half-built database.
            var p = Process.Start(new ProcessStartInfo("bash", "db/setup.sh " + Database) { WorkingDirectory = Root, UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            // Test data only: NOT NULL columns that a seed leaves out get an empty value, and
            // references (id...) the first row of their table.
            Db.Exec(@"DO $$ DECLARE c record; BEGIN
                FOR c IN SELECT table_name, column_name, data_type FROM information_schema.columns
                    WHERE table_schema = 'public' AND is_nullable = 'NO' AND column_default IS NULL LOOP
                    EXECUTE format('ALTER TABLE %I ALTER COLUMN %I SET DEFAULT %s', c.table_name, c.column_name,
                        CASE WHEN c.data_type LIKE 'timestamp%' OR c.data_type = 'date' THEN 'localtimestamp'
                             WHEN c.data_type LIKE 'time%' THEN '''00:00'''
                             WHEN c.data_type IN ('character varying', 'text') THEN ''''''
                             WHEN c.data_type = 'bytea' THEN '''''' WHEN c.column_name LIKE 'id_%' THEN '1' ELSE '0' END);
                END LOOP; END $$;");
            // Port 0 makes the operating system choose a free port. The listener is stopped at
            // once so that the service hosts can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            BaseAddress = "http://127.0.0.1:" + port + "/QuanLyTrangTrai";
            // The hosts returned here are kept so that Dispose can close them when the collection
            // ends.
            hosts = Program.MoDichVu(BaseAddress);
            // The service code reads its connection string from kn, so this must be set before any
            // test sends a request.
            dbDataContext.kn = KetNoi;
        }

        public void Dispose() { foreach (var h in hosts) h.Close(); }
    }

    /// <summary>
    /// The name must match the [Collection("DichVu")] on KiemThu. xUnit runs the tests of one
    /// collection one at a time, and this matters because every test truncates the same database.
    /// </summary>
    [CollectionDefinition("DichVu")]
    public class DichVuCollection : ICollectionFixture<DichVu> { }

    /// <summary>Plain SQL on the test database, for seeding and reading back.</summary>
    public static class Db
    {
        public static void Exec(string sql, params object[] args)
        {
            using (var cn = new NpgsqlConnection(DichVu.KetNoi))
            using (var cmd = new NpgsqlCommand(sql, cn))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row, such as a RETURNING id or a count(*), which
        /// comes back as a long.
        /// </summary>
        public static object Scalar(string sql, params object[] args)
        {
            using (var cn = new NpgsqlConnection(DichVu.KetNoi))
            using (var cmd = new NpgsqlCommand(sql, cn))
            {
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Inserts a staff member and returns the id.</summary>
        public static int NhanVien(string ma, string ten, int? idQuanLy = null)
        {
            // The password 'mk' matches what Login sends. Department, group and title id 1 exist
            // because KiemThu inserts one row of each after the identity restart.
            return Convert.ToInt32(Scalar("INSERT INTO tbNS_NV_NhanVien (MaNhanVien, TenNhanVien, MatKhau, idBoPhan, idNhom, idChucVu, idNhanVienQuanLy, CongTy, TrangThai, NgayVaoTapDoan) " +
                "VALUES (@p0, @p1, 'mk', 1, 1, 1, @p2, 'CTY', 'DangLamViec', '2020-01-01') RETURNING id", ma, ten, idQuanLy));
        }

        public static void Quyen(int idNhanVien, string maChucNang)
        {
            // The code is inserted only if it is absent, so granting the same screen to several
            // people keeps one function row. The second insert gives full view, add, edit and
            // delete rights on it.
            Exec("INSERT INTO tbBM_PQ_ChucNang (MaChucNang) SELECT @p0 WHERE NOT EXISTS (SELECT 1 FROM tbBM_PQ_ChucNang WHERE MaChucNang = @p0)", maChucNang);
            Exec("INSERT INTO tbBM_PQ_PhanQuyenChucNang (idNhanVien, idChucNang, Xem, Them, Sua, Xoa) SELECT @p0, id, 1, 1, 1, 1 FROM tbBM_PQ_ChucNang WHERE MaChucNang = @p1", idNhanVien, maChucNang);
        }
    }

    /// <summary>
    /// Base of every test class: a clean database with the service switched on, one department,
    /// group and title, and HTTP calls with JSON bodies.
    /// </summary>
    [Collection("DichVu")]
    public abstract class KiemThu
    {
        /// <summary>
        /// One client is shared by all tests instead of a new one per request.
        /// </summary>
        private static readonly HttpClient http = new HttpClient();
        protected readonly DichVu dv;

        protected KiemThu(DichVu dv)
        {
            this.dv = dv;
            // RESTART IDENTITY resets the sequences so each test's first rows get id 1, and
            // CASCADE lets tables with foreign keys be truncated in any order.
            Db.Exec(@"DO $$ DECLARE t record; BEGIN
                FOR t IN SELECT tablename FROM pg_tables WHERE schemaname = 'public' LOOP
                    EXECUTE format('TRUNCATE %I RESTART IDENTITY CASCADE', t.tablename); END LOOP; END $$;");
            // The shared folder path ends with a slash.
            Db.Exec("INSERT INTO tbBM_HT_Setting (id, GiaTri1) VALUES ('WCF', '1'), ('idNhanVienBiChan', ''), ('FolderShared', @p0)", Path.Combine(Path.GetTempPath(), "QuanLyTrangTrai_test") + "/");
            Db.Exec("INSERT INTO tbNS_NV_DM_BoPhan (BoPhan) VALUES ('Kỹ thuật'); INSERT INTO tbNS_NV_DM_Nhom (Nhom) VALUES ('Nhóm 1'); INSERT INTO tbNS_NV_DM_ChucVu (ChucVu) VALUES ('Nhân viên');");
        }

        protected static object Login(string ma) { return new { username = ma, password = "mk" }; }

        /// <summary>Asserts that an answer reports success, showing its message otherwise.</summary>
        protected static void Thanh(JToken r) { Assert.True((bool)r["Success"], (string)r["Message"] ?? (string)r["Error"]); }

        /// <summary>
        /// The last message that reached a device token. The send runs on its own thread; the push
        /// stand-in (stubs/PushStandIn) lists what it delivered.
        /// </summary>
        protected static JToken TinDaGui(string token)
        {
            // Because the path "/messages" is absolute, it replaces any path in the configured
            // address instead of being appended to it.
            var daGui = new Uri(new Uri(System.Configuration.ConfigurationManager.AppSettings["Noti_Send"]), "/messages");
            JToken tin = null;
            // Polls every 100 ms up to 50 times, about five seconds, because the send runs on its
            // own thread and may land after the request returns. It keeps the last message whose
            // token list holds this token.
            for (int i = 0; i < 50 && tin == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                tin = JArray.Parse(new WebClient { Encoding = Encoding.UTF8 }.DownloadString(daGui)).LastOrDefault(m => m["tokens"].Any(t => (string)t == token));
            }
            Assert.NotNull(tin);
            return tin;
        }

        protected JToken Post(string service, string operation, object body)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            // Calls block on .Result. A non-success HTTP status fails the test and shows the
            // status code with the response body.
            var r = http.PostAsync(dv.BaseAddress + "/API/" + service + ".svc/" + operation, content).Result;
            string text = r.Content.ReadAsStringAsync().Result;
            Assert.True(r.IsSuccessStatusCode, operation + ": " + (int)r.StatusCode + " " + text);
            return JToken.Parse(text);
        }

        protected JToken Get(string service, string path)
        {
            var r = http.GetAsync(dv.BaseAddress + "/API/" + service + ".svc/" + path).Result;
            string text = r.Content.ReadAsStringAsync().Result;
            Assert.True(r.IsSuccessStatusCode, path + ": " + (int)r.StatusCode + " " + text);
            return JToken.Parse(text);
        }
    }
}
