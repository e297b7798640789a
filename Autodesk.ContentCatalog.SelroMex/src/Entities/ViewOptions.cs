using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// A dual-platform model for viewing content in the Autodesk services
    /// </summary>
    public class ViewOptions
    {
        /// <summary>
        /// Newtonsoft throws during deserialization if any of these three integers is missing or
        /// null. IsDefault may be omitted.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PreviewImageViewOptions { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int DisplayStyle { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int ViewDetailLevel { get; set; }

        /// <summary>
        /// If true, the bim360 content file isn't based off of BRARIRIA
        /// </summary>
        public bool IsDefault { get; set; }
    }
}
