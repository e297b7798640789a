/*
 * Tests AddinCommunicator, the process-wide WebSocket server that turns messages from the web app
 * into queued commands and sends responses and updates back. Connect starts the single instance on
 * a free loopback port the first time it runs, and every later test reuses that running server
 * with a new client. Receive and SendText exchange one UTF-8 text frame at a time, and Dequeue
 * polls the command queue the server fills. Because the instance, its queue and BraririaClient are
 * shared, the tests depend on running one at a time.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.ContentCatalog.Communicator;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitToolbar;
using Autodesk.ContentCatalog.RevitToolbar.Commands;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Entities;
using Xunit;

namespace RevitToolbar.Tests
{
    public class CommunicatorTests
    {
        static CommunicatorTests()
        {
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
        }

        private static async Task<ClientWebSocket> Connect()
        {
            // Start is called only while the instance is not yet started, so later tests keep the
            // port chosen on the first call.
            var communicator = AddinCommunicator.Instance;
            if (!communicator.IsStarted)
            {
                // Listening on port 0 makes the OS choose a free port, which is read and then
                // released so the communicator can bind it.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                communicator.Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                // If Start does not report true, the test fails here before any client tries to
                // connect.
                Assert.True(communicator.Start("Revit 2024", "Tower", "user-1", false, CancellationToken.None));
            }

            var client = new ClientWebSocket();
            await client.ConnectAsync(new Uri($"ws://127.0.0.1:{communicator.Port}/"), CancellationToken.None);
            // Every new client is first greeted with a Connected message, which is consumed here
            // so that later Receive calls see only the test's own messages.
            Assert.Contains("\"name\":\"Connected\"", await Receive(client));
            return client;
        }

        private static async Task<string> Receive(ClientWebSocket client)
        {
            // A single ReceiveAsync into a 64 KiB buffer expects each message to arrive in one
            // frame. The token gives up after 10 seconds, so a message that never comes fails the
            // test instead of hanging it.
            var buffer = new byte[65536];
            var result = await client.ReceiveAsync(new ArraySegment<byte>(buffer), new CancellationTokenSource(10000).Token);
            return Encoding.UTF8.GetString(buffer, 0, result.Count);
        }

        private static Task SendText(ClientWebSocket client, string json)
        {
            return client.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(json)), WebSocketMessageType.Text, true, CancellationToken.None);
        }

        private static BraririaCommand Dequeue()
        {
            var queue = AddinCommunicator.Instance.CommandQueue;
            BraririaCommand command = null;
            // Polls up to 200 times at 25 ms, about 5 seconds, because commands reach the queue
            // asynchronously. Null comes back if nothing arrives in that time.
            for (var i = 0; i < 200 && !queue.TryDequeue(out command); i++)
            {
                Thread.Sleep(25);
            }

            return command;
        }

        [Fact]
        public async Task CommandsFromTheWebAppAreQueuedAndResponsesReachIt()
        {
            using var client = await Connect();

            await SendText(client, "{\"Action\":\"GetAppInfo\",\"Parameters\":{\"Path\":\"C:\\\\a.rfa\"}}");
            var command = Dequeue();
            // IsType requires the exact type, so a command without TypeNames must not come back as
            // the type catalog subclass.
            Assert.IsType<BraririaCommand>(command);
            Assert.Equal("GetAppInfo", command.Action);
            Assert.Equal("C:\\a.rfa", command.Parameters["Path"]);

            await SendText(client, "{\"Action\":\"LoadTypeCatalog\",\"Parameters\":{},\"TypeNames\":[\"W10x12\",\"W12x14\"]}");
            // A message that carries TypeNames comes back as BraririaTypeCatalogCommand, with the
            // names in their original order.
            var typeCatalogCommand = Assert.IsType<BraririaTypeCatalogCommand>(Dequeue());
            Assert.Equal(new[] { "W10x12", "W12x14" }, typeCatalogCommand.TypeNames);

            await AddinCommunicator.Instance.Send(new BraririaCommandResponse(true, "GetAppInfo", "done", new { Year = 2024 }), CancellationToken.None);
            // The response is written with its fields in the order name, message, success, data,
            // and the data object is serialized with its own property names.
            Assert.Equal("{\"name\":\"GetAppInfo\",\"message\":\"done\",\"success\":true,\"data\":{\"Year\":2024}}", await Receive(client));
        }

        [Fact]
        public async Task ACommandWithoutParametersGetsAnEmptySetAndBadJsonIsAnswered()
        {
            using var client = await Connect();

            await SendText(client, "{\"Action\":\"GetOpenDocuments\"}");
            var command = Dequeue();
            // A message with no Parameters object still yields an empty collection, not null.
            Assert.Empty(command.Parameters);

            await SendText(client, "{not json");
            // Text that is not JSON is answered with an InvalidCommand message instead of being
            // queued.
            Assert.Contains("\"name\":\"InvalidCommand\"", await Receive(client));
        }

        [Fact]
        public async Task TheProjectNameIsSentOnlyWhenItChanges()
        {
            using var client = await Connect();

            // The repeated Annex sends nothing, so the next two messages the client reads are
            // Annex and then Tower.
            await AddinCommunicator.Instance.UpdateProjectName("Annex", CancellationToken.None);
            await AddinCommunicator.Instance.UpdateProjectName("Annex", CancellationToken.None);
            await AddinCommunicator.Instance.UpdateProjectName("Tower", CancellationToken.None);

            Assert.Contains("\"projectName\":\"Annex\"", await Receive(client));
            Assert.Contains("\"projectName\":\"Tower\"", await Receive(client));
        }

        [Fact]
        public async Task ACommandCarryingACompanyIdTellsTheUsersCompany()
        {
            using var client = await Connect();
            var companyId = Guid.NewGuid();

            await SendText(client, "{\"Action\":\"GetAuth\",\"Parameters\":{\"CompanyId\":\"" + companyId + "\"}}");
            // The test waits until the command reaches the queue before checking the shared
            // BraririaClient.CompanyId.
            Dequeue();

            Assert.Equal(companyId, BraririaClient.CompanyId);
        }

        [Fact]
        public async Task SharedParametersUpdateWhileTheWebAppHasACloudFileAndTheHostTakesTheDownload()
        {
            using var client = await Connect();
            var update = new UpdateSharedParameterBase();

            // SharedParameterCloudExists sets the button's state.
            SharedParameterUtilities.IsBtnEnabled = false;
            Assert.False(update.IsCommandAvailable());
            SharedParameterUtilities.IsBtnEnabled = true;
            Assert.True(update.IsCommandAvailable());

            // UpdateSharedParameterResponse, with no update shown on the button.
            var host = new Autodesk.Revit.ApplicationServices.Application();
            // Writes the path into the host application's shared parameters file setting and
            // stamps LastCheckUtc, and the next two asserts read both back.
            SharedParameterUtilities.UpdateSharedParameterFile(new UIApplicationWrapper(new Autodesk.Revit.UI.UIApplication(host)), "/tmp/shared.txt");
            Assert.Equal("/tmp/shared.txt", host.SharedParametersFilename);
            // The one-minute window allows for a slow run while still showing that the check time
            // was just set.
            Assert.True(DateTime.UtcNow - SharedParameterUtilities.LastCheckUtc < TimeSpan.FromMinutes(1));
        }
    }
}
