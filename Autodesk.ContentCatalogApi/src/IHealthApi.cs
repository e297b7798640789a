using System.Net.Http;
using System.Threading.Tasks;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{  
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IHealthApi
    {
        /// <summary>
        /// Four probes, each with its own status type: health, liveness, readiness and ping.
        /// </summary>
        Task<ApiResponse<HealthStatus>> GetHealthAsync(HealthApiGetHealthRequest request);
        Task<ApiResponse<LivenessStatus>> GetLiveAsync(HealthApiGetLiveRequest request);
        Task<ApiResponse<ReadinessStatus>> GetReadyAsync(HealthApiGetReadyRequest request);
        Task<ApiResponse<PingResponse>> PingAsync(HealthApiPingRequest request);
    }
}
