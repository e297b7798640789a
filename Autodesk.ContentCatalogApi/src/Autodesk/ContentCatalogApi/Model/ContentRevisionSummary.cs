using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// One revision of a content item.
    /// </summary>
    public class ContentRevisionSummary
    {
        [JsonProperty("revisionNumber", NullValueHandling = NullValueHandling.Ignore)]
        public int? RevisionNumber { get; set; }
    }
}
