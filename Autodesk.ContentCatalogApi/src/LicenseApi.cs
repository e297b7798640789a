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
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class LicenseApi : ILicenseApi
    {
        /// <summary>
        /// Taken from the SDKManager in the constructor and used for the entry, exit and error log
        /// lines of each call.
        /// </summary>
        private Microsoft.Extensions.Logging.ILogger logger;

        /// <summary>
        /// LicenseApi using SDKManager approach
        /// </summary>
        /// <param name="sdkManager">SDKManager instance to be used</param>
        public LicenseApi(Autodesk.SDKManager.SDKManager sdkManager)
        {
            // The Service comes from the SDKManager's client, so its HTTP client is shared with
            // that manager.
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
            // Enum values go into the query as their EnumMember text, not the enum's member name;
            // an enum member with no EnumMember attribute adds nothing at all.
            if (value is Enum enumValue)
            {
                var type = value.GetType();
                // Only members declared on the enum type itself are kept, so an inherited member
                // with the same name is not picked up.
                var filteredKVPs = type.GetMember(value.ToString()).Where(m => m.DeclaringType == type);
                var attributes = filteredKVPs.FirstOrDefault().GetCustomAttributes(typeof(System.Runtime.Serialization.EnumMemberAttribute), false);
                if (attributes.Length > 0)
                {
                    dictionary.Add(name, ((System.Runtime.Serialization.EnumMemberAttribute)attributes[0]).Value);
                }
            }
            else if (value is Int32)
            {
                // An int of zero or below is treated as not set and is left out of the query, so a
                // default limit of 0 never reaches the server.
                if ((int)value > 0)
                    dictionary.Add(name, value);
            }
            else if (value is not null)
            {
                // Any other non-null value is added as given; Add throws if the same name is added
                // twice to one dictionary.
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
            // A DateTime left at MinValue is treated as unset and sends no header.
            if (value is DateTime dateTimeValue)
            {
                if (dateTimeValue != DateTime.MinValue)
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
            }
            else if (value is not null)
            {
                // Content-Range is a content header, so it goes on req.Content, which has to exist
                // already; every other header is added without validation.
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
        ///  Find licensed customers
        /// </summary>
        /// <remarks>
        ///  Finds licensed customers for the partner. Returns all the  licensed customers with their respective license expiration  date. The data will be fetched upon request.
        /// </remarks>
        /// <exception cref="Autodesk.Forge.Core.ApiException">Thrown when fails to make API call</exception>
        /// <param name="request">Request parameters.</param>
        /// <returns>Task of ApiResponse (LicenseResponse)</returns>
        public async Task<ApiResponse<LicenseResponse>> GetLicenseAsync(LicenseApiGetLicenseRequest request)
        {
            logger.LogInformation("Entered into GetLicenseAsync ");
            // Region and user id are sent as headers; a null value sends no header.
            var Region = request.region;
            var XAdsUserId = request.xAdsUserId;
            var _accessToken = request.AccessToken;
            var _throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                // This endpoint has no path or query parameters, so both dictionaries stay empty.
                var pathParams = new Dictionary<string, object> {};
                var queryParams = new Dictionary<string, object>();
                requestMessage.RequestUri = Marshalling.BuildRequestUri("/v2/license", pathParams, queryParams);

                //set "Accept" header
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                // set user agent
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                //set "Authorization" header
                if (!String.IsNullOrEmpty(_accessToken))
                {
                    // With no token the request goes out without an Authorization header.
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + _accessToken);
                }

                SetHeader("region", Region, requestMessage);
                SetHeader("x-ads-user-id", XAdsUserId, requestMessage);



                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response = await Service.Client.SendAsync(requestMessage);

                // By default, ThrowOnError is true and a non-success status becomes a
                // ContentCatalogApiApiException that carries the response.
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
                    var noThrowAPIResponse = new ApiResponse<LicenseResponse>(response, null);
                    return noThrowAPIResponse;
                }

                logger.LogInformation($"Exited from GetLicenseAsync with response statusCode: {response.StatusCode}");
                // The body is deserialized only after a success status has been confirmed.
                var apiResponse = new ApiResponse<LicenseResponse>(response, await LocalMarshalling.DeserializeAsync<LicenseResponse>(response.Content));
                return apiResponse;
            }
        }
    }
}
