/*
 * Pairs a category with its view options. Deserialization throws if either property is missing or
 * null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class PreviewImage3DCategories
    {
        [JsonProperty(Required = Required.Always)]
        public string Category { get; set; }

        [JsonProperty(Required = Required.Always)]
        public IEnumerable<ViewOptions> ViewOptions { get; set; }
    }
}
