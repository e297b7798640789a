using Autodesk.ContentCatalog.RevitAddIn.Commands;
using Autodesk.Revit.ApplicationServices;
using Xunit;

namespace RevitAddIn.Tests
{
    /// <summary>
    /// The web app's address that the launch commands open (Commands.Util.GetUrl), from the region
    /// and environment set on this machine.
    /// </summary>
    public class UtilTests
    {
        private static string UrlFor(string region, string environment)
        {
            using (new Setting(Setting.Brariria, "BetaRegion", region))
            using (new Setting(Setting.ContentCatalog, "Environment", environment))
            {
                return Util.GetUrl(new Application(), null);
            }
        }

        [Fact]
        public void EachRegionAndEnvironmentHasItsAddress()
        {
            Assert.Equal("https://contentcatalog.autodesk.com", UrlFor("US", "PRD"));
            Assert.Equal("https://contentcatalog.autodesk.eu", UrlFor("EMEA", ""));
            Assert.Equal("https://contentcatalog.aus.autodesk.com", UrlFor("APAC", "prd"));
            Assert.Equal("https://contentcatalog-qa.autodesk.com", UrlFor("US", "QA"));
            Assert.Equal("https://contentcatalog-stg.autodesk.eu", UrlFor("emea", "STG"));
            Assert.Equal("https://contentcatalog-qa.aus.autodesk.com", UrlFor("APAC", "qa"));
            // An unknown environment is production.
            Assert.Equal("https://contentcatalog.autodesk.com", UrlFor("US", "DEV"));
        }

        [Fact]
        public void ApacStagingHasItsOwnHost()
        {
            Assert.Equal("https://contentcatalog-ccstgau.autodesk.com", UrlFor("APAC", "STG"));
        }

        [Fact]
        public void AnUnknownRegionGivesNoAddress()
        {
            Assert.Null(UrlFor("Mars", "PRD"));
        }
    }
}
