using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using Microsoft.Extensions.Logging;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;

using Autodesk.SDKManager;
using Microsoft.Extensions.Configuration;

namespace Autodesk.ContentCatalogApi.Http
{

    /// <summary>
    /// Inputs for CreateUserGroupUserModelAsync. hubId and groupId fill the path,
    /// userGroupUserRequest becomes the JSON body, and region and xAdsUserId become headers when
    /// they are not null.
    /// </summary>
    public class GroupUsersApiCreateUserGroupUserModelRequest
    {
        /// <summary>
        /// Guid is a value type, so an id that was never set is not null and is still written into
        /// the path.
        /// </summary>
        public System.Guid hubId {get;set;}

        public System.Guid groupId {get;set;}
        public Autodesk.ContentCatalogApi.Model.UserGroupUserRequest userGroupUserRequest {get;set;}

        public string region {get;set;}

        public string xAdsUserId {get;set;}
        // Client Access Token
        public string AccessToken { get; set;}


        // Setting this flag to true will throw exceptions for responses with non-successful status codes, where `IsSuccessStatusCode` is false
        public bool ThrowOnError { get; set; } = true;
        
    }

    /// <summary>
    /// Inputs for DeleteUserGroupUserModelAsync. All three ids go into the path, and the request
    /// has no body.
    /// </summary>
    public class GroupUsersApiDeleteUserGroupUserModelRequest
    {
        public System.Guid hubId {get;set;}

        public System.Guid groupId {get;set;}

        /// <summary>
        /// Unlike the Guid ids, userId is a reference and can be left null.
        /// </summary>
        public string userId {get;set;}

        public string region {get;set;}

        public string xAdsUserId {get;set;}
        // Client Access Token
        public string AccessToken { get; set;}


        // Setting this flag to true will throw exceptions for responses with non-successful status codes, where `IsSuccessStatusCode` is false
        public bool ThrowOnError { get; set; } = true;
        
    }

    /// <summary>
    /// Inputs for GetUserGroupUserModelAsync. It uses the same path and headers as the delete
    /// request, and it has no body.
    /// </summary>
    public class GroupUsersApiGetUserGroupUserModelRequest
    {
        public System.Guid hubId {get;set;}

        public System.Guid groupId {get;set;}

        public string userId {get;set;}

        public string region {get;set;}

        public string xAdsUserId {get;set;}
        // Client Access Token
        public string AccessToken { get; set;}


        // Setting this flag to true will throw exceptions for responses with non-successful status codes, where `IsSuccessStatusCode` is false
        public bool ThrowOnError { get; set; } = true;
        
    }

    /// <summary>
    /// Inputs for ListUserGroupUserModelsAsync. Only hubId and groupId go into the path. limit,
    /// cursorState and userId are sent as query parameters.
    /// </summary>
    public class GroupUsersApiListUserGroupUserModelsRequest
    {
        public System.Guid hubId {get;set;}

        public System.Guid groupId {get;set;}

        /// <summary>
        /// A limit of zero or less is not sent at all. For example, limit = 25 adds limit=25 to the
        /// query, while limit = 0 (the default) or limit = -5 adds nothing.
        /// </summary>
        public int limit {get;set;}

        /// <summary>
        /// A null cursor is left out of the query. An empty string is not null, so it is still
        /// added.
        /// </summary>
        public string cursorState {get;set;}

        /// <summary>
        /// In this request, userId is a filter in the query string, not a path segment.
        /// </summary>
        public string userId {get;set;}

        public string region {get;set;}

        public string xAdsUserId {get;set;}
        // Client Access Token
        public string AccessToken { get; set;}


        // Setting this flag to true will throw exceptions for responses with non-successful status codes, where `IsSuccessStatusCode` is false
        public bool ThrowOnError { get; set; } = true;
        
    }

    /// <summary>
    /// Inputs for UpdateUserGroupUserModelAsync. The list of patch operations is serialized as the
    /// request body.
    /// </summary>
    public class GroupUsersApiUpdateUserGroupUserModelRequest
    {
        public System.Guid hubId {get;set;}

