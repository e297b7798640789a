/*
 * Builds the labelled sections that describe an opaque physically based appearance asset, reading
 * each value by key from the inherited Properties lookup. PopulateSubclassSections runs six
 * section builders in a fixed order. Each builder creates one MaterialAssetSection, fills it and
 * passes it to AddSection, so sections are handed over in call order. Optional features
 * (translucency, emission, bump and cutout) always get an "Enabled" flag, and their detail rows
 * appear only when that flag is true. A read failure inside a builder's try is logged and becomes
 * a trailing "Data Unavailable" row instead of stopping the remaining sections.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
  public class PrismOpaqueAppearanceAsset : AppearanceAsset
  {
    public PrismOpaqueAppearanceAsset(IAsset asset) : base(asset)
    {
    }

    /// <summary>
    /// The order of these calls is the order in which sections reach AddSection; the two log lines
    /// bracket the whole run.
    /// </summary>
    protected override void PopulateSubclassSections()
    {
      MaterialParser.Log("PrismOpaqueAppearanceAsset start");
      PopulatePrismOpaque();
      PopulateTranslucency();
      PopulateEmissivity();
      PopulateReliefPattern();
      PopulateCutout();
      PopulateAdvancedHighlightControls();
      MaterialParser.Log("done");
    }

    private void PopulatePrismOpaque()
    {
      MaterialParser.Log("PopulatePrismOpaque");
      var section = new MaterialAssetSection("Parameters");
      try
      {
        // The connected property of opaque_albedo, built by MakeFromConnected, goes ahead of the
        // plain colour row, so the same key feeds two rows.
        section.Add(MaterialAssetProperty.MakeFromConnected(Properties["opaque_albedo"]));

        section.Add(new MaterialAssetColorProperty("Color", Properties["opaque_albedo"]));
        // Reflectance is bounded to 0 through 0.08, while Roughness below uses the full 0 to 1
        // range.
        section.Add(new MaterialAssetDoubleProperty("Reflectance", Properties["opaque_f0"])
        {
          Minimum = 0.0,
          Maximum = 0.08
        });
        section.Add(new MaterialAssetDoubleProperty("Roughness", Properties["surface_roughness"])
        {
          Minimum = 0.0,
          Maximum = 1.0
        });
      }
      catch (Exception ex)
      {
        // Rows added before the failing one stay in the section, the placeholder is appended after
        // them, and the section is still passed to AddSection below.
        MaterialParser.Log(ex);
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }

    private void PopulateTranslucency()
    {
      MaterialParser.Log("PopulateTranslucency");
      var section = new MaterialAssetSection("Translucency");
      // A missing or non-boolean property gives null through the as-cast, and ?? turns that into
      // false. This read sits outside the try, so an exception here is not caught in this method.
      bool enabled = (Properties["opaque_translucency"] as IAssetPropertyBoolean)?.Value ?? false;
      section.Add(new MaterialAssetBoolProperty("Enabled", enabled));
      if (enabled)
      {
        try
        {
          // Depth is bounded 0 to 10, and the Weight colour comes from the separate modifier
          // property.
          section.Add(new MaterialAssetDoubleProperty("Depth", Properties["opaque_mfp"]) { Minimum = 0.0, Maximum = 10.0 });
          section.Add(new MaterialAssetColorProperty("Weight", Properties["opaque_mfp_modifier"]));
        }
        catch (Exception ex)
        {
          MaterialParser.Log(ex);
          section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
        }
      }
      AddSection(section);
    }

    private void PopulateEmissivity()
    {
      MaterialParser.Log("PopulateEmissivity");
      var section = new MaterialAssetSection("Emissivity");
      bool enabled = (Properties["opaque_emission"] as IAssetPropertyBoolean)?.Value ?? false;
      section.Add(new MaterialAssetBoolProperty("Enabled", enabled));
      if (enabled)
      {
        try
        {
          // Luminance allows 0 to 1,000,000, a far wider range than the other numeric rows.
          section.Add(new MaterialAssetDoubleProperty("Luminance", Properties["opaque_luminance"]) { Minimum = 0.0, Maximum = 1000000.0 });
          section.Add(new MaterialAssetColorProperty("Filter Color", Properties["opaque_luminance_modifier"]));
        }
        catch (Exception ex)
        {
          MaterialParser.Log(ex);
          section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
        }
      }
      AddSection(section);
    }

    private void PopulateReliefPattern()
    {
      MaterialParser.Log("PopulateReliefPattern");
      var section = new MaterialAssetSection("Relief Pattern (Bump)");
      // FirstOrDefault returns null when nothing is connected, and null fails the IAsset test
      // below, so an unconnected normal leaves only the disabled flag row.
      var connected = Properties["surface_normal"].GetAllConnectedProperties().FirstOrDefault();
      // When connected is null, the concatenation logs just the prefix text.
      MaterialParser.Log("PopulateReliefPattern surface_normal connected name " + connected?.Name);
      bool enabled = connected is IAsset;

      section.Add(new MaterialAssetBoolProperty("Enabled", enabled));
      if (enabled)
      {
        try
        {
          var bumpProp = MaterialAssetProperty.MakeFromConnected(Properties["surface_normal"]);
          // If MakeFromConnected returns null, a text row saying no image is selected stands in
          // for it.
          section.Add(bumpProp ?? new MaterialAssetStringProperty("Image", "No image selected."));
        }
        catch (Exception ex)
        {
          MaterialParser.Log(ex);
          section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
        }
      }
      AddSection(section);
    }

    private void PopulateCutout()
    {
      MaterialParser.Log("PopulateCutout");
      var section = new MaterialAssetSection("Cutout");
      // Same rule as the relief pattern: enabled only when the first connected property of
      // surface_cutout is an IAsset, and disabled when there is none.
      bool enabled = Properties["surface_cutout"].GetAllConnectedProperties().FirstOrDefault() is IAsset;

      section.Add(new MaterialAssetBoolProperty("Enabled", enabled));
      if (enabled)
      {
        try
        {
          var cutProp = MaterialAssetProperty.MakeFromConnected(Properties["surface_cutout"]);
          section.Add(cutProp ?? new MaterialAssetStringProperty("Image", "No image selected."));
        }
        catch (Exception ex)
        {
          MaterialParser.Log(ex);
          section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
        }
      }
      AddSection(section);
    }

    private void PopulateAdvancedHighlightControls()
    {
      MaterialParser.Log("PopulateAdvancedHighlightControls");
      var section = new MaterialAssetSection("Advanced Highlight Controls");
      try
      {
        section.Add(new MaterialAssetDoubleProperty("Anisotropy", Properties["surface_anisotropy"]) { Minimum = 0.0, Maximum = 1.0 });
        // Orientation is bounded 0 to 180.
        section.Add(new MaterialAssetDoubleProperty("Orientation", Properties["surface_rotation"]) { Minimum = 0.0, Maximum = 180.0 });
        section.Add(new MaterialAssetColorProperty("Color", Properties["surface_albedo"]));
        // ShapeChoice turns the integer surface_ndf_type into a text label.
        section.Add(new MaterialAssetStringProperty("Shape", ShapeChoice("surface_ndf_type")));
      }
      catch (Exception ex)
      {
        MaterialParser.Log(ex);
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }

    /// <summary>
    /// Maps the integer at the given key to a label: 0 gives "Short Falloff" and 1 gives "Long
    /// Falloff". A missing or non-integer property makes the value null, which falls to "Unknown"
    /// along with every other number.
    /// </summary>
    private string ShapeChoice(string selector)
    {
      MaterialParser.Log("Shape Choice " + selector);
      return ((Properties[selector] as IAssetPropertyInteger)?.Value) switch
      {
        0 => "Short Falloff",
        1 => "Long Falloff",
        _ => "Unknown"
      };
    }
  }
}
