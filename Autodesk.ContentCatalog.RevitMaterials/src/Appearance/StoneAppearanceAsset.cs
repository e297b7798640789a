/*
 * Builds the sections for a stone appearance asset in the order stone, finish bumps, relief
 * pattern, then the inherited tint section. Switch helpers turn integer codes from Properties into
 * display labels, and the codes also decide whether the bump and pattern detail rows are added. A
 * builder that throws keeps the rows added so far, appends "Data Unavailable" and still passes its
 * section to AddSection. Exceptions are not logged.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
  public class StoneAppearanceAsset : AppearanceAsset
  {
    public StoneAppearanceAsset(IAsset asset) : base(asset)
    {
    }

    protected override void PopulateSubclassSections()
    {
      PopulateStone();
      PopulateFinishBumps();
      PopulateReliefPattern();
      PopulateTintSection();
    }

    private void PopulateStone()
    {
      var section = new MaterialAssetSection("Stone");
      try
      {
        // The connected property of stone_color is added directly, with no separate plain colour
        // row.
        section.Add(MaterialAssetProperty.MakeFromConnected(Properties["stone_color"]));
        var finish = (Properties["stone_application"] as IAssetPropertyInteger)?.Value;
        section.Add(new MaterialAssetStringProperty("Finish", GetNameForApplication(finish)));
      }
      catch
      {
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }

    private string GetNameForApplication(int? application)
    {
      return application switch
      {
        0 => "Polished",
        1 => "Glossy",
        2 => "Unfinished",
        _ => "Unknown"
      };
    }

    private void PopulateFinishBumps()
    {
      var section = new MaterialAssetSection("Finish Bumps");
      try
      {
        var bumpType = (Properties["stone_bump"] as IAssetPropertyInteger)?.Value;
        // A null bumpType makes the lifted comparison false, so the section then holds only the
        // disabled flag.
        section.Add(new MaterialAssetBoolProperty("Enabled", bumpType > 0));
        if (bumpType > 0)
        {
          // This branch needs bumpType above 0, so the "None" label that GetNameForBumpType gives
          // for 0 is never reached from here.
          section.Add(new MaterialAssetStringProperty("Type", GetNameForBumpType(bumpType)));
          // Code 4 is the "Custom" type and the only one that adds the connected bump map.
          if (bumpType == 4)
            section.Add(MaterialAssetProperty.MakeFromConnected(Properties["stone_bump_map"]));
          // Amount is bounded 0 to 1 here, while the relief pattern amount below allows up to 2.
          section.Add(new MaterialAssetDoubleProperty("Amount", Properties["stone_bump_amount"]) { Minimum = 0.0, Maximum = 1.0 });
        }
      }
      catch
      {
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }

    private string GetNameForBumpType(int? bumpType)
    {
      return bumpType switch
      {
        0 => "None",
        1 => "Polished Granite",
        2 => "Stone Wall",
        3 => "Glossy Marble",
        4 => "Custom",
        _ => "Unknown"
      };
    }

    private void PopulateReliefPattern()
    {
      var section = new MaterialAssetSection("Relief Pattern");
      try
      {
        // Any integer above 0 enables the pattern. Null or 0 disables it, and then no map or
        // amount rows follow.
        bool enabled = (Properties["stone_pattern"] as IAssetPropertyInteger)?.Value > 0;
        section.Add(new MaterialAssetBoolProperty("Enabled", enabled));
        if (enabled)
        {
          section.Add(MaterialAssetProperty.MakeFromConnected(Properties["stone_pattern_map"]));
          section.Add(new MaterialAssetDoubleProperty("Amount", Properties["stone_pattern_amount"]) { Minimum = 0.0, Maximum = 2.0 });
        }
      }
      catch
      {
        section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
      }
      AddSection(section);
    }
  }
}
