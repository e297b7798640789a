using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// One representation (file type) of a content revision.
    /// </summary>
    public class ContentRepresentationSummary
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("revisionId", NullValueHandling = NullValueHandling.Ignore)]
        public string RevisionId { get; set; }

        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }
    }
}
