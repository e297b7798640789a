/*
 * Defines the HTTP operations the rest of the code calls, so callers can depend on an interface
 * instead of HttpClient; HttpClientWrapper implements it.
 */
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Autodesk.ContentCatalog.BraririaCommon.Abstract
{
	public interface IHttpClient
	{
		HttpRequestHeaders DefaultRequestHeaders { get; }

		Task<string> GetStringAsync(string address);

		Task<Stream> GetStreamAsync(string address);

		/// <summary>
		/// The implementation serializes the model to JSON before posting it.
		/// </summary>
		Task<HttpResponseMessage> PostAsJsonAsync<T>(string address, T model);

		Task<HttpResponseMessage> PostAsync(string uri, HttpContent content);

		Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancelToken);
	}
}
