// Stand-in of the maker's SDK manager package (Autodesk.SDKManager) for building and testing the add-in; not the maker's code.
using System.Net.Http;
using Autodesk.Forge.Core;
using Microsoft.Extensions.Logging.Abstractions;

namespace Autodesk.SDKManager
{
    /// <summary>
    /// Collects the configurations and builds an SDKManager from them. The resilience settings are
    /// taken and not acted on: each request is sent once.
    /// </summary>
    public class SdkManagerBuilder
    {
        private ApsConfiguration _apsConfiguration = new ApsConfiguration();

        private SdkManagerBuilder()
        {
        }

        public static SdkManagerBuilder Create()
        {
            return new SdkManagerBuilder();
        }

        public SdkManagerBuilder Add(ApsConfiguration configuration)
        {
            _apsConfiguration = configuration;
            return this;
        }

        public SdkManagerBuilder Add(ResiliencyConfiguration configuration)
        {
            return this;
        }

        public SDKManager Build()
        {
            var client = new HttpClient { BaseAddress = _apsConfiguration.BaseAddress };
            return new SDKManager(new ApsClient(new ForgeService(client)), NullLogger.Instance);
        }
    }
}
