/*
 * Declares asynchronous calls on content items as an InternalContentItem model, covering creation,
 * reading, listing, update and deletion. Each takes one request object and returns a task. Listing
 * across all hubs and listing within a request's scope share the ListInternalContentsResponse
 * type.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{  
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IInternalContentApi
    {
        Task<ApiResponse<InternalContentItem>> CreateContentAsync(InternalContentApiCreateContentRequest request);
        /// <summary>
        /// Deletion yields the bare HttpResponseMessage rather than a typed model.
        /// </summary>
        Task<HttpResponseMessage> DeleteContentAsync(InternalContentApiDeleteContentRequest request);
        Task<ApiResponse<ListInternalContentsResponse>> GetAllHubsContentAsync(InternalContentApiGetAllHubsContentRequest request);
        /// <summary>
        /// The download URL result is an untyped Dictionary&lt;string, object&gt; rather than a
        /// model class, so callers look up its keys themselves.
        /// </summary>
        Task<ApiResponse<Dictionary<string, object>>> GetContentDownloadUrlAsync(InternalContentApiGetContentDownloadUrlRequest request);
        Task<ApiResponse<InternalContentItem>> GetInternalContentAsync(InternalContentApiGetInternalContentRequest request);
        Task<ApiResponse<ListInternalContentsResponse>> ListInternalContentAsync(InternalContentApiListInternalContentRequest request);
        Task<ApiResponse<InternalContentItem>> UpdateContentAsync(InternalContentApiUpdateContentRequest request);
    }
}
