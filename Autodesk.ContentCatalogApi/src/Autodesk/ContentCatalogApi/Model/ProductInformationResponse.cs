using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// The regions the product is served in, by region key.
    /// </summary>
    public class ProductInformationResponse
    {
        [JsonProperty("regions", NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<string, RegionInformation> Regions { get; set; }
    }
}
