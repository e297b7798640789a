using Autodesk.Forge.Core;
using System.Runtime.Serialization;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;
using Autodesk.SDKManager;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using Autodesk.ContentCatalogApi.Http;
using Microsoft.Extensions.Configuration;
namespace Autodesk.ContentCatalogApi.Http
{/// <summary>
 /// Represents a collection of functions to interact with the API endpoints
 /// </summary>
    public class InternalContentApiGetAllHubsContentRequest
    {
        /// <summary>
        /// Filter content for a particular version of a content item.
        /// </summary>
        public string filterRevisionId { get; set; }
        /// <summary>
        /// The maximum number of items to return (default 100, min 1, max 100)
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// The cursor string that directs the server which page to serve next time. 
        /// </summary>
        public string cursorState { get; set; }
        /// <summary>
        /// Default:  US
        /// </summary>
        public string region { get; set; }
        /// <summary>
        /// The ID of the preferred account.
        /// </summary>
        public string xAdsUserId { get; set; }
        /// <summary>
        /// When null or empty, no Authorization header is added to the request.
        /// </summary>
        public string AccessToken { get; set; }
        
        /// <summary>
        /// Flag to indicate whether to throw an exception when non-successful response received. Default value: true
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class InternalContentApiGetContentDownloadUrlRequest
    {
        /// <summary>
        /// Substituted into the request path, so it must be set for the call to target a hub.
        /// </summary>
        public string hubId { get; set; }
        public string contentId { get; set; }
        /// <summary>
        /// The file type does the customer want to download. Currently only generated-rfa file can be downloaded from CCAPI.
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// The revision number does the customer want to download. If revision_number is missing, Git-Magic Server is going to fulfill this condition for customer based on their revit_year.
        /// </summary>
        public int revisionNumber { get; set; }
        /// <summary>
        /// The Revit version number does the customer want to download. If revit_year is missing, Git-Magic Server is going to fulfill this condition for customer from FlexOut Api Service.
        /// </summary>
        public int revitYear { get; set; }
        /// <summary>
        /// Default:  US
        /// </summary>
        public string region { get; set; }
        /// <summary>
        /// The ID of the preferred account.
        /// </summary>
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        
        /// <summary>
        /// Flag to indicate whether to throw an exception when non-successful response received. Default value: true
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class InternalContentApiGetInternalContentRequest
    {
        public string hubId { get; set; }
        public string contentId { get; set; }
        /// <summary>
        /// Default:  US
        /// </summary>
        public string region { get; set; }
        /// <summary>
        /// The ID of the preferred account.
        /// </summary>
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        
        /// <summary>
        /// Flag to indicate whether to throw an exception when non-successful response received. Default value: true
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class InternalContentApiListInternalContentRequest
    {
        public string hubId { get; set; }
        /// <summary>
        /// The maximum number of items to return (default 100, min 1, max 100)
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// The cursor string that directs the server which page to serve next time. 
        /// </summary>
        public string cursorState { get; set; }
        /// <summary>
        /// Sent as a query filter only when not null.
        /// </summary>
        public string fileRevisionId { get; set; }
        /// <summary>
        /// Server will only return the content item if the IDs start of the id string with the idPrefix.
        /// </summary>
        public string idPrefix { get; set; }
        /// <summary>
        /// Default:  US
        /// </summary>
        public string region { get; set; }
        /// <summary>
        /// The ID of the preferred account.
        /// </summary>
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        
        /// <summary>
        /// Flag to indicate whether to throw an exception when non-successful response received. Default value: true
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class InternalContentApiUpdateContentRequest
    {
        public string hubId { get; set; }
        public string contentId { get; set; }
        /// <summary>
        /// Serialized as the PATCH body in list order.
        /// </summary>
        public List<JsonPatchOperation> jsonPatchOperation { get; set; }
        /// <summary>
        /// Default:  US
        /// </summary>
        public string region { get; set; }
        /// <summary>
        /// The ID of the preferred account.
        /// </summary>
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        
        /// <summary>
        /// Flag to indicate whether to throw an exception when non-successful response received. Default value: true
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class InternalContentApi : IInternalContentApi
    {
        /// <summary>
        /// All calls log their entry and exit through this logger, and they log non-success status
        /// codes when ThrowOnError is false.
        /// </summary>
        private ILogger logger;
        /// <summary>
        /// Initializes a new instance of the <see cref="InternalContentApi"/> class
        /// </summary>
        /// <param name="sdkManager">An instance of SDKManager</param>
        public InternalContentApi(SDKManager.SDKManager sdkManager)
        {
            // Every call goes through the service's shared HttpClient. This class only builds each
            // request message and disposes it afterwards.
            this.Service = sdkManager.ApsClient.Service;
            this.logger = sdkManager.Logger;
        }
        /// <summary>
        /// Adding query parameter
        /// </summary>
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {
            // Enum values are sent by their EnumMember text, not by their C# name. An enum member
            // without that attribute adds nothing, so the parameter is left out of the query.
            if (value is Enum)
            {
                var type = value.GetType();
                // The match is limited to members declared on the enum type itself, so inherited
                // members with the same name are not picked up.
                var memInfo = type.GetMember(value.ToString()).FirstOrDefault(m => m.DeclaringType == type);
                var attributes = memInfo.GetCustomAttributes(typeof(EnumMemberAttribute), false);
                if (attributes.Length > 0)
                {
                    dictionary.Add(name, ((EnumMemberAttribute)attributes[0]).Value);
                }
            }
            else if (value is int)
            {
                // Zero and negative ints are treated as "not set" and left out of the query. The
                // request classes default these to 0, so an unset limit, revisionNumber or
                // revitYear falls back to whatever the server chooses. For example, limit = 0
                // sends no limit, while limit = 50 sends limit=50.
                if ((int)value > 0)
                {
                    // Dictionary.Add throws on a duplicate key, so each query name may be set only
                    // once per request.
                    dictionary.Add(name, value);
                }
            }
            else if (value != null)
            {
                dictionary.Add(name, value);
            }
        }
        /// <summary>
        /// Adding header parameter
        /// </summary>
        private void SetHeader(string baseName, object value, HttpRequestMessage req)
        {
            // DateTime.MinValue stands for "not set" here, because a DateTime can never be null.
            if (value is DateTime)
            {
                if ((DateTime)value != DateTime.MinValue)
                {
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
            }
            else if (value != null)
            {
                // Content-Range belongs to the content headers, not the request headers, so this
                // branch needs requestMessage.Content to be assigned first. In the shown methods,
                // the body is always serialized before SetHeader is called.
                if (String.Equals(baseName, "Content-Range"))
                {
                    req.Content.Headers.Add(baseName, LocalMarshalling.ParameterToString(value));
                }
                else
                {
                    // TryAddWithoutValidation skips header format checks and does not throw on a
                    // rejected header. A bad value is dropped silently rather than failing the
                    // call.
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
            }
        }
        /// <summary>
        /// Gets or sets the Forge service
        /// </summary>
        /// <value>The Forge service instance</value>
        public ForgeService Service { get; set; }
        /// <summary>
        /// Creates content in a hub for the authenticated user
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <returns>A Task containing ApiResponse&lt;InternalContentItem&gt;</returns>
        public async Task<ApiResponse<InternalContentItem>> CreateContentAsync(InternalContentApiCreateContentRequest request)
        {
logger.LogInformation("Entered into CreateContentAsync ");
            
            var hubId = request.hubId;
            var contentRequest = request.contentRequest;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken; 
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<String, object>();
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/internal/hubs/{hubId}/content", new Dictionary<String, object>() 
                {{ "hubId", hubId },}, queryParams);
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                // An Authorization header is added only when a token is given. A null or empty
                // token sends no Bearer header from this method.
                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);

                // The body must be set before the headers below, because SetHeader writes
                // Content-Range into Content.Headers.
                requestMessage.Content = Marshalling.Serialize(contentRequest);
                // A null region or user id adds no header at all, so the server applies its own
                // default region.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("POST");
                var response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    // EnsureSuccessStatusCodeAsync raises HttpRequestException on non-2xx
                    // responses. It is wrapped so callers receive the response together with the
                    // error.
                    try {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                } else {
                    // With ThrowOnError false, a failed call returns the raw response and null
                    // data instead of throwing. Callers must check the status before using the
                    // data.
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        return new ApiResponse<InternalContentItem>(response, null);
                    }
                }
logger.LogInformation($"Exited from CreateContentAsync with response statusCode: {response.StatusCode}");
                // The body is deserialized only on success, so an error body is never parsed as an
                // InternalContentItem.
                return new ApiResponse<InternalContentItem>(response, await LocalMarshalling.DeserializeAsync<InternalContentItem>(response.Content));
            }
        }
        /// <summary>
        /// Delete a content from the hub.
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <returns>A Task containing HttpResponseMessage</returns>
        public async Task<HttpResponseMessage> DeleteContentAsync(InternalContentApiDeleteContentRequest request)
        {
logger.LogInformation("Entered into DeleteContentAsync ");
            
            var hubId = request.hubId;
            var contentId = request.contentId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken; 
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<String, object>();
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/internal/hubs/{hubId}/content/{contentId}", new Dictionary<String, object>() 
                {{ "hubId", hubId },
                { "contentId", contentId },}, queryParams);
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("DELETE");
                var response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                } else {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        // The same response is returned whether or not the call succeeded, so
                        // callers must inspect IsSuccessStatusCode themselves.
                        return response;
                    }
                }
logger.LogInformation($"Exited from DeleteContentAsync with response statusCode: {response.StatusCode}");
                return response;
            }
        }
        /// <summary>
        /// Lists content objects in a hub for the authenticated user.
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <returns>A Task containing ApiResponse&lt;ListInternalContentsResponse&gt;</returns>
        public async Task<ApiResponse<ListInternalContentsResponse>> GetAllHubsContentAsync(InternalContentApiGetAllHubsContentRequest request)
        {
logger.LogInformation("Entered into GetAllHubsContentAsync ");
            
            var filterRevisionId = request.filterRevisionId;
            var limit = request.limit;
            var cursorState = request.cursorState;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken; 
            var throwOnError = request.ThrowOnError;


            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<String, object>();
                // The bracketed name is the literal query key expected by the endpoint. Escaping,
                // if any, is left to BuildRequestUri.
                SetQueryParameter("filter[revisionId]", filterRevisionId, queryParams);
                // A limit of 0 (the default) is omitted, leaving the page size to the server.
                SetQueryParameter("limit", limit, queryParams);
                // Pass the cursorState from the previous page to get the next one. A null cursor
                // requests the first page.
                SetQueryParameter("cursorState", cursorState, queryParams);
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/internal/hubs/allhubs/content", new Dictionary<String, object>() 
                {}, queryParams);
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("GET");
                var response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                } else {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        return new ApiResponse<ListInternalContentsResponse>(response, null);
                    }
                }
