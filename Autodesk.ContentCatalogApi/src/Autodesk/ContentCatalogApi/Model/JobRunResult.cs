using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// The result of a run for one content item.
    /// </summary>
    public class JobRunResult
    {
        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public JobRunResultStatus? Status { get; set; }
    }
}
