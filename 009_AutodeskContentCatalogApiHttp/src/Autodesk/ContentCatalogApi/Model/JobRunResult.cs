using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// The result of a run for one content item.
    /// </summary>
    public class JobRunResult
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("contentId", NullValueHandling = NullValueHandling.Ignore)]
        public string ContentId { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public JobRunResultStatus? Status { get; set; }

        [JsonProperty("message", NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }
}
