/*
 * Prepares a running catalog server and a registry value that directs the API client to it. The
 * steps run in order: find a free port, start the server, write the address, then reset the
 * client. Dispose undoes them in reverse and stops the server last.
 */
using System;
using System.Net;
using System.Net.Sockets;
using Autodesk.ContentCatalog.BraririaCommon.ContentCatalog;
using ContentCatalogServer;
using Microsoft.Win32;
using Xunit;

namespace Api.Tests
{
    /// <summary>
    /// Starts the loopback server on a free port and points the add-in's API base address at it
    /// through the ApiBaseUrl registry value; removes the value again at the end.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        /// <summary>
        /// Passed as the access token by every test that uses the static import.
        /// </summary>
        public const string Token = "test-token";

        private const string SubKey = "SOFTWARE\\Autodesk\\Content Catalog\\";

        static ServerFixture()
        {
            // The static constructor runs before the first fixture is built, so the variable is
            // already set when the client first runs.
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
        }

        public ServerFixture()
        {
            // Binding to port 0 lets the OS choose a free loopback port; the probe is stopped so
            // the server can bind that port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new CatalogServer(port);
            Server.Start();
            using (var key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32).CreateSubKey(SubKey))
            {
                key.SetValue("ApiBaseUrl", Server.BaseAddress);
            }
            // The client keeps the address it read, so Reset is needed for it to read the new
            // value.
            ContentCatalogApiClient.Reset();
        }

        public CatalogServer Server { get; }

        public void Dispose()
        {
            using (var key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32).OpenSubKey(SubKey, true))
            {
                // key may be null when the subkey is missing; passing false keeps DeleteValue from
                // throwing when the value is absent.
                key?.DeleteValue("ApiBaseUrl", false);
            }
            ContentCatalogApiClient.Reset();
            Server.Dispose();
        }
    }

    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
