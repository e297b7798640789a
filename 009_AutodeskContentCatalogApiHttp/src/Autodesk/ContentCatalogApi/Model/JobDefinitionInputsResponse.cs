using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// A page of the input files of a job definition, with addresses when asked for.
    /// </summary>
    public class JobDefinitionInputsResponse
    {
        [JsonProperty("pagination", NullValueHandling = NullValueHandling.Ignore)]
        public Pagination Pagination { get; set; }

        [JsonProperty("results", NullValueHandling = NullValueHandling.Ignore)]
        public List<UploadFileUrl> Results { get; set; }
    }
}
