using Newtonsoft.Json;

namespace Autodesk.ContentCatalogApi.Model
{
    /// <summary>
    /// The cursor of the next page of a list (null on the last page).
    /// </summary>
    public class Pagination
    {
        [JsonProperty("cursorState", NullValueHandling = NullValueHandling.Ignore)]
        public string CursorState { get; set; }
    }
}
