/*
 * Wraps the job-definition REST endpoints in async methods that copy fields out of a request
 * object, build an HttpRequestMessage and send it through the HTTP client of a shared service.
 * Every method follows the same order: resolve the URI from a path template, a path-parameter
 * dictionary and a query dictionary; add the Accept, User-Agent and optional bearer headers;
 * serialize any body; add the region and user headers through SetHeader; set the verb; then send.
 * SetQueryParameter decides which optional query values reach the URI, and SetHeader decides which
 * header values are sent. After the send, the request's ThrowOnError flag chooses between throwing
 * a wrapped exception and returning the response with null data. The service and logger are set
 * once in the constructor and shared by all calls.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;
using Microsoft.CSharp;
using Autodesk.Forge.Core;

using Microsoft.Extensions.Logging;
using Autodesk.SDKManager;
using Microsoft.Extensions.Configuration;
namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Carries the arguments for PatchJobDefinitionInputsAsync. The id fills the path template, the
    /// operation list becomes the JSON body, and region and xAdsUserId become headers only when
    /// they are not null.
    /// </summary>
    public class JobDefinitionsApiPatchJobDefinitionInputsRequest
    {
        /// <summary>
        /// The ID of the job definition.        
        /// </summary>
        /// <value>The ID of the job definition.        </value>
        public string jobDefinitionId { get; set; }

        /// <summary>
        /// HTTP request body (JSON) for PATCH /job-definitions/{jobDefinitionId}/inputs
        /// </summary>
        /// <value>HTTP request body (JSON) for PATCH /job-definitions/{jobDefinitionId}/inputs</value>
        public List<Autodesk.ContentCatalogApi.Model.JobDefinitionInputPatchOperation> jobDefinitionInputPatchOperation { get; set; }

        /// <summary>
        /// Signifies the server to provide the response based on region of your choice/preference. Regions supported are &#39;US&#39;, &#39;EMEA&#39;
        /// </summary>
        /// <value>Signifies the server to provide the response based on region of your choice/preference. Regions supported are &#39;US&#39;, &#39;EMEA&#39;</value>
        public string region { get; set; }

        /// <summary>
        /// The ID of the user.        
        /// </summary>
        /// <value>The ID of the user.        </value>
        public string xAdsUserId { get; set; }
        /// <summary>
        /// Sent as a Bearer Authorization header only when it is neither null nor empty; otherwise
        /// the request goes out without an Authorization header from this code.
        /// </summary>
        public string AccessToken { get; set; }
        /// <summary>
        /// Gets or sets whether a an exception should be automatically thrown
        /// for error responses from the API. Default is TRUE.
        /// </summary>
        /// <value>Set to TRUE to have an exception thrown automatically for error responses; FALSE otherwise</value>
        public bool ThrowOnError { get; set; } = true;
    }

    /// <summary>
    /// Keeps no per-call state beyond the service and logger set in the constructor. Each method
    /// creates its own request message and disposes it when the call ends, while the
    /// HttpResponseMessage is handed back to the caller undisposed.
    /// </summary>
    public class JobDefinitionsApi : IJobDefinitionsApi
    {


        #region Helper methods

        /// <summary>
        /// Adds an optional query value only when it counts as set: an enum becomes its EnumMember
        /// text, an int must be positive, and any other non-null value is added unchanged.
        /// Dictionary.Add throws on a repeated name, so each name can be set only once per
        /// dictionary.
        /// </summary>
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {
            if (value is Enum)
            {
                // The lookup uses the runtime enum type, so the member search below matches fields
                // declared on that exact type.
                Type type = value.GetType();
                // Finds the member whose name equals the enum value's text and reads its
                // EnumMember attribute, without searching inherited attributes.
                Object[] memInfo = type.GetMember(value.ToString()).FirstOrDefault(m => m.DeclaringType == type).GetCustomAttributes(typeof(System.Runtime.Serialization.EnumMemberAttribute), false);
                // An enum value that has no EnumMember attribute adds nothing, so the parameter is
                // left out rather than sent under its C# name.
                if(memInfo.Length > 0)
                {
                    dictionary.Add(name, ((System.Runtime.Serialization.EnumMemberAttribute)memInfo[0]).Value);
                }
            }
            else if (value is int)
            {
                // Zero and negative counts are treated as unset. The default limit of 0 is omitted
                // from the URI, while limit = 25 adds the entry limit → 25.
                if((int)value > 0)
                {
                    dictionary.Add(name, value);
                }
            }
            else if (value != null)
            {
                // Strings, bools and other objects reach this branch. A bool is never null, so
                // includeUrls = false is still added, while a null cursorState is left out.
                dictionary.Add(name,value);  
            }
        }

        /// <summary>
        /// Adds a header from an optional value, formatted by LocalMarshalling.ParameterToString.
        /// Null values and DateTime.MinValue are treated as unset and skipped, so an unset field
        /// never produces an empty header.
        /// </summary>
        private void SetHeader(string baseName , object value,  HttpRequestMessage req)
        {
            if(value is DateTime)
            {
                // DateTime.MinValue is the default of an unassigned DateTime, so it works as the
                // "not given" marker here.
                if((DateTime)value != DateTime.MinValue)
                {
                    // TryAddWithoutValidation skips header-format checks and returns false instead
                    // of throwing when the header can't be added, so a rejected value is dropped
                    // silently.
                    req.Headers.TryAddWithoutValidation(baseName, Autodesk.ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
                }
            }
            else if (value != null)
            {
                // Content-Range is a content header in HttpClient's model, so it is routed to the
                // body's header collection. That path needs Content to be assigned before the
                // call, and the methods below assign the body before they call SetHeader.
                if(!"Content-Range".Equals(baseName))
                {
                    req.Headers.TryAddWithoutValidation(baseName, Autodesk.ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
                }
                else
                {
                    // Unlike the request-header path, Headers.Add validates the value and throws
                    // on a malformed range.
                    req.Content.Headers.Add(baseName , Autodesk.ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
                }
            }
        }

        #endregion

        /// <summary>
        /// Supplies the HTTP client used by every method through Service.Client. It is public and
        /// settable, so replacing it redirects all calls made after that point.
        /// </summary>
        public ForgeService Service {get;set;}

        /// <summary>
        /// Receives the entry, exit and failure-status messages written by each method.
        /// </summary>
        private ILogger logger;
        /// <summary>
        /// Takes both the service and the logger from the SDK manager. The methods use them without
        /// null checks, so both have to be present on the manager passed in.
        /// </summary>
        public JobDefinitionsApi(SDKManager.SDKManager sdkManager)
        {
            Service = sdkManager.ApsClient.Service;
            logger = sdkManager.Logger;
        }

        /// <summary>
        /// Creates a job definition and retrieve presigned upload url.        
        /// </summary>
        /// <exception cref="Http.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">JobDefinitionsApiCreateJobDefinitionRequest params</param>
        /// <returns>Task&lt;ApiResponse&lt;JobDefinition&gt;&gt;</returns>
        public async Task<ApiResponse<JobDefinition>> CreateJobDefinitionAsync(JobDefinitionsApiCreateJobDefinitionRequest request)
        {
            logger.LogInformation("Entered into CreateJobDefinitionAsync ");
            // Copies each field into a local before building the message, so the message is built
            // from one consistent set of values.
            JobDefinitionRequest jobDefinitionRequest = request.jobDefinitionRequest;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                // The template has no placeholders, so both the path dictionary and the query
                // dictionary are empty and the URI is the bare collection path.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri($"{"/v2/job-definitions"}",
                                                    new Dictionary<string, object>
                                                    {
                                                    },
                                                    new Dictionary<string, object>
                                                    {
                                                    });
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                // Marks requests as coming from this SDK client, and every method sends the same
                // value.
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                // A null or empty token omits the header instead of sending "Bearer " with no
                // credential.
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {accessToken}");
                }
                // The body is serialized before the SetHeader calls, so a header routed to the
                // content collection would have a target.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(jobDefinitionRequest);
                // A null region or user id adds no header, leaving the choice to the server side.
                SetHeader("region", region,requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId,requestMessage);
                requestMessage.Method = new HttpMethod("POST"); 

                // The response is not disposed in this method. It stays alive inside the returned
                // ApiResponse so the caller can still read its status and headers.
                HttpResponseMessage response=await Service.Client.SendAsync(requestMessage);

                // With ThrowOnError true, a failure status from the status check surfaces as
                // ContentCatalogApiApiException, and nothing is deserialized. With false, the
                // status is only logged below.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        // Wraps the HttpRequestException together with the response, so the caller
                        // can inspect the failed response's status and body from the exception.
                        throw new Http.ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                
                // A failure status reaches this point only when throwing is off or the status
                // check did not throw. The caller then gets the response with null data and must
                // check the status code itself.
                if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<JobDefinition>(response, null);
                }

                logger.LogInformation($"Exited from CreateJobDefinitionAsync with response statusCode: {response.StatusCode}");
                // Deserialization runs only for success statuses, so a failure body is never
                // parsed as a JobDefinition.
                return new ApiResponse<JobDefinition>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<JobDefinition>(response.Content));
            }
        }

        /// <summary>
        /// Deletes a job definition and all associated data, including inputs and runs.        
        /// </summary>
        /// <exception cref="Http.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">JobDefinitionsApiDeleteJobDefinitionRequest params</param>
        /// <returns>Task&lt;HttpResponseMessage&gt;</returns>
        public async Task<HttpResponseMessage> DeleteJobDefinitionAsync(JobDefinitionsApiDeleteJobDefinitionRequest request)
        {
            logger.LogInformation("Entered into DeleteJobDefinitionAsync ");
            // Inserted into the path template below. The request class gives it no default, so it
            // should be set before the call.
            string jobDefinitionId = request.jobDefinitionId;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                // The inner string is a literal inside the interpolation, so {jobDefinitionId}
                // stays as text and BuildRequestUri fills it from the path dictionary. For
                // example, an id of abc gives /v2/job-definitions/abc.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri($"{"/v2/job-definitions/{jobDefinitionId}"}",
                                                    new Dictionary<string, object>
                                                    {
                                                        { "jobDefinitionId", jobDefinitionId }
                                                    },
                                                    new Dictionary<string, object>
                                                    {
                                                    });
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {accessToken}");
                }
                SetHeader("region", region,requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId,requestMessage);
                // DELETE sends no body, so Content stays null here.
                requestMessage.Method = new HttpMethod("DELETE"); 

                HttpResponseMessage response=await Service.Client.SendAsync(requestMessage);

                // Throwing works as in the other methods: with ThrowOnError true, a failure status
                // becomes ContentCatalogApiApiException before any return.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new Http.ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                
                // Both branches return the same raw response, and only the log level differs. The
                // caller reads the outcome from StatusCode, because no typed data is produced.
                if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return response;
                }

                logger.LogInformation($"Exited from DeleteJobDefinitionAsync with response statusCode: {response.StatusCode}");
                return response;
            }
        }

        /// <summary>
        /// Gets information about a job definition.        
        /// </summary>
        /// <exception cref="Http.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">JobDefinitionsApiGetJobDefinitionRequest params</param>
        /// <returns>Task&lt;ApiResponse&lt;JobDefinition&gt;&gt;</returns>
        public async Task<ApiResponse<JobDefinition>> GetJobDefinitionAsync(JobDefinitionsApiGetJobDefinitionRequest request)
        {
            logger.LogInformation("Entered into GetJobDefinitionAsync ");
            string jobDefinitionId = request.jobDefinitionId;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                // The template and path dictionary are the same as for delete; only the verb
                // differs.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri($"{"/v2/job-definitions/{jobDefinitionId}"}",
                                                    new Dictionary<string, object>
                                                    {
                                                        { "jobDefinitionId", jobDefinitionId }
                                                    },
                                                    new Dictionary<string, object>
                                                    {
                                                    });
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {accessToken}");
                }
                SetHeader("region", region,requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId,requestMessage);
                // GET carries no body. The id in the path alone selects the definition.
                requestMessage.Method = new HttpMethod("GET"); 

                HttpResponseMessage response=await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new Http.ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                
                // With throwing off, a failure status such as 404 returns the response with null
                // data instead of throwing.
                if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<JobDefinition>(response, null);
                }

                logger.LogInformation($"Exited from GetJobDefinitionAsync with response statusCode: {response.StatusCode}");
                // A success status is deserialized into a JobDefinition and wrapped together with
                // the response.
                return new ApiResponse<JobDefinition>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<JobDefinition>(response.Content));
            }
        }

        /// <summary>
        /// Gets a list of job definition inputs.        
        /// </summary>
        /// <exception cref="Http.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">JobDefinitionsApiGetJobDefinitionInputsRequest params</param>
        /// <returns>Task&lt;ApiResponse&lt;JobDefinitionInputsResponse&gt;&gt;</returns>
        public async Task<ApiResponse<JobDefinitionInputsResponse>> GetJobDefinitionInputsAsync(JobDefinitionsApiGetJobDefinitionInputsRequest request)
        {
            logger.LogInformation("Entered into GetJobDefinitionInputsAsync ");
            string jobDefinitionId = request.jobDefinitionId;
            // An int that defaults to 0, which SetQueryParameter treats as unset and leaves out of
            // the query.
            int limit = request.limit;
            string cursorState = request.cursorState;
            bool includeUrls = request.includeUrls;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                // The query dictionary is built fresh for each call. For example, limit 0,
                // cursorState null and includeUrls true leave only includeUrls in the query.
                Dictionary<string, object> queryParams = new Dictionary<string, object>();
                // Only a positive limit is sent, so the caller passes 0 to leave the choice of
                // page size to the server.
                SetQueryParameter("limit", limit, queryParams);
                // A null cursor is omitted, which asks for the first page. The next page's cursor
                // comes from the previous response.
                SetQueryParameter("cursorState", cursorState, queryParams);
                // A bool is always added, so includeUrls = false still sends an explicit value.
                SetQueryParameter("includeUrls", includeUrls, queryParams);

                // Combines path substitution and query parameters in one call, so the id and the
                // paging values end up in a single URI.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri($"{"/v2/job-definitions/{jobDefinitionId}/inputs"}",
                                                    new Dictionary<string, object>
                                                    {
                                                        { "jobDefinitionId", jobDefinitionId }
                                                    },
                                                    queryParams);
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {accessToken}");
                }
                SetHeader("region", region,requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId,requestMessage);
                requestMessage.Method = new HttpMethod("GET"); 

                HttpResponseMessage response=await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new Http.ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                
                // With throwing off, a failure returns the response with null data, so the caller
                // must check the status code before reading the page.
                if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<JobDefinitionInputsResponse>(response, null);
                }

                logger.LogInformation($"Exited from GetJobDefinitionInputsAsync with response statusCode: {response.StatusCode}");
                // A success status is deserialized into a JobDefinitionInputsResponse, which holds
                // the page of inputs.
                return new ApiResponse<JobDefinitionInputsResponse>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<JobDefinitionInputsResponse>(response.Content));
            }
        }

        /// <summary>
        /// Gets a list of job definitions.        
        /// </summary>
        /// <exception cref="Http.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">JobDefinitionsApiListJobDefinitionsRequest params</param>
        /// <returns>Task&lt;ApiResponse&lt;ListJobDefinitionsResponse&gt;&gt;</returns>
        public async Task<ApiResponse<ListJobDefinitionsResponse>> ListJobDefinitionsAsync(JobDefinitionsApiListJobDefinitionsRequest request)
        {
            logger.LogInformation("Entered into ListJobDefinitionsAsync ");
            int limit = request.limit;
            string cursorState = request.cursorState;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                // Only paging values go into the query here. The list has no path parameters.
                Dictionary<string, object> queryParams = new Dictionary<string, object>();
                // Works as in GetJobDefinitionInputsAsync: the default limit of 0 is omitted, and
                // a positive value such as 10 is sent.
                SetQueryParameter("limit", limit, queryParams);
                // A null cursorState omits the parameter and asks for the first page.
                SetQueryParameter("cursorState", cursorState, queryParams);

                // The empty path dictionary matches the placeholder-free collection path, so only
                // the query varies between calls.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri($"{"/v2/job-definitions"}",
                                                    new Dictionary<string, object>
                                                    {
                                                    },
                                                    queryParams);
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {accessToken}");
                }
                SetHeader("region", region,requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId,requestMessage);
                requestMessage.Method = new HttpMethod("GET"); 

                HttpResponseMessage response=await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new Http.ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                
                if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<ListJobDefinitionsResponse>(response, null);
                }

                logger.LogInformation($"Exited from ListJobDefinitionsAsync with response statusCode: {response.StatusCode}");
                // A success status is deserialized into a ListJobDefinitionsResponse wrapping the
                // page of definitions.
                return new ApiResponse<ListJobDefinitionsResponse>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<ListJobDefinitionsResponse>(response.Content));
            }
        }

        /// <summary>
        /// Updates a job definitions metadata.        
        /// </summary>
        /// <exception cref="Http.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">JobDefinitionsApiPatchJobDefinitionRequest params</param>
        /// <returns>Task&lt;ApiResponse&lt;JobDefinition&gt;&gt;</returns>
        public async Task<ApiResponse<JobDefinition>> PatchJobDefinitionAsync(JobDefinitionsApiPatchJobDefinitionRequest request)
        {
            logger.LogInformation("Entered into PatchJobDefinitionAsync ");
            string jobDefinitionId = request.jobDefinitionId;
            // A list of JSON Patch operations that becomes the request body, applied by the server
            // to the definition's metadata.
            List<Autodesk.ContentCatalogApi.Model.JsonPatchOperation> jsonPatchOperation = request.jsonPatchOperation;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                // The path matches get and delete for the same id, so the verb alone separates
                // these operations.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri($"{"/v2/job-definitions/{jobDefinitionId}"}",
                                                    new Dictionary<string, object>
                                                    {
                                                        { "jobDefinitionId", jobDefinitionId }
                                                    },
                                                    new Dictionary<string, object>
                                                    {
                                                    });
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {accessToken}");
                }
                // The list is serialized as one JSON array before the SetHeader calls, so the body
                // exists when headers are added.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(jsonPatchOperation);
                SetHeader("region", region,requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId,requestMessage);
                // PATCH sends the partial update, and the server returns the resulting
                // JobDefinition.
                requestMessage.Method = new HttpMethod("PATCH"); 

                HttpResponseMessage response=await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new Http.ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                
                if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    // With throwing off, a rejected patch returns the response with null data
                    // instead of the updated definition.
                    return new ApiResponse<JobDefinition>(response, null);
                }

                logger.LogInformation($"Exited from PatchJobDefinitionAsync with response statusCode: {response.StatusCode}");
                // A success status is deserialized into the updated JobDefinition.
                return new ApiResponse<JobDefinition>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<JobDefinition>(response.Content));
            }
        }

        /// <summary>
        /// Creates or updates job definition inputs and retrieve presigned upload urls.        
        /// </summary>
        /// <exception cref="Http.ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">JobDefinitionsApiPatchJobDefinitionInputsRequest params</param>
        /// <returns>Task&lt;ApiResponse&lt;List&lt;UploadFileUrl&gt;&gt;&gt;</returns>
        public async Task<ApiResponse<List<Autodesk.ContentCatalogApi.Model.UploadFileUrl>>> PatchJobDefinitionInputsAsync(JobDefinitionsApiPatchJobDefinitionInputsRequest request)
        {
            logger.LogInformation("Entered into PatchJobDefinitionInputsAsync ");
            string jobDefinitionId = request.jobDefinitionId;
            // Input create-or-update operations that form the JSON body. Their result is a list of
            // upload URLs rather than a definition.
            List<Autodesk.ContentCatalogApi.Model.JobDefinitionInputPatchOperation> jobDefinitionInputPatchOperation = request.jobDefinitionInputPatchOperation;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                // This path matches GetJobDefinitionInputsAsync, but the query dictionary is
                // empty, because paging applies only to reads.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri($"{"/v2/job-definitions/{jobDefinitionId}/inputs"}",
                                                    new Dictionary<string, object>
                                                    {
                                                        { "jobDefinitionId", jobDefinitionId }
                                                    },
                                                    new Dictionary<string, object>
                                                    {
                                                    });
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {accessToken}");
                }
                // Serialized before the SetHeader calls, as in the other body-carrying methods.
                requestMessage.Content = Autodesk.Forge.Core.Marshalling.Serialize(jobDefinitionInputPatchOperation);
                SetHeader("region", region,requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId,requestMessage);
                // The same inputs path answers PATCH here and GET in GetJobDefinitionInputsAsync.
                requestMessage.Method = new HttpMethod("PATCH"); 

                HttpResponseMessage response=await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new Http.ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                
                if(!response.IsSuccessStatusCode){
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    // With throwing off, a failure returns the response with a null list. That is
                    // different from an empty list, which comes from a successful reply with no
                    // entries.
                    return new ApiResponse<List<Autodesk.ContentCatalogApi.Model.UploadFileUrl>>(response, null);
                }

                logger.LogInformation($"Exited from PatchJobDefinitionInputsAsync with response statusCode: {response.StatusCode}");
                // The body is deserialized as a JSON array of UploadFileUrl entries, which the
                // caller uses to upload the input files.
                return new ApiResponse<List<Autodesk.ContentCatalogApi.Model.UploadFileUrl>>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<List<Autodesk.ContentCatalogApi.Model.UploadFileUrl>>(response.Content));
            }
        }

    }
}
