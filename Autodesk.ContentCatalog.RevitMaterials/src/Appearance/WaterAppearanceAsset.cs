/*
 * Builds a water section and then the inherited tint section. The water type and tint codes read
 * from Properties decide which rows appear: the colour name, a custom colour and the wave height.
 * Any exception appends "Data Unavailable" after the rows already added, without logging.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
  public class WaterAppearanceAsset : AppearanceAsset
  {
    public WaterAppearanceAsset(IAsset asset) : base(asset)
    {
    }

    protected override void PopulateSubclassSections()
    {
      PopulateWater();
      PopulateTintSection();
    }

    private void PopulateWater()
    {
      var section = new MaterialAssetSection("Water");
      try
      {
        var waterType = (Properties["water_type"] as IAssetPropertyInteger)?.Value;
        var waterTint = (Properties["water_tint_enable"] as IAssetPropertyInteger)?.Value;
        // A missing or non-integer type is mapped to -1, so the helper, which takes a non-nullable
        // int, returns "Unknown".
        section.Add(new MaterialAssetStringProperty("Type", GetNameForWaterType(waterType ?? -1)));
        // Only type codes above 1 get a colour name row; a null type makes the lifted comparison
        // false.
        if (waterType > 1)
        {
          section.Add(new MaterialAssetStringProperty("Color", GetNameForWaterTint(waterTint ?? -1)));
        }
        // The custom colour row depends only on the tint code, so it can appear even when no
        // colour name row was added, for example with type 0 and tint 7.
        if (waterTint == 7)
          section.Add(new MaterialAssetColorProperty("Custom Color", Properties["water_tint_color"]));
        // Every type except 1 gets a wave height, a null type included, because null != 1 is true
        // for nullable ints.
        if (waterType != 1)
          section.Add(new MaterialAssetDoubleProperty("Wave Height", Properties["water_bump_amount"]) { Minimum = 0.0, Maximum = 5.0 });
      }
      catch
      {
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }

    private string GetNameForWaterType(int waterType)
    {
      return waterType switch
      {
        0 => "Swimming Pool",
        1 => "Generic Reflecting Pool",
        2 => "Generic Stream/River",
        3 => "Generic Pond/Lake",
        4 => "Generic Sea/Ocean",
        _ => "Unknown"
      };
    }

    /// <summary>
    /// Codes 0 to 7 map to tint names. Code 7 is also the code that triggers the custom colour row
    /// in PopulateWater.
    /// </summary>
    private string GetNameForWaterTint(int waterTint)
    {
      return waterTint switch
      {
        0 => "Tropical",
        1 => "Algae/Green",
        2 => "Murky/Brown",
        3 => "Generic Reflecting Pool",
        4 => "Generic Stream/River",
        5 => "Generic Pond/Lake",
        6 => "Generic Sea/Ocean",
        7 => "Custom Color",
        _ => "Unknown"
      };
    }

  }
}
