using System.Collections.Generic;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  /// <summary>
  /// A titled group of properties. Entries are kept as added, a null entry included. A section
  /// can itself be added to another section as a nested group.
  /// </summary>
  public class MaterialAssetSection : MaterialAssetProperty
  {
    public MaterialAssetSection(string name) : base(name, MaterialAssetPropertyType.Section)
    {
      Properties = new List<MaterialAssetProperty>();
    }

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
