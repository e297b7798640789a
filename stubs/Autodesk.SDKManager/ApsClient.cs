// Stand-in of the maker's SDK manager package (Autodesk.SDKManager) for building and testing the add-in; not the maker's code.
using Autodesk.Forge.Core;

namespace Autodesk.SDKManager
{
    /// <summary>
    /// Holds the service whose HttpClient sends the requests.
    /// </summary>
    public class ApsClient
    {
        internal ApsClient(ForgeService service)
        {
            Service = service;
        }

        public ForgeService Service { get; }
    }
}
