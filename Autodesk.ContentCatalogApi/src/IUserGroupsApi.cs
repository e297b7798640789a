using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{	
	/// <summary>
	/// Represents a collection of functions to interact with the API endpoints
	/// </summary>
    public interface IUserGroupsApi
    {
        
		/// <summary>
		/// Create a user group Auth: user:write User Roles: administrator Create a user group.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<UserGroup>> CreateUserGroupAsync (UserGroupsApiCreateUserGroupRequest request);

        
		/// <summary>
		/// Delete a user group Auth: user:write User Roles: administrator Delete a user group.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<HttpResponseMessage> DeleteUserGroupAsync (UserGroupsApiDeleteUserGroupRequest request);

        
		/// <summary>
		/// Get a user group Auth: user:read User Roles: read-only Return a user group.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<UserGroup>> GetUserGroupAsync (UserGroupsApiGetUserGroupRequest request);

        
		/// <summary>
		/// List user groups Auth: user:read User Roles: read-only Return a list of user groups.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<ListUserGroupsResponse>> ListUserGroupsAsync (UserGroupsApiListUserGroupsRequest request);

        
		/// <summary>
		/// Update a user group Auth: user:write User Roles: administrator Update a user group.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<UserGroup>> UpdateUserGroupAsync (UserGroupsApiUpdateUserGroupRequest request);
    }
}
