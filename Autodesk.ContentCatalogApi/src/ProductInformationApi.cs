#pragma warning disable CS0108

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Autodesk.Forge.Core;

using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Parameters for GetProductInformationAsync; ThrowOnError defaults to true, and null strings
    /// leave out their header or query value.
    /// </summary>
    public class ProductInformationApiGetProductInformationRequest
    {
        public string language { get; set; }
        public string region { get; set; }
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        public bool ThrowOnError { get; set; } = true;
    }
    
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ProductInformationApi : IProductInformationApi
    {
        private Microsoft.Extensions.Logging.ILogger logger;

        /// <summary>
        /// ProductInformationApi using SDKManager approach
        /// </summary>
        /// <param name="sdkManager">SDKManager instance to be used</param>
        public ProductInformationApi(Autodesk.SDKManager.SDKManager sdkManager)
        {
            Service = sdkManager.ApsClient.Service;
            logger = sdkManager.Logger;
        }

        /// <summary>
        /// Utility function to set query parameters
        /// </summary>
        /// <param name="name">query parameter name</param>
        /// <param name="value">query parameter value</param>
        /// <param name="dictionary">dictionary to add query parameter into</param>
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {
            // The text of an enum's EnumMember attribute is used as the query value; if the
            // attribute is missing, the parameter is dropped.
            if (value is Enum enumValue)
            {
                var type = value.GetType();
                var filteredKVPs = type.GetMember(value.ToString()).Where(m => m.DeclaringType == type);
                var attributes = filteredKVPs.FirstOrDefault().GetCustomAttributes(typeof(System.Runtime.Serialization.EnumMemberAttribute), false);
                if (attributes.Length > 0)
                {
                    dictionary.Add(name, ((System.Runtime.Serialization.EnumMemberAttribute)attributes[0]).Value);
                }
            }
            else if (value is Int32)
            {
                // Values of zero or less count as not set and are left out.
                if ((int)value > 0)
                    dictionary.Add(name, value);
            }
            else if (value is not null)
            {
                // Dictionary.Add throws if the same name is added twice.
                dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// Utility function to set header parameters
        /// </summary>
        /// <param name="baseName">header base name</param>
        /// <param name="value">header value</param>
        /// <param name="req">http request message</param>
        void SetHeader(string baseName, object value, HttpRequestMessage req)
        {
            // DateTime.MinValue means not set, so no header is added.
            if (value is DateTime dateTimeValue)
            {
                if (dateTimeValue != DateTime.MinValue)
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
            }
            else if (value is not null)
            {
                // Content-Range must go on the content headers, and req.Content must not be null
                // at this point.
                if ("Content-Range".Equals(baseName))
                    req.Content.Headers.Add(baseName, LocalMarshalling.ParameterToString(value));
                else
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
            }
        }

        /// <summary>
        /// ForgeService instance
        /// </summary>
        public ForgeService Service { get; set; }

        /// <summary>
        ///  Find product information
        /// </summary>
        /// <remarks>
        ///  Returns information for all products in the requested language. If the request does not include a language name will be a fallback language. Returned products include their related subscription codes, locales, and feature codes. This endpoint does not depend on region, but will return different entitlement codes per region. For example a partner might have to use the _info-product-cloud_ subscription code for the \&quot;US\&quot; region but \&quot;EU\&quot; for the \&quot;EU\&quot; region.
        /// </remarks>
        /// <exception cref="Autodesk.Forge.Core.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request parameters.</param>
        /// <returns>Task of ApiResponse (ProductInformationResponse)</returns>
        public async Task<ApiResponse<ProductInformationResponse>> GetProductInformationAsync(ProductInformationApiGetProductInformationRequest request)
        {
            logger.LogInformation("Entered into GetProductInformationAsync ");
            var Language = request.language;
            var Region = request.region;
            var XAdsUserId = request.xAdsUserId;
            var _accessToken = request.AccessToken;
            var _throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var pathParams = new Dictionary<string, object> {};
                var queryParams = new Dictionary<string, object>();
                // A null language sends no language parameter, so the server falls back to its
                // default language.
                SetQueryParameter("language", Language, queryParams);
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/internal/product-information", pathParams, queryParams);

                //set "Accept" header
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                // set user agent
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                //set "Authorization" header
                if (!String.IsNullOrEmpty(_accessToken))
                {
                    // The bearer header is only added when a token is given.
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + _accessToken);
                }

                // The endpoint does not depend on region for product lookup, but the region header
                // still changes which entitlement codes come back.
                SetHeader("region", Region, requestMessage);
                SetHeader("x-ads-user-id", XAdsUserId, requestMessage);



                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);

                // With ThrowOnError set, a failure is wrapped in ContentCatalogApiApiException
                // together with the response.
                if (_throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    var noThrowAPIResponse = new ApiResponse<ProductInformationResponse>(response, null);
                    return noThrowAPIResponse;
                }

                logger.LogInformation($"Exited from GetProductInformationAsync with response statusCode: {response.StatusCode}");
                var apiResponse = new ApiResponse<ProductInformationResponse>(response, await LocalMarshalling.DeserializeAsync<ProductInformationResponse>(response.Content));
                return apiResponse;
            }
        }
    }
}
