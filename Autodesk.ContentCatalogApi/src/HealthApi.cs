/*
 * Calls four GET health routes (/health, /health/live, /health/ready and /health/ping) and maps
 * each reply to its own typed status model. HealthApi takes the ForgeService and the logger from
 * the SDK manager when it is built, and every method sends through Service.Client. Each method
 * reads the access token and the ThrowOnError flag from its request object. It builds a URI with
 * no path or query values, adds the Accept, User-Agent and optional Authorization headers, and
 * sends the request. On failure it either throws ContentCatalogApiApiException or returns a
 * response with null content; on success it deserializes the body. SetQueryParameter and SetHeader
 * follow the same value rules as the other API classes.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Linq;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;
using Microsoft.Extensions.Logging;
using Autodesk.SDKManager;
using Autodesk.ContentCatalogApi.Client;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class HealthApi : IHealthApi
    {
        /// <summary>
        /// The logger records entry and exit for each call, and the status code whenever a call
        /// fails without throwing.
        /// </summary>
        private ILogger logger;
        /// <summary>
        /// Both references come from the same SDK manager, so this class shares its HTTP client and
        /// logging with the other APIs built from it.
        /// </summary>
        public HealthApi(SDKManager.SDKManager sdkManager)
        {
            Service = sdkManager.ApsClient.Service;
            logger = sdkManager.Logger;
        }
        /// <summary>
        /// Enums are written as their EnumMember Value, ints only when greater than zero, and other
        /// values only when not null; adding a name that is already present throws.
        /// </summary>
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {
            if (value is System.Enum)
            {
                var type = value.GetType();
                // This selects the member with the enum value's name that is declared on the enum
                // type itself.
                var memInfo = type.GetMember(value.ToString()).Where(m => m.DeclaringType == type).FirstOrDefault();
				var attributes = memInfo.GetCustomAttributes(typeof(EnumMemberAttribute), false);
				// An enum member without the attribute adds nothing, so that parameter is left out
				// of the query.
				if(attributes.Length > 0)
				{
					dictionary.Add(name, ((EnumMemberAttribute)attributes[0]).Value);
				}
            }
            else if (value is int)
            {
                // Zero or a negative number is treated as no value, so a limit of 0 sends no
                // parameter.
                if ((int)value > 0)
                {
                    dictionary.Add(name, value);
                }
            }
            else
            {
                if(value != null)
                    dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// Values are turned into text with ParameterToString; null and DateTime.MinValue add
        /// nothing.
        /// </summary>
        private void SetHeader(string baseName, object value, HttpRequestMessage req)
        {
            if (value is DateTime)
            {
                if ((DateTime)value != DateTime.MinValue)
                {
                    req.Headers.TryAddWithoutValidation(baseName, Autodesk.ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
                }
            }
            else
            {

                if (value != null)
                {
                    // Content-Range is a content header in HttpClient, so it is added to
                    // req.Content.Headers, which requires Content to be set already.
                    if (!String.Equals(baseName, "Content-Range"))
                        req.Headers.TryAddWithoutValidation(baseName, Autodesk.ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
                    else
                        req.Content.Headers.Add(baseName, Autodesk.ContentCatalogApi.Client.LocalMarshalling.ParameterToString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets the service provider 
        /// </summary>
        public ForgeService Service { get; set; }

        /// <summary>
        /// Checks if the service is health and is ready to process requests
        /// </summary>
        /// <returns>Task of ApiResponse (HealthStatus)</returns>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<HealthStatus>> GetHealthAsync(HealthApiGetHealthRequest request)
        {
            logger.LogInformation("Entered into GetHealthAsync ");
            // ThrowOnError defaults to true in every health request type, so an unset flag means
            // failures throw.
            string accessToken = request.AccessToken;bool throwOnError = request.ThrowOnError;
            // The using block disposes the request message when the method returns; the response
            // is handed back inside ApiResponse.
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, object> queryParams = new Dictionary<string, object>();

                // "/health" has no placeholders, so an empty path dictionary is enough and the
                // empty query adds no query string.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/health", new Dictionary<string, object>(), queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                // A null or empty token sends the request with no Authorization header at all.
                if (!String.IsNullOrEmpty(accessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response;
    
                // The try below covers only the status check, so a connection failure here reaches
                // the caller unwrapped.
                response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException exception)
                    {
                        // The wrapped exception keeps the response and the original exception, so
                        // the status code and body can still be read.
                        throw new ContentCatalogApiApiException(exception.Message, response, exception);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError(string.Format("response unsuccess with status code: {0}", response.StatusCode));
                    // In non-throwing mode a 503, for example, gives an ApiResponse whose content
                    // is null and whose body is never read.
                    return new ApiResponse<HealthStatus>(response, null);
                }
                logger.LogInformation(string.Format("Exited from GetHealthAsync with response statusCode: {0}", response.StatusCode));
            
                // Deserialization is reached only after a success status in either mode.
                return new ApiResponse<HealthStatus>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<HealthStatus>(response.Content));
            }
        }
    
        /// <summary>
        /// Checks if the service is live and available
        /// </summary>
        /// <returns>Task of ApiResponse (LivenessStatus)</returns>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<LivenessStatus>> GetLiveAsync(HealthApiGetLiveRequest request)
        {
            logger.LogInformation("Entered into GetLiveAsync ");
            string accessToken = request.AccessToken;bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, object> queryParams = new Dictionary<string, object>();

                // Same flow as GetHealthAsync; only the route and the LivenessStatus result type
                // differ.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/health/live", new Dictionary<string, object>(), queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(accessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response;
    
                response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        // A non-success status from the live route is turned into
                        // ContentCatalogApiApiException here when throwOnError is true.
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException exception)
                    {
                        throw new ContentCatalogApiApiException(exception.Message, response, exception);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError(string.Format("response unsuccess with status code: {0}", response.StatusCode));
                    // The caller must check the status or the null content, because no exception
                    // is raised in this mode.
                    return new ApiResponse<LivenessStatus>(response, null);
                }
                logger.LogInformation(string.Format("Exited from GetLiveAsync with response statusCode: {0}", response.StatusCode));
            
                return new ApiResponse<LivenessStatus>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<LivenessStatus>(response.Content));
            }
        }
    
        /// <summary>
        /// Checks if the service is ready to process requests
        /// </summary>
        /// <returns>Task of ApiResponse (ReadinessStatus)</returns>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<ReadinessStatus>> GetReadyAsync(HealthApiGetReadyRequest request)
        {
            logger.LogInformation("Entered into GetReadyAsync ");
            string accessToken = request.AccessToken;bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, object> queryParams = new Dictionary<string, object>();

                // Same flow as GetHealthAsync, aimed at the ready route and read as a
                // ReadinessStatus.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/health/ready", new Dictionary<string, object>(), queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(accessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response;
    
                response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException exception)
                    {
                        throw new ContentCatalogApiApiException(exception.Message, response, exception);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError(string.Format("response unsuccess with status code: {0}", response.StatusCode));
                    return new ApiResponse<ReadinessStatus>(response, null);
                }
                logger.LogInformation(string.Format("Exited from GetReadyAsync with response statusCode: {0}", response.StatusCode));
            
                // A success status here gives a ReadinessStatus parsed from the body; failures
                // left the method earlier.
                return new ApiResponse<ReadinessStatus>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<ReadinessStatus>(response.Content));
            }
        }
    
        /// <summary>
        /// Pings the service
        /// </summary>
        /// <returns>Task of ApiResponse (PingResponse)</returns>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call</exception>
        public async System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<PingResponse>> PingAsync(HealthApiPingRequest request)
        {
            logger.LogInformation("Entered into PingAsync ");
            string accessToken = request.AccessToken;bool throwOnError = request.ThrowOnError;
            using (HttpRequestMessage requestMessage = new HttpRequestMessage())
            {
                Dictionary<string, object> queryParams = new Dictionary<string, object>();

                // Same flow as GetHealthAsync, aimed at the ping route, with no body in the
                // request.
                requestMessage.RequestUri = Autodesk.Forge.Core.Marshalling.BuildRequestUri("/health/ping", new Dictionary<string, object>(), queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");

                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!String.IsNullOrEmpty(accessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                requestMessage.Method = new HttpMethod("GET");

                HttpResponseMessage response;
    
                response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException exception)
                    {
                        // The failed response stays attached to the exception, so the caller can
                        // still read it after the throw.
                        throw new ContentCatalogApiApiException(exception.Message, response, exception);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError(string.Format("response unsuccess with status code: {0}", response.StatusCode));
                    return new ApiResponse<PingResponse>(response, null);
                }
                logger.LogInformation(string.Format("Exited from PingAsync with response statusCode: {0}", response.StatusCode));
            
                // A success status yields a PingResponse read from the body; any other status has
                // already thrown or returned null content.
                return new ApiResponse<PingResponse>(response, await Autodesk.ContentCatalogApi.Client.LocalMarshalling.DeserializeAsync<PingResponse>(response.Content));
            }
        }
    
    }
}
