using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// A content item of a hub.
    /// </summary>
    public class ContentItem
    {
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("latestRevisionId", NullValueHandling = NullValueHandling.Ignore)]
        public string LatestRevisionId { get; set; }

        [JsonProperty("revisionNumber", NullValueHandling = NullValueHandling.Ignore)]
        public int? RevisionNumber { get; set; }
    }
}
