using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// Body of a job run creation.
    /// </summary>
    public class JobRunCreateRequest
    {
        [JsonProperty("priority", NullValueHandling = NullValueHandling.Ignore)]
        public JobRunPriority? Priority { get; set; }
    }
}
