using System.Threading.Tasks;
using System.Net.Http;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{	
	/// <summary>
	/// Represents a collection of functions to interact with the API endpoints
	/// </summary>
    public interface IProductInformationApi
    {
        
		/// <summary>
		/// Get product information Auth: user:read, user:write, storage:read User Roles: author, administrator &amp; read-only. Atlas generated configuration information.  This configuration allows an application to customize its appearance according to which version of Atlas (standard or enterprise) was installed.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<ProductInformationResponse>> GetProductInformationAsync (ProductInformationApiGetProductInformationRequest request);
    }
}
