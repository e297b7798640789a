/*
 * Holds one category's 2D preview settings. Newtonsoft.Json deserialization throws if any of the
 * three properties is missing or null.
 */
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class PreviewImage2DCategories
    {
        [JsonProperty(Required = Required.Always)]
        public string Category { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DisplayStyle { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ViewDetailLevel { get; set; }
    }
}
