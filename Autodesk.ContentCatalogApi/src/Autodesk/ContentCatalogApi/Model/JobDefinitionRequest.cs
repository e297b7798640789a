using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// Body of a job definition creation.
    /// </summary>
    public class JobDefinitionRequest
    {
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("operation", NullValueHandling = NullValueHandling.Ignore)]
        public JobOperation? Operation { get; set; }
    }
}
