// Stand-in of the maker's SDK manager package (Autodesk.SDKManager) for building and testing the add-in; not the maker's code.
using System.Net.Http;
using Autodesk.Forge.Core;

namespace Autodesk.SDKManager
{
    /// <summary>
    /// Collects the configurations and builds an SDKManager from them.
    /// </summary>
    public class SdkManagerBuilder
    {
        private ApsConfiguration _apsConfiguration = new ApsConfiguration();

        private ResiliencyConfiguration _resiliencyConfiguration = new ResiliencyConfiguration();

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
            _resiliencyConfiguration = configuration;
            return this;
        }

        public SDKManager Build()
        {
            var handler = new ResiliencyHandler(_resiliencyConfiguration) { InnerHandler = new HttpClientHandler() };
            var client = new HttpClient(handler) { BaseAddress = _apsConfiguration.BaseAddress };
            return new SDKManager(new ApsClient(new ForgeService(client)), new TraceLogger());
        }
    }
}
