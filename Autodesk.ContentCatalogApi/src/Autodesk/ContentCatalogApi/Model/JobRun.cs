using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// A run of a job definition.
    /// </summary>
    public class JobRun
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("priority", NullValueHandling = NullValueHandling.Ignore)]
        public JobRunPriority? Priority { get; set; }
    }
}