        public System.Guid groupId {get;set;}

        public string userId {get;set;}
        /// <summary>
        /// The list is sent as one JSON array, with the operations kept in the order given.
        /// </summary>
        public System.Collections.Generic.List<Autodesk.ContentCatalogApi.Model.JsonPatchOperation> jsonPatchOperation {get;set;}

        public string region {get;set;}

        public string xAdsUserId {get;set;}
        // Client Access Token
        public string AccessToken { get; set;}


        // Setting this flag to true will throw exceptions for responses with non-successful status codes, where `IsSuccessStatusCode` is false
        public bool ThrowOnError { get; set; } = true;
        
    }

    /// <summary>
    /// Client for the group-user endpoints. Each call builds a new HttpRequestMessage, sends it
    /// through Service.Client, and handles a failure according to the request's ThrowOnError.
    /// </summary>
    public class GroupUsersApi : Autodesk.ContentCatalogApi.Http.IGroupUsersApi
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="GroupUsersApi"/> class.
        /// </summary>
        /// <param name="sdkManager">The SDK manager that supplies the service and the logger.</param>
        public GroupUsersApi(Autodesk.SDKManager.SDKManager sdkManager)
        {
            Service = sdkManager.ApsClient.Service;
            logger = sdkManager.Logger;
        }
        
