using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// An event posted to the callback.
    /// </summary>
    public class AcpCallbackEvent
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("eventType", NullValueHandling = NullValueHandling.Ignore)]
        public string EventType { get; set; }

        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public object Data { get; set; }
    }
}
