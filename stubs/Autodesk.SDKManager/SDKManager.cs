// Stand-in of the maker's SDK manager package (Autodesk.SDKManager) for building and testing the add-in; not the maker's code.
using Microsoft.Extensions.Logging;

namespace Autodesk.SDKManager
{
    /// <summary>
    /// What every API class built from one manager shares: the client and the logger.
    /// </summary>
    public class SDKManager
    {
        internal SDKManager(ApsClient apsClient, ILogger logger)
        {
            ApsClient = apsClient;
            Logger = logger;
        }

        public ApsClient ApsClient { get; }

        public ILogger Logger { get; }
    }
}
