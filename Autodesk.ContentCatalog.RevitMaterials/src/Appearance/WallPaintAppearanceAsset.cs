/*
 * Builds a wall paint section and then the inherited tint section. The wall paint section holds
 * the colour and two labels chosen from integer codes, one for finish and one for application
 * method; a missing or non-integer code reads as null and becomes "Unknown". An exception appends
 * a "Data Unavailable" row after the rows already added, without logging, and the section is still
 * added.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
  public class WallPaintAppearanceAsset : AppearanceAsset
  {
    public WallPaintAppearanceAsset(IAsset asset) : base(asset)
    {
    }

    protected override void PopulateSubclassSections()
    {
      PopulateWallPaint();
      PopulateTintSection();
    }

    private void PopulateWallPaint()
    {
      var section = new MaterialAssetSection("WallPaint");
      try
      {
        section.Add(new MaterialAssetColorProperty("Color", Properties["wallpaint_color"]));
        var finish = (Properties["wallpaint_finish"] as IAssetPropertyInteger)?.Value;
        section.Add(new MaterialAssetStringProperty("Finish", GetNameForFinish(finish)));
        var application = (Properties["wallpaint_application"] as IAssetPropertyInteger)?.Value;
        section.Add(new MaterialAssetStringProperty("Application", GetNameForApplication(application)));
      }
      catch
      {
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }

    /// <summary>
    /// 0, 1 and 2 map to roller, brush and spray; anything else, including null, is "Unknown".
    /// </summary>
    private string GetNameForApplication(int? application)
    {
      return application switch
      {
        0 => "Roller",
        1 => "Brush",
        2 => "Spray",
        _ => "Unknown"
      };
    }

    /// <summary>
    /// Codes 0 to 5 map to finish labels, and other values or null give "Unknown".
    /// </summary>
    private string GetNameForFinish(int? finish)
    {
      return finish switch
      {
        0 => "Flat/Matte",
        1 => "Eggshell",
        2 => "Platinum",
        3 => "Pearl",
        4 => "Semi-gloss",
        5 => "Gloss",
        _ => "Unknown"
      };
    }
  }
}
