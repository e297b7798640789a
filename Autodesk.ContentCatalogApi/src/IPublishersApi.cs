using System.Threading.Tasks;
using System.Net.Http;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{	
	/// <summary>
	/// Represents a collection of functions to interact with the API endpoints
	/// </summary>
    public interface IPublishersApi
    {
        
		/// <summary>
		/// Get a list of channels Auth: user:read User Roles: administrator, author &amp; read-only Returns a list of channels.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<ListChannelsResponse>> ListChannelsAsync (PublishersApiListChannelsRequest request);

        
		/// <summary>
		/// Get a list of publishers Auth: user:read User Roles: administrator, author &amp; read-only Returns a list of publishers.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<ListPublishersResponse>> ListPublishersAsync (PublishersApiListPublishersRequest request);
    }
}
