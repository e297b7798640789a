/*
 * Declares asynchronous create, read, list, update and delete calls on the users that belong to a
 * user group. Each takes a single request object and returns a task.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{  
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IGroupUsersApi
    {
        Task<ApiResponse<UserGroupUser>> CreateUserGroupUserModelAsync(GroupUsersApiCreateUserGroupUserModelRequest request);
        /// <summary>
        /// Unlike the other calls here, deletion returns the raw HttpResponseMessage with no typed
        /// model.
        /// </summary>
        Task<HttpResponseMessage> DeleteUserGroupUserModelAsync(GroupUsersApiDeleteUserGroupUserModelRequest request);
        Task<ApiResponse<UserGroupUser>> GetUserGroupUserModelAsync(GroupUsersApiGetUserGroupUserModelRequest request);
        Task<ApiResponse<ListUserGroupUserModelsResponse>> ListUserGroupUserModelsAsync(GroupUsersApiListUserGroupUserModelsRequest request);
        Task<ApiResponse<UserGroupUser>> UpdateUserGroupUserModelAsync(GroupUsersApiUpdateUserGroupUserModelRequest request);
    }
}
