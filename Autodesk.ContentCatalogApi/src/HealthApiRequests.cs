using System.Net.Http;
using Microsoft.Extensions.Logging;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;

using Autodesk.SDKManager;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Request for GetHealth. It holds only the token and the ThrowOnError switch, because the call
    /// takes no other input.
    /// </summary>
    public class HealthApiGetHealthRequest
    {


        // Client Access Token
        public string AccessToken { get; set;}


        // Setting this flag to true will throw exceptions for responses with non-successful status codes, where `IsSuccessStatusCode` is false
        public bool ThrowOnError { get; set; } = true;
        
    }

    /// <summary>
    /// Request for GetLive, with the same shape as HealthApiGetHealthRequest.
    /// </summary>
    public class HealthApiGetLiveRequest
    {


        // Client Access Token
        public string AccessToken { get; set;}


        // Setting this flag to true will throw exceptions for responses with non-successful status codes, where `IsSuccessStatusCode` is false
        public bool ThrowOnError { get; set; } = true;
        
    }

    /// <summary>
    /// Request for GetReady, with the same shape again.
    /// </summary>
    public class HealthApiGetReadyRequest
    {


        // Client Access Token
        public string AccessToken { get; set;}


        // Setting this flag to true will throw exceptions for responses with non-successful status codes, where `IsSuccessStatusCode` is false
        public bool ThrowOnError { get; set; } = true;
        
    }

    /// <summary>
    /// Request for Ping. ThrowOnError stays true unless the caller sets it to false.
    /// </summary>
    public class HealthApiPingRequest
    {


        // Client Access Token
        public string AccessToken { get; set;}


        // Setting this flag to true will throw exceptions for responses with non-successful status codes, where `IsSuccessStatusCode` is false
        public bool ThrowOnError { get; set; } = true;
        
    }
}
