/*
 * Holds one parameter class per job-run operation and the JobRunsApi class that turns each of them
 * into an HTTP call. Every operation follows the same path. It copies the request fields into
 * locals, collects query parameters with SetQueryParameter, fills the path template, adds Accept,
 * User-Agent, an optional bearer token and, through SetHeader, the region and x-ads-user-id
 * headers. It then sends the message through the shared Service.Client. Create and patch also
 * serialize a body, which is assigned before the headers. Depending on ThrowOnError, a failure
 * either throws ContentCatalogApiApiException or returns the response with null data. Successes
 * are deserialized, except delete, which hands back the raw response.
 */
using Autodesk.ContentCatalogApi.Model;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.Forge.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net;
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
    public class JobRunsApiCreateJobRunRequest
    {
        /// <summary>
        /// The ID of the job definition to create the new run.
        /// </summary>
        public Guid jobDefinitionId { get; set; }

        /// <summary>
        /// Serialized by CreateJobRunAsync into the JSON body of the POST.
        /// </summary>
        public JobRunCreateRequest jobRunCreateRequest { get; set; }

        /// <summary>
        /// Sent as the region header; when null the header is left out.
        /// </summary>
        public string region { get; set; }

        /// <summary>
        /// Sent as the x-ads-user-id header and left out when null.
        /// </summary>
        public string xAdsUserId { get; set; }

        /// <summary>
        /// Used as a bearer token in the Authorization header, but only when it is neither null nor
        /// empty.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// True by default, so a failed create throws; set it to false to get the response back
        /// with a null JobRun instead.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }



    /// <summary>
    /// Represents the parameters of the API
    /// </summary>
    public class JobRunsApiDeleteJobRunRequest
    {
        /// <summary>
        /// The job run ID
        /// </summary>
        public Guid runId { get; set; }

        /// <summary>
        /// Goes to the region header of the DELETE request.
        /// </summary>
        public string region { get; set; }

        public string xAdsUserId { get; set; }

        /// <summary>
        /// Null or empty means the DELETE is sent without an Authorization header from this code.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// When false, DeleteJobRunAsync returns a failed response instead of throwing, and its
        /// status code is the only sign of the failure.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }



    /// <summary>
    /// Represents the parameters of the API
    /// </summary>
    public class JobRunsApiGetJobRunRequest
    {
        /// <summary>
        /// The job run ID
        /// </summary>
        public Guid runId { get; set; }

        /// <summary>
        /// Header value for the GET; null leaves the region header off.
        /// </summary>
        public string region { get; set; }

        public string xAdsUserId { get; set; }

        /// <summary>
        /// Added as "Bearer " plus the token when not empty.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// When false, a failed get returns an ApiResponse whose data is null.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }



    /// <summary>
    /// Represents the parameters of the API
    /// </summary>
    public class JobRunsApiGetJobsRunsRequest
    {
        /// <summary>
        /// Filters the results by job run properties.
        /// </summary>
        public string filter { get; set; }

        /// <summary>
        /// Maximum number of items to return in a page.
        /// Default: 50
        /// Max: 100
        /// </summary>
        public int limit { get; set; }

        /// <summary>
        /// The cursor state (bookmark) in a paginated response. 
        /// </summary>
        public string cursorState { get; set; }

        /// <summary>
        /// Sent as a header, while filter, limit and cursorState above go into the query string.
        /// </summary>
        public string region { get; set; }

        public string xAdsUserId { get; set; }

        /// <summary>
        /// Bearer token for the listing call; nothing is sent for an empty value.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Defaults to true; false lets a failed page come back as a response with null data.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }



    /// <summary>
    /// Represents the parameters of the API
    /// </summary>
    public class JobRunsApiListJobRunsRequest
    {
        /// <summary>
        /// The job definition ID
        /// </summary>
        public Guid jobDefinitionId { get; set; }

        /// <summary>
        /// Filters the results by job run properties.
        /// </summary>
        public string filter { get; set; }

        /// <summary>
        /// Maximum number of items to return in a page.
        /// Default: 50
        /// Max: 100
        /// </summary>
        public int limit { get; set; }

        /// <summary>
        /// The cursor state (bookmark) in a paginated response. 
        /// </summary>
        public string cursorState { get; set; }

        /// <summary>
        /// Header value; unlike filter, limit and cursorState it never appears in the URI.
        /// </summary>
        public string region { get; set; }

        public string xAdsUserId { get; set; }

        /// <summary>
        /// Added to the Authorization header as a bearer token when non-empty.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Defaults to true, so a failed listing throws ContentCatalogApiApiException.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }



    /// <summary>
    /// Represents the parameters of the API
    /// </summary>
    public class JobRunsApiPatchJobRunRequest
    {
        /// <summary>
        /// The job run ID.
        /// </summary>
        public Guid runId { get; set; }

        /// <summary>
        /// Serialized as a JSON array for the PATCH body, so the list order is the order of the
        /// operations in the payload.
        /// </summary>
        public List<Model.JsonPatchOperation> jsonPatchOperation { get; set; }

        /// <summary>
        /// Sent as the region header of the PATCH; null omits it.
        /// </summary>
        public string region { get; set; }

        public string xAdsUserId { get; set; }

        /// <summary>
        /// Without a non-empty token, no Authorization header is added.
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// When true, a rejected patch surfaces as ContentCatalogApiApiException carrying the
        /// response.
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class JobRunsApi : IJobRunsApi
    {
        /// <summary>
        /// Set once in the constructor and shared by every operation for its entry, exit and
        /// failure log lines.
        /// </summary>
        private Microsoft.Extensions.Logging.ILogger logger;

        /// <summary>
        /// Only the service and the logger are kept between calls; each operation builds and
        /// disposes its own request message.
        /// </summary>
        public JobRunsApi(Autodesk.SDKManager.SDKManager sdkManager)
        {
            Service = sdkManager.ApsClient.Service;
            logger = sdkManager.Logger;
        }

        /// <summary>
        /// Query string helper for the listing operations. Null values are dropped, and ints are
        /// sent only when above zero, so limit 0 is omitted while limit 100 is sent as 100. An enum
        /// is written with its EnumMember text and dropped when it has none.
        /// </summary>
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {
            if (value is Enum)
            {
                var type = value.GetType();
                var memInfo = type.GetMember(value.ToString());
                // Looks up the member by its name on the enum's own type and reads its EnumMember
                // attribute from there.
                var attributes = memInfo.FirstOrDefault(m => m.DeclaringType == type).GetCustomAttributes(typeof(System.Runtime.Serialization.EnumMemberAttribute), false);

                if (attributes.Length > 0)
                {
                    dictionary.Add(name, ((System.Runtime.Serialization.EnumMemberAttribute)attributes[0]).Value);
                }
            }
            else if (value is int)
            {
                if ((int)value > 0)
                    dictionary.Add(name, value);
            }
            else if (value != null)
            {
                dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// Adds a header from a value converted by LocalMarshalling.ParameterToString and skips
        /// null. Content-Range belongs to the content, so it goes to req.Content.Headers, and any
        /// caller passing that name must have set the body first.
        /// </summary>
        private void SetHeader(string baseName, object value, HttpRequestMessage req)
        {
            if (value is DateTime && (DateTime)value != DateTime.MinValue)
            {
                req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
            }
            else if (value != null)
            {
                if (!string.Equals(baseName, "Content-Range"))
                {
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
                else
                {
                    req.Content.Headers.Add(baseName, LocalMarshalling.ParameterToString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets the Service instance
        /// </summary>
        public Forge.Core.ForgeService Service { get; set; }

        /// <summary>
        /// Creates a new job run.
        /// </summary>
        /// <param name="request">Object containing all the parameters to send to the API</param>
        /// <returns>A Task containing an ApiResponse where the Data property is of type JobRun</returns>
        public async Task<ApiResponse<JobRun>> CreateJobRunAsync(JobRunsApiCreateJobRunRequest request)
        {
            // CreateJobRunAsync posts the serialized JobRunCreateRequest to the runs collection of
            // one job definition and returns the JobRun read from the reply. The request fields
            // are copied into locals first, and the message lives only inside the using block.
            logger.LogInformation($"Entered into CreateJobRunAsync ");
            var jobDefinitionId = request.jobDefinitionId;
            var jobRunCreateRequest = request.jobRunCreateRequest;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;

            var AccessToken = request.AccessToken;

            var ThrowOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                // Stays empty because this call takes no query parameters, but BuildRequestUri
                // still receives the dictionary.
                var queryParams = new Dictionary<string, object>();


                // jobDefinitionId fills the single placeholder, so a run for definition d is
                // posted under /v2/job-definitions/d/runs.
                requestMessage.RequestUri = Forge.Core.Marshalling.BuildRequestUri("/v2/job-definitions/{jobDefinitionId}/runs", new Dictionary<string, object>{
                    { "jobDefinitionId", jobDefinitionId }, 
                },
                    queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", $"APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {AccessToken}");

                // The body is assigned before SetHeader runs, so a content header such as
                // Content-Range would have a content object to attach to.
                requestMessage.Content = Forge.Core.Marshalling.Serialize(jobRunCreateRequest);

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("POST");


                var response = await Service.Client.SendAsync(requestMessage);

                // A non-success status becomes ContentCatalogApiApiException here, with the
                // response and the original exception attached; when ThrowOnError is false the
                // code falls through.
                if (ThrowOnError)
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

                // A failing status reaches this branch only when ThrowOnError is false, and the
                // created run is then null in the returned ApiResponse.
                if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<JobRun>(response, null);
                }

                logger.LogInformation($"Exited from CreateJobRunAsync with response statusCode: {response.StatusCode}");

                // On success the body is read and deserialized into a JobRun.
                return new ApiResponse<JobRun>(response, await LocalMarshalling.DeserializeAsync<JobRun>(response.Content));
            }
        }


        /// <summary>
        /// Deletes a job run object.
        /// </summary>
        /// <param name="request">Object containing all the parameters to send to the API</param>
        /// <returns>A Task containing HttpResponseMessage</returns>
        public async Task<HttpResponseMessage> DeleteJobRunAsync(JobRunsApiDeleteJobRunRequest request)
        {
            // DeleteJobRunAsync sends a DELETE with no body for one run. Unlike the other
            // operations, it returns the HttpResponseMessage itself rather than an ApiResponse,
            // and no data is deserialized.
            logger.LogInformation($"Entered into DeleteJobRunAsync ");
            var runId = request.runId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;

            var AccessToken = request.AccessToken;

            var ThrowOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<string, object>();


                // Same path as get and patch; only the HTTP method set below differs.
                requestMessage.RequestUri = Forge.Core.Marshalling.BuildRequestUri("/v2/job-runs/{runId}", new Dictionary<string, object>{
                    { "runId", runId }, 
                },
                    queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", $"APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {AccessToken}");

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                // No content is assigned, so the DELETE goes out without a body.
                requestMessage.Method = new HttpMethod("DELETE");


                var response = await Service.Client.SendAsync(requestMessage);

                // With ThrowOnError set, a failed delete throws with the response attached instead
                // of being returned.
                if (ThrowOnError)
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

                // Both branches return the same response, and this one only adds an error log. The
                // request message is disposed when the using block ends, but the response is not,
                // and it passes to the caller.
                if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return response;
                }

                logger.LogInformation($"Exited from DeleteJobRunAsync with response statusCode: {response.StatusCode}");

                return response;
            }
        }


        /// <summary>
        /// Gets a job run object.
        /// </summary>
        /// <param name="request">Object containing all the parameters to send to the API</param>
        /// <returns>A Task containing an ApiResponse where the Data property is of type JobRun</returns>
        public async Task<ApiResponse<JobRun>> GetJobRunAsync(JobRunsApiGetJobRunRequest request)
        {
            // GetJobRunAsync fetches one run by ID with a GET on the path that delete and patch
            // also use, and deserializes a JobRun from the reply.
            logger.LogInformation($"Entered into GetJobRunAsync ");
            var runId = request.runId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;

            var AccessToken = request.AccessToken;

            var ThrowOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<string, object>();


                // runId is the only path value, and there is no query string.
                requestMessage.RequestUri = Forge.Core.Marshalling.BuildRequestUri("/v2/job-runs/{runId}", new Dictionary<string, object>{
                    { "runId", runId }, 
                },
                    queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", $"APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {AccessToken}");

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("GET");


                var response = await Service.Client.SendAsync(requestMessage);

                // When ThrowOnError is set, any non-success status is rethrown as
                // ContentCatalogApiApiException before the status check below.
                if (ThrowOnError)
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

                // On failure with ThrowOnError false, the data is null and the status code tells
                // the caller what happened.
                if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<JobRun>(response, null);
                }

                logger.LogInformation($"Exited from GetJobRunAsync with response statusCode: {response.StatusCode}");

                return new ApiResponse<JobRun>(response, await LocalMarshalling.DeserializeAsync<JobRun>(response.Content));
            }
        }


        /// <summary>
        /// Lists job runs.
        /// </summary>
        /// <param name="request">Object containing all the parameters to send to the API</param>
        /// <returns>A Task containing an ApiResponse where the Data property is of type ListJobRunsResponse</returns>
        public async Task<ApiResponse<ListJobRunsResponse>> GetJobsRunsAsync(JobRunsApiGetJobsRunsRequest request)
        {
            // GetJobsRunsAsync lists runs without naming a job definition in the path; the page is
            // shaped only by the filter, limit and cursorState query parameters.
            logger.LogInformation($"Entered into GetJobsRunsAsync ");
            var filter = request.filter;
            var limit = request.limit;
            var cursorState = request.cursorState;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;

            var AccessToken = request.AccessToken;

            var ThrowOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<string, object>();

                // Each of these may be skipped: a null filter or cursorState, or a limit of 0 or
                // below, leaves that key out of the URI.
                SetQueryParameter("filter", filter, queryParams);
                SetQueryParameter("limit", limit, queryParams);
                SetQueryParameter("cursorState", cursorState, queryParams);

                // The path has no placeholders, so its dictionary is empty and the URI differs
                // between calls only in its query string; for example, a limit of 10 adds
                // limit=10.
                requestMessage.RequestUri = Forge.Core.Marshalling.BuildRequestUri("/v2/jobs-runs", new Dictionary<string, object>{
                },
                    queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", $"APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {AccessToken}");

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("GET");


                var response = await Service.Client.SendAsync(requestMessage);

                // A failed page throws here unless the caller set ThrowOnError to false.
                if (ThrowOnError)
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

                // The failure branch returns no page data, and an error is logged with the status
                // code.
                if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<ListJobRunsResponse>(response, null);
                }

                logger.LogInformation($"Exited from GetJobsRunsAsync with response statusCode: {response.StatusCode}");

                // On success the page is deserialized into ListJobRunsResponse.
                return new ApiResponse<ListJobRunsResponse>(response, await LocalMarshalling.DeserializeAsync<ListJobRunsResponse>(response.Content));
            }
        }


        /// <summary>
        /// Lists all runs of a job.
        /// </summary>
        /// <param name="request">Object containing all the parameters to send to the API</param>
        /// <returns>A Task containing an ApiResponse where the Data property is of type ListJobRunsResponse</returns>
        public async Task<ApiResponse<ListJobRunsResponse>> ListJobRunsAsync(JobRunsApiListJobRunsRequest request)
        {
            // ListJobRunsAsync pages through the runs of one job definition by combining a path ID
            // with the same query parameters that GetJobsRunsAsync uses.
            logger.LogInformation($"Entered into ListJobRunsAsync ");
            var jobDefinitionId = request.jobDefinitionId;
            var filter = request.filter;
            var limit = request.limit;
            var cursorState = request.cursorState;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;

            var AccessToken = request.AccessToken;

            var ThrowOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<string, object>();

                // Same query rules as in GetJobsRunsAsync: null strings and non-positive limits
                // are not sent.
                SetQueryParameter("filter", filter, queryParams);
                SetQueryParameter("limit", limit, queryParams);
                SetQueryParameter("cursorState", cursorState, queryParams);

                // This URI is the one CreateJobRunAsync posts to; the GET method selects listing
                // instead of creation.
                requestMessage.RequestUri = Forge.Core.Marshalling.BuildRequestUri("/v2/job-definitions/{jobDefinitionId}/runs", new Dictionary<string, object>{
                    { "jobDefinitionId", jobDefinitionId }, 
                },
                    queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", $"APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {AccessToken}");

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("GET");


                var response = await Service.Client.SendAsync(requestMessage);

                // Non-success statuses are converted to ContentCatalogApiApiException here while
                // ThrowOnError is true.
                if (ThrowOnError)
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

                // With ThrowOnError false, a failing listing comes back with null data instead of
                // throwing.
                if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<ListJobRunsResponse>(response, null);
                }

                logger.LogInformation($"Exited from ListJobRunsAsync with response statusCode: {response.StatusCode}");

                return new ApiResponse<ListJobRunsResponse>(response, await LocalMarshalling.DeserializeAsync<ListJobRunsResponse>(response.Content));
            }
        }


        /// <summary>
        /// Updates a job run object.
        /// </summary>
        /// <param name="request">Object containing all the parameters to send to the API</param>
        /// <returns>A Task containing an ApiResponse where the Data property is of type JobRun</returns>
        public async Task<ApiResponse<JobRun>> PatchJobRunAsync(JobRunsApiPatchJobRunRequest request)
        {
            // PatchJobRunAsync sends a list of JSON patch operations for one run and returns the
            // run as deserialized from the reply.
            logger.LogInformation($"Entered into PatchJobRunAsync ");
            var runId = request.runId;
            var jsonPatchOperation = request.jsonPatchOperation;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;

            var AccessToken = request.AccessToken;

            var ThrowOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<string, object>();


                // The PATCH targets the same /v2/job-runs/{runId} path as get and delete.
                requestMessage.RequestUri = Forge.Core.Marshalling.BuildRequestUri("/v2/job-runs/{runId}", new Dictionary<string, object>{
                    { "runId", runId }, 
                },
                    queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", $"APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {AccessToken}");

                // The list of patch operations becomes the JSON body; it is set before the headers
                // so that content headers have a target.
                requestMessage.Content = Forge.Core.Marshalling.Serialize(jsonPatchOperation);

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("PATCH");


                var response = await Service.Client.SendAsync(requestMessage);

                // With ThrowOnError set, a rejected patch throws here and keeps the response
                // inside the exception.
                if (ThrowOnError)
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

                // A failing status reaches this branch only when ThrowOnError is false, and the
                // returned ApiResponse then has no JobRun.
                if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<JobRun>(response, null);
                }

                logger.LogInformation($"Exited from PatchJobRunAsync with response statusCode: {response.StatusCode}");

                // The updated run is deserialized from the reply only after a success status.
                return new ApiResponse<JobRun>(response, await LocalMarshalling.DeserializeAsync<JobRun>(response.Content));
            }
        }


    }
}
