using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Autodesk.ContentCatalog.BraririaCommon.Abstract;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.BraririaCommon.Util
{
	public class HttpClientWrapper : IHttpClient
	{
		private readonly HttpClient _client;

		public HttpRequestHeaders DefaultRequestHeaders => _client.DefaultRequestHeaders;

		public HttpClientWrapper(string baseAddress)
		{
			_client = new HttpClient
			{
				BaseAddress = new Uri(baseAddress)
			};
		}

		/// <summary>
		/// These members are explicit interface implementations, so they can be called only through
		/// IHttpClient, while SendAsync is also public.
		/// </summary>
		Task<string> IHttpClient.GetStringAsync(string address)
		{
			return _client.GetStringAsync(address);
		}

		Task<Stream> IHttpClient.GetStreamAsync(string address)
		{
			return _client.GetStreamAsync(address);
		}

		Task<HttpResponseMessage> IHttpClient.PostAsJsonAsync<T>(string address, T model)
		{
			// Uses Newtonsoft's default serializer settings, then replaces StringContent's default
			// text/plain content type with application/json.
			StringContent stringContent = new StringContent(JsonConvert.SerializeObject(model));
			stringContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
			StringContent content = stringContent;
			return _client.PostAsync(address, content);
		}

		Task<HttpResponseMessage> IHttpClient.PostAsync(string requestUri, HttpContent content)
		{
			return _client.PostAsync(requestUri, content);
		}

		private HttpResponseMessage PostAsJson<T>(string uri, T model)
		{
			Task<HttpResponseMessage> task = ((IHttpClient)this).PostAsJsonAsync(uri, model);
			return task.Result;
		}

		public Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancelToken)
		{
			return _client.SendAsync(request, cancelToken);
		}
	}
}
