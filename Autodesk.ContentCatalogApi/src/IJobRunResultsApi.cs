using System.Net.Http;
using System.Threading.Tasks;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{  
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IJobRunResultsApi
    {
        /// <summary>
        /// The only member; results come back as ListJobRunResultsResponse.
        /// </summary>
        Task<ApiResponse<ListJobRunResultsResponse>> ListJobRunResultsAsync(JobRunResultsApiListJobRunResultsRequest request);
    }
}
