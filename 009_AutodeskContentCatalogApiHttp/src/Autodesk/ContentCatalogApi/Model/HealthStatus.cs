using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// The service health and the state of each part checked.
    /// </summary>
    public class HealthStatus
    {
        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("checks", NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, string> Checks { get; set; }
    }
}
