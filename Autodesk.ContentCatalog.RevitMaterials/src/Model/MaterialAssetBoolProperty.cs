/*
 * A yes/no row of a material section, made from a plain value or read from a boolean asset
 * property.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  public class MaterialAssetBoolProperty : MaterialAssetProperty
  {
    public MaterialAssetBoolProperty(string name, bool value) : base(name, MaterialAssetPropertyType.Bool)
    {
      Value = value;
    }

    /// <summary>
    /// The property is cast to IAssetPropertyBoolean, so a property of any other kind throws.
    /// </summary>
    public MaterialAssetBoolProperty(string name, IAssetProperty property)
      : this(name, ((IAssetPropertyBoolean)property).Value)
    {
    }

    [JsonProperty("value")]
    public bool Value { get; }
  }
}
