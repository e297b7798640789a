using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  /// <summary>
  /// The asset stores a fraction from 0 to 1; the row holds it as a percentage, so 0.25 becomes 25.
  /// </summary>
  public class MaterialAssetPercentProperty : MaterialAssetDoubleProperty
  {
    public MaterialAssetPercentProperty(string name, IAssetProperty property)
      : base(name, ((IAssetPropertyDouble)property).Value * 100.0, MaterialAssetPropertyType.Percent)
    {
      Minimum = 0.0;
      Maximum = 100.0;
    }
  }
}
