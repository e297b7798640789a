/*
 * A system type element adding a category and a system family name, serialized as category and
 * systemFamilyName.
 */
using System;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Revit
{
    [Serializable]
    public class RevitSystemType : RevitElement
    {
        [JsonProperty(PropertyName = "category")]
        public string Category { get; set; }

        [JsonProperty(PropertyName = "systemFamilyName")]
        public string SystemFamilyName { get; set; }
    }
}
