/*
 * Calls the hosted service's GetGroupDetails endpoint over HTTP with fixed query values, then
 * checks for a success status and a body that is the literal text null.
 */
using System.Net.Http;
using Xunit;

namespace WCF.Tests
{
    public class ServiceTests : KiemThu
    {
        public ServiceTests(DichVu dv) : base(dv) { }

        [Fact]
        public void GetGroupDetails_TraLoiTheoMa()
        {
            var r = new HttpClient().GetAsync(dv.BaseAddress + "/Service.svc/GetGroupDetails?type=1&year=2026&activityNumber=1&languageID=1").Result;
            Assert.True(r.IsSuccessStatusCode);
            // The first commit's body returns null.
            Assert.Equal("null", r.Content.ReadAsStringAsync().Result);
        }
    }
}
