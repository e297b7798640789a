using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Autodesk.ContentCatalog.BraririaCommon.ContentCatalog;
using Autodesk.ContentCatalog.RevitAddIn.Models;
using Autodesk.ContentCatalog.RevitAddIn.Services;
using Autodesk.Revit.ApplicationServices;
using ContentCatalogServer;
using Xunit;

namespace RevitAddIn.Tests
{
    /// <summary>
    /// The regions that the region picker offers, from the web API's product information, asked
    /// of the loopback server (stubs/ContentCatalogServer) that the API address setting points at.
    /// </summary>
    public class ProductInformationServiceTests
    {
        private static CatalogServer Start(string dataDirectory = null)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new CatalogServer(port, dataDirectory);
            server.Start();
            return server;
        }

        private static async Task<Dictionary<string, RegionInfo>> RegionsFrom(CatalogServer server)
        {
            // The client reads the address once and keeps it: the setting is held only that long,
            // since other test runs on this machine read it too.
            using (new Setting(Setting.ContentCatalog, "ApiBaseUrl", server.BaseAddress))
            {
                ContentCatalogApiClient.Reset();
                ContentCatalogApiClient.GetSdkManager();
            }

            try
            {
                return await new ProductInformationService().GetRegionsAsync("test-token", LanguageType.English_USA);
            }
            finally
            {
                ContentCatalogApiClient.Reset();
            }
        }

        [Fact]
        public async Task RegionsComeWithTheirNamesAndEndpoints()
        {
            using (var server = Start())
            {
                var regions = await RegionsFrom(server);

                Assert.Equal(new[] { "US", "EMEA", "AUS" }, regions.Keys);
                Assert.Equal("Europe", regions["EMEA"].DisplayName);
                Assert.Equal(server.BaseAddress, regions["EMEA"].Endpoint);
            }
        }

        [Fact]
        public async Task NoRegionsGiveNull()
        {
            var data = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            File.WriteAllText(Path.Combine(data, "regions.json"), "{}");
            File.WriteAllText(Path.Combine(data, "publishers.json"), "[]");
            try
            {
                using (var server = Start(data))
                {
                    Assert.Null(await RegionsFrom(server));
                }
            }
            finally
            {
                Directory.Delete(data, true);
            }
        }
    }
}
