/*
 * Wraps the single GET call that fetches the results of one job run. The constructor takes the
 * HTTP service and logger from the SDK manager. ListJobRunResultsAsync copies the fields out of
 * its request object and turns filter, limit and cursorState into query parameters through
 * SetQueryParameter. It then fills both ID placeholders of the path, adds Accept, User-Agent, an
 * optional bearer token and, through SetHeader, the region and x-ads-user-id headers, and sends
 * the message. The reply is thrown as an API exception, returned with null data, or deserialized
 * into a ListJobRunResultsResponse.
 */
using Autodesk.ContentCatalogApi.Model;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.Forge.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net;
using System.Net.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using Autodesk.SDKManager;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class JobRunResultsApi : IJobRunResultsApi
    {
        /// <summary>
        /// Set once in the constructor and used only for entry, exit and failure log lines.
        /// </summary>
        private Microsoft.Extensions.Logging.ILogger logger;

        public JobRunResultsApi(Autodesk.SDKManager.SDKManager sdkManager)
        {
            // Every request goes out through Service.Client, so assigning Service later through
            // its setter redirects all calls made after that.
            Service = sdkManager.ApsClient.Service;
            logger = sdkManager.Logger;
        }

        /// <summary>
        /// Adds a query parameter only when it carries a value. An enum is sent as the text of its
        /// EnumMember attribute and dropped if it has none. An int is kept only when positive, so a
        /// limit of 0 (an unset int) or -5 is left off, while 25 becomes limit=25. Any other
        /// non-null object is added as is, and null is skipped.
        /// </summary>
        private void SetQueryParameter(string name, object value, Dictionary<string, object> dictionary)
        {
            if (value is Enum)
            {
                var type = value.GetType();
                var memInfo = type.GetMember(value.ToString());
                var attributes = memInfo.FirstOrDefault(m => m.DeclaringType == type).GetCustomAttributes(typeof(System.Runtime.Serialization.EnumMemberAttribute), false);

                if (attributes.Length > 0)
                {
                    dictionary.Add(name, ((System.Runtime.Serialization.EnumMemberAttribute)attributes[0]).Value);
                }
            }
            else if (value is int)
            {
                if ((int)value > 0)
                    dictionary.Add(name, value);
            }
            else if (value != null)
            {
                dictionary.Add(name, value);
            }
        }

        /// <summary>
        /// Converts the value with LocalMarshalling.ParameterToString and adds it as a header,
        /// adding nothing for null. Content-Range is a content header, which the request header
        /// collection does not take, so it goes to req.Content.Headers and needs a body set first.
        /// </summary>
        private void SetHeader(string baseName, object value, HttpRequestMessage req)
        {
            if (value is DateTime && (DateTime)value != DateTime.MinValue)
            {
                req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
            }
            else if (value != null)
            {
                if (!string.Equals(baseName, "Content-Range"))
                {
                    req.Headers.TryAddWithoutValidation(baseName, LocalMarshalling.ParameterToString(value));
                }
                else
                {
                    req.Content.Headers.Add(baseName, LocalMarshalling.ParameterToString(value));
                }
            }
        }

        /// <summary>
        /// Gets or sets the Service instance
        /// </summary>
        public Forge.Core.ForgeService Service { get; set; }

        /// <summary>
        /// Gets results from a job.
        /// Available results is dependent on the job.
        /// Some jobs may not return results.
        /// </summary>
        /// <param name="request">Object containing all the parameters to send to the API</param>
        /// <returns>A Task containing an ApiResponse where the Data property is of type ListJobRunResultsResponse</returns>
        public async Task<ApiResponse<ListJobRunResultsResponse>> ListJobRunResultsAsync(JobRunResultsApiListJobRunResultsRequest request)
        {
            logger.LogInformation($"Entered into ListJobRunResultsAsync ");
            var jobDefinitionId = request.jobDefinitionId;
            var runId = request.runId;
            var filter = request.filter;
            var limit = request.limit;
            var cursorState = request.cursorState;
            var region = request.region;
            var xAdsUserId = request.xAdsUserId;

            var AccessToken = request.AccessToken;

            var ThrowOnError = request.ThrowOnError;

            using (var requestMessage = new HttpRequestMessage())
            {
                var queryParams = new Dictionary<string, object>();

                SetQueryParameter("filter", filter, queryParams);
                SetQueryParameter("limit", limit, queryParams);
                SetQueryParameter("cursorState", cursorState, queryParams);

                // Both IDs replace the braces in the path template, and the collected query
                // parameters are appended; any parameter skipped above does not appear in the URI.
                requestMessage.RequestUri = Forge.Core.Marshalling.BuildRequestUri("/job-definitions/{jobDefinitionId}/runs/{runId}/results", new Dictionary<string, object>{
                    { "jobDefinitionId", jobDefinitionId }, 
                    { "runId", runId },
                },
                    queryParams);

                requestMessage.Headers.TryAddWithoutValidation("Accept", "application/json");
                requestMessage.Headers.TryAddWithoutValidation("User-Agent", $"APS SDK/CONTENT-CATALOG-API/C#/0.0.342");

                // A null or empty token means no Authorization header is added here.
                if (!String.IsNullOrEmpty(AccessToken))
                    requestMessage.Headers.TryAddWithoutValidation("Authorization", $"Bearer {AccessToken}");

                SetHeader("region", region, requestMessage);
                SetHeader("x-ads-user-id", xAdsUserId, requestMessage);
                requestMessage.Method = new HttpMethod("GET");


                var response = await Service.Client.SendAsync(requestMessage);

                // ThrowOnError is true unless the caller clears it; then a non-success status ends
                // here as ContentCatalogApiApiException, keeping the response and the original
                // exception.
                if (ThrowOnError)
                {
                    try
                    {
                        await response.EnsureSuccessStatusCodeAsync();
                    }
                    catch (HttpRequestException ex)
                    {
                        throw new ContentCatalogApiApiException(ex.Message, response, ex);
                    }
                }

                // A failing status reaches this branch only when ThrowOnError is false, and the
                // caller gets the response with null data instead of an exception.
                if (!response.IsSuccessStatusCode)
                {
                    logger.LogError($"response unsuccess with status code: {response.StatusCode}");
                    return new ApiResponse<ListJobRunResultsResponse>(response, null);
                }

                logger.LogInformation($"Exited from ListJobRunResultsAsync with response statusCode: {response.StatusCode}");

                // The body is deserialized only after a success status.
                return new ApiResponse<ListJobRunResultsResponse>(response, await LocalMarshalling.DeserializeAsync<ListJobRunResultsResponse>(response.Content));
            }
        }
    }
}