        /// <summary>
        /// Skips values that have nothing to send. Dictionary.Add throws on a name that is already
        /// present, so each name may be set only once per request.
        /// </summary>
        private void SetQueryParameter(string name, object value, IDictionary<string, object> dictionary)
        {
            if (value is Enum)
            {
                // The query gets the EnumMember name of the member, not the C# member name.
                var enumType = value.GetType();
                var enumMemberAttributes = enumType
                            .GetMember(value.ToString())
                            .FirstOrDefault(m => m.DeclaringType == enumType)
                            .GetCustomAttributes(typeof(EnumMemberAttribute), false);
                // If the member has no EnumMemberAttribute, the parameter is silently left out.
                if (enumMemberAttributes.Length > 0)
                {
                    dictionary.Add(name, ((EnumMemberAttribute) enumMemberAttributes[0]).Value);
                }
            }
            else if (value is int)
            {
                // Zero and negative ints are treated as unset, so the parameter is left out.
                if((int)value > 0)
                {
                    dictionary.Add(name, value);
                }
            }
            else if(value != null)
            {
                dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// Adds a header, skipping null values and DateTime.MinValue.
        /// </summary>
        private void SetHeader(string baseName, object value, HttpRequestMessage req)
        {
            if (value is DateTime)
            {
                // DateTime.MinValue is the default for an unset DateTime, so it counts as "not
                // given".
                if((DateTime)value != DateTime.MinValue)
                {
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
            }
            else if(value != null)
            {
                // Content-Range must go on the content headers, which requires req.Content to be
                // assigned before this call.
                if(!String.Equals(baseName, "Content-Range"))
                {
                    // TryAddWithoutValidation returns false instead of throwing when a header is
                    // rejected. That result is ignored here, so a rejected header is just missing
                    // from the request.
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
                else
                {
                    req.Content.Headers.Add(baseName,  LocalMarshalling.ParameterToString(value));
                }
            }
        }

        private ILogger logger;

        /// <summary>
        /// The service used to send the requests.
        /// </summary>
        public Autodesk.Forge.Core.ForgeService Service{get;set;}

        /// <summary>
        /// Sends a POST request to ($API_BASEURL_v#/collaborationservice) /v2/hubs/:hubId/groups/:groupId/users to create a new user to a group. 
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call.</exception>
        /// <param name="hubId"></param>
        /// <param name="groupId"></param>
        /// <param name="userGroupUserRequest"></param>
        /// <param name="region">Request the response from a geographical location (optional)</param>
        /// <param name="xAdsUserId">The unique ID of the user on whose behalf the current application is making the API call. For oxygen enabled applications, it will only work if the user has the correct consumption profile. For non-oxygen enabled applications, you can input the oxygen ID of the user to make the call on behalf of that user. For SDK based application, x-ads-account/x-ads-user headers will be selectively injected by APS Client.(optional)</param>
        public async Task<ApiResponse<UserGroupUser>> CreateUserGroupUserModelAsync(GroupUsersApiCreateUserGroupUserModelRequest request)
        {
            logger.LogInformation($"Entered into CreateUserGroupUserModelAsync ");
            var hubId = request.hubId;
            var groupId = request.groupId;
            var userGroupUserRequest = request.userGroupUserRequest;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var accessToken = request.AccessToken;
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var filePath = new Dictionary<string, object>();
                var queryParams = new Dictionary<string, object>();
                // Both ids are Guids, so they are always present in the path.
                filePath["hubId"] = hubId;
                filePath["groupId"] = groupId;

                requestMessage.RequestUri = Marshalling.BuildRequestUri(
                    "/v2/hubs/{hubId}/groups/{groupId}/users",
                    filePath, queryParams
                );
                
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                // An Authorization header is added only for a non-empty token.
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                    
                
                // The body is assigned before the SetHeader calls, so a Content-Range header would
                // have content to attach to.
                requestMessage.Content = Marshalling.Serialize(userGroupUserRequest);
                // region and x-ads-user-id are added only when they are not null. An empty string
                // is still sent.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = new HttpMethod("POST");

                var response = await Service.Client.SendAsync(requestMessage);

                // When ThrowOnError is true, a failure throws a ContentCatalogApiApiException that
                // wraps the HttpRequestException and keeps the response. When it is false, the
                // status is logged and the result is null.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        // Wrap the generic exception in our own
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<Model.UserGroupUser>(response, null);
                }

                // This point is reached only on a success status.
                logger.LogInformation($"Exited from CreateUserGroupUserModelAsync with response statusCode: {response.StatusCode}");

                var rep = response;
                // The body is parsed only after a success status, so an error payload is never
                // read as a UserGroupUser.
                var result = await LocalMarshalling.DeserializeAsync<UserGroupUser>(response.Content);
                return new ApiResponse<Model.UserGroupUser>(rep, result);
            }
        }

        /// <summary>
        /// Sends a DELETE request to ($API_BASEURL_v#/collaborationservice) /v2/hubs/:hubId/groups/:groupId/users/:userId to remove a user from a group. 
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call.</exception>
        /// <param name="hubId"></param>
        /// <param name="groupId"></param>
        /// <param name="userId">The id of the user.</param>
        /// <param name="region">Request the response from a geographical location (optional)</param>
        /// <param name="xAdsUserId">The unique ID of the user on whose behalf the current application is making the API call. For oxygen enabled applications, it will only work if the user has the correct consumption profile. For non-oxygen enabled applications, you can input the oxygen ID of the user to make the call on behalf of that user. For SDK based application, x-ads-account/x-ads-user headers will be selectively injected by APS Client.(optional)</param>
        public async Task<HttpResponseMessage> DeleteUserGroupUserModelAsync(GroupUsersApiDeleteUserGroupUserModelRequest request)
        {
            logger.LogInformation($"Entered into DeleteUserGroupUserModelAsync ");
            var hubId = request.hubId;
            var groupId = request.groupId;
            var userId = request.userId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var accessToken = request.AccessToken;
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var filePath = new Dictionary<string, object>();
                var queryParams = new Dictionary<string, object>();
                filePath["hubId"] = hubId;
                filePath["groupId"] = groupId;
                // In this call, userId is a path segment, not a query parameter.
                filePath["userId"] = userId;

                requestMessage.RequestUri = Marshalling.BuildRequestUri(
                    "/v2/hubs/{hubId}/groups/{groupId}/users/{userId}",
                    filePath, queryParams
                );
                
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                    
                
                // A DELETE has no content, so a Content-Range header could not be added here.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = new HttpMethod("DELETE");

                var response = await Service.Client.SendAsync(requestMessage);

                // Delete returns the raw response instead of an ApiResponse, because it has no
                // body to parse.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        // Wrap the generic exception in our own
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    // A failed response is returned just as a successful one is. With ThrowOnError
                    // false, callers must check IsSuccessStatusCode themselves.
                    return response;
                }

                logger.LogInformation($"Exited from DeleteUserGroupUserModelAsync with response statusCode: {response.StatusCode}");

                // Only the request message is disposed by the using block. The caller gets the
                // response and is responsible for it.
                return response;
            }
        }

