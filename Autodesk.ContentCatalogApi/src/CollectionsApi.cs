/*
 * Calls the content catalog collection endpoints over HTTP. Each public method copies its request
 * object into locals and builds a message for a path under /v2/hubs/{hubId}/collections. It adds
 * JSON Accept and User-Agent headers, a bearer token when one is given, and optional headers
 * through SetHeader, then sends the message with the ForgeService client taken from the SDK
 * manager in the constructor. SetQueryParameter decides which optional values become query
 * parameters. After sending, ThrowOnError chooses between rethrowing a failed status as
 * ContentCatalogApiApiException and logging it while returning the response with no data;
 * successful bodies are deserialized into typed models wrapped in ApiResponse, except for the
 * delete calls, which return the raw response.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;
using Autodesk.ContentCatalogApi.Client;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Configuration;
using Autodesk.SDKManager;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// The definition of the <see cref="CollectionsApi"/> class that implements <see cref="ICollectionsApi"/>
    /// </summary>
    public partial class CollectionsApi : ICollectionsApi
    {
        /// <summary>
        /// Logger taken from the SDK manager at construction; each endpoint writes an entry and an
        /// exit message through it, plus an error message when a failed response is returned
        /// without throwing.
        /// </summary>
        private readonly ILogger logger;
        /// <summary>
        /// Initializes a new instance of the <see cref="CollectionsApi"/> class
        /// </summary>
        /// <param name="sdkManager">The forge SDK service used to query APS with SSL Client and to (de)serialize request/response.</param>
        public CollectionsApi(SDKManager.SDKManager sdkManager)
        {
            // Only the service is kept from the manager's client; every request in this class is
            // sent through Service.Client, so assigning the public Service property later
            // redirects all calls made afterwards, while the logger stays fixed.
            this.Service = sdkManager.ApsClient.Service;
            this.logger = sdkManager.Logger;
        }

        /// <summary>
        /// set query parameter
        /// </summary>
        /// <param name="name">parameter name</param>
        /// <param name="value">parameter value</param>
        /// <param name="dictionary">dictionary to which parameter will be added</param>
        private void SetQueryParameter(string name, dynamic value, Dictionary<string, dynamic> dictionary)
        {
            // Decides by runtime type whether an optional value becomes a query parameter. Enums
            // are sent as the text of their EnumMember attribute rather than their C# name, and an
            // enum member without that attribute adds nothing. Because Dictionary.Add is used,
            // passing the same name twice throws ArgumentException.
            if(value is System.Enum){
                Type type = value.GetType();
                // Looks up the member named by the enum value's ToString, keeping only members
                // declared on the enum type itself, and reads its EnumMember attributes without
                // searching inherited ones.
                object[] memInfo = type.GetMember((string)value.ToString()).FirstOrDefault(m => m.DeclaringType == type).GetCustomAttributes(typeof(EnumMemberAttribute), false);
                if(memInfo.Length > 0)
                    dictionary.Add(name, ((EnumMemberAttribute)memInfo[0]).Value);
            } else if(value is int){
                // Integers count as unset unless positive: a limit of 0 (the default for an int
                // property) or -5 adds no parameter, while 25 adds limit=25.
                if(value>0)
                    dictionary.Add(name, value);
            } else if (value!=null) {
                // Any other non-null value, including an empty string, is added unchanged; null
                // leaves the parameter out.
                dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// set header to request message. Adding to header at IHttpClientFactory level is erroring saying singular header already exists for this operation
        /// 
        /// </summary>
        /// <param name="baseName">header name</param>
        /// <param name="value">headerObject</param>
        /// <param name="req">Request Message</param>
        private void SetHeader(string baseName, dynamic value, HttpRequestMessage req){

            // Headers are added to each request message rather than to the shared client. A
            // DateTime equal to DateTime.MinValue, the type's default, counts as absent and sends
            // no header.
            if (value is System.DateTime)
            {
                if ((System.DateTime)value != System.DateTime.MinValue)
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
            }
            else if (value != null)
            {
                // Content-Range is a content header, which the request header collection refuses,
                // so it goes on req.Content.Headers instead. That branch needs Content to be set
                // first, and it uses Add, which validates the value and throws on a malformed one.
                // Other names go through TryAddWithoutValidation, which skips format checks. A
                // null value adds nothing.
                if(!string.Equals(baseName,"Content-Range"))
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                else
                    req.Content.Headers.Add(baseName, LocalMarshalling.ParameterToString(value));
            }
        }

        /// <summary>
        /// The forge SDK service used to query APS with SSL Client and to (de)serialize request/response.
        /// </summary>
        public ForgeService Service { get; set; }


        /// <summary>
        /// Create
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">hubId, collectionRequest, region, xAdsUserId, AccessToken and ThrowOnError for the APS Request</param>
        /// <returns>Task of ApiResponse (CollectionResponse)</returns>
        public async Task<ApiResponse<CollectionResponse>> CreateCollectionAsync(CollectionsApiCreateCollectionRequest request)
        {
            // Sends the collection description as a POST body to the hub's collections path and
            // returns the created collection deserialized from the response.
            logger.LogInformation($"Entered into CreateCollectionAsync ");

            var hubId = request.hubId;
            var collectionRequest = request.collectionRequest;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken;
            // ThrowOnError decides below whether a failed status throws or is handed back with
            // empty data.
            var ThrowOnError = request.ThrowOnError;
            // The using block disposes the request message, and with it the serialized body, when
            // the method returns. The response is not disposed here; it passes to the caller
            // inside ApiResponse.
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                // This endpoint takes no query parameters, so an empty dictionary is passed. The
                // path dictionary's keys match the braced placeholder names in the template.
                Dictionary<string, dynamic> queryParams = new Dictionary<string, dynamic>();
                Dictionary<string, dynamic> inputDictionary = new Dictionary<string, dynamic>{
                    { "hubId", hubId },
                };
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/collections", inputDictionary, queryParams);

                // Accept and User-Agent are fixed for every call and are set on the message, not
                // on the shared client.
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                // The bearer header is added only when a token is given; a null or empty token
                // sends the request with no Authorization header.
                if (!string.IsNullOrEmpty(AccessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
                }

                // The body is set before the SetHeader calls. That order matters only for a
                // Content-Range header, which SetHeader writes onto this content.
                requestMessage.Content = Marshalling.Serialize(collectionRequest);
                // A null region or user id leaves its header out, since SetHeader adds nothing for
                // null.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("POST");
                // The status is checked only after the response comes back, so a failing call
                // still completes the send before either branch below runs.
                var response = await Service.Client.SendAsync(requestMessage);

                // With ThrowOnError, a failure that the status check raises as
                // HttpRequestException is rethrown as ContentCatalogApiApiException carrying the
                // message, the response and the original exception.
                if(ThrowOnError){
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch(HttpRequestException exp)
                    {
                        throw new ContentCatalogApiApiException(exp.Message, response, exp);
                    }
                }

                else if(!response.IsSuccessStatusCode){
                    // With ThrowOnError false, a non-success status is logged and returned with
                    // null data, and the body is never deserialized. Callers must check the status
                    // before reading the data.
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<CollectionResponse>(response,null);
                }

                logger.LogInformation($"Exited from CreateCollectionAsync with response statusCode: {response.StatusCode}");
                // Exceptions thrown while deserializing are not wrapped as
                // ContentCatalogApiApiException, because the catch above covers only the status
                // check.
                return new ApiResponse<CollectionResponse>(response,await LocalMarshalling.DeserializeAsync<CollectionResponse>(response.Content));
            }
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">hubId, collectionId, region, xAdsUserId, AccessToken and ThrowOnError for the APS Request</param>
        /// <returns>Task of HttpResponseMessage</returns>
        public async Task<HttpResponseMessage> DeleteCollectionAsync(CollectionsApiDeleteCollectionRequest request)
        {
            // Sends a DELETE for one collection. There is no body to decode, so the raw
            // HttpResponseMessage is returned instead of an ApiResponse.
            logger.LogInformation($"Entered into DeleteCollectionAsync ");

            var hubId = request.hubId;
            var collectionId = request.collectionId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken;
            var ThrowOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, dynamic> queryParams = new Dictionary<string, dynamic>();
                // Both hubId and collectionId fill placeholders in the path; there are no query
                // parameters and no request body.
                Dictionary<string, dynamic> inputDictionary = new Dictionary<string, dynamic>{
                    { "hubId", hubId },
                    { "collectionId", collectionId },
                };
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/collections/{collectionId}", inputDictionary, queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(AccessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
                }

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("DELETE");
                var response = await Service.Client.SendAsync(requestMessage);

                // Status handling matches CreateCollectionAsync, except that the failure and
                // success paths return the same response object and differ only in log level.
                if(ThrowOnError){
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch(HttpRequestException exp)
                    {
                        throw new ContentCatalogApiApiException(exp.Message, response, exp);
                    }
                }
                else if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    // The caller owns this response and its disposal; the using block disposes
                    // only the request message.
                    return response;
                }

                logger.LogInformation($"Exited from DeleteCollectionAsync with response statusCode: {response.StatusCode}");
                return response;
            }
        }

        /// <summary>
        /// Delete the current thumbnail
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">hubId, collectionId, region, xAdsUserId, AccessToken and ThrowOnError for the APS Request</param>
        /// <returns>Task of HttpResponseMessage</returns>
        public async Task<HttpResponseMessage> DeleteThumbnailAsync(CollectionsApiDeleteThumbnailRequest request)
        {
            // Removes a collection's thumbnail with a DELETE on the thumbnail path. The two
            // thumbnail URL calls below use the same URI, and only the HTTP method differs.
            logger.LogInformation($"Entered into DeleteThumbnailAsync ");

            var hubId = request.hubId;
            var collectionId = request.collectionId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken;
            var ThrowOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, dynamic> queryParams = new Dictionary<string, dynamic>();
                Dictionary<string, dynamic> inputDictionary = new Dictionary<string, dynamic>{
                    { "hubId", hubId },
                    { "collectionId", collectionId },
                };
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/collections/{collectionId}/thumbnail", inputDictionary, queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(AccessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
                }

                // No body or precondition header is sent; region and user id are the only optional
                // headers here.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("DELETE");
                var response = await Service.Client.SendAsync(requestMessage);

                // Status handling mirrors DeleteCollectionAsync: when ThrowOnError is false, the
                // raw response is returned whether or not it succeeded.
                if(ThrowOnError){
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch(HttpRequestException exp)
                    {
                        throw new ContentCatalogApiApiException(exp.Message, response, exp);
                    }
                }
                else if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return response;
                }

                logger.LogInformation($"Exited from DeleteThumbnailAsync with response statusCode: {response.StatusCode}");
                return response;
            }
        }

        /// <summary>
        /// Generate a download URL for a thumbnail
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">hubId, collectionId, region, xAdsUserId, AccessToken and ThrowOnError for the APS Request</param>
        /// <returns>Task of ApiResponse (ThumbnailDownloadUrlResponse)</returns>
        public async Task<ApiResponse<ThumbnailDownloadUrlResponse>> GenerateThumbnailDownloadUrlAsync(CollectionsApiGenerateThumbnailDownloadUrlRequest request)
        {
            // Requests a download URL for the collection's thumbnail with a GET on the thumbnail
            // path and returns it as ThumbnailDownloadUrlResponse.
            logger.LogInformation($"Entered into GenerateThumbnailDownloadUrlAsync ");

            var hubId = request.hubId;
            var collectionId = request.collectionId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken;
            var ThrowOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, dynamic> queryParams = new Dictionary<string, dynamic>();
                Dictionary<string, dynamic> inputDictionary = new Dictionary<string, dynamic>{
                    { "hubId", hubId },
                    { "collectionId", collectionId },
                };
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/collections/{collectionId}/thumbnail", inputDictionary, queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(AccessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
                }

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                // GET on this URI; DeleteThumbnailAsync and GenerateThumbnailUploadUrlAsync send
                // DELETE and POST to the same address.
                requestMessage.Method = new HttpMethod("GET");
                var response = await Service.Client.SendAsync(requestMessage);

                if(ThrowOnError){
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch(HttpRequestException exp)
                    {
                        throw new ContentCatalogApiApiException(exp.Message, response, exp);
                    }
                }
                else if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    // A failed status yields an ApiResponse with null data rather than a partly
                    // read body.
                    return new ApiResponse<ThumbnailDownloadUrlResponse>(response,null);
                }

                logger.LogInformation($"Exited from GenerateThumbnailDownloadUrlAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<ThumbnailDownloadUrlResponse>(response,await LocalMarshalling.DeserializeAsync<ThumbnailDownloadUrlResponse>(response.Content));
            }
        }

        /// <summary>
        /// Generate an upload URL for a thumbnail
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">hubId, collectionId, region, xAdsUserId, AccessToken and ThrowOnError for the APS Request</param>
        /// <returns>Task of ApiResponse (ThumbnailUploadUrlResponse)</returns>
        public async Task<ApiResponse<ThumbnailUploadUrlResponse>> GenerateThumbnailUploadUrlAsync(CollectionsApiGenerateThumbnailUploadUrlRequest request)
        {
            // Asks for an upload URL for the thumbnail with a POST to the thumbnail path; the
            // reply is deserialized into ThumbnailUploadUrlResponse.
            logger.LogInformation($"Entered into GenerateThumbnailUploadUrlAsync ");

            var hubId = request.hubId;
            var collectionId = request.collectionId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken;
            var ThrowOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, dynamic> queryParams = new Dictionary<string, dynamic>();
                Dictionary<string, dynamic> inputDictionary = new Dictionary<string, dynamic>{
                    { "hubId", hubId },
                    { "collectionId", collectionId },
                };
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/collections/{collectionId}/thumbnail", inputDictionary, queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(AccessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
                }


                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                // No Content is assigned in this method, so this POST goes out without a body,
                // unlike CreateCollectionAsync.
                requestMessage.Method = new HttpMethod("POST");
                var response = await Service.Client.SendAsync(requestMessage);

                if(ThrowOnError){
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch(HttpRequestException exp)
                    {
                        throw new ContentCatalogApiApiException(exp.Message, response, exp);
                    }
                }
                else if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<ThumbnailUploadUrlResponse>(response,null);
                }

                logger.LogInformation($"Exited from GenerateThumbnailUploadUrlAsync with response statusCode: {response.StatusCode}");
                // Only a successful status reaches this line, because the non-throwing failure
                // path returned earlier with null data.
                return new ApiResponse<ThumbnailUploadUrlResponse>(response,await LocalMarshalling.DeserializeAsync<ThumbnailUploadUrlResponse>(response.Content));
            }
        }

        /// <summary>
        /// Get
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">hubId, collectionId, ifNoneMatch, region, xAdsUserId, AccessToken and ThrowOnError for the APS Request</param>
        /// <returns>Task of ApiResponse (CollectionResponse)</returns>
        public async Task<ApiResponse<CollectionResponse>> GetCollectionAsync(CollectionsApiGetCollectionRequest request)
        {
            // Fetches one collection by hub and collection id, optionally made conditional through
            // If-None-Match.
            logger.LogInformation($"Entered into GetCollectionAsync ");

            var hubId = request.hubId;
            var collectionId = request.collectionId;
            var ifNoneMatch = request.ifNoneMatch;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken;
            var ThrowOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, dynamic> queryParams = new Dictionary<string, dynamic>();
                Dictionary<string, dynamic> inputDictionary = new Dictionary<string, dynamic>{
                    { "hubId", hubId },
                    { "collectionId", collectionId },
                };
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/collections/{collectionId}", inputDictionary, queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(AccessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
                }

                // A null ifNoneMatch sends no If-None-Match header, so the request is
                // unconditional. Any other value is sent as given, with no quoting or validation
                // added.
                SetHeader("If-None-Match", ifNoneMatch, requestMessage);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("GET");
                var response = await Service.Client.SendAsync(requestMessage);

                // Without ThrowOnError, a 304 Not Modified answer falls outside 200–299, so
                // IsSuccessStatusCode is false and it is logged as an error and returned with null
                // data.
                if(ThrowOnError){
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch(HttpRequestException exp)
                    {
                        throw new ContentCatalogApiApiException(exp.Message, response, exp);
                    }
                }
                else if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<CollectionResponse>(response,null);
                }

                logger.LogInformation($"Exited from GetCollectionAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<CollectionResponse>(response,await LocalMarshalling.DeserializeAsync<CollectionResponse>(response.Content));
            }
        }

        /// <summary>
        /// List current collections
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">hubId, the optional filter, sort, limit and cursorState (a cursor that defines which page of results to return), region, xAdsUserId, AccessToken and ThrowOnError for the APS Request</param>
        /// <returns>Task of ApiResponse (ListCollectionsResponse)</returns>
        public async Task<ApiResponse<ListCollectionsResponse>> ListCollectionsAsync(CollectionsApiListCollectionsRequest request)
        {
            // Lists a hub's collections one page at a time. Filter, sort, limit and cursorState
            // become query parameters only when SetQueryParameter accepts them.
            logger.LogInformation($"Entered into ListCollectionsAsync ");

            var hubId = request.hubId;
            var filter = request.filter;
            var sort = request.sort;
            var limit = request.limit;
            var cursorState = request.cursorState;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken;
            var ThrowOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, dynamic> queryParams = new Dictionary<string, dynamic>();
                Dictionary<string, dynamic> inputDictionary = new Dictionary<string, dynamic>{
                    { "hubId", hubId },
                };
                // Each optional value is filtered by its runtime type. A null filter, sort or
                // cursorState is dropped, and limit is sent only when positive, so 0 sends nothing
                // while 50 sends limit=50. An enum value is sent as its EnumMember text.
                SetQueryParameter("filter",filter, queryParams);
                SetQueryParameter("sort",sort, queryParams);
                SetQueryParameter("limit",limit, queryParams);
                SetQueryParameter("cursorState",cursorState, queryParams);
                // The query dictionary must be complete here, since BuildRequestUri reads it once;
                // parameters added after this line would not reach the request.
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/collections", inputDictionary, queryParams);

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

                if(ThrowOnError){
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch(HttpRequestException exp)
                    {
                        throw new ContentCatalogApiApiException(exp.Message, response, exp);
                    }
                }
                else if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<ListCollectionsResponse>(response,null);
                }

                logger.LogInformation($"Exited from ListCollectionsAsync with response statusCode: {response.StatusCode}");
                // Each call returns one page; further pages take another call with a different
                // cursorState.
                return new ApiResponse<ListCollectionsResponse>(response,await LocalMarshalling.DeserializeAsync<ListCollectionsResponse>(response.Content));
            }
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">hubId, collectionId, jsonPatchOperation, ifMatch, region, xAdsUserId, AccessToken and ThrowOnError for the APS Request</param>
        /// <returns>Task of ApiResponse (CollectionResponse)</returns>
        public async Task<ApiResponse<CollectionResponse>> UpdateCollectionAsync(CollectionsApiUpdateCollectionRequest request)
        {
            // Serializes jsonPatchOperation as the body of a PATCH to the collection's path and
            // returns the updated collection.
            logger.LogInformation($"Entered into UpdateCollectionAsync ");

            var hubId = request.hubId;
            var collectionId = request.collectionId;
            var jsonPatchOperation = request.jsonPatchOperation;
            var ifMatch = request.ifMatch;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var AccessToken = request.AccessToken;
            var ThrowOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, dynamic> queryParams = new Dictionary<string, dynamic>();
                Dictionary<string, dynamic> inputDictionary = new Dictionary<string, dynamic>{
                    { "hubId", hubId },
                    { "collectionId", collectionId },
                };
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/hubs/{hubId}/collections/{collectionId}", inputDictionary, queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(AccessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
                }

                // As in CreateCollectionAsync, the body is set before the headers. A null ifMatch
                // sends the patch with no If-Match header, so it carries no precondition.
                requestMessage.Content = Marshalling.Serialize(jsonPatchOperation);
                SetHeader("If-Match", ifMatch, requestMessage);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("PATCH");
                var response = await Service.Client.SendAsync(requestMessage);

                // Any non-success status follows the shared handling: a wrapped exception with
                // ThrowOnError, and otherwise a logged error and null data.
                if(ThrowOnError){
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch(HttpRequestException exp)
                    {
                        throw new ContentCatalogApiApiException(exp.Message, response, exp);
                    }
                }
                else if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<CollectionResponse>(response,null);
                }

                logger.LogInformation($"Exited from UpdateCollectionAsync with response statusCode: {response.StatusCode}");
                // On success the body is deserialized as CollectionResponse, the same model that
                // the create and get calls return.
                return new ApiResponse<CollectionResponse>(response,await LocalMarshalling.DeserializeAsync<CollectionResponse>(response.Content));
            }
        }

    }
}
