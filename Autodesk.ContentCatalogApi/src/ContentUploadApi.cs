/*
 * Wraps the upload-request endpoints of a content catalog HTTP service as async methods, each
 * returning the raw response paired with a deserialized model. Every public method takes the same
 * path: it copies the fields of its request object, fills the path placeholders (and, for listing,
 * query parameters) into a URI, and adds Accept, User-Agent, an optional bearer Authorization
 * header and the optional region and x-ads-user-id headers. It then attaches a serialized body
 * when the endpoint takes one and sends through the shared Service.Client. The request's
 * ThrowOnError flag chooses between raising ContentCatalogApiApiException on a failure status and
 * returning an ApiResponse whose data is null. SetQueryParameter and SetHeader decide which
 * optional values reach the wire, and the logger and Service taken from the SDK manager are the
 * only state that persists between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Autodesk.ContentCatalogApi.Model;
using Autodesk.ContentCatalogApi.Client;
using System.Runtime.Serialization;
using Autodesk.Forge.Core;
using Microsoft.Extensions.Logging;
using Autodesk.SDKManager;
using Microsoft.Extensions.Configuration;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Instances keep no per-call state: every method builds and disposes its own
    /// HttpRequestMessage, so the only members read across calls are Service and logger.
    /// </summary>
    public class ContentUploadApi : IContentUploadApi
    {
        /// <summary>
        /// Every public method writes an information entry on entry and on successful exit, and an
        /// error entry when it returns a failure status without throwing.
        /// </summary>
        private ILogger logger;
        /// <summary>
        /// Takes both the HTTP service and the logger from one SDK manager, so requests and log
        /// output follow that manager's configuration; a null sdkManager or ApsClient makes
        /// construction throw NullReferenceException.
        /// </summary>
        public ContentUploadApi(SDKManager.SDKManager sdkManager)
        {
            Service = sdkManager.ApsClient.Service;
            logger = sdkManager.Logger;
        }

        /// <summary>
        /// Adds one query-string entry only when the value counts as set. Enums become the text of
        /// their EnumMember attribute, integers are kept only when positive, and any other non-null
        /// object is stored unchanged. Skipped values leave no key in the dictionary. Because
        /// Dictionary.Add is used, passing the same name twice throws ArgumentException.
        /// </summary>
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {
            // For enums the wire value comes from the EnumMember attribute, not from the C# member
            // name.
            if (value is Enum)
            {
                Type type = value.GetType();
                // Finds the member whose name matches the value's ToString text, keeping only
                // members declared on the enum type itself, and reads its EnumMember attributes.
                object[] memInfo = type.GetMember(value.ToString()).FirstOrDefault(m => m.DeclaringType == type).GetCustomAttributes(typeof(EnumMemberAttribute), false);
                // An enum member without an EnumMember attribute yields an empty array, so that
                // value is left out of the query entirely.
                if (memInfo.Length > 0)
                    dictionary.Add(name, ((EnumMemberAttribute)memInfo[0]).Value);
            }
            else if (value is int)
            {
                // Zero and negative integers count as not set; limit 0 adds nothing, while limit
                // 25 adds "limit" with value 25. A caller therefore cannot send an explicit zero.
                if ((int)value > 0)
                    dictionary.Add(name, value);
            }
            else if (value != null)
                dictionary.Add(name, value);
        }
        /// <summary>
        /// Adds one header from an optional value, converting it to text with
        /// LocalMarshalling.ParameterToString; null values and a default DateTime add nothing.
        /// Content-Range is a content header in System.Net.Http, so it goes on req.Content.Headers,
        /// which needs Content to be assigned first. Other names use TryAddWithoutValidation, which
        /// skips format checks and returns false without adding anything if the name is a content
        /// header.
        /// </summary>
        private void SetHeader(string baseName, object value, HttpRequestMessage req)
        {
            // DateTime is a value type and can never be null, so its default value is what marks
            // it as not supplied.
            if (value is DateTime)
            {
                if ((DateTime)value != default(DateTime))
                    req.Headers.TryAddWithoutValidation(baseName, ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
            }
            else if (value != null)
                if (string.Equals(baseName, "Content-Range"))
                    req.Content.Headers.Add(baseName, ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
                else
                req.Headers.TryAddWithoutValidation(baseName, ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
        }
        /// <summary>
        /// Holds the HTTP client that every method sends through; it is assigned in the constructor
        /// and read again on each call, so replacing it affects later calls only.
        /// </summary>
        public Autodesk.Forge.Core.ForgeService Service { get; set; }

        /// <summary>
        ///  (TEST-ONLY) Approve an existing Content Upload Request
        /// </summary>
        ///<remarks>
        /// Approves an existing Content Upload Request.
        ///</remarks>
        /// <exception cref="Autodesk.ContentCatalogApi.Client.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request for ApproveUploadRequestAsync.</param>
        /// <returns>Task of ApiResponse (UploadRequestModel)</returns>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.UploadRequestModel>> ApproveUploadRequestAsync(ContentUploadApiApproveUploadRequestRequest request)
        {
            // Posts an approval action to the hub's upload-requests:approve endpoint and returns
            // the updated UploadRequestModel. The colon suffix is part of the path template; the
            // cancel and decline methods below differ from this one only in that suffix.
            logger.LogInformation($"Entered into ApproveUploadRequestAsync ");

            // The request object is only read, never changed; copying its fields up front keeps
            // the remaining steps identical across endpoints.
            Guid hubId = request.hubId;
            ApprovalActionRequest approvalActionRequest = request.approvalActionRequest;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            // The message is disposed when the method leaves this block, but the
            // HttpResponseMessage it produced is returned inside ApiResponse and is not disposed
            // here, so the caller owns the response.
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {

                // BuildRequestUri fills {hub-id} from the entry with the same key in the path
                // dictionary; the empty dictionary passed last means no query parameters are
                // added.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hub-id}/upload-requests:approve", new Dictionary<string, object>()
                {
                    { "hub-id", hubId }
                }
        , new Dictionary<string, object>());

                // Requests JSON, the format the success path hands to
                // LocalMarshalling.DeserializeAsync.
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                // Identifies this client library and its language to the service on every call.
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                // A null or empty token leaves out the Authorization header rather than sending a
                // bare "Bearer " prefix; a token "abc" produces the header value "Bearer abc".
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                // The body must be attached before SetHeader runs, because SetHeader writes a
                // Content-Range value onto Content.Headers.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(approvalActionRequest);
                // Both headers are optional: a null string is skipped by SetHeader, so nothing is
                // sent for it, while an empty string is still added.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // set "POST" as Http Method
                requestMessage.Method = new HttpMethod("POST");
                // A transport failure, such as a refused connection, surfaces as an exception from
                // SendAsync before the status checks below, whatever throwOnError holds.
                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
                // throwOnError picks one of two failure contracts: an exception that carries the
                // response, or an ApiResponse with null data that the caller must check.
                if (throwOnError)
                {
                    try
                    {
                        // A failure status is expected to surface here as HttpRequestException,
                        // which the catch converts.
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException hre)
                    {

                        // Rewraps the error so callers see a single exception type that still
                        // holds the HttpResponseMessage and keeps the original exception as its
                        // inner exception.
                        throw new ContentCatalogApiApiException(hre.Message, response, hre);
                    }
                }
                else
                {
                    // Without throwOnError, any status outside 200–299 (404, for example) skips
                    // deserialization, since an error body need not match UploadRequestModel.
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        // Status and body can still be read from the wrapped response; only the
                        // typed data is null.
                        return new ApiResponse<UploadRequestModel>(response, null);
                    }
                }

                // Reached only with a 2xx status, whichever throwOnError value was used.
                logger.LogInformation($"Exited from ApproveUploadRequestAsync with response statusCode: {response.StatusCode}");
                // The body is read and deserialized while still inside the using block, then
                // paired with the response.
                return new ApiResponse<UploadRequestModel>(response, await ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<UploadRequestModel>(response.Content));
            }
        }

        /// <summary>
        ///  (TEST-ONLY) Cancel an existing Content Upload Request
        /// </summary>
        ///<remarks>
        /// Cancels an existing Content Upload Request.
        ///</remarks>
        /// <exception cref="Autodesk.ContentCatalogApi.Client.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request for CancelUploadRequestAsync.</param>
        /// <returns>Task of ApiResponse (UploadRequestModel)</returns>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.UploadRequestModel>> CancelUploadRequestAsync(ContentUploadApiCancelUploadRequestRequest request)
        {
            // Follows the same flow as the approve call but posts to the :cancel variant of the
            // upload-requests path, returning the UploadRequestModel from the reply.
            logger.LogInformation($"Entered into CancelUploadRequestAsync ");

            Guid hubId = request.hubId;
            // Cancel reuses the ApprovalActionRequest body type, so its payload has the same shape
            // as for approve and decline.
            ApprovalActionRequest approvalActionRequest = request.approvalActionRequest;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {

                // The hub id is the only path value, and the :cancel suffix is all that tells this
                // call apart from approve and decline.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hub-id}/upload-requests:cancel", new Dictionary<string, object>()
                {
                    { "hub-id", hubId }
                }
        , new Dictionary<string, object>());

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                // Assigned before the header helper runs, for the same Content-Range ordering
                // reason as in the approve call.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(approvalActionRequest);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // set "POST" as Http Method
                requestMessage.Method = new HttpMethod("POST");
                // The response is awaited before any status check, so both error branches see the
                // complete reply.
                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException hre)
                    {

                        // Callers of cancel receive the same exception type as callers of every
                        // other method here.
                        throw new ContentCatalogApiApiException(hre.Message, response, hre);
                    }
                }
                else
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        // Returning early skips the exit log entry, so only the error entry marks
                        // this outcome.
                        return new ApiResponse<UploadRequestModel>(response, null);
                    }
                }

                logger.LogInformation($"Exited from CancelUploadRequestAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<UploadRequestModel>(response, await ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<UploadRequestModel>(response.Content));
            }
        }

        /// <summary>
        ///  Creates {batchSize} Content Upload Requests
        /// </summary>
        ///<remarks>
        /// Creates a set of Content Upload Requests and returns the set of healthy Upload requests and unprocessed items. Having unprocessed items in the response does not result in failed response. Such items should be retried or handled by the client system as required.
        ///</remarks>
        /// <exception cref="Autodesk.ContentCatalogApi.Client.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request for CreateUploadRequestsAsync.</param>
        /// <returns>Task of ApiResponse (BatchUploadResponse)</returns>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.BatchUploadResponse>> CreateUploadRequestsAsync(ContentUploadApiCreateUploadRequestsRequest request)
        {
            // The status checks look only at the HTTP status, so items the service reports as
            // unprocessed inside a 2xx BatchUploadResponse produce no error log and no exception;
            // callers must inspect the returned data.
            logger.LogInformation($"Entered into CreateUploadRequestsAsync ");

            Guid hubId = request.hubId;
            // The whole list is serialized as the body, so item order and count go to the service
            // as given; the client side applies no size check.
            List<ContentUploadRequest> contentUploadRequest = request.contentUploadRequest;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {

                // Uses the same collection path as the listing call; the POST method set below is
                // what makes this a create rather than a read.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hub-id}/upload-requests", new Dictionary<string, object>()
                {
                    { "hub-id", hubId }
                }
        , new Dictionary<string, object>());

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                // Unlike the action endpoints, the body is a list, not a single model object.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(contentUploadRequest);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // set "POST" as Http Method
                requestMessage.Method = new HttpMethod("POST");
                // One HTTP call carries every item in the list; there is no per-item request or
                // retry here.
                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException hre)
                    {

                        // A failure status for the batch as a whole raises the wrapped exception
                        // when throwOnError is set.
                        throw new ContentCatalogApiApiException(hre.Message, response, hre);
                    }
                }
                else
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        // A failed batch returns null data, so there are no per-item results to
                        // inspect in this case.
                        return new ApiResponse<BatchUploadResponse>(response, null);
                    }
                }

                logger.LogInformation($"Exited from CreateUploadRequestsAsync with response statusCode: {response.StatusCode}");
                // BatchUploadResponse is deserialized only after the status check passes.
                return new ApiResponse<BatchUploadResponse>(response, await ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<BatchUploadResponse>(response.Content));
            }
        }

        /// <summary>
        ///  Decline an existing Content Upload Request
        /// </summary>
        ///<remarks>
        /// Declines an existing Content Upload Request.
        ///</remarks>
        /// <exception cref="Autodesk.ContentCatalogApi.Client.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request for DeclineUploadRequestAsync.</param>
        /// <returns>Task of ApiResponse (UploadRequestModel)</returns>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.UploadRequestModel>> DeclineUploadRequestAsync(ContentUploadApiDeclineUploadRequestRequest request)
        {
            // Builds the same POST as approve and cancel, differing only in the :decline path
            // suffix, and returns the UploadRequestModel from the response.
            logger.LogInformation($"Entered into DeclineUploadRequestAsync ");

            Guid hubId = request.hubId;
            ApprovalActionRequest approvalActionRequest = request.approvalActionRequest;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {

                // Path template with the :decline suffix; hubId fills the {hub-id} placeholder.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hub-id}/upload-requests:decline", new Dictionary<string, object>()
                {
                    { "hub-id", hubId }
                }
        , new Dictionary<string, object>());

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                // The action body is serialized here, before the optional headers are added.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(approvalActionRequest);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // set "POST" as Http Method
                requestMessage.Method = new HttpMethod("POST");
                // Sent through the same shared client as every other call in this class.
                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException hre)
                    {

                        throw new ContentCatalogApiApiException(hre.Message, response, hre);
                    }
                }
                else
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        // A non-2xx decline returns null data, so the caller reads the status from
                        // the response.
                        return new ApiResponse<UploadRequestModel>(response, null);
                    }
                }

                logger.LogInformation($"Exited from DeclineUploadRequestAsync with response statusCode: {response.StatusCode}");
                // Deserializes only after the status check, like the other action endpoints.
                return new ApiResponse<UploadRequestModel>(response, await ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<UploadRequestModel>(response.Content));
            }
        }

        /// <summary>
        ///  Generate download URLs for a given list of URNs
        /// </summary>
        ///<remarks>
        /// Generate a list of pre-signed Blob URL given a list of URNs.
        ///</remarks>
        /// <exception cref="Autodesk.ContentCatalogApi.Client.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request for GenerateDownloadUrlsAsync.</param>
        /// <returns>Task of ApiResponse (BatchUrlsResponse)</returns>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.BatchUrlsResponse>> GenerateDownloadUrlsAsync(ContentUploadApiGenerateDownloadUrlsRequest request)
        {
            // Posts a BatchPresignedUrlsRequest to the download-urls sub-path and returns a
            // BatchUrlsResponse. It shares its body and response types with the upload-URL call;
            // the two differ only in the last path segment.
            logger.LogInformation($"Entered into GenerateDownloadUrlsAsync ");

            Guid hubId = request.hubId;
            // The same request model serves both URL kinds; the path, not the body, chooses which
            // kind comes back.
            BatchPresignedUrlsRequest batchPresignedUrlsRequest = request.batchPresignedUrlsRequest;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {

                // "download-urls" is a fixed segment after upload-requests, so the only
                // placeholder is the hub id.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hub-id}/upload-requests/download-urls", new Dictionary<string, object>()
                {
                    { "hub-id", hubId }
                }
        , new Dictionary<string, object>());

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                // The URL request model is the body; its contents go to the service unchanged.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(batchPresignedUrlsRequest);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // set "POST" as Http Method
                requestMessage.Method = new HttpMethod("POST");
                // The returned URLs exist only in the response body; nothing is cached on this
                // object.
                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException hre)
                    {

                        throw new ContentCatalogApiApiException(hre.Message, response, hre);
                    }
                }
                else
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        // With a failure status and throwOnError off, no URLs are returned and the
                        // data is null.
                        return new ApiResponse<BatchUrlsResponse>(response, null);
                    }
                }

                logger.LogInformation($"Exited from GenerateDownloadUrlsAsync with response statusCode: {response.StatusCode}");
                // Deserializes the URL list into BatchUrlsResponse once the status is 2xx.
                return new ApiResponse<BatchUrlsResponse>(response, await ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<BatchUrlsResponse>(response.Content));
            }
        }

        /// <summary>
        ///  Generate presigned URLs for a given content upload request
        /// </summary>
        ///<remarks>
        /// Generate presigned URLs for a given content upload request
        ///</remarks>
        /// <exception cref="Autodesk.ContentCatalogApi.Client.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request for GenerateUploadUrlsAsync.</param>
        /// <returns>Task of ApiResponse (BatchUrlsResponse)</returns>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.BatchUrlsResponse>> GenerateUploadUrlsAsync(ContentUploadApiGenerateUploadUrlsRequest request)
        {
            // Same construction as the download-URL call but aimed at the upload-urls segment; the
            // generated URLs come back in a BatchUrlsResponse.
            logger.LogInformation($"Entered into GenerateUploadUrlsAsync ");

            Guid hubId = request.hubId;
            // Uses the same body type as the download-URL call.
            BatchPresignedUrlsRequest batchPresignedUrlsRequest = request.batchPresignedUrlsRequest;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {

                // Only the upload-urls segment separates this request from the download-URL one.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hub-id}/upload-requests/upload-urls", new Dictionary<string, object>()
                {
                    { "hub-id", hubId }
                }
        , new Dictionary<string, object>());

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                // The body is set before the optional headers, keeping the order SetHeader depends
                // on.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(batchPresignedUrlsRequest);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // set "POST" as Http Method
                requestMessage.Method = new HttpMethod("POST");
                // Sends the POST; both status paths below behave as in the other methods.
                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException hre)
                    {

                        throw new ContentCatalogApiApiException(hre.Message, response, hre);
                    }
                }
                else
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        // A failed upload-URL request returns null data rather than an empty list.
                        return new ApiResponse<BatchUrlsResponse>(response, null);
                    }
                }

                logger.LogInformation($"Exited from GenerateUploadUrlsAsync with response statusCode: {response.StatusCode}");
                // The 2xx body is read into BatchUrlsResponse.
                return new ApiResponse<BatchUrlsResponse>(response, await ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<BatchUrlsResponse>(response.Content));
            }
        }

        /// <summary>
        ///  Get an existing Content Upload Requests
        /// </summary>
        ///<remarks>
        /// Returns one Content Upload Requests for a specified Upload Request.
        ///</remarks>
        /// <exception cref="Autodesk.ContentCatalogApi.Client.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request for GetUploadRequestAsync.</param>
        /// <returns>Task of ApiResponse (UploadRequestModel)</returns>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.UploadRequestModel>> GetUploadRequestAsync(ContentUploadApiGetUploadRequestRequest request)
        {
            // Fetches one upload request by id with a GET and no body; the two Guids fill the hub
            // and upload-request placeholders in the path.
            logger.LogInformation($"Entered into GetUploadRequestAsync ");

            Guid hubId = request.hubId;
            // uploadRequestId is a Guid, so an unset value is Guid.Empty, not null, and it is
            // still placed in the path.
            Guid uploadRequestId = request.uploadRequestId;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {

                // Both placeholders come from one dictionary; for hub id h and request id r the
                // path becomes /v2/hubs/h/upload-requests/r.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hub-id}/upload-requests/{upload-request-id}", new Dictionary<string, object>()
                {
                    { "hub-id", hubId }, { "upload-request-id", uploadRequestId }
                }
        , new Dictionary<string, object>());

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                // No Content is assigned for this GET; SetHeader touches Content only for the
                // Content-Range name, which neither header here uses.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // set "GET" as Http Method
                requestMessage.Method = new HttpMethod("GET");
                // No body is sent, so the reply depends only on the path ids and headers.
                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException hre)
                    {

                        throw new ContentCatalogApiApiException(hre.Message, response, hre);
                    }
                }
                else
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        // An unknown id with a failure status yields null data when throwOnError
                        // is off.
                        return new ApiResponse<UploadRequestModel>(response, null);
                    }
                }

                logger.LogInformation($"Exited from GetUploadRequestAsync with response statusCode: {response.StatusCode}");
                // On a 2xx status the single model is deserialized from the body.
                return new ApiResponse<UploadRequestModel>(response, await ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<UploadRequestModel>(response.Content));
            }
        }

        /// <summary>
        ///  List the Content Upload Requests
        /// </summary>
        ///<remarks>
        /// Returns all Content Upload Requests
        ///</remarks>
        /// <exception cref="Autodesk.ContentCatalogApi.Client.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request for ListUploadRequestsAsync.</param>
        /// <returns>Task of ApiResponse (ListUploadRequestsResponse)</returns>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.ListUploadRequestsResponse>> ListUploadRequestsAsync(ContentUploadApiListUploadRequestsRequest request)
        {
            // Reads one page of upload requests with a GET, sending the paging values as query
            // parameters through SetQueryParameter rather than in the path.
            logger.LogInformation($"Entered into ListUploadRequestsAsync ");

            Guid hubId = request.hubId;
            // limit is a plain int, so 0 is its unset value; SetQueryParameter drops 0 and
            // negatives, and the query then carries no limit.
            int limit = request.limit;
            // A non-null cursorState is sent as given; null leaves it out of the query.
            string cursorState = request.cursorState;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                // Built fresh for each call, so no parameter carries over between calls; the two
                // names added below differ, as Dictionary.Add requires.
                Dictionary<string, object> queryParameters = new Dictionary<string, object>();
                // With limit 10 and cursorState null, only limit=10 is added, so the query ends up
                // with a single parameter.
                SetQueryParameter("limit", limit, queryParameters);
                SetQueryParameter("cursorState", cursorState, queryParameters);

                // Unlike the other methods, the filled query dictionary is passed here, so
                // BuildRequestUri adds the kept parameters to the URI.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hub-id}/upload-requests", new Dictionary<string, object>()
                {
                    { "hub-id", hubId }
                }
        , queryParameters);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                // A GET carries no Content, and neither header name here is Content-Range, so both
                // go to the request headers.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // set "GET" as Http Method
                requestMessage.Method = new HttpMethod("GET");
                // Sends the GET built from the path and the kept query parameters.
                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException hre)
                    {

                        throw new ContentCatalogApiApiException(hre.Message, response, hre);
                    }
                }
                else
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        // A failed page read returns null data.
                        return new ApiResponse<ListUploadRequestsResponse>(response, null);
                    }
                }

                logger.LogInformation($"Exited from ListUploadRequestsAsync with response statusCode: {response.StatusCode}");
                // The page is deserialized into ListUploadRequestsResponse after a 2xx status.
                return new ApiResponse<ListUploadRequestsResponse>(response, await ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<ListUploadRequestsResponse>(response.Content));
            }
        }

        /// <summary>
        ///  Update an existing Content Upload Requests
        /// </summary>
        ///<remarks>
        /// Returns the updated  Content Upload Requests for a specified Upload Request.
        ///</remarks>
        /// <exception cref="Autodesk.ContentCatalogApi.Client.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request for UpdateUploadRequestAsync.</param>
        /// <returns>Task of ApiResponse (UploadRequestModel)</returns>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<Autodesk.ContentCatalogApi.Model.UploadRequestModel>> UpdateUploadRequestAsync(ContentUploadApiUpdateUploadRequestRequest request)
        {
            // Sends a PATCH whose body is a list of JsonPatchOperation items to one upload
            // request's path and returns the UploadRequestModel from the reply.
            logger.LogInformation($"Entered into UpdateUploadRequestAsync ");

            Guid hubId = request.hubId;
            Guid uploadRequestId = request.uploadRequestId;
            // The operations are serialized in list order, and the list itself is the body rather
            // than being wrapped in another object.
            List<JsonPatchOperation> jsonPatchOperation = request.jsonPatchOperation;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {

                // Uses the same path as the single-request GET; the PATCH method set below is what
                // turns the read into an update.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hub-id}/upload-requests/{upload-request-id}", new Dictionary<string, object>()
                {
                    { "hub-id", hubId }, { "upload-request-id", uploadRequestId }
                }
        , new Dictionary<string, object>());

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                // The patch list is attached before the headers, as in the other calls that send a
                // body.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(jsonPatchOperation);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // set "PATCH" as Http Method
                requestMessage.Method = new HttpMethod("PATCH");
                // Sends the PATCH through the shared client; the status handling matches every
                // other method.
                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException hre)
                    {

                        // A rejected patch raises the wrapped exception, which keeps the response
                        // for inspection.
                        throw new ContentCatalogApiApiException(hre.Message, response, hre);
                    }
                }
                else
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        // With throwOnError off, a rejected patch returns null data, and the
                        // caller reads the status from the response.
                        return new ApiResponse<UploadRequestModel>(response, null);
                    }
                }

                logger.LogInformation($"Exited from UpdateUploadRequestAsync with response statusCode: {response.StatusCode}");
                // After a 2xx status, the body is deserialized into UploadRequestModel.
                return new ApiResponse<UploadRequestModel>(response, await ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<UploadRequestModel>(response.Content));
            }
        }
    }
}