        /// <summary>
        /// Sends a GET request to ($API_BASEURL_v#/collaborationservice) /v2/hubs/:hubId/groups/:groupId/users/:userId to fetch a user of a group. 
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call.</exception>
        /// <param name="hubId"></param>
        /// <param name="groupId"></param>
        /// <param name="userId">The id of the user.</param>
        /// <param name="region">Request the response from a geographical location (optional)</param>
        /// <param name="xAdsUserId">The unique ID of the user on whose behalf the current application is making the API call. For oxygen enabled applications, it will only work if the user has the correct consumption profile. For non-oxygen enabled applications, you can input the oxygen ID of the user to make the call on behalf of that user. For SDK based application, x-ads-account/x-ads-user headers will be selectively injected by APS Client.(optional)</param>
        public async Task<ApiResponse<UserGroupUser>> GetUserGroupUserModelAsync(GroupUsersApiGetUserGroupUserModelRequest request)
        {
            logger.LogInformation($"Entered into GetUserGroupUserModelAsync ");
            var hubId = request.hubId;
            var groupId = request.groupId;
            var userId = request.userId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var accessToken = request.AccessToken;
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var filePath = new Dictionary<string, object>();
                var queryParams = new Dictionary<string, object>();
                filePath["hubId"] = hubId;
                filePath["groupId"] = groupId;
                // userId goes into the path here, the same as in delete and update.
                filePath["userId"] = userId;

                requestMessage.RequestUri = Marshalling.BuildRequestUri(
                    "/v2/hubs/{hubId}/groups/{groupId}/users/{userId}",
                    filePath, queryParams
                );
                
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                    
                
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = new HttpMethod("GET");

                var response = await Service.Client.SendAsync(requestMessage);

                // A failure either throws or returns a null result, depending on ThrowOnError.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        // Wrap the generic exception in our own
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<Model.UserGroupUser>(response, null);
                }

                logger.LogInformation($"Exited from GetUserGroupUserModelAsync with response statusCode: {response.StatusCode}");

