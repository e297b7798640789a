using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// Body of a job definition creation.
    /// </summary>
    public class JobDefinitionRequest
    {
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("hubId", NullValueHandling = NullValueHandling.Ignore)]
        public string HubId { get; set; }

        [JsonProperty("operation", NullValueHandling = NullValueHandling.Ignore)]
        public JobOperation? Operation { get; set; }

        [JsonProperty("priority", NullValueHandling = NullValueHandling.Ignore)]
        public JobRunPriority? Priority { get; set; }
    }
}
