/*
 * Builds the labelled sections for a transparent physically based appearance asset from the
 * inherited Properties lookup. PopulateSubclassSections calls four section builders in a fixed
 * order, and each builds one MaterialAssetSection and passes it to AddSection. Relief pattern and
 * cutout are switched on only when their property has a connected asset, and their detail rows
 * depend on that flag. The index of refraction is shown twice: as a named preset that IorChoice
 * picks using the tolerance in Near, and as the raw number. Read failures inside a builder's try
 * are logged and leave a "Data Unavailable" row at the end of that section.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
  public class PrismTransparentAppearanceAsset : AppearanceAsset
  {
    public PrismTransparentAppearanceAsset(IAsset asset) : base(asset)
    {
    }

    /// <summary>
    /// The calls run in this order, which is the order in which sections reach AddSection.
    /// </summary>
    protected override void PopulateSubclassSections()
    {
      MaterialParser.Log("PrismTransparentAppearanceAsset start");
      PopulatePrismTransparent();
      PopulateReliefPattern();
      PopulateCutout();
      PopulateAdvancedHighlightControls();
      MaterialParser.Log("done");
    }

    private void PopulatePrismTransparent()
    {
      MaterialParser.Log("PopulatePrismTransparent");
      var section = new MaterialAssetSection("Parameters");
      try
      {
        section.Add(new MaterialAssetColorProperty("Color", Properties["transparent_color"]));
        // Absorption distance uses the distance property type rather than a plain double.
        section.Add(new MaterialAssetDistanceProperty("Absorption Distance", Properties["transparent_distance"]));
        // The pattern both checks the type and binds ior. A missing or non-double property skips
        // both refraction rows without raising, and Roughness is still added.
        if (Properties["transparent_ior"] is IAssetPropertyDouble ior)
        {
          // For example, 1.505 differs from 1.5 by 0.005, so the choice row reads "Glass" while
          // the next row shows 1.505.
          section.Add(new MaterialAssetStringProperty("Index of Refraction (choice)", IorChoice(ior.Value)));
          // This row takes the raw double rather than the property, and it is bounded 1.0 to 2.5.
          section.Add(new MaterialAssetDoubleProperty("Index of Refraction", ior.Value)
          {
            Minimum = 1.0,
            Maximum = 2.5
          });
        }
        section.Add(new MaterialAssetDoubleProperty("Roughness", Properties["surface_roughness"]) { Minimum = 0.0, Maximum = 1.0 });
      }
      catch (Exception ex)
      {
        MaterialParser.Log(ex);
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }

    private void PopulateReliefPattern()
    {
      MaterialParser.Log("PopulateReliefPattern");
      var section = new MaterialAssetSection("Relief Pattern (Bump)");
      // With nothing connected, FirstOrDefault gives null, which fails the IAsset test and leaves
      // only the disabled flag.
      var connected = Properties["surface_normal"].GetAllConnectedProperties().FirstOrDefault();
      MaterialParser.Log("PopulateReliefPattern surface_normal connected name " + connected?.Name);
      bool enabled = connected is IAsset;

      section.Add(new MaterialAssetBoolProperty("Enabled", enabled));
      if (enabled)
      {
        try
        {
          var bumpProp = MaterialAssetProperty.MakeFromConnected(Properties["surface_normal"]);
          // A null from MakeFromConnected is replaced by a text row reading "No image selected.".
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
      // Cutout is enabled only when the first connected property of surface_cutout is an IAsset.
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
        section.Add(new MaterialAssetDoubleProperty("Orientation", Properties["surface_rotation"]) { Minimum = 0.0, Maximum = 180.0 });
        section.Add(new MaterialAssetColorProperty("Color", Properties["surface_albedo"]));
        // ShapeChoice converts the integer surface_ndf_type into a label.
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
    /// The first match wins. All targets are at least 0.04 apart, so with a tolerance of 0.01 no
    /// value can match two of them.
    /// </summary>
    private string IorChoice(double ior)
    {
      // Checks run from the lowest target to the highest. A value such as 1.52 is 0.02 from 1.5,
      // which is outside the tolerance, so it comes back as "Custom".
      MaterialParser.Log($"IORChoice {ior}");
      if (Near(ior, 1.0)) return "Air";
      if (Near(ior, 1.3)) return "Water";
      if (Near(ior, 1.36)) return "Alcohol";
      if (Near(ior, 1.46)) return "Quartz";
      if (Near(ior, 1.5)) return "Glass";
      if (Near(ior, 2.4)) return "Diamond";
      return "Custom";
    }

    private string ShapeChoice(string selector)
    {
      MaterialParser.Log("Shape Choice " + selector);
      // 0 and 1 map to the falloff labels. Any other value, or null from a missing or non-integer
      // property, gives "Unknown".
      return ((Properties[selector] as IAssetPropertyInteger)?.Value) switch
      {
        0 => "Short Falloff",
        1 => "Long Falloff",
        _ => "Unknown"
      };
    }

    /// <summary>
    /// True only when the values differ by strictly less than 0.01; Math.Abs makes the test
    /// symmetric in its two arguments.
    /// </summary>
    private bool Near(double v1, double v2)
    {
      return Math.Abs(v1 - v2) < 0.01;
    }

  }
}
