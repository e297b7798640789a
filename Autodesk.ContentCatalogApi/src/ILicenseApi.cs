using System.Threading.Tasks;
using System.Net.Http;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{	
	/// <summary>
	/// Represents a collection of functions to interact with the API endpoints
	/// </summary>
    public interface ILicenseApi
    {
        
		/// <summary>
		/// Get license information Auth: user:read, user:write, storage:read User Roles: operator &amp; read-only. Get license information about your installation.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<LicenseResponse>> GetLicenseAsync (LicenseApiGetLicenseRequest request);
    }
}
