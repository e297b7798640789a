using Autodesk.ContentCatalog.RevitCommon;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  /// <summary>
  /// A length as the asset stores it, with the type id of the unit it is stored in.
  /// </summary>
  public class MaterialAssetDistanceProperty : MaterialAssetDoubleProperty
  {
    public MaterialAssetDistanceProperty(string name, IAssetProperty property)
      : base(name, ((IAssetPropertyDistance)property).Value, MaterialAssetPropertyType.Distance)
    {
      Unit = ((IAssetPropertyDistance)property).GetUnitTypeId()?.TypeId;
    }

    [JsonProperty("unit")]
    public string Unit { get; }
  }
}
