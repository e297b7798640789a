using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// One revision of a content item.
    /// </summary>
    public class ContentRevisionSummary
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("contentId", NullValueHandling = NullValueHandling.Ignore)]
        public string ContentId { get; set; }

        [JsonProperty("hubId", NullValueHandling = NullValueHandling.Ignore)]
        public string HubId { get; set; }

        [JsonProperty("revisionNumber", NullValueHandling = NullValueHandling.Ignore)]
        public int? RevisionNumber { get; set; }

        [JsonProperty("fileRevisionId", NullValueHandling = NullValueHandling.Ignore)]
        public string FileRevisionId { get; set; }

        [JsonProperty("createdAt", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? CreatedAt { get; set; }
    }
}
