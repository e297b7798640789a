using Autodesk.ContentCatalogApi;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;
using Autodesk.Forge.Core;
using Autodesk.SDKManager;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Web;
using Microsoft.Extensions.Configuration;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Represents a concrete implementation of the ContentApi interface.
    /// </summary>
    /// <remarks>
    /// This implementation should be provided by the client
    /// </remarks>
    public class ContentApi : IContentApi
    {
        /// <summary>
        /// Taken from the SDKManager at construction; every call logs its entry and exit through
        /// it.
        /// </summary>
        private ILogger logger;

        /// <summary>
        /// Initializes a new instance of the ContentApi class using the provided SDKManager instance.
        /// </summary>
        /// <param name="sdkManager">An instance of the SDKManager class.</param>
        public ContentApi(SDKManager.SDKManager sdkManager)
        {
            // The service is read again at send time, so replacing it through the setter affects
            // later calls.
            this.Service = sdkManager.ApsClient.Service;
            this.logger = sdkManager.Logger;
        }

        /// <summary>
        /// Adds a query parameter only when the value counts as set. An enum needs an
        /// EnumMemberAttribute, an int must be positive, and anything else must be non-null. Each
        /// name may be set only once per dictionary, since Add throws on a duplicate key.
        /// </summary>
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {

            if (value is System.Enum)
            {
                Type type = value.GetType();
                // Finds the enum's own field named after the value, so that its attributes can be
                // read.
                var memInfo = type.GetMember(value.ToString()).FirstOrDefault(m => m.DeclaringType == type);
                var attributes = memInfo.GetCustomAttributes(typeof(EnumMemberAttribute), false);

                // The wire text is the attribute's Value, not the C# member name. An enum member
                // without the attribute adds no parameter at all.
                if (attributes.Length > 0)
                {
                    dictionary.Add(name, ((EnumMemberAttribute)attributes[0]).Value);
                } 
            }
            else if (value is int)
            {
                // Zero and negative values are left out, so an unset int limit (0) falls back to
                // the server's default page size.
                if ((int)value > 0)
                {
                    dictionary.Add(name, value);
                }
            }
            else if (value is not null)
            {
                // Empty strings still pass this check and are sent as an empty parameter.
                dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// Adds a header unless the value counts as unset. A DateTime equal to MinValue is unset,
        /// and so is any null value.
        /// </summary>
        private void SetHeader(string baseName, object value, HttpRequestMessage req)
        {

            if (value is DateTime)
            {
                // MinValue is the default of a DateTime, so an unset date never produces a header.
                if (((DateTime)value) != DateTime.MinValue)
                {
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
            }
            else if (value is not null)
            {
                // Content-Range is a content header, and the request header collection refuses it
                // without an error. It must go on Content.Headers instead, which needs a body to
                // be present and validates the value's format.
                if (String.Equals(baseName, "Content-Range"))
                {
                    req.Content.Headers.Add(baseName, LocalMarshalling.ParameterToString(value));
                }
                else
                {
                    // Without validation the value is sent as formatted. A refused name is skipped
                    // silently rather than thrown.
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets the forge service.
        /// </summary>
        /// <value>
        /// The forge service.
        /// </value>
        public ForgeService Service { get; set; }

        /// <summary>
        /// Lists all latest content items in your application. Optionally, you can filter the content items by specifying the revisionId parameter.
        /// </summary>
        /// <exception cref="Autodesk.ContentCatalogApi.Http.ContentCatalogApiApiException">
        /// Thrown when fails to make API call
        /// </exception>
        /// <param name="filterRevisionId">Optional filter. Filters an item by their revision urn.</param>
        /// <param name="limit">The maximum number of items to get in one page. (optional, default to 12)</param>
        /// <param name="cursorState">Cursor state used for pagination, indicating the next page to retrieve. (optional)</param>
        /// <param name="region">Optional, determines the region for the file storage location. This parameter is only applicable to regions that are whitelisted. APS sets US by default if the parameter header is not specified. (optional)</param>
        /// <param name="xAdsUserId">Use x-ads-impersonate header to impersonate the requesting user, which should be a team member in the hub. For HSM/3-legged access tokens, this parameter is not needed as the APS automatically detects the user based on the access token. For app-to-app operations, user impersonation is mandatory. Example : x-ads-impersonate: \&lt;USER_ID/USER_NAME/EMAIL&gt; (optional)</param>
        /// <param name="AccessToken">Bearer Token (optional)</param>
        /// <param name="ThrowOnError">Specify if the method should throw on error (optional, default value true)</param>
        /// <returns>Returns ApiResponse&lt;Autodesk.ContentCatalogApi.Model.ListContentsResponse&gt;</returns>
        public async Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.ListContentsResponse>> GetAllContentAsync(ContentApiGetAllContentRequest request) 
        {
            this.logger.LogInformation($"Entered into GetAllContentAsync ");

            var _request = request;
            var filterRevisionId = _request.filterRevisionId;
            var limit = _request.limit;
            var cursorState = _request.cursorState;
            var region = _request.region;
            var xAdsUserId = _request.xAdsUserId;
            var AccessToken = _request.AccessToken;
            var throwOnError = _request.ThrowOnError;

            // The request message is disposed when the method returns. The response is not
            // disposed; it is handed to the returned ApiResponse.
            using (var requestMessage = new HttpRequestMessage())
            {
                // Every query parameter must be in this dictionary before BuildRequestUri runs.
                // The URI is built once, so anything added afterwards would not be sent.
                var queryParams = new Dictionary<string, object>();

                SetQueryParameter("filter[revisionId]", filterRevisionId, queryParams);
                SetQueryParameter("limit", limit, queryParams);
                SetQueryParameter("cursorState", cursorState, queryParams);

                // No path placeholders here, so an empty path dictionary is passed.
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/internal/content", new Dictionary<string, object>(), queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                // A null or empty token sends no Authorization header from this method.
                if (!string.IsNullOrEmpty(AccessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
                }
                
                // A null region or user id adds no header.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = new HttpMethod("GET");

                var response = await Service.Client.SendAsync(requestMessage);

                // With throwOnError, a failure status ends in an exception. Without it, the caller
                // gets a response whose content is null.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException ex)
                    {
                        // Only HttpRequestException is wrapped. The response is kept on the new
                        // exception so callers can inspect status and body. Other exceptions pass
                        // through unchanged.
                        throw new ContentCatalogApiApiException(ex.Message, response, ex);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    // The body is not read on this path, so the caller must check the status
                    // before using the content.
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.ListContentsResponse>(response, null);
                }

                this.logger.LogInformation($"Exited from GetAllContentAsync with response statusCode: {response.StatusCode}");
                // Deserialization happens only after a success status, or after the throw path has
                // been passed.
                return new Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.ListContentsResponse>(response, await LocalMarshalling.DeserializeAsync<Autodesk.ContentCatalogApi.Model.ListContentsResponse>(response.Content));
            }
        }



        /// <summary>
        /// Gets a content item by specifying the content ID and the hub ID.
        /// </summary>
        /// <exception cref="Autodesk.ContentCatalogApi.Http.ContentCatalogApiApiException">
        /// Thrown when fails to make API call
        /// </exception>
        /// <param name="hubId">The hub ID.</param>
        /// <param name="contentId">The content ID.</param>
        /// <param name="region">Optional, determines the region for the file storage location. This parameter is only applicable to regions that are whitelisted. APS sets US by default if the parameter header is not specified. (optional)</param>
        /// <param name="xAdsUserId">Use x-ads-impersonate header to impersonate the requesting user, which should be a team member in the hub. For HSM/3-legged access tokens, this parameter is not needed as the APS automatically detects the user based on the access token. For app-to-app operations, user impersonation is mandatory. Example : x-ads-impersonate: \&lt;USER_ID/USER_NAME/EMAIL&gt; (optional)</param>
        /// <param name="AccessToken">Bearer Token (optional)</param>
        /// <param name="ThrowOnError">Specify if the method should throw on error (optional, default value true)</param>
        /// <returns>Returns ApiResponse&lt;Autodesk.ContentCatalogApi.Model.ContentItem&gt;</returns>
        public async Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.ContentItem>> GetContentAsync (ContentApiGetContentRequest request)
        {
            this.logger.LogInformation($"Entered into GetContentAsync ");
            var _request = request;
            var hubId = _request.hubId;
            var contentId = _request.contentId;
            var region = _request.region;
            var xAdsUserId = _request.xAdsUserId;
            var AccessToken = _request.AccessToken;
            var throwOnError = _request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<string, object>();

                // hubId and contentId fill the placeholders of the template by name. The query
                // dictionary stays empty because this call takes no filters.
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/content/{contentId}", 
                    new Dictionary<string, object>() { {"hubId", hubId}, {"contentId", contentId } }, queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!string.IsNullOrEmpty(AccessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
                }
                
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = new HttpMethod("GET");

                var response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException ex)
                    {
                        throw new ContentCatalogApiApiException(ex.Message, response, ex);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.ContentItem>(response, null);
                }

                this.logger.LogInformation($"Exited from GetContentAsync with response statusCode: {response.StatusCode}");
                return new Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.ContentItem> (response, await LocalMarshalling.DeserializeAsync<Autodesk.ContentCatalogApi.Model.ContentItem>(response.Content));
            }
        }



        /// <summary>
        /// Returns all content within a hub.
        /// </summary>
        /// <exception cref="Autodesk.ContentCatalogApi.Http.ContentCatalogApiApiException">
        /// Thrown when fails to make API call
        /// </exception>
        /// <param name="hubId">The hub ID.</param>
        /// <param name="limit">The maximum number of items to get in one page. (optional, default to 12)</param>
        /// <param name="cursorState">Cursor state used for pagination, indicating the next page to retrieve. (optional)</param>
        /// <param name="filterRevisionId">Optional filter. Filters an item by their revision urn. (optional)</param>
        /// <param name="filterCollectionId">Optional filter. Filters an item by their collection urn. (optional)</param>
        /// <param name="region">Optional, determines the region for the file storage location. This parameter is only applicable to regions that are whitelisted. APS sets US by default if the parameter header is not specified. (optional)</param>
        /// <param name="xAdsUserId">Use x-ads-impersonate header to impersonate the requesting user, which should be a team member in the hub. For HSM/3-legged access tokens, this parameter is not needed as the APS automatically detects the user based on the access token. For app-to-app operations, user impersonation is mandatory. Example : x-ads-impersonate: \&lt;USER_ID/USER_NAME/EMAIL&gt; (optional)</param>
        /// <param name="AccessToken">Bearer Token (optional)</param>
        /// <param name="ThrowOnError">Specify if the method should throw on error (optional, default value true)</param>
        /// <returns>Returns ApiResponse&lt;Autodesk.ContentCatalogApi.Model.ListContentsResponse&gt;</returns>
        public async Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.ListContentsResponse>> ListContentAsync(ContentApiListContentRequest request)
        {
            this.logger.LogInformation($"Entered into ListContentAsync ");
            var _request = request;
            var hubId = _request.hubId;
            var limit = _request.limit;
            var cursorState = _request.cursorState;
            var filterRevisionId = _request.filterRevisionId;
            var filterCollectionId = _request.filterCollectionId;
            var region = _request.region;
            var xAdsUserId = _request.xAdsUserId;
            var AccessToken = _request.AccessToken;
            var throwOnError = _request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<string, object>();

                SetQueryParameter("limit", limit, queryParams);
                SetQueryParameter("cursorState", cursorState, queryParams);
                SetQueryParameter("filter[revisionId]", filterRevisionId, queryParams);
                SetQueryParameter("filter[collectionId]", filterCollectionId, queryParams);

                // Query parameters are collected above in the same way as in GetAllContentAsync.
                // Here hubId is the only path placeholder.
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/content", 
                    new Dictionary<string, object>() { {"hubId", hubId }}, queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!string.IsNullOrEmpty(AccessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
                }
                
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = new HttpMethod("GET");

                var response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException ex)
                    {
                        throw new ContentCatalogApiApiException(ex.Message, response, ex);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.ListContentsResponse>(response, null);
                }

                this.logger.LogInformation($"Exited from ListContentAsync with response statusCode: {response.StatusCode}");
                return new Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.ListContentsResponse>(response, await LocalMarshalling.DeserializeAsync<Autodesk.ContentCatalogApi.Model.ListContentsResponse>(response.Content));
            }
        }

    }
}
