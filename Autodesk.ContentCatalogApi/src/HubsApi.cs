/*
 * Wraps the hub endpoints of the content catalog service as async calls: fetch one hub, list hubs,
 * provision hubs for an account, and patch a hub. Each call takes a request object and copies its
 * fields into locals. It then builds an HttpRequestMessage from a path template, fixed Accept and
 * User-Agent headers, an optional bearer token and the region and x-ads-user-id headers, and sends
 * it through the shared ForgeService client. The request's ThrowOnError flag chooses between
 * raising ContentCatalogApiApiException on a non-success status and returning an ApiResponse whose
 * body is null. A successful body is deserialized into a Hub or a list of hubs.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Linq;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;
using Microsoft.Extensions.Logging;
using Autodesk.SDKManager;
using Autodesk.ContentCatalogApi.Client;
namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Carries the inputs of GetHubAsync; hubId fills the {hubId} path segment, while region and
    /// xAdsUserId become headers only when they are non-null.
    /// </summary>
    public class HubsApiGetHubRequest
    {
        public string hubId { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        /// <summary>
        /// Defaults to true, so a caller who leaves it unset gets an exception on any non-success
        /// status instead of a response with a null body.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Carries the inputs of ListHubsAsync; there is no hubId because the list path has no
    /// placeholder to fill.
    /// </summary>
    public class HubsApiListHubsRequest
    {
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Carries the inputs of ProvisionHubAsync; createHubRequest is serialized as the POST body.
    /// </summary>
    public class HubsApiProvisionHubRequest
    {
        public CreateHubRequest createHubRequest { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }

    public class HubsApiUpdateHubRequest
    {
        public string hubId { get; set; }
        /// <summary>
        /// The operations are serialized, in list order, as the PATCH body sent by UpdateHubAsync.
        /// </summary>
        public List<JsonPatchOperation> jsonPatchOperation { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class HubsApi : IHubsApi
    {
        /// <summary>
        /// Set once in the constructor and used by each call to log entry, exit and non-success
        /// status codes.
        /// </summary>
        private ILogger logger;
        /// <summary>
        /// The HTTP service and the logger both come from the given SDKManager, so every call on
        /// this instance goes through that manager's client.
        /// </summary>
        public HubsApi(SDKManager.SDKManager sdkManager)
        {
            Service = sdkManager.ApsClient.Service;
            logger = sdkManager.Logger;
        }
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {
            if (value is System.Enum)
            {
                var type = value.GetType();
                var memInfo = type.GetMember(value.ToString()).Where(m => m.DeclaringType == type).FirstOrDefault();
				var attributes = memInfo.GetCustomAttributes(typeof(EnumMemberAttribute), false);
				if(attributes.Length > 0)
				{
					dictionary.Add(name, ((EnumMemberAttribute)attributes[0]).Value);
				}
            }
            else if (value is int)
            {
                if ((int)value > 0)
                {
                    dictionary.Add(name, value);
                }
            }
            else
            {
                if(value != null)
                    dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// Adds one header from an object value and skips values that carry nothing: a DateTime
        /// equal to DateTime.MinValue, which is the default of an unset DateTime, or a null. For
        /// example, region "EMEA" adds the header region: EMEA, while a null region adds nothing.
        /// LocalMarshalling.ParameterToString converts each value to its header text.
        /// </summary>
        private void SetHeader(string baseName, object value, HttpRequestMessage req)
        {
            if (value is DateTime)
            {
                if ((DateTime)value != DateTime.MinValue)
                {
                    req.Headers.TryAddWithoutValidation(baseName, Autodesk.ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
                }
            }
            else
            {

                if (value != null)
                {
                    // Content-Range is a content header in System.Net.Http, and the request header
                    // collection rejects it, so it goes to req.Content.Headers instead. That
                    // branch needs Content to be assigned first, and Add, unlike
                    // TryAddWithoutValidation, throws on a value it cannot parse.
                    if (!String.Equals(baseName, "Content-Range"))
                        req.Headers.TryAddWithoutValidation(baseName, Autodesk.ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
                    else
                        req.Content.Headers.Add(baseName, Autodesk.ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets the service provider 
        /// </summary>
        public ForgeService Service { get; set; }

        /// <summary>
        /// Retrieves a hub.
        /// </summary>
        /// <returns>Task of ApiResponse (Hub)</returns>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Hub>> GetHubAsync(HubsApiGetHubRequest request)
        {
            logger.LogInformation("Entered into GetHubAsync ");
            // Copies every request field into a local; a null request object throws
            // NullReferenceException here, right after the entry log.
            string hubId = request.hubId;string region = request.region;string xAdsUserId = request.xAdsUserId;string accessToken = request.AccessToken;bool throwOnError = request.ThrowOnError;
            // The using disposes the request message when the method returns, but the response is
            // handed to the caller inside the ApiResponse.
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                // BuildRequestUri puts this value in place of {hubId}, so hubId "h1" gives the
                // path /v2/hubs/h1.
                var pathParams = new Dictionary<string, object>()
                {
                    { "hubId", hubId}
                };

                // This endpoint takes no query parameters, so the dictionary stays empty.
                Dictionary<string, object> queryParams = new Dictionary<string, object>();

                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hubId}", pathParams, queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                // The Authorization header is added only for a non-empty token; with a null or
                // empty token, this method sends the request without one.
                if (!String.IsNullOrEmpty(accessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                // Because SetHeader drops nulls, an unset region or user id sends no header at all
                // rather than an empty one.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response;
    
                // Transport failures thrown by SendAsync propagate from this await as they are;
                // they do not pass through the ThrowOnError wrapping below.
                response = await Service.Client.SendAsync(requestMessage);

                // With ThrowOnError set, a non-success status makes EnsureSuccessStatusCodeAsync
                // throw HttpRequestException. The catch rethrows it as
                // ContentCatalogApiApiException and passes along the response, so the caller can
                // still inspect the status and body.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException exception)
                    {
                        throw new ContentCatalogApiApiException(exception.Message, response, exception);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError(string.Format("response unsuccess with status code: {0}", response.StatusCode));
                    return new ApiResponse<Hub>(response, null);
                }
                logger.LogInformation(string.Format("Exited from GetHubAsync with response statusCode: {0}", response.StatusCode));
            
                // Reached only on a success status, or when EnsureSuccessStatusCodeAsync did not
                // throw; the body is deserialized into a Hub.
                return new ApiResponse<Hub>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<Hub>(response.Content));
            }
        }
    
        /// <summary>
        /// Retrieves a list of hubs.
        /// </summary>
        /// <returns>Task of ApiResponse (List&lt;Hub&gt;)</returns>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<List<Hub>>> ListHubsAsync(HubsApiListHubsRequest request)
        {
            logger.LogInformation("Entered into ListHubsAsync ");
            string region = request.region;string xAdsUserId = request.xAdsUserId;string accessToken = request.AccessToken;bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, object> queryParams = new Dictionary<string, object>();

                // The list path has no placeholders, so an empty path-parameter dictionary is
                // passed.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs", new Dictionary<string, object>(), queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(accessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                // The headers match GetHubAsync: the region and user id are sent only when they
                // are non-null.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response;
    
                response = await Service.Client.SendAsync(requestMessage);

                // The same error split as GetHubAsync: an exception when the flag is set,
                // otherwise a logged failure with a null list.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException exception)
                    {
                        throw new ContentCatalogApiApiException(exception.Message, response, exception);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError(string.Format("response unsuccess with status code: {0}", response.StatusCode));
                    return new ApiResponse<List<Hub>>(response, null);
                }
                logger.LogInformation(string.Format("Exited from ListHubsAsync with response statusCode: {0}", response.StatusCode));
            
                // The body is deserialized as a JSON array into List<Hub>.
                return new ApiResponse<List<Hub>>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<List<Hub>>(response.Content));
            }
        }
    
        /// <summary>
        /// Provisions the account with Hubs service
        /// </summary>
        /// <returns>Task of ApiResponse (Hub)</returns>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Hub>> ProvisionHubAsync(HubsApiProvisionHubRequest request)
        {
            logger.LogInformation("Entered into ProvisionHubAsync ");
            CreateHubRequest createHubRequest = request.createHubRequest;string region = request.region;string xAdsUserId = request.xAdsUserId;string accessToken = request.AccessToken;bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, object> queryParams = new Dictionary<string, object>();

                // POST to the provision action path, which takes neither path nor query
                // parameters.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs:provision", new Dictionary<string, object>(), queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(accessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);

                // The body is assigned before the SetHeader calls, so the message already has
                // Content if a header is ever routed to the content headers.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(createHubRequest);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("POST");

                HttpResponseMessage response;
    
                response = await Service.Client.SendAsync(requestMessage);

                // A failed provision either throws ContentCatalogApiApiException or, with the flag
                // cleared, returns the response with a null Hub.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException exception)
                    {
                        throw new ContentCatalogApiApiException(exception.Message, response, exception);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError(string.Format("response unsuccess with status code: {0}", response.StatusCode));
                    return new ApiResponse<Hub>(response, null);
                }
                logger.LogInformation(string.Format("Exited from ProvisionHubAsync with response statusCode: {0}", response.StatusCode));
            
                // A successful provision returns the hub deserialized from the response body.
                return new ApiResponse<Hub>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<Hub>(response.Content));
            }
        }
    
        /// <summary>
        /// Updates a hub.
        /// </summary>
        /// <returns>Task of ApiResponse (Hub)</returns>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Hub>> UpdateHubAsync(HubsApiUpdateHubRequest request)
        {
            logger.LogInformation("Entered into UpdateHubAsync ");
            string hubId = request.hubId;List<JsonPatchOperation> jsonPatchOperation = request.jsonPatchOperation;string region = request.region;string xAdsUserId = request.xAdsUserId;string accessToken = request.AccessToken;bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                var pathParams = new Dictionary<string, object>()
                {
                    { "hubId", hubId}
                };

                Dictionary<string, object> queryParams = new Dictionary<string, object>();

                // Uses the same path as GetHubAsync; only the PATCH method and the body set below
                // tell the update apart.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hubId}", pathParams, queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(accessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);

                // The whole operation list becomes the JSON body, with the operations in list
                // order.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(jsonPatchOperation);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("PATCH");

                HttpResponseMessage response;
    
                response = await Service.Client.SendAsync(requestMessage);

                // Error handling is the same as in the other three calls, keyed on the request's
                // ThrowOnError flag.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException exception)
                    {
                        throw new ContentCatalogApiApiException(exception.Message, response, exception);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError(string.Format("response unsuccess with status code: {0}", response.StatusCode));
                    return new ApiResponse<Hub>(response, null);
                }
                logger.LogInformation(string.Format("Exited from UpdateHubAsync with response statusCode: {0}", response.StatusCode));
            
                // On success, the updated hub is deserialized from the response body.
                return new ApiResponse<Hub>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<Hub>(response.Content));
            }
        }
    
    }
}
