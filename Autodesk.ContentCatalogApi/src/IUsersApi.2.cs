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
    public interface IUsersApi
    {
        
		/// <summary>
		/// Create a user Auth: user:write User Roles: administrator Create a user.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<UserResponse>> CreateUserAsync (UsersApiCreateUserRequest request);

        
		/// <summary>
		/// Delete a user Auth: user:write User Roles: administrator Delete a user.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<HttpResponseMessage> DeleteUserAsync (UsersApiDeleteUserRequest request);

        
		/// <summary>
		/// Get a user Auth: user:read User Roles: read-only Return a user.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<UserResponse>> GetUserAsync (UsersApiGetUserRequest request);

        
		/// <summary>
		/// List users visible to the caller Auth: user:read User Roles: read-only Return a list of users visible to the caller.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<ListUsersResponseDTO>> ListUsersAsync (UsersApiListUsersRequest request);

        
		/// <summary>
		/// Update a user Auth: user:write User Roles: administrator Update a user.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<UserResponse>> UpdateUserAsync (UsersApiUpdateUserRequest request);
    }
}
