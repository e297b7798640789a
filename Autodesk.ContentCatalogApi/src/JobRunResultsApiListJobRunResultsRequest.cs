#nullable enable

using System;
using System.Linq;
using System.Net.Http;
using System.Web;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;
using Autodesk.Forge.Core;
using Microsoft.Extensions.Logging;
using Autodesk.SDKManager;

namespace Autodesk.ContentCatalogApi.Http
{
    /// <summary>
    /// Request parameters for listing a run's results. Both IDs are Guid values, so an unset ID is
    /// Guid.Empty rather than null.
    /// </summary>
    public class JobRunResultsApiListJobRunResultsRequest
    {
        /// <summary>
        /// The ID (UUID) of the job definition.        
        /// </summary>
        /// <value>The ID (UUID) of the job definition.        </value>
        public Guid jobDefinitionId { get; set; }

        /// <summary>
        /// The ID (UUID) of the run.        
        /// </summary>
        /// <value>The ID (UUID) of the run.        </value>
        public Guid runId { get; set; }

        /// <summary>
        /// The filtering parameter.    
        /// </summary>
        /// <value>The filtering parameter.    </value>
        public string filter { get; set; }

        /// <summary>
        /// The maximum number of items to retrieve in a page. Must be a number between 1 and 100.    
        /// </summary>
        /// <value>The maximum number of items to retrieve in a page. Must be a number between 1 and 100.    </value>
        public int limit { get; set; }

        /// <summary>
        /// The state of computation pagination. Use the &#x60;pagination.cursorState&#x60; returned by the first request to retrieve subsequent pages.    
        /// </summary>
        /// <value>The state of computation pagination. Use the &#x60;pagination.cursorState&#x60; returned by the first request to retrieve subsequent pages.    </value>
        public string cursorState { get; set; }

        /// <summary>
        /// Signifies the server to provide the response based on region of your choice/preference. Regions supported are &#39;US&#39;, &#39;EMEA&#39;
        /// </summary>
        /// <value>Signifies the server to provide the response based on region of your choice/preference. Regions supported are &#39;US&#39;, &#39;EMEA&#39;</value>
        public string region { get; set; }

        /// <summary>
        /// The ID of the user.        
        /// </summary>
        /// <value>The ID of the user.        </value>
        public string xAdsUserId { get; set; }
        /// <summary>
        /// When set, sent as a bearer token in the Authorization header, following the same pattern
        /// as the job definition requests.
        /// </summary>
        public string AccessToken { get; set; }
        /// <summary>
        /// Gets or sets whether a an exception should be automatically thrown
        /// for error responses from the API. Default is TRUE.
        /// </summary>
        /// <value>Set to TRUE to have an exception thrown automatically for error responses; FALSE otherwise</value>
        public bool ThrowOnError { get; set; } = true;
    }
}
