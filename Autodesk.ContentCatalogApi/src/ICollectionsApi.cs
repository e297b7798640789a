/*
 * Declares the asynchronous calls a client can make on collections and their thumbnails, each
 * taking one request object and returning a task. Most results come wrapped in ApiResponse with a
 * typed model. The delete calls return the raw HttpResponseMessage, so their outcome is read from
 * the HTTP response itself.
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
    public interface ICollectionsApi
    {
        Task<ApiResponse<CollectionResponse>> CreateCollectionAsync(CollectionsApiCreateCollectionRequest request);
        /// <summary>
        /// No typed model comes back here, only the HttpResponseMessage, unlike the create, get,
        /// list and update calls.
        /// </summary>
        Task<HttpResponseMessage> DeleteCollectionAsync(CollectionsApiDeleteCollectionRequest request);
        Task<HttpResponseMessage> DeleteThumbnailAsync(CollectionsApiDeleteThumbnailRequest request);
        Task<ApiResponse<ThumbnailDownloadUrlResponse>> GenerateThumbnailDownloadUrlAsync(CollectionsApiGenerateThumbnailDownloadUrlRequest request);
        /// <summary>
        /// Upload and download URLs for a thumbnail come from separate calls, each with its own
        /// request and response type.
        /// </summary>
        Task<ApiResponse<ThumbnailUploadUrlResponse>> GenerateThumbnailUploadUrlAsync(CollectionsApiGenerateThumbnailUploadUrlRequest request);
        Task<ApiResponse<CollectionResponse>> GetCollectionAsync(CollectionsApiGetCollectionRequest request);
        Task<ApiResponse<ListCollectionsResponse>> ListCollectionsAsync(CollectionsApiListCollectionsRequest request);
        Task<ApiResponse<CollectionResponse>> UpdateCollectionAsync(CollectionsApiUpdateCollectionRequest request);
    }
}
