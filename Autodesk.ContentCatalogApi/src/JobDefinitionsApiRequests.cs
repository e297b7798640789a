using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Client;
using Autodesk.ContentCatalogApi.Model;
using Autodesk.SDKManager;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Dynamic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using Autodesk.ContentCatalogApi.Http;
namespace Autodesk.ContentCatalogApi.Http
{/// <summary>
 /// Represents a collection of functions to interact with the API endpoints
 /// </summary>
    public class JobDefinitionsApiCreateJobDefinitionRequest
    {
        /// <summary>
        /// Request body schema for a Job Definition
        /// </summary>
        public JobDefinitionRequest jobDefinitionRequest { get; set; }
        /// <summary>
        /// Default:  US
        /// </summary>
        public string region { get; set; }
        /// <summary>
        /// The ID of the preferred account.
        /// </summary>
        public string xAdsUserId { get; set; }
        /// <summary>
        /// When null or empty, no Authorization header is added.
        /// </summary>
        public string AccessToken { get; set; }
        
        /// <summary>
        /// Flag to indicate whether to throw an exception when non-successful response received. Default value: true
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class JobDefinitionsApiDeleteJobDefinitionRequest
    {
        /// <summary>
        /// Identifies the job definition to delete.
        /// </summary>
        public string jobDefinitionId { get; set; }
        /// <summary>
        /// Default:  US
        /// </summary>
        public string region { get; set; }
        /// <summary>
        /// The ID of the preferred account.
        /// </summary>
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        
        /// <summary>
        /// Flag to indicate whether to throw an exception when non-successful response received. Default value: true
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class JobDefinitionsApiGetJobDefinitionRequest
    {
        public string jobDefinitionId { get; set; }
        /// <summary>
        /// Default:  US
        /// </summary>
        public string region { get; set; }
        /// <summary>
        /// The ID of the preferred account.
        /// </summary>
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        
        /// <summary>
        /// Flag to indicate whether to throw an exception when non-successful response received. Default value: true
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class JobDefinitionsApiGetJobDefinitionInputsRequest
    {
        /// <summary>
        /// Identifies the job definition whose inputs are listed.
        /// </summary>
        public string jobDefinitionId { get; set; }
        /// <summary>
        /// The maximum number of items to return (default 100, min 1, max 100)
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// The cursor string that directs the server which page to serve next time. 
        /// </summary>
        public string cursorState { get; set; }
        /// <summary>
        /// Generate a pre-signed url to let customer download the files.
        /// </summary>
        public bool includeUrls { get; set; }
        /// <summary>
        /// Default:  US
        /// </summary>
        public string region { get; set; }
        /// <summary>
        /// The ID of the preferred account.
        /// </summary>
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        
        /// <summary>
        /// Flag to indicate whether to throw an exception when non-successful response received. Default value: true
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class JobDefinitionsApiListJobDefinitionsRequest
    {
        /// <summary>
        /// The maximum number of items to return (default 100, min 1, max 100)
        /// </summary>
        public int limit { get; set; }
        /// <summary>
        /// The cursor string that directs the server which page to serve next time. 
        /// </summary>
        public string cursorState { get; set; }
        /// <summary>
        /// Default:  US
        /// </summary>
        public string region { get; set; }
        /// <summary>
        /// The ID of the preferred account.
        /// </summary>
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        
        /// <summary>
        /// Flag to indicate whether to throw an exception when non-successful response received. Default value: true
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class JobDefinitionsApiPatchJobDefinitionRequest
    {
        public string jobDefinitionId { get; set; }
        /// <summary>
        /// Patch operations that are applied to the job definition in list order.
        /// </summary>
        public List<JsonPatchOperation> jsonPatchOperation { get; set; }
        /// <summary>
        /// Default:  US
        /// </summary>
        public string region { get; set; }
        /// <summary>
        /// The ID of the preferred account.
        /// </summary>
        public string xAdsUserId { get; set; }
        public string AccessToken { get; set; }
        
        /// <summary>
        /// Flag to indicate whether to throw an exception when non-successful response received. Default value: true
        /// </summary>
        public bool ThrowOnError { get; set; } = true;
    }
}
