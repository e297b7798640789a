/*
 * A material element adding a class string, serialized as class.
 */
using System;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitMaterial : RevitElement
    {
        [JsonProperty("class")]
        public string Class { get; set; }
    }
}
