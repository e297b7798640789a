/*
 * Declares asynchronous calls on upload requests: creating them, generating upload and download
 * URLs, reading, listing and updating them, and approving, cancelling or declining them. Each
 * takes one request object and returns a task of ApiResponse with a typed model. The approve,
 * cancel and decline calls each return the affected UploadRequestModel.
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
    public interface IContentUploadApi
    {
        Task<ApiResponse<UploadRequestModel>> ApproveUploadRequestAsync(ContentUploadApiApproveUploadRequestRequest request);
        Task<ApiResponse<UploadRequestModel>> CancelUploadRequestAsync(ContentUploadApiCancelUploadRequestRequest request);
        /// <summary>
        /// Creation works as a batch, returning one BatchUploadResponse for the whole call rather
        /// than an UploadRequestModel.
        /// </summary>
        Task<ApiResponse<BatchUploadResponse>> CreateUploadRequestsAsync(ContentUploadApiCreateUploadRequestsRequest request);
        Task<ApiResponse<UploadRequestModel>> DeclineUploadRequestAsync(ContentUploadApiDeclineUploadRequestRequest request);
        /// <summary>
        /// Download and upload URL generation share BatchUrlsResponse as their result type.
        /// </summary>
        Task<ApiResponse<BatchUrlsResponse>> GenerateDownloadUrlsAsync(ContentUploadApiGenerateDownloadUrlsRequest request);
        Task<ApiResponse<BatchUrlsResponse>> GenerateUploadUrlsAsync(ContentUploadApiGenerateUploadUrlsRequest request);
        Task<ApiResponse<UploadRequestModel>> GetUploadRequestAsync(ContentUploadApiGetUploadRequestRequest request);
        Task<ApiResponse<ListUploadRequestsResponse>> ListUploadRequestsAsync(ContentUploadApiListUploadRequestsRequest request);
        Task<ApiResponse<UploadRequestModel>> UpdateUploadRequestAsync(ContentUploadApiUpdateUploadRequestRequest request);
    }
}
