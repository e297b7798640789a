/*
 * Checks the content catalog API client against the server that ServerFixture starts and
 * registers. It covers three cases: whether hubs exist in a region after one was provisioned,
 * region names in a requested language, and a null result when no token is given. All tests in the
 * "server" collection share one fixture instance, and so one server.
 */
using System.Threading.Tasks;
using Autodesk.ContentCatalog.BraririaCommon.ContentCatalog;
using Autodesk.ContentCatalogApi.Http;
using Autodesk.ContentCatalogApi.Model;
using Xunit;
using static Api.Tests.ServerFixture;

namespace Api.Tests
{
    /// <summary>
    /// Joins ServerCollection, so xUnit builds one ServerFixture for the collection and passes it
    /// to the constructor.
    /// </summary>
    [Collection("server")]
    public class ContentCatalogApiClientTests
    {
        private readonly ServerFixture _fixture;

        public ContentCatalogApiClientTests(ServerFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task HasHubsInRegionOnlyWhereAHubWasProvisioned()
        {
            // The EMEA hub provisioned here is what makes the EMEA check true; no hub goes to AUS,
            // so that check stays false.
            await ContentCatalogApiClient.GetHubsApi().ProvisionHubAsync(new HubsApiProvisionHubRequest { createHubRequest = new CreateHubRequest { Name = "Acme" }, region = "EMEA", AccessToken = Token });

            Assert.True(await ContentCatalogApiClient.HasHubsInRegion(Token, "EMEA"));
            Assert.False(await ContentCatalogApiClient.HasHubsInRegion(Token, "AUS"));
        }

        [Fact]
        public async Task ProductInformationRegionsInTheAskedLanguage()
        {
            var regions = await ContentCatalogApiClient.GetProductInformationRegionsAsync(Token, "de");

            Assert.Equal(3, regions.Count);
            // Each entry pairs a localized display name with an endpoint, which here is the
            // fixture server's own base address.
            Assert.Equal(("Vereinigte Staaten", _fixture.Server.BaseAddress), regions["US"]);
        }

        [Fact]
        public async Task ProductInformationRegionsAreNullWhenRefused()
        {
            // A null token makes the call return null instead of a dictionary.
            Assert.Null(await ContentCatalogApiClient.GetProductInformationRegionsAsync(null, "en"));
        }
    }
}
