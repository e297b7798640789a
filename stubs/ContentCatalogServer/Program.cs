// Loopback replacement of the content catalog web API for runs and tests of the add-in; not the service's code.
using System;
using System.Threading;

namespace ContentCatalogServer
{
    /// <summary>
    /// ContentCatalogServer PORT: serves the API on http://127.0.0.1:PORT/ until Ctrl+C.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out int port) || port <= 0 || port > 65535)
            {
                Console.Error.WriteLine("usage: ContentCatalogServer PORT");
                return 2;
            }
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            using (var server = new CatalogServer(port))
            {
                server.Start();
                Console.WriteLine("Content catalog server listening on " + server.BaseAddress + " (Ctrl+C stops it)");
                stop.WaitOne();
            }
            return 0;
        }
    }
}
