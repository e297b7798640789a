// Stand-in of the maker's HTTP plumbing package (Autodesk.Forge.Core) for building and testing the add-in; not the maker's code.
using System.Net.Http;

namespace Autodesk.Forge.Core
{
    /// <summary>
    /// Holds the HttpClient that the API classes send their requests through.
    /// </summary>
    public class ForgeService
    {
        public ForgeService(HttpClient client)
        {
            Client = client;
        }

        public HttpClient Client { get; }
    }
}
