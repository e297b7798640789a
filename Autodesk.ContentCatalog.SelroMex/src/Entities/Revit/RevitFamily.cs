/*
 * A family element that adds a category string, serialized as category.
 */
using System;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitFamily : RevitElement
    {
        [JsonProperty("category")]
        public string Category { get; set; }
    }
}
