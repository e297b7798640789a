/*
 * Builds the sections for a wood appearance asset: a wood section, a relief pattern section and
 * then the inherited tint section, in that order. Switch helpers turn integer codes from
 * Properties into display labels, and the codes also decide whether the stain colour and custom
 * imperfection rows appear. A builder that throws keeps its earlier rows, appends "Data
 * Unavailable" without logging, and still adds the section.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
  public class WoodAppearanceAsset : AppearanceAsset
  {
    public WoodAppearanceAsset(IAsset asset) : base(asset)
    {
    }

    protected override void PopulateSubclassSections()
    {
      PopulateWood();
      PopulateReliefPattern();
      PopulateTintSection();
    }

    private void PopulateWood()
    {
      var section = new MaterialAssetSection("Wood");
      try
      {
        // The connected property of hardwood_color is added directly as the first row.
        section.Add(MaterialAssetProperty.MakeFromConnected(Properties["hardwood_color"]));
        var enable = (Properties["hardwood_tint_enabled"] as IAssetPropertyInteger)?.Value;
        // Any code above 0 counts as stained. A null code makes the lifted comparison false, so
        // the flag is false and no stain colour row follows.
        section.Add(new MaterialAssetBoolProperty("Stain", enable > 0));
        if (enable > 0)
          section.Add(new MaterialAssetColorProperty("Stain Color", Properties["hardwood_tint_color"]));
        var finish = (Properties["hardwood_finish"] as IAssetPropertyInteger)?.Value;
        section.Add(new MaterialAssetStringProperty("Finish", GetNameForFinishType(finish)));
        var application = (Properties["hardwood_application"] as IAssetPropertyInteger)?.Value;
        section.Add(new MaterialAssetStringProperty("Used For", GetNameForApplication(application)));
      }
      catch
      {
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }

    private string GetNameForFinishType(int? finishType)
    {
      return finishType switch
      {
        0 => "Glossy Varnish",
        1 => "Semi-gloss Varnish",
        2 => "Satin Varnish",
        3 => "Unfinished",
        _ => "Unknown"
      };
    }

    private string GetNameForApplication(int? application)
    {
      return application switch
      {
        0 => "Flooring",
        1 => "Furniture",
        _ => "Unknown"
      };
    }

    private void PopulateReliefPattern()
    {
      var section = new MaterialAssetSection("Relief Pattern");
      try
      {
        var reliefType = (Properties["hardwood_imperfections"] as IAssetPropertyInteger)?.Value;
        // The type label and the amount are added whether or not the flag is true, so a disabled
        // pattern still shows "None" or "Unknown" and an amount.
        section.Add(new MaterialAssetBoolProperty("Enabled", reliefType > 0));
        section.Add(new MaterialAssetStringProperty("Type", GetNameForReliefType(reliefType)));
        // Code 2 is the "Custom" relief type and the only one that adds the connected
        // imperfections shader.
        if (reliefType == 2)
          section.Add(MaterialAssetProperty.MakeFromConnected(Properties["hardwood_imperfections_shader"]));
        // Amount is bounded -10 to 10, the only range in these sections that allows negative
        // values.
        section.Add(new MaterialAssetDoubleProperty("Amount", Properties["hardwood_imperfections_amount"]) { Minimum = -10.0, Maximum = 10.0 });
      }
      catch
      {
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }

    /// <summary>
    /// 0 to 2 map to labels; null or any other code gives "Unknown".
    /// </summary>
    private string GetNameForReliefType(int? reliefType)
    {
      return reliefType switch
      {
        0 => "None",
        1 => "Based on Wood Grain",
        2 => "Custom",
        _ => "Unknown"
      };
    }
  }
}