logger.LogInformation($"Exited from GetAllHubsContentAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<ListInternalContentsResponse>(response, await LocalMarshalling.DeserializeAsync<ListInternalContentsResponse>(response.Content));
            }
        }
        /// <summary>
        /// Get the download url of a content. Git-Magic Server will find the appropriate Revit version for FlexIO. Git-Magic Server will first try to find the Revit year from the request. If version is not specified, Git-Magic Server will try to find the Revit year from FlexOut Api Service base on customer bucket information. If this still failed, Git-Magic Server will use the latest available version as fallback.
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <returns>A Task containing ApiResponse&lt;Dictionary<string, object>&gt;</returns>
        public async Task<ApiResponse<Dictionary<string, object>>> GetContentDownloadUrlAsync(InternalContentApiGetContentDownloadUrlRequest request)
        {
logger.LogInformation("Entered into GetContentDownloadUrlAsync ");
            
            var hubId = request.hubId;
            var contentId = request.contentId;
            var type = request.type;
            var revisionNumber = request.revisionNumber;
            var revitYear = request.revitYear;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken; 
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<String, object>();
                // A null type is omitted from the query.
                SetQueryParameter("type", type, queryParams);
                // Revision number and Revit year are sent only when greater than 0. Leaving them
                // at 0 lets the server choose the revision and year.
                SetQueryParameter("revisionNumber", revisionNumber, queryParams);
                SetQueryParameter("revitYear", revitYear, queryParams);
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/internal/hubs/{hubId}/content/{contentId}/download-url", new Dictionary<String, object>() 
                {{ "hubId", hubId },
                { "contentId", contentId },}, queryParams);
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("GET");
                var response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                } else {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        return new ApiResponse<Dictionary<string, object>>(response, null);
                    }
                }
