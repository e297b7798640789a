using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// The licence of the caller.
    /// </summary>
    public class LicenseResponse
    {
        [JsonProperty("licensed", NullValueHandling = NullValueHandling.Ignore)]
        public bool? Licensed { get; set; }

        [JsonProperty("expiresAt", NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? ExpiresAt { get; set; }
    }
}
