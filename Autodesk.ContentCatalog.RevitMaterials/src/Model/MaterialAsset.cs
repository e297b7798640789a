using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  /// <summary>
  /// One side of a material (appearance, physical or thermal) as the catalog lists it: named
  /// sections of labelled values, in the order they were added.
  /// </summary>
  public abstract class MaterialAsset
  {
    protected MaterialAsset(string type)
    {
      Type = type;
      Sections = new List<MaterialAssetSection>();
    }

    [JsonProperty("type")]
    public string Type { get; }

    [JsonProperty("sections")]
    public List<MaterialAssetSection> Sections { get; }

    protected void AddSection(MaterialAssetSection section)
    {
      Sections.Add(section);
    }
  }
}
