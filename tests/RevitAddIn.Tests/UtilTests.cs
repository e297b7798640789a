/*
 * Checks how Util.GetUrl builds the web app's address from two machine settings, a region and an
 * environment, which UrlFor applies only around a single call. The cases show that region and
 * environment are matched whatever their case and that an empty or unrecognized environment counts
 * as production. They also show that APAC staging has a host of its own and that an unknown region
 * yields null rather than a default address.
 */
using Autodesk.ContentCatalog.RevitAddIn.Commands;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Xunit;

namespace RevitAddIn.Tests
{
    /// <summary>
    /// The web app's address that the launch commands open (Commands.Util.GetUrl), from the region
    /// and environment set on this machine.
    /// </summary>
    public class UtilTests
    {
        /// <summary>
        /// Both settings are applied through using scopes that enclose just the one GetUrl call.
        /// withDocument passes a new metric project document instead of null, and the QA case shows
        /// the address takes the same form either way.
        /// </summary>
        private static string UrlFor(string region, string environment, bool withDocument = false)
        {
            using (new Setting(Setting.Brariria, "BetaRegion", region))
            using (new Setting(Setting.ContentCatalog, "Environment", environment))
            {
                var app = new Application();
                return Util.GetUrl(app, withDocument ? app.NewProjectDocument(UnitSystem.Metric) : null);
            }
        }

        [Fact]
        public void EachRegionAndEnvironmentHasItsAddress()
        {
            Assert.Equal("https://contentcatalog.autodesk.com", UrlFor("US", "PRD"));
            Assert.Equal("https://contentcatalog.autodesk.eu", UrlFor("EMEA", ""));
            Assert.Equal("https://contentcatalog.aus.autodesk.com", UrlFor("APAC", "prd"));
            Assert.Equal("https://contentcatalog-qa.autodesk.com", UrlFor("US", "QA", withDocument: true));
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
            // A region outside the known set gives null, not the US address that an unknown
            // environment falls back to.
            Assert.Null(UrlFor("Mars", "PRD"));
        }
    }
}
