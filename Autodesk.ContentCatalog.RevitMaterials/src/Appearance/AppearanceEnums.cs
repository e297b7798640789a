namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
  // Integer choices stored in the appearance assets, numbered in the order the choices are listed.

  /// <summary>plasticvinyl_type</summary>
  public enum PlasticType
  {
    Solid = 0,
    Transparent = 1,
    Vinyl = 2
  }

  /// <summary>plasticvinyl_application</summary>
  public enum PlasticApplication
  {
    Polished = 0,
    Glossy = 1,
    Matte = 2
  }

  /// <summary>metallicpaint_pearl; 0 is off.</summary>
  public enum PearlType
  {
    None = 0,
    Chromatic = 1,
    SecondColor = 2
  }

  /// <summary>metallicpaint_topcoat</summary>
  public enum TopCoatType
  {
    CarPaint = 0,
    Chrome = 1,
    Matte = 2,
    Custom = 3
  }

  /// <summary>metallicpaint_finish</summary>
  public enum FinishType
  {
    Smooth = 0,
    OrangePeel = 1
  }

  /// <summary>surface_ndf_type and layered_ndf_type, the highlight shape of the Prism assets</summary>
  public enum ShapeEnum
  {
    ShortFalloff = 0,
    LongFalloff = 1
  }
}
