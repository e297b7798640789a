using System;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  /// <summary>
  /// A colour read from a four-component asset property (red, green, blue, alpha from 0 to 1) and
  /// held as "#RRGGBB"; alpha is not kept.
  /// </summary>
  public class MaterialAssetColorProperty : MaterialAssetProperty
  {
    public MaterialAssetColorProperty(string name, IAssetProperty property) : base(name, MaterialAssetPropertyType.Color)
    {
      var rgb = ((IAssetPropertyDoubleArray4d)property).GetValueAsDoubles()
        .Take(3)
        .Select(c => (int)Math.Round(c * 255.0));
      Value = "#" + string.Concat(rgb.Select(c => c.ToString("X2")));
    }

    [JsonProperty("value")]
    public string Value { get; }
  }
}
