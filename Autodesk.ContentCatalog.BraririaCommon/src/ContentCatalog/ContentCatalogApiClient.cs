/*
 * Builds the Content Catalog SDK clients and caches them in static fields, and offers two calls
 * that never throw. GetHubsApi and GetProductInformationApi both share the one SDK manager from
 * GetSdkManager. That manager's base URL comes from ContentCatalogConfig and is read only when the
 * manager is first built. After the configuration changes, Reset must be called so the next getter
 * rebuilds everything.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autodesk.SDKManager;
using Autodesk.ContentCatalogApi.Http;
using Autodesk.ContentCatalogApi.Model;
using Autodesk.Forge.Core;

namespace Autodesk.ContentCatalog.BraririaCommon.ContentCatalog
{
	public static class ContentCatalogApiClient
	{
		private static global::Autodesk.SDKManager.SDKManager _sdkManager;

		private static HubsApi _hubsApi;

		private static ProductInformationApi _productInformationApi;

		public static global::Autodesk.SDKManager.SDKManager GetSdkManager()
		{
			if (_sdkManager != null)
			{
				return _sdkManager;
			}
			string apiBaseUrl = ContentCatalogConfig.GetApiBaseUrl();
			ApsConfiguration iApsConfiguration = new ApsConfiguration
			{
				BaseAddress = new System.Uri(apiBaseUrl)
			};
			ResiliencyConfiguration iResiliencyConfiguration = new ResiliencyConfiguration
			{
				RetryCount = 3,
				BackoffInterval = 1000,
				CiruitBreakerInterval = 30000
			};
			// The retry, backoff and circuit-breaker numbers go to the SDK exactly as written, and
			// its resiliency handling applies them.
			return _sdkManager = SdkManagerBuilder.Create().Add(iApsConfiguration).Add(iResiliencyConfiguration)
				.Build();
		}

		public static HubsApi GetHubsApi()
		{
			if (_hubsApi != null)
			{
				return _hubsApi;
			}
			return _hubsApi = new HubsApi(GetSdkManager());
		}

		public static ProductInformationApi GetProductInformationApi()
		{
			if (_productInformationApi != null)
			{
				return _productInformationApi;
			}
			return _productInformationApi = new ProductInformationApi(GetSdkManager());
		}

		/// <summary>
		/// Maps each region key to its display name and endpoint. For example, a region "EMEA"
		/// becomes "EMEA" → (DisplayName, Endpoint). The result is null on an unsuccessful status,
		/// on zero regions or on any exception, so callers cannot tell these cases apart.
		/// </summary>
		public static async Task<Dictionary<string, (string displayName, string baseUrl)>> GetProductInformationRegionsAsync(string accessToken, string language)
		{
			try
			{
				// A null or empty language is sent as an empty string; any other value is
				// upper-cased, so "en" becomes "EN".
				string url = ((!string.IsNullOrEmpty(language)) ? language.ToUpperInvariant() : string.Empty);
				ApiResponse<ProductInformationResponse> apiResult = await GetProductInformationApi().GetProductInformationAsync(new ProductInformationApiGetProductInformationRequest
				{
					AccessToken = (accessToken ?? string.Empty),
					language = url,
					ThrowOnError = false
				}).ConfigureAwait(continueOnCapturedContext: false);
				if (apiResult?.HttpResponse == null || !apiResult.HttpResponse.IsSuccessStatusCode || apiResult?.Content?.Regions == null || apiResult.Content.Regions.Count == 0)
				{
					return null;
				}
				return apiResult.Content.Regions.ToDictionary((KeyValuePair<string, RegionInformation> kv) => kv.Key, (KeyValuePair<string, RegionInformation> kv) => (displayName: kv.Value.DisplayName, baseUrl: kv.Value.Endpoint));
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Clears all three cached clients so the next getter call builds them again, with a
		/// freshly read base URL.
		/// </summary>
		public static void Reset()
		{
			_sdkManager = null;
			_hubsApi = null;
			_productInformationApi = null;
		}

		/// <summary>
		/// The result is true only when the response lists at least one hub. A null response, null
		/// content or any exception gives false, and the status code is not checked.
		/// </summary>
		public static async Task<bool> HasHubsInRegion(string token, string region)
		{
			try
			{
				return ((await GetHubsApi().ListHubsAsync(new HubsApiListHubsRequest
				{
					AccessToken = token,
					region = region,
					ThrowOnError = false
				}).ConfigureAwait(continueOnCapturedContext: false))?.Content?.Count ?? 0) > 0;
			}
			catch
			{
				return false;
			}
		}
	}
}
