using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// Body of a content creation (internal API); representations lists the representation types of its revisions.
    /// </summary>
    public class ContentRequest
    {
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("type", NullValueHandling = NullValueHandling.Ignore)]
        public string Type { get; set; }

        [JsonProperty("collectionId", NullValueHandling = NullValueHandling.Ignore)]
        public string CollectionId { get; set; }

        [JsonProperty("fileRevisionId", NullValueHandling = NullValueHandling.Ignore)]
        public string FileRevisionId { get; set; }

        [JsonProperty("representations", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Representations { get; set; }
    }
}
