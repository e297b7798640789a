using System.Net.Http;
using System.Threading.Tasks;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{  
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IContentApi
    {
        /// <summary>
        /// Both listing calls share ListContentsResponse; a single item comes back as ContentItem.
        /// </summary>
        Task<ApiResponse<ListContentsResponse>> GetAllContentAsync(ContentApiGetAllContentRequest request);
        Task<ApiResponse<ContentItem>> GetContentAsync(ContentApiGetContentRequest request);
        Task<ApiResponse<ListContentsResponse>> ListContentAsync(ContentApiListContentRequest request);
    }
}
