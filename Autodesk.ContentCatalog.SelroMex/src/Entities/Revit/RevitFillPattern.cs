/*
 * A fill pattern element adding a type string, serialized as type.
 */
using System;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitFillPattern : RevitElement
    {
        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
