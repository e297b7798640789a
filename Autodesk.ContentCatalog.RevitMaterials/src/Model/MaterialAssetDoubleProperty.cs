/*
 * A numeric row for the catalog: both public constructors make a plain Double row, from a value or
 * from a double asset property, while the protected one lets subclasses such as the percent and
 * distance rows carry their own type.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  /// <summary>
  /// Minimum and Maximum give the range the value is chosen from; they are left out when unset.
  /// </summary>
  public class MaterialAssetDoubleProperty : MaterialAssetProperty
  {
    public MaterialAssetDoubleProperty(string name, double value) : this(name, value, MaterialAssetPropertyType.Double)
    {
    }

    public MaterialAssetDoubleProperty(string name, IAssetProperty property)
      : this(name, ((IAssetPropertyDouble)property).Value)
    {
    }

    protected MaterialAssetDoubleProperty(string name, double value, MaterialAssetPropertyType type) : base(name, type)
    {
      Value = value;
    }

    [JsonProperty("value")]
    public double Value { get; }

    /// <summary>
    /// Percent rows set these to 0 and 100; plain Double rows leave both null.
    /// </summary>
    [JsonProperty("minimum", NullValueHandling = NullValueHandling.Ignore)]
    public double? Minimum { get; set; }

    [JsonProperty("maximum", NullValueHandling = NullValueHandling.Ignore)]
    public double? Maximum { get; set; }
  }
}
