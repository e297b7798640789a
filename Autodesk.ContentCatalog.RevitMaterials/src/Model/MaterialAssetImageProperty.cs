using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  /// <summary>
  /// A value driven by a connected texture asset. Value is the bitmap's file name, which is also
  /// the key of its data among the material's files; it is null for a texture with no bitmap.
  /// </summary>
  public class MaterialAssetImageProperty : MaterialAssetProperty
  {
    public MaterialAssetImageProperty(string name, string texture, string value) : base(name, MaterialAssetPropertyType.Image)
    {
      Texture = texture;
      Value = value;
    }

    [JsonProperty("texture")]
    public string Texture { get; }

    [JsonProperty("value")]
    public string Value { get; }
  }
}
