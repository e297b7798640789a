using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// Body of a job run creation.
    /// </summary>
    public class JobRunCreateRequest
    {
        [JsonProperty("priority", NullValueHandling = NullValueHandling.Ignore)]
        public JobRunPriority? Priority { get; set; }

        [JsonProperty("parameters", NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, string> Parameters { get; set; }
    }
}
