/*
 * Declares asynchronous lookups and listings of content revisions and their representations. Each
 * takes a single request object and returns a task of ApiResponse wrapping a typed model.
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
    public interface IContentRevisionsApi
    {
        Task<ApiResponse<ContentRevisionSummary>> GetContentRevisionAsync(ContentRevisionsApiGetContentRevisionRequest request);
        Task<ApiResponse<ContentRepresentationSummary>> GetContentRevisionRepresentationAsync(ContentRevisionsApiGetContentRevisionRepresentationRequest request);
        /// <summary>
        /// Shares ListContentRevisionsResponse with ListContentRevisionsAsync below, so both
        /// listings can be handled by the same response-processing code.
        /// </summary>
        Task<ApiResponse<ListContentRevisionsResponse>> ListAllContentRevisionsAsync(ContentRevisionsApiListAllContentRevisionsRequest request);
        Task<ApiResponse<ListContentRepresentationsResponse>> ListContentRevisionRepresentationsAsync(ContentRevisionsApiListContentRevisionRepresentationsRequest request);
        Task<ApiResponse<ListContentRevisionsResponse>> ListContentRevisionsAsync(ContentRevisionsApiListContentRevisionsRequest request);
    }
}
