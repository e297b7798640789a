using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  /// <summary>
  /// A titled group of properties. Entries are kept as added, a null entry included.
  /// </summary>
  public class MaterialAssetSection
  {
    public MaterialAssetSection(string name)
    {
      Name = name;
      Properties = new List<MaterialAssetProperty>();
    }

    [JsonProperty("name")]
    public string Name { get; }

    [JsonProperty("properties")]
    public List<MaterialAssetProperty> Properties { get; }

    public void Add(MaterialAssetProperty property)
    {
      Properties.Add(property);
    }

    public void AddRange(IEnumerable<MaterialAssetProperty> properties)
    {
      Properties.AddRange(properties);
    }
  }
}
