using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// The files of one upload request to get addresses for.
    /// </summary>
    public class BatchPresignedUrlsRequest
    {
        [JsonProperty("uploadRequestId", NullValueHandling = NullValueHandling.Ignore)]
        public string UploadRequestId { get; set; }

        [JsonProperty("fileNames", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> FileNames { get; set; }
    }
}
