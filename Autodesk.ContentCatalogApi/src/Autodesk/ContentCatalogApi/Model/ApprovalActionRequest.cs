using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// Which upload request an approve, decline or cancel acts on.
    /// </summary>
    public class ApprovalActionRequest
    {
        [JsonProperty("uploadRequestId", NullValueHandling = NullValueHandling.Ignore)]
        public string UploadRequestId { get; set; }
    }
}
