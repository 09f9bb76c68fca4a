/*
 * Starts the HTTP services in-process. Main passes BaseAddress from App.config to MoDichVu, which
 * sets the shared dbDataContext.kn before it opens any host. Main then prints each host's first
 * address and sleeps forever so the process and its hosts stay up. A failure while opening one
 * type throws out of MoDichVu and returns no list, while hosts already opened stay open.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using WCF.API;
using WCF.Models;

namespace WCF
{
    /// <summary>
    /// The start that IIS gave the *.svc files: reads App.config, points dbDataContext.kn at the
    /// database and opens one WebServiceHost per service at {BaseAddress}/API/{ClassName}.svc
    /// ({BaseAddress}/Service.svc for Service).
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Hosts open and their addresses print in this order. Each type must implement exactly one
        /// interface marked ServiceContract, or Single in MoDichVu throws.
        /// </summary>
        public static readonly Type[] DichVu =
        {
            typeof(HT_HeThong), typeof(BT_BaoTri), typeof(IT_IT), typeof(KD_KinhDoanh), typeof(KHO_QuanLyKho),
            typeof(KT_KeToan), typeof(MH_MuaHang), typeof(NS_NhanSu), typeof(TD_TapDoan), typeof(Service)
        };

        public static void Main()
        {
            List<WebServiceHost> hosts = MoDichVu(ConfigurationManager.AppSettings["BaseAddress"]);
            foreach (var host in hosts)
                Console.WriteLine(host.BaseAddresses[0]);
            Console.WriteLine("Đang chạy; Ctrl+C để dừng.");
            // Blocks the main thread forever. The hosts are never closed, so they end only when
            // the process does.
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public static List<WebServiceHost> MoDichVu(string baseAddress)
        {
            dbDataContext.kn = ConfigurationManager.ConnectionStrings["QuanLyTrangTraiConnectionString"].ConnectionString;
            var hosts = new List<WebServiceHost>();
            foreach (Type type in DichVu)
            {
                // TrimEnd removes every trailing slash, so a BaseAddress given with or without one
                // yields the same URIs, with no double slash.
                var host = new WebServiceHost(type, new Uri(baseAddress.TrimEnd('/') + (type == typeof(Service) ? "" : "/API") + "/" + type.Name + ".svc"));
                Type contract = type.GetInterfaces().Single(i => i.IsDefined(typeof(ServiceContractAttribute), false));
                // The empty relative address puts the endpoint at the host's base URI. The
                // int.MaxValue size and the Max reader quotas lift WCF's default 65536-byte
                // message limit and reader quotas, so large request bodies are accepted.
                host.AddServiceEndpoint(contract, new WebHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max }, "");
                host.Open();
                hosts.Add(host);
            }
            return hosts;
        }
    }
}
