using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// An address per file.
    /// </summary>
    public class BatchUrlsResponse
    {
        [JsonProperty("urls", NullValueHandling = NullValueHandling.Ignore)]
        public List<UploadFileUrl> Urls { get; set; }
    }
}
