/*
 * Wraps two GET endpoints of the content catalog service: one lists publishers and one lists the
 * channels of a given publisher, and each returns a typed ApiResponse. Each call copies its
 * request object's fields into path, query and header values, sending them through
 * SetQueryParameter and SetHeader so that values carrying no information are dropped. It then
 * sends the message through the ForgeService client held by the instance. The request's
 * ThrowOnError flag decides whether a non-success status raises ContentCatalogApiApiException or
 * comes back as an ApiResponse with a null body. Both the service and the logger come from the
 * SDKManager at construction.
 */
#pragma warning disable CS0108

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Autodesk.Forge.Core;

using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Inputs for ListChannelsAsync: limit and cursorState become query parameters, region and
    /// xAdsUserId become headers, and ThrowOnError starts as true, so failures raise unless a
    /// caller opts out.
    /// </summary>
    public class PublishersApiListChannelsRequest
    {
        /// <summary>
        /// Guid is a value type, so an unset publisherId is Guid.Empty, and that value is still
        /// placed in the request path.
        /// </summary>
        public Guid publisherId { get; set; }
        /// <summary>
        /// When left at 0 or set negative, no limit query parameter is sent, because
        /// SetQueryParameter adds only positive integers.
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// A null cursor is left out of the query, but an empty string is not null and is still
        /// sent.
        /// </summary>
        public string cursorState { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Inputs for ListPublishersAsync, with the same shape as the channels request minus the
    /// publisher id.
    /// </summary>
    public class PublishersApiListPublishersRequest
    {
        public int limit { get; set; }
        public string cursorState { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }
    
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class PublishersApi : IPublishersApi
    {
        /// <summary>
        /// Taken from the SDKManager, it receives the entry, exit and failure messages of each
        /// call.
        /// </summary>
        private Microsoft.Extensions.Logging.ILogger logger;

        /// <summary>
        /// PublishersApi using SDKManager approach
        /// </summary>
        /// <param name="sdkManager">SDKManager instance to be used</param>
        public PublishersApi(Autodesk.SDKManager.SDKManager sdkManager)
        {
            // Every call sends through Service.Client, and because Service is publicly settable,
            // replacing it redirects all later calls.
            Service = sdkManager.ApsClient.Service;
            logger = sdkManager.Logger;
        }

        /// <summary>
        /// Utility function to set query parameters
        /// </summary>
        /// <param name="name">query parameter name</param>
        /// <param name="value">query parameter value</param>
        /// <param name="dictionary">dictionary to add query parameter into</param>
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {
            // Enums are sent by their EnumMember attribute text, not by their C# member name, and
            // a member without that attribute adds nothing.
            if (value is Enum enumValue)
            {
                var type = value.GetType();
                // GetMember looks members up by name, and keeping only those declared on the enum
                // type itself picks out the field for this value.
                var filteredKVPs = type.GetMember(value.ToString()).Where(m => m.DeclaringType == type);
                var attributes = filteredKVPs.FirstOrDefault().GetCustomAttributes(typeof(System.Runtime.Serialization.EnumMemberAttribute), false);
                if (attributes.Length > 0)
                {
                    dictionary.Add(name, ((System.Runtime.Serialization.EnumMemberAttribute)attributes[0]).Value);
                }
            }
            else if (value is Int32)
            {
                // Zero and negative integers count as unset: for example, limit 25 yields
                // limit=25, while limit 0 yields no parameter at all.
                if ((int)value > 0)
                    dictionary.Add(name, value);
            }
            else if (value is not null)
            {
                // Any other non-null value, strings included, is added unchanged, and adding a
                // name already present makes Dictionary.Add throw.
                dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// Utility function to set header parameters
        /// </summary>
        /// <param name="baseName">header base name</param>
        /// <param name="value">header value</param>
        /// <param name="req">http request message</param>
        void SetHeader(string baseName, object value, HttpRequestMessage req)
        {
            // DateTime.MinValue is the default of an unset DateTime, so it is skipped the same way
            // a null is.
            if (value is DateTime dateTimeValue)
            {
                if (dateTimeValue != DateTime.MinValue)
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
            }
            else if (value is not null)
            {
                // HttpClient keeps Content-Range among content headers, so it is written to
                // req.Content rather than to the request headers.
                if ("Content-Range".Equals(baseName))
                    req.Content.Headers.Add(baseName, LocalMarshalling.ParameterToString(value));
                else
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
            }
        }

        /// <summary>
        /// ForgeService instance
        /// </summary>
        public ForgeService Service { get; set; }

        /// <summary>
        ///  Retrieves a list of channels.
        /// </summary>
        /// <exception cref="Autodesk.Forge.Core.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request parameters.</param>
        /// <returns>Task of ApiResponse (ListChannelsResponse)</returns>
        public async Task<ApiResponse<ListChannelsResponse>> ListChannelsAsync(PublishersApiListChannelsRequest request)
        {
            logger.LogInformation("Entered into ListChannelsAsync ");
            var PublisherId = request.publisherId;
            var Limit = request.limit;
            var CursorState = request.cursorState;
            var Region = request.region;
            var XAdsUserId = request.xAdsUserId;
            var _accessToken = request.AccessToken;
            var _throwOnError = request.ThrowOnError;

            // The using block disposes the request message on every return and throw path once the
            // response has been obtained.
            using (var requestMessage = new HttpRequestMessage())
            {
                var pathParams = new Dictionary<string, object>
                {
                    { "publisherId", PublisherId },
                };
                var queryParams = new Dictionary<string, object>();
                    // Both values pass through SetQueryParameter, so an unset limit or a null
                    // cursor never reaches the URI.
                    SetQueryParameter("limit", Limit, queryParams);
                    SetQueryParameter("cursorState", CursorState, queryParams);
                // pathParams supplies the {publisherId} segment of the template, while queryParams
                // supplies the query string.
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/publishers/{publisherId}/channels", pathParams, queryParams);

                //set "Accept" header
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                // set user agent
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                //set "Authorization" header
                if (!String.IsNullOrEmpty(_accessToken))
                {
                    // Only a non-empty token adds an Authorization header, so a null or empty
                    // token sends no such header from this method.
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + _accessToken);
                }

                // A null region or user id adds no header, since SetHeader ignores null values.
                SetHeader("region", Region, requestMessage);
                SetHeader("x-ads-user-id", XAdsUserId, requestMessage);



                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);

                // With ThrowOnError true, any non-success status becomes a
                // ContentCatalogApiApiException that carries the response and the original
                // HttpRequestException.
                if (_throwOnError)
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
                    // With ThrowOnError false, a failed call returns the response with a null
                    // body, and no attempt is made to deserialize the error payload.
                    var noThrowAPIResponse = new ApiResponse<ListChannelsResponse>(response, null);
                    return noThrowAPIResponse;
                }

                logger.LogInformation($"Exited from ListChannelsAsync with response statusCode: {response.StatusCode}");
                // Only a success status reaches this point, where the JSON body is deserialized
                // into ListChannelsResponse.
                var apiResponse = new ApiResponse<ListChannelsResponse>(response, await LocalMarshalling.DeserializeAsync<ListChannelsResponse>(response.Content));
                return apiResponse;
            }
        }

        /// <summary>
        ///  Retrieves a list of publishers.
        /// </summary>
        /// <exception cref="Autodesk.Forge.Core.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request parameters.</param>
        /// <returns>Task of ApiResponse (ListPublishersResponse)</returns>
        public async Task<ApiResponse<ListPublishersResponse>> ListPublishersAsync(PublishersApiListPublishersRequest request)
        {
            logger.LogInformation("Entered into ListPublishersAsync ");
            var Limit = request.limit;
            var CursorState = request.cursorState;
            var Region = request.region;
            var XAdsUserId = request.xAdsUserId;
            var _accessToken = request.AccessToken;
            var _throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                // The path /v2/publishers has no placeholders, so the path dictionary stays empty.
                var pathParams = new Dictionary<string, object> {};
                var queryParams = new Dictionary<string, object>();
                SetQueryParameter("limit", Limit, queryParams);
                SetQueryParameter("cursorState", CursorState, queryParams);
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/publishers", pathParams, queryParams);

                //set "Accept" header
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                // set user agent
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                //set "Authorization" header
                if (!String.IsNullOrEmpty(_accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + _accessToken);
                }

                // The region and user id become headers here exactly as in ListChannelsAsync, and
                // null values are dropped.
                SetHeader("region", Region, requestMessage);
                SetHeader("x-ads-user-id", XAdsUserId, requestMessage);



                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);

                if (_throwOnError)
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
                    // In non-throwing mode the caller must check the status, because the body is
                    // null here.
                    var noThrowAPIResponse = new ApiResponse<ListPublishersResponse>(response, null);
                    return noThrowAPIResponse;
                }

                logger.LogInformation($"Exited from ListPublishersAsync with response statusCode: {response.StatusCode}");
                var apiResponse = new ApiResponse<ListPublishersResponse>(response, await LocalMarshalling.DeserializeAsync<ListPublishersResponse>(response.Content));
                return apiResponse;
            }
        }
    }
}
