/*
 * One history entry, a revision GUID with its timestamp, serialized to JSON under
 * lowercase-initial names.
 */
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitWatermarking;

public class Watermark
{
    [JsonProperty("revisionId")]
    public Guid RevisionId { get; set; }

    [JsonProperty("timestamp")]
    public DateTime Timestamp { get; set; }
}
