/*
 * Sends GET requests for content revisions and their representations and wraps each reply in an
 * ApiResponse. Every public method follows the same path: it copies fields from its request
 * object, fills query parameters through SetQueryParameter, fills path parameters, builds the URI
 * with Marshalling.BuildRequestUri, adds the Accept, User-Agent, optional Authorization, region
 * and x-ads-user-id headers, and sends through Service.Client. On a non-success status it either
 * throws ContentCatalogApiApiException or returns a response with an empty body, depending on
 * ThrowOnError. The methods share only Service and logger, both set in the constructor, so they
 * can be called in any order.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Autodesk.ContentCatalogApi.Model;

using Autodesk.ContentCatalogApi.Client;

using Autodesk.Forge;
using Autodesk.Forge.Core;

using Autodesk.SDKManager;
using Microsoft.Extensions.Configuration;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ContentRevisionsApi : IContentRevisionsApi
    {
		/// <summary>
		/// Every method writes entry, exit and error messages through this without a null check, so
		/// sdkManager.Logger must be non-null when the instance is built.
		/// </summary>
		private ILogger logger;
		/// <summary>
        /// Initializes a new instance of the <see cref="ContentRevisionsApi"/> class
        /// using SDKManager Authentication.
        ///
        /// </summary>
        /// <param name="sdkManager">SDKManager of global type, which is containing shared configurations for Service.</param>
        public ContentRevisionsApi(SDKManager.SDKManager sdkManager)
        {
            // Service.Client sends every request. Because Service has a public setter, assigning a
            // different ForgeService later redirects all following calls.
            Service = sdkManager.ApsClient.Service;
            logger = sdkManager.Logger;
        }

        /// <summary>
        /// Sets the value of the specified query parameter.
        /// </summary>
        /// <param name="name">Query parameter name.</param>
        /// <param name="value">Query parameter value.</param>
        /// <param name="dictionary">Dictionary of query parameters.</param>
        /// <seealso cref="Autodesk.Forge.Core.ForgeService"/>
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {
            // For an enum, the wire value comes from the EnumMemberAttribute on the member whose
            // name equals value.ToString(). The lookup is limited to members declared on the enum
            // type itself, so inherited members such as methods named the same cannot match.
            if (value is System.Enum)
            {
                var type = value.GetType();
                var enumMemberAttribute = type.GetMember(value.ToString())
                .FirstOrDefault(m => m.DeclaringType == type)
                .GetCustomAttributes(typeof(EnumMemberAttribute), false);

                // An enum member without an EnumMemberAttribute adds nothing, so that parameter is
                // left out of the query.
                if (enumMemberAttribute?.Length > 0)
                {
                    dictionary.Add(name, ((EnumMemberAttribute)enumMemberAttribute[0]).Value);
                }
            }
            else if (value is int)
            {
                // Only positive integers are sent. The limit properties are plain ints that
                // default to 0, so an unset limit (0) or a negative one is omitted; for example,
                // limit = 0 adds no "limit" key, while limit = 25 adds limit = 25.
                if ((int)value > 0)
                {
                    // Dictionary.Add throws ArgumentException on a repeated name, so each caller
                    // must use a distinct name for each parameter.
                    dictionary.Add(name, value);
                }
            }
            else if (value is null)
            {
            }
            else
            {
                // Any other non-null value is stored as is. A null string such as an unset
                // cursorState is skipped, but an empty string is not null and is still added.
                dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// Sets the value of the specified header.
        /// </summary>
        /// <param name="baseName">Header name.</param>
        /// <param name="value">Header value.</param>
        /// <param name="req">HttpRequestMessage.</param>
        /// <seealso cref="Autodesk.Forge.Core.ForgeService"/>
        private void SetHeader(string baseName, object value, HttpRequestMessage req)
        {
            // A DateTime equal to DateTime.MinValue counts as unset, so default(DateTime) sends no
            // header.
            if (value is DateTime)
            {
                if ((DateTime)value != DateTime.MinValue)
                {
                    // TryAddWithoutValidation returns false instead of throwing when the header is
                    // rejected. The result is ignored here, so a rejected header is dropped
                    // without notice.
                    req.Headers.TryAddWithoutValidation(baseName, Client.LocalMarshalling.ParameterToString(value));

                }
            }
            else if (value is null)
            {

            }
            else
            {
                // ContentRange needs to be on Content header, not request header.
                if (!string.Equals(baseName, "Content-Range"))
                {
                    // Null region or user id values never reach this line. An empty string is not
                    // null, so it is added as a header with an empty value.
                    req.Headers.TryAddWithoutValidation(baseName, Client.LocalMarshalling.ParameterToString(value));
                }
                else
                {
                    // Content-Range is a content header in System.Net.Http, so it is added to
                    // req.Content. That requires req.Content to be non-null before this branch
                    // runs.
                    req.Content.Headers.Add(baseName, Client.LocalMarshalling.ParameterToString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets instance to hold shared configuration for the API endpoints
        /// </summary>
        /// <value>ForgeService instance has shared configuration for the API endpoints</value>
        /// <seealso cref="Autodesk.Forge.Core.ForgeService"/>
        public ForgeService Service { get; set; }

        /// <summary>
        /// Returns the requested content revision
        /// </summary>
        /// <param name="request">Request wrapper for the required parameters</param>
        /// <returns>Task&lt;ApiResponse&lt;ContentRevisionSummary&gt;&gt;</returns>
        public async Task<ApiResponse<ContentRevisionSummary>> GetContentRevisionAsync(ContentRevisionsApiGetContentRevisionRequest request)
        {
			// Fetches one revision addressed by hub, content and revision ids. No query parameters
			// apply, so only path parameters and headers vary.
			logger.LogInformation("Entered into GetContentRevisionAsync ");
            var hubId = request.hubId;
            var contentId = request.contentId;
            var revisionId = request.revisionId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            // The using block disposes the request message once the method returns. The response
            // is not disposed here and is handed to the caller inside the ApiResponse.
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                // This stays empty for this endpoint but is still required by BuildRequestUri.
                Dictionary<string, object> queryParameters = new Dictionary<string, object>();

                // The keys must match the brace names in the template passed to BuildRequestUri
                // below. A null id is still stored under its key.
                var pathParameters = new Dictionary<string, object>
                {
                    { "hubId", hubId },
                    { "contentId", contentId },
                    { "revisionId", revisionId },
                };
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/content/{contentId}/revisions/{revisionId}", pathParameters, queryParameters);

                // to determine the Accept header
                List<string> accepts = new List<string> { "application/json" };
                // The list holds one entry, so exactly one Accept header is added.
                foreach (var accept in accepts)
                {
                    requestMessage.Headers.TryAddWithoutValidation("Accept", accept);
                }

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                // to pass the AccessToken
                if (!String.IsNullOrEmpty(accessToken))
                {
                    // The bearer token is attached only when it is non-empty. Otherwise this
                    // method adds no Authorization header.
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }

                // SetHeader skips null values, so an unset region or user id sends no header.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = HttpMethod.Get;
                // SendAsync is outside the try block, so transport failures and cancellations
                // propagate as-is, whatever ThrowOnError says.
                var response = await Service.Client.SendAsync(requestMessage);
                // ThrowOnError defaults to true in the request classes. A non-success status then
                // surfaces as an HttpRequestException from EnsureSuccessStatusCodeAsync.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                       // The rewrapped exception keeps the original message, the response for
                       // status and body inspection, and the inner exception.
                       throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode) 
                {
			        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    // With ThrowOnError false, a failed call returns the response with a default
                    // (null) body. Callers must check the status before using the data.
                    return new ApiResponse<ContentRevisionSummary>(response, default);
                }
			    logger.LogInformation($"Exited from GetContentRevisionAsync with response statusCode: {response.StatusCode}");
                // The body is deserialized only after a success status, or after
                // EnsureSuccessStatusCodeAsync returned without throwing.
                return new ApiResponse<ContentRevisionSummary>(response, await Client.LocalMarshalling.DeserializeAsync<ContentRevisionSummary>(response.Content));
            }
        }

        /// <summary>
        /// Returns the requested content revision representation
        /// </summary>
        /// <param name="request">Request wrapper for the required parameters</param>
        /// <returns>Task&lt;ApiResponse&lt;ContentRepresentationSummary&gt;&gt;</returns>
        public async Task<ApiResponse<ContentRepresentationSummary>> GetContentRevisionRepresentationAsync(ContentRevisionsApiGetContentRevisionRepresentationRequest request)
        {
			// Same flow as GetContentRevisionAsync, with a fourth path id for the representation.
			logger.LogInformation("Entered into GetContentRevisionRepresentationAsync ");
            var hubId = request.hubId;
            var contentId = request.contentId;
            var revisionId = request.revisionId;
            var representationId = request.representationId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, object> queryParameters = new Dictionary<string, object>();

                // All four keys must be present, because the template below names four
                // placeholders.
                var pathParameters = new Dictionary<string, object>
                {
                    { "hubId", hubId },
                    { "contentId", contentId },
                    { "revisionId", revisionId },
                    { "representationId", representationId },
                };
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/content/{contentId}/revisions/{revisionId}/representations/{representationId}", pathParameters, queryParameters);

                // to determine the Accept header
                List<string> accepts = new List<string> { "application/json" };
                foreach (var accept in accepts)
                {
                    requestMessage.Headers.TryAddWithoutValidation("Accept", accept);
                }

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                // to pass the AccessToken
                if (!String.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = HttpMethod.Get;
                // Send and failure handling follow the same rules as GetContentRevisionAsync:
                // transport errors propagate, and status failures either throw or return a null
                // body.
                var response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                       throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode) 
                {
			        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    // A null body here means a non-success status, not an empty representation.
                    return new ApiResponse<ContentRepresentationSummary>(response, default);
                }
			    logger.LogInformation($"Exited from GetContentRevisionRepresentationAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<ContentRepresentationSummary>(response, await Client.LocalMarshalling.DeserializeAsync<ContentRepresentationSummary>(response.Content));
            }
        }

        /// <summary>
        /// *INTERNAL ONLY* Returns all content revisions that the user has access to
        /// </summary>
        /// <param name="request">Request wrapper for the required parameters</param>
        /// <returns>Task&lt;ApiResponse&lt;ListContentRevisionsResponse&gt;&gt;</returns>
        public async Task<ApiResponse<ListContentRevisionsResponse>> ListAllContentRevisionsAsync(ContentRevisionsApiListAllContentRevisionsRequest request)
        {
			// Lists revisions across all hubs with no path parameters. Filtering and paging come
			// only from the query string.
			logger.LogInformation("Entered into ListAllContentRevisionsAsync ");
            var filterRevisionId = request.filterRevisionId;
            var limit = request.limit;
            var cursorState = request.cursorState;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, object> queryParameters = new Dictionary<string, object>();

                // The filter is a string, so it is sent only when non-null. An empty filter string
                // is still sent.
                SetQueryParameter("filter[revisionId]", filterRevisionId, queryParameters);
                // A limit of 0 is omitted, as explained in SetQueryParameter.
                SetQueryParameter("limit", limit, queryParameters);
                // cursorState carries the position for the next page and is omitted when null,
                // which requests the first page.
                SetQueryParameter("cursorState", cursorState, queryParameters);

                // This is empty because the template for this endpoint has no placeholders.
                var pathParameters = new Dictionary<string, object>
                {
                };
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/internal/revisions", pathParameters, queryParameters);

                // to determine the Accept header
                List<string> accepts = new List<string> { "application/json" };
                foreach (var accept in accepts)
                {
                    requestMessage.Headers.TryAddWithoutValidation("Accept", accept);
                }

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                // to pass the AccessToken
                if (!String.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = HttpMethod.Get;
                var response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                       throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode) 
                {
			        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    // The body is null only on a failed call when ThrowOnError is false.
                    return new ApiResponse<ListContentRevisionsResponse>(response, default);
                }
			    logger.LogInformation($"Exited from ListAllContentRevisionsAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<ListContentRevisionsResponse>(response, await Client.LocalMarshalling.DeserializeAsync<ListContentRevisionsResponse>(response.Content));
            }
        }

        /// <summary>
        /// Returns the list of the content revision representations
        /// </summary>
        /// <param name="request">Request wrapper for the required parameters</param>
        /// <returns>Task&lt;ApiResponse&lt;ListContentRepresentationsResponse&gt;&gt;</returns>
        public async Task<ApiResponse<ListContentRepresentationsResponse>> ListContentRevisionRepresentationsAsync(ContentRevisionsApiListContentRevisionRepresentationsRequest request)
        {
			// Lists the representations of one revision. It combines three path ids with paging
			// through limit and cursorState.
			logger.LogInformation("Entered into ListContentRevisionRepresentationsAsync ");
            var hubId = request.hubId;
            var contentId = request.contentId;
            var revisionId = request.revisionId;
            var limit = request.limit;
            var cursorState = request.cursorState;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, object> queryParameters = new Dictionary<string, object>();

                // These names differ from each other, so the Dictionary.Add calls inside
                // SetQueryParameter cannot collide.
                SetQueryParameter("limit", limit, queryParameters);
                SetQueryParameter("cursorState", cursorState, queryParameters);

                var pathParameters = new Dictionary<string, object>
                {
                    { "hubId", hubId },
                    { "contentId", contentId },
                    { "revisionId", revisionId },
                };
                // Query parameters go into the URI together with the path ids. Omitted ones leave
                // no key at all.
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/content/{contentId}/revisions/{revisionId}/representations", pathParameters, queryParameters);

                // to determine the Accept header
                List<string> accepts = new List<string> { "application/json" };
                foreach (var accept in accepts)
                {
                    requestMessage.Headers.TryAddWithoutValidation("Accept", accept);
                }

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                // to pass the AccessToken
                if (!String.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = HttpMethod.Get;
                // Failure handling matches the other methods, so only the payload type differs.
                var response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                       throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode) 
                {
			        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    // A failed call with ThrowOnError false returns null here rather than an empty
                    // list.
                    return new ApiResponse<ListContentRepresentationsResponse>(response, default);
                }
			    logger.LogInformation($"Exited from ListContentRevisionRepresentationsAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<ListContentRepresentationsResponse>(response, await Client.LocalMarshalling.DeserializeAsync<ListContentRepresentationsResponse>(response.Content));
            }
        }

        /// <summary>
        /// Returns content revisions under an hub
        /// </summary>
        /// <param name="request">Request wrapper for the required parameters</param>
        /// <returns>Task&lt;ApiResponse&lt;ListContentRevisionsResponse&gt;&gt;</returns>
        public async Task<ApiResponse<ListContentRevisionsResponse>> ListContentRevisionsAsync(ContentRevisionsApiListContentRevisionsRequest request)
        {
			// Lists the revisions of one content item in a hub. Paging works as in
			// ListContentRevisionRepresentationsAsync.
			logger.LogInformation("Entered into ListContentRevisionsAsync ");
            var hubId = request.hubId;
            var contentId = request.contentId;
            var limit = request.limit;
            var cursorState = request.cursorState;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, object> queryParameters = new Dictionary<string, object>();

                // An unset limit (0) is left out, so the service chooses the page size.
                SetQueryParameter("limit", limit, queryParameters);
                SetQueryParameter("cursorState", cursorState, queryParameters);

                // The revision id is absent here because this endpoint addresses the content item,
                // not a single revision.
                var pathParameters = new Dictionary<string, object>
                {
                    { "hubId", hubId },
                    { "contentId", contentId },
                };
                // The template has two placeholders, matching the two keys above.
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/content/{contentId}/revisions", pathParameters, queryParameters);

                // to determine the Accept header
                List<string> accepts = new List<string> { "application/json" };
                foreach (var accept in accepts)
                {
                    requestMessage.Headers.TryAddWithoutValidation("Accept", accept);
                }

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                // to pass the AccessToken
                if (!String.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = HttpMethod.Get;
                // A status failure either throws ContentCatalogApiApiException or falls through to
                // the null-body return below.
                var response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                       throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode) 
                {
			        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<ListContentRevisionsResponse>(response, default);
                }
			    logger.LogInformation($"Exited from ListContentRevisionsAsync with response statusCode: {response.StatusCode}");
                // The same ListContentRevisionsResponse type is returned as by
                // ListAllContentRevisionsAsync, so callers can page both lists the same way.
                return new ApiResponse<ListContentRevisionsResponse>(response, await Client.LocalMarshalling.DeserializeAsync<ListContentRevisionsResponse>(response.Content));
            }
        }
    }
}
