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
    public interface IHubsApi
    {
        Task<ApiResponse<Hub>> GetHubAsync(HubsApiGetHubRequest request);
        /// <summary>
        /// Listing returns a plain List of Hub with no paging wrapper; the other three members
        /// return a single Hub.
        /// </summary>
        Task<ApiResponse<List<Hub>>> ListHubsAsync(HubsApiListHubsRequest request);
        Task<ApiResponse<Hub>> ProvisionHubAsync(HubsApiProvisionHubRequest request);
        Task<ApiResponse<Hub>> UpdateHubAsync(HubsApiUpdateHubRequest request);
    }
}