logger.LogInformation($"Exited from GetContentDownloadUrlAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<Dictionary<string, object>>(response, await LocalMarshalling.DeserializeAsync<Dictionary<string, object>>(response.Content));
            }
        }
        /// <summary>
        /// Gets content in a hub for the authenticated user
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <returns>A Task containing ApiResponse&lt;InternalContentItem&gt;</returns>
        public async Task<ApiResponse<InternalContentItem>> GetInternalContentAsync(InternalContentApiGetInternalContentRequest request)
        {
logger.LogInformation("Entered into GetInternalContentAsync ");
            
            var hubId = request.hubId;
            var contentId = request.contentId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken; 
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<String, object>();
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/internal/hubs/{hubId}/content/{contentId}", new Dictionary<String, object>() 
                {{ "hubId", hubId },
                { "contentId", contentId },}, queryParams);
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("GET");
                var response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                } else {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        return new ApiResponse<InternalContentItem>(response, null);
                    }
                }
logger.LogInformation($"Exited from GetInternalContentAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<InternalContentItem>(response, await LocalMarshalling.DeserializeAsync<InternalContentItem>(response.Content));
            }
        }
        /// <summary>
        /// Lists content objects in a hub for the authenticated user.
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <returns>A Task containing ApiResponse&lt;ListInternalContentsResponse&gt;</returns>
        public async Task<ApiResponse<ListInternalContentsResponse>> ListInternalContentAsync(InternalContentApiListInternalContentRequest request)
        {
logger.LogInformation("Entered into ListInternalContentAsync ");
            
            var hubId = request.hubId;
            var limit = request.limit;
            var cursorState = request.cursorState;
            var fileRevisionId = request.fileRevisionId;
            var idPrefix = request.idPrefix;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken; 
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<String, object>();
                SetQueryParameter("limit", limit, queryParams);
                SetQueryParameter("cursorState", cursorState, queryParams);
                SetQueryParameter("fileRevisionId", fileRevisionId, queryParams);
                // Only items whose ids start with this prefix are returned. A null prefix applies
                // no filtering.
                SetQueryParameter("idPrefix", idPrefix, queryParams);
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/internal/hubs/{hubId}/content", new Dictionary<String, object>() 
                {{ "hubId", hubId },}, queryParams);
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("GET");
                var response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                } else {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        return new ApiResponse<ListInternalContentsResponse>(response, null);
                    }
                }
