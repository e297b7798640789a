using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// One page of a list: the limit used, and the cursor of the next page (null on the last page).
    /// </summary>
    public class Pagination
    {
        [JsonProperty("limit", NullValueHandling = NullValueHandling.Ignore)]
        public int? Limit { get; set; }

        [JsonProperty("cursorState", NullValueHandling = NullValueHandling.Ignore)]
        public string CursorState { get; set; }
    }
}
