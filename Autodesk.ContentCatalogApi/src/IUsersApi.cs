using System.Net.Http;
using System.Threading.Tasks;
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
        /// Create a User in the requested Hub
        /// Create a User in the requested Hub
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        /// <param name="request">The Request object that holds user inputs for this endpoint.
        /// Path variables, query parameters, header values, and request body must be set 
        /// within the request structure.
        /// Refer declaration of {UsersApiCreateUserRequest}} for available fields</param>
        /// <returns>The task object representing the asynchronous operation</returns>
        Task<ApiResponse<UserResponse>> CreateUserAsync(UsersApiCreateUserRequest request);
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
        Task<HttpResponseMessage> DeleteUserAsync(UsersApiDeleteUserRequest request);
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
        Task<ApiResponse<UserResponse>> GetUserAsync(UsersApiGetUserRequest request);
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
        Task<ApiResponse<ListUsersResponseDTO>> ListUsersAsync(UsersApiListUsersRequest request);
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
        Task<ApiResponse<UserResponse>> UpdateUserAsync(UsersApiUpdateUserRequest request);
    }
}
