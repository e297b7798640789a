/*
 * Request objects for creating and deleting content in a hub, each holding the identifiers,
 * optional region and user-id header values, a bearer token and a ThrowOnError flag that defaults
 * to true.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;
using Microsoft.Extensions.Logging;
using Autodesk.SDKManager;


namespace Autodesk.ContentCatalogApi.Http
{
    public class InternalContentApiCreateContentRequest
    {
        public string hubId { get; set; }
        /// <summary>
        /// CreateContentAsync serializes this as its POST body.
        /// </summary>
        public ContentRequest contentRequest { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }

    public class InternalContentApiDeleteContentRequest
    {
        public string hubId { get; set; }
        public string contentId { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }

}
