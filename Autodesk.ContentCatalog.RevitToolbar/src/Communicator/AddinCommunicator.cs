using System;
using System.Collections.Concurrent;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.ContentCatalog.RevitToolbar;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace Autodesk.ContentCatalog.Communicator
{
    /// <summary>
    /// The web app's line to the add-in: a WebSocket endpoint on 127.0.0.1 (port from the
    /// "CommunicatorPort" setting). Each JSON command the web app sends is queued in CommandQueue
    /// for the idle worker; responses go back as JSON to every connected client.
    /// </summary>
    public class AddinCommunicator
    {
        public const int DefaultPort = 52750;

        private static readonly JsonSerializerSettings ResponseSettings = new JsonSerializerSettings
        {
            ContractResolver = new BatchExportDataSerializationResolver(),
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore
        };

        private readonly object _lock = new object();
        private WebSocketServer _server;
        private string _product;
        private string _projectName;
        private string _userId;

        public static AddinCommunicator Instance { get; } = new AddinCommunicator();

        /// <summary>
        /// The host's main window, set once the host has started.
        /// </summary>
        public static IntPtr MainWindowHandle { get; set; }

        public ConcurrentQueue<BraririaCommand> CommandQueue { get; } = new ConcurrentQueue<BraririaCommand>();

        public int Port { get; set; } = ReadPort();

        public bool IsStarted => _server?.IsListening ?? false;

        public bool IsConnected => IsStarted && _server.WebSocketServices["/"].Sessions.Count > 0;

        private static int ReadPort()
        {
            return int.TryParse(Utilities.GetRegistryValue("CommunicatorPort"), out var port) ? port : DefaultPort;
        }

        /// <summary>
        /// Starts listening; true once the endpoint listens. A client that connects is greeted
        /// with the product, project and user. With restart, a running endpoint is stopped first.
        /// Cancelling the token stops the endpoint.
        /// </summary>
        public bool Start(string product, string projectName, string userId, bool restart, CancellationToken cancellationToken)
        {
            lock (_lock)
            {
                _product = product;
                _projectName = projectName;
                _userId = userId;

                if (IsStarted && !restart)
                {
                    return true;
                }

                Stop();
                var server = new WebSocketServer(IPAddress.Loopback, Port, false);
                server.Log.Output = (data, file) => System.Diagnostics.Trace.WriteLine("[Communicator] " + data.Message);
                server.AddWebSocketService<Session>("/", () => new Session(this));
                server.Start();
                _server = server;
                cancellationToken.Register(Stop);
                return server.IsListening;
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                _server?.Stop();
                _server = null;
            }
        }

        public Task Send(BraririaCommandResponse response, CancellationToken cancellationToken)
        {
            return Send(JsonConvert.SerializeObject(response, ResponseSettings), cancellationToken);
        }

        public Task Send(string json, CancellationToken cancellationToken)
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return Task.FromCanceled(cancellationToken);
            }

            var server = _server;
            if (server != null && server.IsListening)
            {
                server.WebSocketServices["/"].Sessions.Broadcast(json);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Tells the clients the active project's name when it has changed.
        /// </summary>
        public Task UpdateProjectName(string projectName, CancellationToken cancellationToken)
        {
            if (projectName == _projectName)
            {
                return Task.CompletedTask;
            }

            _projectName = projectName;
            return Send(new BraririaCommandResponse
            {
                Name = "ProjectName",
                Success = true,
                Data = new { projectName, BraririaClient.CentralModelPath }
            }, cancellationToken);
        }

        /// <summary>
        /// A command from the web app: a type catalog command when it names types. A CompanyId
        /// parameter tells the company the signed-in user works for.
        /// </summary>
        internal void Receive(string json)
        {
            var message = JObject.Parse(json);
            var command = message.GetValue("TypeNames", StringComparison.OrdinalIgnoreCase) is JArray
                ? message.ToObject<BraririaTypeCatalogCommand>()
                : message.ToObject<BraririaCommand>();
            command.Parameters ??= new System.Collections.Generic.Dictionary<string, string>();
            if (command.Parameters.TryGetValue("CompanyId", out var companyId) && Guid.TryParse(companyId, out var id))
            {
                BraririaClient.CompanyId = id;
            }

            CommandQueue.Enqueue(command);
        }

        internal string Greeting()
        {
            return JsonConvert.SerializeObject(new BraririaCommandResponse
            {
                Name = "Connected",
                Success = true,
                Data = new { product = _product, projectName = _projectName, userId = _userId, application = BraririaClient.ApplicationName }
            }, ResponseSettings);
        }

        private class Session : WebSocketBehavior
        {
            private readonly AddinCommunicator _communicator;

            public Session(AddinCommunicator communicator)
            {
                _communicator = communicator;
            }

            protected override void OnOpen()
            {
                Send(_communicator.Greeting());
            }

            protected override void OnMessage(MessageEventArgs e)
            {
                try
                {
                    _communicator.Receive(e.Data);
                }
                catch (JsonException ex)
                {
                    Send(JsonConvert.SerializeObject(new BraririaCommandResponse(false, "InvalidCommand", ex.Message, null), ResponseSettings));
                }
            }
        }
    }
}
