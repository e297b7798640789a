using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// Body of a user group creation.
    /// </summary>
    public class UserGroupRequest
    {
        [JsonProperty("name", NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        [JsonProperty("collectionIds", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> CollectionIds { get; set; }
    }
}
