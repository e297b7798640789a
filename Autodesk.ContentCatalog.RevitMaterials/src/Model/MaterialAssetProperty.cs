using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  /// <summary>
  /// One labelled row of a section. Subclasses read their value from an asset property when built
  /// from one, so a property of another kind throws and the caller's section shows
  /// "Data Unavailable".
  /// </summary>
  public abstract class MaterialAssetProperty
  {
    protected MaterialAssetProperty(string name, MaterialAssetPropertyType type)
    {
      Name = name;
      Type = type;
    }

    [JsonProperty("name", Order = -3)]
    public string Name { get; }

    [JsonProperty("type", Order = -2)]
    [JsonConverter(typeof(StringEnumConverter))]
    public MaterialAssetPropertyType Type { get; }

    /// <summary>
    /// Returns an image row for a value driven by a connected asset such as a bitmap texture, or
    /// null when the first connected property is not an asset, so callers can fall back to the
    /// plain value. The row carries the bitmap's file name, null for a texture with no bitmap.
    /// </summary>
    public static MaterialAssetProperty MakeFromConnected(IAssetProperty property, string name = "Image")
    {
      if (!(property.GetAllConnectedProperties().FirstOrDefault() is IAsset connected))
      {
        return null;
      }

      var file = MaterialParser.FindAssetFile(connected, "unifiedbitmap_Bitmap", false)?.FirstOrDefault();
      return new MaterialAssetImageProperty(name, connected.Name, file == null ? null : Path.GetFileName(file));
    }
  }
}
