/*
 * A text row of a material section, made from a plain value or read from a string asset property.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  public class MaterialAssetStringProperty : MaterialAssetProperty
  {
    public MaterialAssetStringProperty(string name, string value) : base(name, MaterialAssetPropertyType.String)
    {
      Value = value;
    }

    /// <summary>
    /// The property is cast to IAssetPropertyString, so another kind throws; a null Value is kept
    /// as null.
    /// </summary>
    public MaterialAssetStringProperty(string name, IAssetProperty property)
      : this(name, ((IAssetPropertyString)property).Value)
    {
    }

    [JsonProperty("value")]
    public string Value { get; }
  }
}
