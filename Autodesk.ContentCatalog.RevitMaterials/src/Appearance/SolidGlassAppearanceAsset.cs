/*
 * Builds the sections for a solid glass appearance asset: a glass parameters section, a relief
 * pattern section and then the inherited tint section, in that order. Small switch helpers turn
 * integer and double codes read from Properties into display labels, and some rows appear only for
 * particular codes. Any exception in a builder is swallowed without logging and appends a "Data
 * Unavailable" row after whatever rows were already added.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
  public class SolidGlassAppearanceAsset : AppearanceAsset
  {
    public SolidGlassAppearanceAsset(IAsset asset) : base(asset)
    {
    }

    protected override void PopulateSubclassSections()
    {
      PopulateSolidGlass();
      PopulateReliefPattern();
      PopulateTintSection();
    }

    private void PopulateSolidGlass()
    {
      var section = new MaterialAssetSection("Solid Glass");
      try
      {
        // The as-cast gives null for a missing or non-integer property, and GetNameForColor then
        // returns "Unknown".
        var color = (Properties["solidglass_transmittance"] as IAssetPropertyInteger)?.Value;
        section.Add(new MaterialAssetStringProperty("Color", GetNameForColor(color)));
        // Code 6 is the one GetNameForColor labels "Custom", so only then is the custom colour row
        // shown; a null color never equals 6.
        if (color == 6)
          section.Add(new MaterialAssetColorProperty("Custom Color", Properties["solidglass_transmittance_custom_color"]));
        section.Add(new MaterialAssetPercentProperty("Reflectance", Properties["solidglass_reflectance"]));
        var refr = (Properties["solidglass_refr_ior"] as IAssetPropertyDouble)?.Value;
        section.Add(new MaterialAssetStringProperty("Refraction", GetNameForRefraction(refr)));
        section.Add(new MaterialAssetDoubleProperty("Roughness", Properties["solidglass_glossiness"]) { Minimum = 0.0, Maximum = 1.0 });
      }
      catch
      {
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }

    private string GetNameForRefraction(double? refraction)
    {
      // The patterns are exact constant matches on the double, so only these exact values get a
      // name. For example, 1.331 falls to the Custom label with its number shown, and null is
      // shown as 0 through GetValueOrDefault.
      return refraction switch
      {
        1.0 => "Air (1.0)",
        1.33 => "Water (1.33)",
        1.36 => "Alcohol (1.36)",
        1.46 => "Quartz (1.46)",
        1.52 => "Glass (1.52)",
        2.3 => "Diamond (2.3)",
        _ => "Custom (" + refraction.GetValueOrDefault().ToString() + ")"
      };
    }

    private string GetNameForColor(int? color)
    {
      return color switch
      {
        0 => "Clear",
        1 => "Green",
        2 => "Gray",
        3 => "Blue",
        4 => "Blue Green",
        5 => "Bronze",
        6 => "Custom",
        _ => "Unknown"
      };
    }

    private void PopulateReliefPattern()
    {
      var section = new MaterialAssetSection("Relief Pattern");
      try
      {
        var rippleType = (Properties["solidglass_bump_enable"] as IAssetPropertyInteger)?.Value;
        // With a null rippleType the lifted comparison rippleType > 0 is false, so the flag reads
        // false and the type reads "Unknown".
        section.Add(new MaterialAssetBoolProperty("Enabled", rippleType > 0));
        section.Add(new MaterialAssetStringProperty("Type", GetNameForRippleType(rippleType)));
        // Code 3 is the "Custom" ripple type and the only one with its own image row; a null from
        // MakeFromConnected is replaced by a text row.
        if (rippleType == 3)
        {
          section.Add(MaterialAssetProperty.MakeFromConnected(Properties["solidglass_bump_map"]) ?? new MaterialAssetStringProperty("Image", "No image selected"));
        }
        // Amount is added whatever the ripple type, bounded 0 to 2.
        section.Add(new MaterialAssetDoubleProperty("Amount", Properties["solidglass_bump_amount"]) { Minimum = 0.0, Maximum = 2.0 });
      }
      catch
      {
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }

    private string GetNameForRippleType(int? rippleType)
    {
      return rippleType switch
      {
        1 => "Rippled",
        2 => "Wavy",
        3 => "Custom",
        _ => "Unknown"
      };
    }
  }
}
