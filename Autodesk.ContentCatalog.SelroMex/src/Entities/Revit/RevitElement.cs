/*
 * Base of every Revit element kind: an integer id, a name and an exportable flag, serialized under
 * lowercase JSON names.
 */
using System;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitElement
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("exportable")]
        public bool Exportable { get; set; }
    }
}
