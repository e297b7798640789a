using Autodesk.ContentCatalog.RevitCommon;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  /// <summary>
  /// Minimum and Maximum give the range the value is chosen from; they are left out when unset.
  /// </summary>
  public class MaterialAssetIntegerProperty : MaterialAssetProperty
  {
    public MaterialAssetIntegerProperty(string name, IAssetProperty property) : base(name, MaterialAssetPropertyType.Integer)
    {
      Value = ((IAssetPropertyInteger)property).Value;
    }

    [JsonProperty("value")]
    public int Value { get; }

    [JsonProperty("minimum", NullValueHandling = NullValueHandling.Ignore)]
    public int? Minimum { get; set; }

    [JsonProperty("maximum", NullValueHandling = NullValueHandling.Ignore)]
    public int? Maximum { get; set; }
  }
}
