namespace Autodesk.ContentCatalog.RevitMaterials.Materials
{
  /// <summary>
  /// The kind of value a property row carries, written to the catalog data by name.
  /// </summary>
  public enum MaterialAssetPropertyType
  {
    String,
    Bool,
    Integer,
    Double,
    Percent,
    Distance,
    Color,
    Image,
    Section
  }
}