logger.LogInformation($"Exited from ListInternalContentAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<ListInternalContentsResponse>(response, await LocalMarshalling.DeserializeAsync<ListInternalContentsResponse>(response.Content));
            }
        }
        /// <summary>
        /// Update a content that was created in the hub.
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <returns>A Task containing ApiResponse&lt;InternalContentItem&gt;</returns>
        public async Task<ApiResponse<InternalContentItem>> UpdateContentAsync(InternalContentApiUpdateContentRequest request)
        {
logger.LogInformation("Entered into UpdateContentAsync ");
            
            var hubId = request.hubId;
            var contentId = request.contentId;
            var jsonPatchOperation = request.jsonPatchOperation;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken; 
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<String, object>();
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/internal/hubs/{hubId}/content/{contentId}", new Dictionary<String, object>() 
                {{ "hubId", hubId },
                { "contentId", contentId },}, queryParams);
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);

                // The body is set before the headers for the same reason as in CreateContentAsync:
                // Content-Range needs Content.
                requestMessage.Content = Marshalling.Serialize(jsonPatchOperation);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("PATCH");
                var response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                } else {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        return new ApiResponse<InternalContentItem>(response, null);
                    }
                }
logger.LogInformation($"Exited from UpdateContentAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<InternalContentItem>(response, await LocalMarshalling.DeserializeAsync<InternalContentItem>(response.Content));
            }
        }
    }
}
