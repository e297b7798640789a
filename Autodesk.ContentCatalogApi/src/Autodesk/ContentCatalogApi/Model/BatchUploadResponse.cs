using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// The upload requests created by one batch.
    /// </summary>
    public class BatchUploadResponse
    {
        [JsonProperty("results", NullValueHandling = NullValueHandling.Ignore)]
        public List<UploadRequestModel> Results { get; set; }
    }
}
