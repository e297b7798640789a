/*
 * Carries the header, token and error-handling settings for a license lookup; it has no path or
 * query values.
 */
using Autodesk.ContentCatalogApi.Model;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.Forge.Core;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Represents the parameters of the API
    /// </summary>
    public class LicenseApiGetLicenseRequest
    {
        public string region { get; set; }

        public string xAdsUserId { get; set; }

        /// <summary>
        /// Sent as a bearer token only when non-empty.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Defaults to true, so failures throw unless cleared.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
}
