using System.Net.Http;
using System.Threading.Tasks;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{  
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IEventsApi
    {
        /// <summary>
        /// The only event endpoint; its reply is read as AcpCallbackResponse.
        /// </summary>
        Task<ApiResponse<AcpCallbackResponse>> AcpCallbackAsync(EventsApiAcpCallbackRequest request);
    }
}