                var rep = response;
                // The body is parsed only on a success status.
                var result = await LocalMarshalling.DeserializeAsync<UserGroupUser>(response.Content);
                return new ApiResponse<Model.UserGroupUser>(rep, result);
            }
        }

        /// <summary>
        /// Sends a GET request to ($API_BASEURL_v#/collaborationservice) /v2/hubs/:hubId/groups/:groupId/users to fetch users of a group. 
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call.</exception>
        /// <param name="hubId"></param>
        /// <param name="groupId"></param>
        /// <param name="limit">Limit the number of entries per response. The limit must be greater than 0 and limit=100 by default. (optional)</param>
        /// <param name="cursorState">Pagination token pointing to a specific page of the result. Pagination tokens embedded as part of the REST URI. (optional)</param>
        /// <param name="userId">The id of the user.</param>
        /// <param name="region">Request the response from a geographical location (optional)</param>
        /// <param name="xAdsUserId">The unique ID of the user on whose behalf the current application is making the API call. For oxygen enabled applications, it will only work if the user has the correct consumption profile. For non-oxygen enabled applications, you can input the oxygen ID of the user to make the call on behalf of that user. For SDK based application, x-ads-account/x-ads-user headers will be selectively injected by APS Client.(optional)</param>
        public async Task<ApiResponse<ListUserGroupUserModelsResponse>> ListUserGroupUserModelsAsync(GroupUsersApiListUserGroupUserModelsRequest request)
        {
            logger.LogInformation($"Entered into ListUserGroupUserModelsAsync ");
            var hubId = request.hubId;
            var groupId = request.groupId;
            var limit = request.limit;
            var cursorState = request.cursorState;
            var userId = request.userId;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var accessToken = request.AccessToken;
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var filePath = new Dictionary<string, object>();
                var queryParams = new Dictionary<string, object>();
                filePath["hubId"] = hubId;
                filePath["groupId"] = groupId;
                // An unset limit of 0 adds nothing, so no limit is sent.
                SetQueryParameter("limit", limit, queryParams);
                SetQueryParameter("cursorState", cursorState, queryParams);
                // A null userId leaves the filter out, so the list is not narrowed by user.
                SetQueryParameter("userId", userId, queryParams);

                // Only the query entries that passed SetQueryParameter appear in the URI.
                requestMessage.RequestUri = Marshalling.BuildRequestUri(
                    "/v2/hubs/{hubId}/groups/{groupId}/users",
                    filePath, queryParams
                );
                
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                    
                
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = new HttpMethod("GET");

                var response = await Service.Client.SendAsync(requestMessage);

                // A failure either throws or returns a null result, depending on ThrowOnError.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        // Wrap the generic exception in our own
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<Model.ListUserGroupUserModelsResponse>(response, null);
                }

                logger.LogInformation($"Exited from ListUserGroupUserModelsAsync with response statusCode: {response.StatusCode}");

                var rep = response;
                // The response is parsed as one page of results only on a success status.
                var result = await LocalMarshalling.DeserializeAsync<ListUserGroupUserModelsResponse>(response.Content);
                return new ApiResponse<Model.ListUserGroupUserModelsResponse>(rep, result);
            }
        }

        /// <summary>
        /// Sends a PATCH request to ($API_BASEURL_v#/collaborationservice) /v2/hubs/:hubId/groups/:groupId/users/:userId to update user properties of a group. 
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call.</exception>
        /// <param name="hubId"></param>
        /// <param name="groupId"></param>
        /// <param name="userId">The id of the user.</param>
        /// <param name="jsonPatchOperation"></param>
        /// <param name="region">Request the response from a geographical location (optional)</param>
        /// <param name="xAdsUserId">The unique ID of the user on whose behalf the current application is making the API call. For oxygen enabled applications, it will only work if the user has the correct consumption profile. For non-oxygen enabled applications, you can input the oxygen ID of the user to make the call on behalf of that user. For SDK based application, x-ads-account/x-ads-user headers will be selectively injected by APS Client.(optional)</param>
        public async Task<ApiResponse<UserGroupUser>> UpdateUserGroupUserModelAsync(GroupUsersApiUpdateUserGroupUserModelRequest request)
        {
            logger.LogInformation($"Entered into UpdateUserGroupUserModelAsync ");
            var hubId = request.hubId;
            var groupId = request.groupId;
            var userId = request.userId;
            var jsonPatchOperation = request.jsonPatchOperation;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;
            var accessToken = request.AccessToken;
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var filePath = new Dictionary<string, object>();
                var queryParams = new Dictionary<string, object>();
                filePath["hubId"] = hubId;
                filePath["groupId"] = groupId;
                filePath["userId"] = userId;

                requestMessage.RequestUri = Marshalling.BuildRequestUri(
                    "/v2/hubs/{hubId}/groups/{groupId}/users/{userId}",
                    filePath, queryParams
                );
                
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                    
                
                // The patch list is serialized as the body before any headers are added. A null
                // list is passed to Serialize unchanged.
                requestMessage.Content = Marshalling.Serialize(jsonPatchOperation);
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // PATCH is set explicitly by name.
                requestMessage.Method = new HttpMethod("PATCH");

                var response = await Service.Client.SendAsync(requestMessage);

                // A failure either throws or returns a null result, depending on ThrowOnError.
                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        // Wrap the generic exception in our own
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<Model.UserGroupUser>(response, null);
                }

                logger.LogInformation($"Exited from UpdateUserGroupUserModelAsync with response statusCode: {response.StatusCode}");

                var rep = response;
                // The updated member is parsed only on a success status.
                var result = await LocalMarshalling.DeserializeAsync<UserGroupUser>(response.Content);
                return new ApiResponse<Model.UserGroupUser>(rep, result);
            }
        }
    }
}
