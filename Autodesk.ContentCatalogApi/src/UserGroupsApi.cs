/*
 * Sends HTTP calls that create, read, list, update and delete user groups under a hub, each built
 * from one request object. Every public method copies the request fields into locals, fills hubId
 * (and groupId where needed) into a path template, and adds Accept, User-Agent, an optional Bearer
 * token and the region and x-ads-user-id headers through SetHeader. Each then sends through the
 * shared Service client. Only the list call fills query parameters, through SetQueryParameter.
 * ThrowOnError chooses between raising ContentCatalogApiApiException on a failed status and
 * returning the response with no data; a successful body is deserialized into the model type,
 * except for delete, which returns the raw response.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;
using Autodesk.Forge.Core;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Extensions.Logging;
#nullable enable

namespace Autodesk.ContentCatalogApi.Http
{
	/// <summary>
	/// Keeps only the Service and logger between calls; every other value lives in locals of each
	/// method, and each method disposes its own request message when it exits.
	/// </summary>
	public class UserGroupsApi : IUserGroupsApi
	{		
		private Microsoft.Extensions.Logging.ILogger logger;
		/// <summary>
		/// Takes both the HTTP service and the logger from the SDK manager; every method below logs
		/// through this logger on entry and exit.
		/// </summary>
		public UserGroupsApi(Autodesk.SDKManager.SDKManager sdkManager)
		{			
			Service = sdkManager.ApsClient.Service;			
			logger = sdkManager.Logger;
		}
		/// <summary>
		/// Adds a query pair only when the value carries meaning: an enum becomes the Value of its
		/// EnumMember attribute, an int is added only when positive, and any other non-null value
		/// is added as is; null, an enum without the attribute, and an int of zero or less add
		/// nothing. For example limit 25 adds limit=25 while limit 0 adds nothing, and a repeated
		/// name throws because Dictionary.Add rejects a duplicate key.
		/// </summary>
		private void SetQueryParameter(string name, dynamic value, Dictionary<string, dynamic> dictionary)
		{
			if (value is Enum)
			{
				Type type = value.GetType();
				System.Reflection.MemberInfo[] memInfo = type.GetMember(value.ToString());
				// Restricts the lookup to members declared on the enum type itself; if no member
				// matches, the null-conditional leaves attr null and the check below skips the
				// add.
				var attr = memInfo.FirstOrDefault(m => m.DeclaringType == type)?.GetCustomAttributes(typeof(System.Runtime.Serialization.EnumMemberAttribute), false);
				if (attr?.Length > 0)
					dictionary.Add(name, ((System.Runtime.Serialization.EnumMemberAttribute)attr[0]).Value);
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
		/// Adds a header only when it has a value: a DateTime is added unless it equals
		/// DateTime.MinValue, any other non-null value is converted with ParameterToString, and
		/// null adds nothing. TryAddWithoutValidation does not format-check the value.
		/// </summary>
		private void SetHeader(string baseName, dynamic value, HttpRequestMessage req)
		{
			if (value is System.DateTime)
			{
				// MinValue stands for an unset date, so it yields no header.
				if ((System.DateTime)value != System.DateTime.MinValue)
					req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
			}
			else if (value != null)
			{
				// Content-Range belongs to the content headers rather than the request headers, so
				// requestMessage.Content must already be set before SetHeader is called with this
				// name.
				if (string.Equals(baseName, "Content-Range"))
				{
					req.Content.Headers.Add(baseName, LocalMarshalling.ParameterToString(value));
				}
				else
				{
					req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
				}
			}
		}
		/// <summary>
		/// Supplies the client every method sends through; setting it changes the target of all
		/// later calls on this instance.
		/// </summary>
		public Autodesk.Forge.Core.ForgeService Service { get; set; }
		/// <summary>
		/// Posts userGroupRequest as the body to the hub's groups collection and returns the
		/// created group together with the raw response.
		/// </summary>
		public async Task<ApiResponse<Autodesk.ContentCatalogApi.Model.UserGroup>> CreateUserGroupAsync(UserGroupsApiCreateUserGroupRequest request)
		{
			logger.LogInformation("Entered into CreateUserGroupAsync ");
	
			var hubId = request.hubId;
			var userGroupRequest = request.userGroupRequest;
			var region = request.region;
			var xAdsUserId = request.xAdsUserId;
			var AccessToken = request.AccessToken;
			var ThrowOnError = request.ThrowOnError;
			
			using (var requestMessage = new HttpRequestMessage())
			{
            	var queryParams = new Dictionary<string, dynamic>();
				// Fills {hubId} in the template; queryParams stays empty because this call sends
				// no query values.
				requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hubId}/groups", new Dictionary<string, dynamic>
				{
					
					{ "hubId", hubId }
				}, queryParams);
				
				requestMessage.Headers.TryAddWithoutValidation("Accept","application/json");
				requestMessage.Headers.TryAddWithoutValidation("User-Agent","APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
				// A null or empty token sends the request without an Authorization header.
				if (!string.IsNullOrEmpty(AccessToken))
            	{
                	requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
            	}
            	// Serialize turns the model into the request content; since only Content-Range is
            	// routed to content headers, the region and user headers below still land on the
            	// request headers.
            	requestMessage.Content = Marshalling.Serialize(userGroupRequest);
				SetHeader("region", region, requestMessage);
				
				
				SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
				requestMessage.Method = new HttpMethod("POST");

            	// The response is not disposed here; it is handed back inside the returned
            	// ApiResponse, while the request message is disposed when the using block ends.
            	HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
            	
				// With ThrowOnError set, a non-success status surfaces as
				// ContentCatalogApiApiException carrying the message, the response and the
				// original HttpRequestException.
				if (ThrowOnError)
				{
					try
					{
					
						await response.EnsureSuccessStatusCodeAsync();
					}
					catch(HttpRequestException ex)
					{
						throw new ContentCatalogApiApiException(ex.Message, response, ex);
					}
				}
				else if (!response.IsSuccessStatusCode)
				{
					// Without ThrowOnError a failed call is logged and returned with null data, so
					// callers must check the status before reading the payload.
					logger.LogError($"response unsuccess with status code: {response.StatusCode}");
					return new ApiResponse<Autodesk.ContentCatalogApi.Model.UserGroup >(response, null);
				}
				logger.LogInformation($"Exited from CreateUserGroupAsync with response statusCode: {response.StatusCode}");
				// Only a success status reaches here, so the body is deserialized into UserGroup.
				return new ApiResponse<Autodesk.ContentCatalogApi.Model.UserGroup >(response, await LocalMarshalling.DeserializeAsync<Autodesk.ContentCatalogApi.Model.UserGroup >(response.Content));
			}
		}
		
		/// <summary>
		/// Deletes one group; unlike the other calls it returns the bare HttpResponseMessage on
		/// both success and failure, so with ThrowOnError off the caller reads the status code
		/// directly.
		/// </summary>
		public async Task<HttpResponseMessage> DeleteUserGroupAsync(UserGroupsApiDeleteUserGroupRequest request)
		{
			logger.LogInformation("Entered into DeleteUserGroupAsync ");
	
			var hubId = request.hubId;
			var groupId = request.groupId;
			var region = request.region;
			var xAdsUserId = request.xAdsUserId;
			var AccessToken = request.AccessToken;
			var ThrowOnError = request.ThrowOnError;
			
			using (var requestMessage = new HttpRequestMessage())
			{
            	var queryParams = new Dictionary<string, dynamic>();
				// Both {hubId} and {groupId} are substituted from the request; no body is sent.
				requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hubId}/groups/{groupId}", new Dictionary<string, dynamic>
				{
					
					
					{ "hubId", hubId }, 
					
					
					{ "groupId", groupId }
				}, queryParams);
				
				requestMessage.Headers.TryAddWithoutValidation("Accept","application/json");
				requestMessage.Headers.TryAddWithoutValidation("User-Agent","APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
				if (!string.IsNullOrEmpty(AccessToken))
            	{
                	requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
            	}
				SetHeader("region", region, requestMessage);
				
				
				SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
				requestMessage.Method = new HttpMethod("DELETE");

            	HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
            	
				if (ThrowOnError)
				{
					try
					{
					
						await response.EnsureSuccessStatusCodeAsync();
					}
					catch(HttpRequestException ex)
					{
						throw new ContentCatalogApiApiException(ex.Message, response, ex);
					}
				}
				else if (!response.IsSuccessStatusCode)
				{
					logger.LogError($"response unsuccess with status code: {response.StatusCode}");
					return response;
				}
				logger.LogInformation($"Exited from DeleteUserGroupAsync with response statusCode: {response.StatusCode}");
				return response;
			}
		}
		
		/// <summary>
		/// Reads one group by hubId and groupId with a GET and no body, deserializing a success
		/// into UserGroup.
		/// </summary>
		public async Task<ApiResponse<Autodesk.ContentCatalogApi.Model.UserGroup>> GetUserGroupAsync(UserGroupsApiGetUserGroupRequest request)
		{
			logger.LogInformation("Entered into GetUserGroupAsync ");
	
			var hubId = request.hubId;
			var groupId = request.groupId;
			var region = request.region;
			var xAdsUserId = request.xAdsUserId;
			var AccessToken = request.AccessToken;
			var ThrowOnError = request.ThrowOnError;
			
			using (var requestMessage = new HttpRequestMessage())
			{
            	var queryParams = new Dictionary<string, dynamic>();
				requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hubId}/groups/{groupId}", new Dictionary<string, dynamic>
				{
					
					
					{ "hubId", hubId }, 
					
					
					{ "groupId", groupId }
				}, queryParams);
				
				requestMessage.Headers.TryAddWithoutValidation("Accept","application/json");
				requestMessage.Headers.TryAddWithoutValidation("User-Agent","APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
				if (!string.IsNullOrEmpty(AccessToken))
            	{
                	requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
            	}
				SetHeader("region", region, requestMessage);
				
				
				SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
				requestMessage.Method = new HttpMethod("GET");

            	HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
            	
				if (ThrowOnError)
				{
					try
					{
					
						await response.EnsureSuccessStatusCodeAsync();
					}
					catch(HttpRequestException ex)
					{
						throw new ContentCatalogApiApiException(ex.Message, response, ex);
					}
				}
				else if (!response.IsSuccessStatusCode)
				{
					logger.LogError($"response unsuccess with status code: {response.StatusCode}");
					return new ApiResponse<Autodesk.ContentCatalogApi.Model.UserGroup >(response, null);
				}
				logger.LogInformation($"Exited from GetUserGroupAsync with response statusCode: {response.StatusCode}");
				return new ApiResponse<Autodesk.ContentCatalogApi.Model.UserGroup >(response, await LocalMarshalling.DeserializeAsync<Autodesk.ContentCatalogApi.Model.UserGroup >(response.Content));
			}
		}
		
		/// <summary>
		/// Lists the groups of a hub, narrowed by optional limit, cursorState and collectionId
		/// query values, and deserializes a success into ListUserGroupsResponse.
		/// </summary>
		public async Task<ApiResponse<Autodesk.ContentCatalogApi.Model.ListUserGroupsResponse>> ListUserGroupsAsync(UserGroupsApiListUserGroupsRequest request)
		{
			logger.LogInformation("Entered into ListUserGroupsAsync ");
	
			var hubId = request.hubId;
			var limit = request.limit;
			var cursorState = request.cursorState;
			var collectionId = request.collectionId;
			var region = request.region;
			var xAdsUserId = request.xAdsUserId;
			var AccessToken = request.AccessToken;
			var ThrowOnError = request.ThrowOnError;
			
			using (var requestMessage = new HttpRequestMessage())
			{
            	var queryParams = new Dictionary<string, dynamic>();
				// Each parameter may be left off: a limit of zero or less, or a null cursorState
				// or collectionId, adds nothing to the query string.
				SetQueryParameter("limit", limit,queryParams);
				SetQueryParameter("cursorState", cursorState,queryParams);
				SetQueryParameter("collectionId", collectionId,queryParams);
				requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hubId}/groups", new Dictionary<string, dynamic>
				{
					
					{ "hubId", hubId }
				}, queryParams);
				
				requestMessage.Headers.TryAddWithoutValidation("Accept","application/json");
				requestMessage.Headers.TryAddWithoutValidation("User-Agent","APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
				if (!string.IsNullOrEmpty(AccessToken))
            	{
                	requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
            	}
				SetHeader("region", region, requestMessage);
				
				
				SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
				requestMessage.Method = new HttpMethod("GET");

            	HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
            	
				if (ThrowOnError)
				{
					try
					{
					
						await response.EnsureSuccessStatusCodeAsync();
					}
					catch(HttpRequestException ex)
					{
						throw new ContentCatalogApiApiException(ex.Message, response, ex);
					}
				}
				else if (!response.IsSuccessStatusCode)
				{
					logger.LogError($"response unsuccess with status code: {response.StatusCode}");
					return new ApiResponse<Autodesk.ContentCatalogApi.Model.ListUserGroupsResponse >(response, null);
				}
				logger.LogInformation($"Exited from ListUserGroupsAsync with response statusCode: {response.StatusCode}");
				return new ApiResponse<Autodesk.ContentCatalogApi.Model.ListUserGroupsResponse >(response, await LocalMarshalling.DeserializeAsync<Autodesk.ContentCatalogApi.Model.ListUserGroupsResponse >(response.Content));
			}
		}
		
		/// <summary>
		/// Applies the jsonPatchOperation value to one group with PATCH and returns the updated
		/// group on success.
		/// </summary>
		public async Task<ApiResponse<Autodesk.ContentCatalogApi.Model.UserGroup>> UpdateUserGroupAsync(UserGroupsApiUpdateUserGroupRequest request)
		{
			logger.LogInformation("Entered into UpdateUserGroupAsync ");
	
			var hubId = request.hubId;
			var groupId = request.groupId;
			var jsonPatchOperation = request.jsonPatchOperation;
			var region = request.region;
			var xAdsUserId = request.xAdsUserId;
			var AccessToken = request.AccessToken;
			var ThrowOnError = request.ThrowOnError;
			
			using (var requestMessage = new HttpRequestMessage())
			{
            	var queryParams = new Dictionary<string, dynamic>();
				requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/v2/hubs/{hubId}/groups/{groupId}", new Dictionary<string, dynamic>
				{
					
					
					{ "hubId", hubId }, 
					
					
					{ "groupId", groupId }
				}, queryParams);
				
				requestMessage.Headers.TryAddWithoutValidation("Accept","application/json");
				requestMessage.Headers.TryAddWithoutValidation("User-Agent","APS SDK/CONTENT-CATALOG-API/C#/0.0.342");
				if (!string.IsNullOrEmpty(AccessToken))
            	{
                	requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + AccessToken);
            	}
            	// The patch operations travel as the serialized body; the URI carries only the hub
            	// and group ids.
            	requestMessage.Content = Marshalling.Serialize(jsonPatchOperation);
				SetHeader("region", region, requestMessage);
				
				
				SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
				requestMessage.Method = new HttpMethod("PATCH");

            	HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);
            	
				if (ThrowOnError)
				{
					try
					{
					
						await response.EnsureSuccessStatusCodeAsync();
					}
					catch(HttpRequestException ex)
					{
						throw new ContentCatalogApiApiException(ex.Message, response, ex);
					}
				}
				else if (!response.IsSuccessStatusCode)
				{
					logger.LogError($"response unsuccess with status code: {response.StatusCode}");
					return new ApiResponse<Autodesk.ContentCatalogApi.Model.UserGroup >(response, null);
				}
				logger.LogInformation($"Exited from UpdateUserGroupAsync with response statusCode: {response.StatusCode}");
				return new ApiResponse<Autodesk.ContentCatalogApi.Model.UserGroup >(response, await LocalMarshalling.DeserializeAsync<Autodesk.ContentCatalogApi.Model.UserGroup >(response.Content));
			}
		}
		
	}
}
