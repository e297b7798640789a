/*
 * Sends one POST with a callback event to the event callback route and turns the reply into a
 * typed response. A caller fills an EventsApiAcpCallbackRequest with the event body, an optional
 * bearer token and the ThrowOnError flag. EventsApi takes its HTTP service and logger from the SDK
 * manager when it is built. AcpCallbackAsync builds the message, serializes the event as the body
 * and sends it through that service. It then either throws a wrapped exception, returns the
 * response with null content, or deserializes the body. The private helpers turn query values and
 * header values into the forms the request needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using Microsoft.Extensions.Logging;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;

using Autodesk.SDKManager;
using Microsoft.Extensions.Configuration;

namespace Autodesk.ContentCatalogApi.Http
{

    /// <summary>
    /// ThrowOnError starts as true, so a caller who never sets it gets an exception for any
    /// non-success status code rather than a response with null content.
    /// </summary>
    public class EventsApiAcpCallbackRequest
    {
        /// <summary>
        /// This object becomes the whole request body through Marshalling.Serialize.
        /// </summary>
        public Autodesk.ContentCatalogApi.Model.AcpCallbackEvent acpCallbackEvent {get;set;}
        // Client Access Token
        public string AccessToken { get; set;}


        // Setting this flag to true will throw exceptions for responses with non-successful status codes, where `IsSuccessStatusCode` is false
        public bool ThrowOnError { get; set; } = true;
        
    }

    public class EventsApi : Autodesk.ContentCatalogApi.Http.IEventsApi
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="EventsApi"/> class.
        /// </summary>
        /// <param name="sdkManager">The SDK manager that supplies the service and the logger.</param>
        public EventsApi(Autodesk.SDKManager.SDKManager sdkManager)
        {
            // Service is captured once here but stays publicly settable, and every send goes
            // through Service.Client, so replacing Service redirects all later calls.
            Service = sdkManager.ApsClient.Service;
            logger = sdkManager.Logger;
        }
        
        /// <summary>
        /// Enums add the Value of their EnumMember attribute, ints add only when greater than zero
        /// (limit 0 is skipped, 25 is added), and other non-null values add as they are;
        /// Dictionary.Add throws if the same name is added twice.
        /// </summary>
        private void SetQueryParameter(string name, object value, IDictionary<string, object> dictionary)
        {
            if (value is Enum)
            {
                // The member is looked up by the enum value's name and must be declared on the
                // enum type itself.
                var enumType = value.GetType();
                var enumMemberAttributes = enumType
                            .GetMember(value.ToString())
                            .FirstOrDefault(m => m.DeclaringType == enumType)
                            .GetCustomAttributes(typeof(EnumMemberAttribute), false);
                // An enum member without an EnumMember attribute adds nothing to the query.
                if (enumMemberAttributes.Length > 0)
                {
                    dictionary.Add(name, ((EnumMemberAttribute) enumMemberAttributes[0]).Value);
                }
            }
            else if (value is int)
            {
                // Zero and negative ints count as not set, so the server's default applies.
                if((int)value > 0)
                {
                    dictionary.Add(name, value);
                }
            }
            else if(value != null)
            {
                dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// A DateTime equal to MinValue counts as unset, and null adds nothing; Content-Range is a
        /// content header in HttpClient, so it must go on req.Content, which has to be assigned
        /// before this call.
        /// </summary>
        private void SetHeader(string baseName, object value, HttpRequestMessage req)
        {
            if (value is DateTime)
            {
                if((DateTime)value != DateTime.MinValue)
                {
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
            }
            else if(value != null)
            {
                if(!String.Equals(baseName, "Content-Range"))
                {
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
                else
                {
                    req.Content.Headers.Add(baseName,  LocalMarshalling.ParameterToString(value));
                }
            }
        }

        private ILogger logger;

        /// <summary>
        /// The service used to send the requests.
        /// </summary>
        public Autodesk.Forge.Core.ForgeService Service{get;set;}

        /// <summary>
        /// Sends a POST request to ($API_BASEURL_v#/collaborationservice) /v2/event/acp/callback to call your application. 
        /// </summary>
        /// <exception cref="ContentCatalogApiApiException">Thrown when fails to make API call.</exception>
        /// <param name="acpCallbackEvent"></param>
        public async Task<ApiResponse<AcpCallbackResponse>> AcpCallbackAsync(EventsApiAcpCallbackRequest request)
        {
            logger.LogInformation($"Entered into AcpCallbackAsync ");
            var acpCallbackEvent = request.acpCallbackEvent;
            var accessToken = request.AccessToken;
            var throwOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var filePath = new Dictionary<string, object>();
                var queryParams = new Dictionary<string, object>();

                requestMessage.RequestUri = Marshalling.BuildRequestUri(
                    "/v2/event/acp/callback",
                    filePath, queryParams
                );
                
                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", "APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                if (!string.IsNullOrEmpty(accessToken))
                {
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", "Bearer " + accessToken);
                }
                    
                
                requestMessage.Content = Marshalling.Serialize(acpCallbackEvent);
                
                requestMessage.Method = new HttpMethod("POST");

                // Only the status check below is wrapped, so network failures from SendAsync reach
                // the caller as they are.
                var response = await Service.Client.SendAsync(requestMessage);

                if (throwOnError)
                {
                    try
                    {
                        // With throwOnError set, a failure status becomes a
                        // ContentCatalogApiApiException that keeps the response for inspection.
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException e)
                    {
                        // Wrap the generic exception in our own
                        throw new ContentCatalogApiApiException(e.Message, response, e);
                    }
                }
                else if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    // A 404 here, for example, returns the response with null content and never
                    // reads the body.
                    return new ApiResponse<Model.AcpCallbackResponse>(response, null);
                }

                logger.LogInformation($"Exited from AcpCallbackAsync with response statusCode: {response.StatusCode}");

                var rep = response;
                // This line is reached only with a success status, so the body is parsed as an
                // AcpCallbackResponse.
                var result = await LocalMarshalling.DeserializeAsync<AcpCallbackResponse>(response.Content);
                return new ApiResponse<Model.AcpCallbackResponse>(rep, result);
            }
        }
    }
}
