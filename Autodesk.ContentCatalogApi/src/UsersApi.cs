using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Reflection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Configuration;
using Autodesk.SDKManager;

using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{  
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class UsersApi : IUsersApi
    {
        /// <summary>
        /// Shared logger from the SDK manager; every call logs entry, exit and non-success status
        /// through it.
        /// </summary>
        private ILogger logger;
        /// <summary>
        /// Takes its HTTP service and logger from the SDK manager, so every call goes out through
        /// that manager's client.
        /// </summary>
        public UsersApi(SDKManager.SDKManager sdkManager)
        {
            Service = sdkManager.ApsClient.Service;
            this.logger = sdkManager.Logger;
        }

        /// <summary>
        /// Adds a query value only when it counts as set: an enum needs an EnumMember attribute, an
        /// int must be above zero, and anything else must be non-null. Dictionary.Add throws if the
        /// same name is added twice.
        /// </summary>
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {
            //Handling Enums
            if(value is Enum){
                Type type = value.GetType();
                // The DeclaringType filter keeps only members declared on the enum itself.
                var memInfo = type.GetMember(value.ToString()).FirstOrDefault(m => m.DeclaringType == type);
                var attributes = (memInfo.GetCustomAttributes(typeof(EnumMemberAttribute), false));
                // An enum value with no EnumMember attribute is dropped silently, not sent under
                // its C# name.
                if(attributes.Length > 0){
                    dictionary.Add(name, ((EnumMemberAttribute)attributes[0]).Value);
                }
            }
            else if(value is int){
                // Zero and negative ints count as unset, so a limit of 0 sends no limit parameter
                // at all.
                if((int)value > 0){
                    dictionary.Add(name, value);
                }
            }
            else if (value != null){
                    // Strings are added even when empty; only null is skipped.
                    dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// A DateTime equal to DateTime.MinValue counts as unset and null is skipped. Values are
        /// sent as LocalMarshalling.ParameterToString produces them.
        /// </summary>
        private void SetHeader(string baseName, object value, HttpRequestMessage req){
            if(value is DateTime){
                if((DateTime)value != DateTime.MinValue){
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
            }
            else if(value != null){
                // Content-Range is a content header and is rejected on the request header
                // collection. The name match is exact and case-sensitive.
                if(!string.Equals(baseName, "Content-Range")){
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
                else{
                    // Needs req.Content to be set already. Unlike TryAddWithoutValidation, Add
                    // validates the value and throws on a bad one.
                    req.Content.Headers.Add(baseName, LocalMarshalling.ParameterToString(value));
                }
            }
        }

        /// <summary>
        /// Represents Service
        /// </summary>
        public ForgeService Service { get; set; }

        /// <summary>
        /// Create a User in the requested Hub
        /// Create a User in the requested Hub
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">The Request object that holds user inputs for this endpoint.
        /// Path variables, query parameters, header values, and request body must be set 
        /// within the request structure.
        /// Refer declaration of {UsersApiCreateUserRequest}} for available fields</param>
        /// <returns>The task object representing the asynchronous operation</returns>
        public async Task<ApiResponse<UserResponse>> CreateUserAsync(UsersApiCreateUserRequest request)
        {
            // The request must not be null; its fields are read right after this log line.
            logger.LogInformation("Entered into CreateUserAsync ");

            // Assigning Request parameters to local variables
            string hubId = request.hubId;
            CreateUserRequest createUserRequest = request.createUserRequest;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;

            // Disposing the request message also disposes its body. The response is not disposed
            // here and passes to the caller.
            using (var requestMessage = new HttpRequestMessage())
            {
                //Setting Path and Query Parameters
                var queryParamDictionary = new Dictionary<string, object>();

                // hubId is substituted into the path template. Create sends no query parameters,
                // so the dictionary stays empty.
                requestMessage.RequestUri = Marshalling.BuildRequestUri(
                    "/v2/hubs/{hubId}/users",
                    new Dictionary<string, object>(){
                        {"hubId", hubId},
                    },
                    queryParamDictionary
                );

                //Setting Header Parameters
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                // Added without validation, so the header parser never throws on this value's
                // format.
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                // A null or empty token sends no Authorization header; the service decides how to
                // answer an unauthenticated call.
                if (!string.IsNullOrEmpty(accessToken))
                {
                    // TryAddWithoutValidation does not check the token's characters.
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }

                //Setting Request Body
                requestMessage.Content = Marshalling.Serialize(createUserRequest);

                // Set after the body because SetHeader can write into Content headers. Null region
                // or user id is left out.
                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // The method can be set at any point before sending.
                requestMessage.Method = new HttpMethod("POST");

                // No cancellation token is passed, so only the client's own timeout bounds the
                // wait.
                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);

                // With throwOnError, any non-success status becomes ContentCatalogApiApiException,
                // which carries the response and the original exception.
                if (throwOnError)
                {
                        try{
                            await response.EnsureSuccessStatusCodeAsync();
                        }
                        catch(HttpRequestException exception){
                            throw new ContentCatalogApiApiException(exception.Message ,response, exception);
                        }
                }
                else if (!response.IsSuccessStatusCode)
                {
                        // Without throwOnError, a failure is logged and returned with a null body.
                        // Callers must check the status before using the data.
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        return new ApiResponse<UserResponse>(response, null);
                }


                logger.LogInformation($"Exited from CreateUserAsync with response statusCode: {response.StatusCode}");
                // Reached on success in both modes; the body is read as UserResponse.
                return new ApiResponse<UserResponse>(response, await LocalMarshalling.DeserializeAsync<UserResponse>(response.Content));
            }
        }

        /// <summary>
        /// Remove a existing User in the requested Hub
        /// Remove a existing User in the requested Hub
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">The Request object that holds user inputs for this endpoint.
        /// Path variables, query parameters, header values, and request body must be set 
        /// within the request structure.
        /// Refer declaration of {UsersApiDeleteUserRequest}} for available fields</param>
        /// <returns>The task object representing the asynchronous operation</returns>
        public async Task<HttpResponseMessage> DeleteUserAsync(UsersApiDeleteUserRequest request)
        {
            logger.LogInformation("Entered into DeleteUserAsync ");

            // Assigning Request parameters to local variables
            string hubId = request.hubId;
            // Both ids go into the path and neither is checked here.
            string userId = request.userId;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                //Setting Path and Query Parameters
                var queryParamDictionary = new Dictionary<string, object>();

                requestMessage.RequestUri = Marshalling.BuildRequestUri(
                    "/v2/hubs/{hubId}/users/{userId}",
                    new Dictionary<string, object>(){
                        {"hubId", hubId},
                        {"userId", userId},
                    },
                    queryParamDictionary
                );

                //Setting Header Parameters
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // DELETE sends no body, so SetHeader must never get Content-Range on this path,
                // since Content is null.
                requestMessage.Method = new HttpMethod("DELETE");

                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                        try{
                            await response.EnsureSuccessStatusCodeAsync();
                        }
                        catch(HttpRequestException exception){
                            throw new ContentCatalogApiApiException(exception.Message ,response, exception);
                        }
                }
                else if (!response.IsSuccessStatusCode)
                {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        // The raw response is returned with no typed body. The caller owns it and
                        // should dispose it.
                        return response;
                }


                logger.LogInformation($"Exited from DeleteUserAsync with response statusCode: {response.StatusCode}");
                // Same object as the failure branch; only the logging differs.
                return response;
            }
        }

        /// <summary>
        /// Get the details of a specific User in a Hub
        /// Get the details of a specific User in a Hub
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">The Request object that holds user inputs for this endpoint.
        /// Path variables, query parameters, header values, and request body must be set 
        /// within the request structure.
        /// Refer declaration of {UsersApiGetUserRequest}} for available fields</param>
        /// <returns>The task object representing the asynchronous operation</returns>
        public async Task<ApiResponse<UserResponse>> GetUserAsync(UsersApiGetUserRequest request)
        {
            logger.LogInformation("Entered into GetUserAsync ");

            // Assigning Request parameters to local variables
            string hubId = request.hubId;
            string userId = request.userId;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                //Setting Path and Query Parameters
                var queryParamDictionary = new Dictionary<string, object>();

                requestMessage.RequestUri = Marshalling.BuildRequestUri(
                    "/v2/hubs/{hubId}/users/{userId}",
                    new Dictionary<string, object>(){
                        {"hubId", hubId},
                        {"userId", userId},
                    },
                    queryParamDictionary
                );

                //Setting Header Parameters
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                        try{
                            await response.EnsureSuccessStatusCodeAsync();
                        }
                        catch(HttpRequestException exception){
                            throw new ContentCatalogApiApiException(exception.Message ,response, exception);
                        }
                }
                else if (!response.IsSuccessStatusCode)
                {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        return new ApiResponse<UserResponse>(response, null);
                }


                logger.LogInformation($"Exited from GetUserAsync with response statusCode: {response.StatusCode}");
                return new ApiResponse<UserResponse>(response, await LocalMarshalling.DeserializeAsync<UserResponse>(response.Content));
            }
        }

        /// <summary>
        /// Return a list of Users in a Hub
        /// Return a list of Users in a Hub
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">The Request object that holds user inputs for this endpoint.
        /// Path variables, query parameters, header values, and request body must be set 
        /// within the request structure.
        /// Refer declaration of {UsersApiListUsersRequest}} for available fields</param>
        /// <returns>The task object representing the asynchronous operation</returns>
        public async Task<ApiResponse<ListUsersResponseDTO>> ListUsersAsync(UsersApiListUsersRequest request)
        {
            logger.LogInformation("Entered into ListUsersAsync ");

            // Assigning Request parameters to local variables
            string hubId = request.hubId;
            string filter = request.filter;
            int limit = request.limit;
            string cursorState = request.cursorState;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                //Setting Path and Query Parameters
                var queryParamDictionary = new Dictionary<string, object>();

                // Each parameter is added only if set. For example, filter null, limit 0 and
                // cursorState "abc" yield only cursorState=abc. Pass the cursorState from the
                // previous page to continue the listing.
                SetQueryParameter("filter", filter, queryParamDictionary);
                // A limit of 0 or less is omitted, leaving the page size to the service.
                SetQueryParameter("limit", limit, queryParamDictionary);
                SetQueryParameter("cursorState", cursorState, queryParamDictionary);
                requestMessage.RequestUri = Marshalling.BuildRequestUri(
                    "/v2/hubs/{hubId}/users",
                    new Dictionary<string, object>(){
                        {"hubId", hubId},
                    },
                    queryParamDictionary
                );

                //Setting Header Parameters
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                        try{
                            await response.EnsureSuccessStatusCodeAsync();
                        }
                        catch(HttpRequestException exception){
                            throw new ContentCatalogApiApiException(exception.Message ,response, exception);
                        }
                }
                else if (!response.IsSuccessStatusCode)
                {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        return new ApiResponse<ListUsersResponseDTO>(response, null);
                }


                logger.LogInformation($"Exited from ListUsersAsync with response statusCode: {response.StatusCode}");
                // The cursor needed for the next page, if any, comes back inside
                // ListUsersResponseDTO.
                return new ApiResponse<ListUsersResponseDTO>(response, await LocalMarshalling.DeserializeAsync<ListUsersResponseDTO>(response.Content));
            }
        }

        /// <summary>
        /// Update a existing User in the requested Hub
        /// Update the details of a existing User in a Hub
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">The Request object that holds user inputs for this endpoint.
        /// Path variables, query parameters, header values, and request body must be set 
        /// within the request structure.
        /// Refer declaration of {UsersApiUpdateUserRequest}} for available fields</param>
        /// <returns>The task object representing the asynchronous operation</returns>
        public async Task<ApiResponse<UserResponse>> UpdateUserAsync(UsersApiUpdateUserRequest request)
        {
            logger.LogInformation("Entered into UpdateUserAsync ");

            // Assigning Request parameters to local variables
            string hubId = request.hubId;
            string userId = request.userId;
            // The operations are serialized in list order as one JSON array.
            List<JsonPatchOperation> jsonPatchOperation = request.jsonPatchOperation;
            string region = request.region;
            string xAdsUserId = request.xAdsUserId;
            string accessToken = request.AccessToken;
            bool throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                //Setting Path and Query Parameters
                var queryParamDictionary = new Dictionary<string, object>();

                requestMessage.RequestUri = Marshalling.BuildRequestUri(
                    "/v2/hubs/{hubId}/users/{userId}",
                    new Dictionary<string, object>(){
                        {"hubId", hubId},
                        {"userId", userId},
                    },
                    queryParamDictionary
                );

                //Setting Header Parameters
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }

                //Setting Request Body
                requestMessage.Content = Marshalling.Serialize(jsonPatchOperation);

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);

                // Built from a string because .NET Standard 2.0 has no HttpMethod.Patch.
                requestMessage.Method = new HttpMethod("PATCH");

                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                        try{
                            await response.EnsureSuccessStatusCodeAsync();
                        }
                        catch(HttpRequestException exception){
                            throw new ContentCatalogApiApiException(exception.Message ,response, exception);
                        }
                }
                else if (!response.IsSuccessStatusCode)
                {
                        logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                        return new ApiResponse<UserResponse>(response, null);
                }


                logger.LogInformation($"Exited from UpdateUserAsync with response statusCode: {response.StatusCode}");
                // On success the body is read as UserResponse.
                return new ApiResponse<UserResponse>(response, await LocalMarshalling.DeserializeAsync<UserResponse>(response.Content));
            }
        }

    }
}
