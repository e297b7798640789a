/*
 * Builds the display sections for a ceramic appearance asset. It reads named entries from the
 * inherited Properties collection and turns them into labeled string, color, boolean and numeric
 * entries. PopulateSubclassSections runs four helpers, and each one creates a section, fills it,
 * and passes it to AddSection, so their call order decides the order in which sections are added.
 * Integer codes become readable names through small switch lookups. Each section's reads are
 * wrapped in a catch that appends a Data Unavailable marker.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Represents appearance data for a ceramic or porcelain material.
    /// </summary>
    public class CeramicAppearanceAsset : AppearanceAsset
    {
        /// <summary>
        /// Initialize the asset object.
        /// </summary>
        public CeramicAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }

        /// <summary>
        /// Populates all object sections.
        /// </summary>
        protected override void PopulateSubclassSections()
        {
            // The ceramic section comes first, then the finish bumps, then the relief pattern; the
            // tint section from the base class is added last.
            PopulateCeramic();
            PopulateFinishBumps();
            PopulateReliefPattern();
            PopulateTintSection();
        }

        private void PopulateCeramic()
        {
            MaterialAssetSection ceramic = new MaterialAssetSection("Ceramic");
            try
            {
                // If the entry is not an integer property, the `as` cast gives null and so does
                // `?.Value`, and GetNameForType turns that null into "Unknown"; a stored 1, for
                // example, shows as "Porcelain".
                var type = (Properties["ceramic_type"] as IAssetPropertyInteger)?.Value;
                ceramic.Add(new MaterialAssetStringProperty("Type", GetNameForType(type)));

                // When the color is connected, the result built from the connection is used; when
                // that result is null, a plain color property is built from the same entry
                // instead.
                var color = MaterialAssetProperty.MakeFromConnected(Properties["ceramic_color"]);
                ceramic.Add(color ?? new MaterialAssetColorProperty("Color", Properties["ceramic_color"]));

                var finishType = (Properties["ceramic_application"] as IAssetPropertyInteger)?.Value;
                ceramic.Add(new MaterialAssetStringProperty("Finish", GetNameForFinishType(finishType)));
            }
            catch
            {
                // Any property that was already added before the exception stays in the section,
                // so the marker can follow partial data.
                ceramic.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(ceramic);
        }

        private string GetNameForType(int? type)
        {
            // A null code falls to the discard arm, as does any integer other than 0 or 1.
            return type switch
            {
                0 => "Ceramic",
                1 => "Porcelain",
                _ => "Unknown"
            };
        }

        private string GetNameForFinishType(int? finishType)
        {
            return finishType switch
            {
                0 => "High Gloss / Glazed",
                1 => "Satin",
                2 => "Matte",
                _ => "Unknown"
            };
        }

        private void PopulateFinishBumps()
        {
            MaterialAssetSection finishBumps = new MaterialAssetSection("Finish Bumps");
            try
            {
                var bumpType = (Properties["ceramic_bump"] as IAssetPropertyInteger)?.Value;
                // The lifted comparison is false for null, so a missing or non-integer bump entry
                // shows as disabled and the Type, map and Amount entries are skipped.
                finishBumps.Add(new MaterialAssetBoolProperty("Enabled", bumpType > 0));

                if (bumpType > 0)
                {
                    finishBumps.Add(new MaterialAssetStringProperty("Type", GetNameForBumpType(bumpType)));

                    // Only bump code 2 ("Custom") shows the connected bump map; Wavy (1) shows
                    // only its type and amount.
                    if (bumpType == 2)
                    {
                        finishBumps.Add(MaterialAssetProperty.MakeFromConnected(Properties["ceramic_bump_map"]));
                    }

                    // The bump Amount is limited to 0 to 1, while the relief pattern Amount below
                    // allows up to 2.
                    finishBumps.Add(new MaterialAssetDoubleProperty("Amount", Properties["ceramic_bump_amount"])
                    {
                        Minimum = 0.0,
                        Maximum = 1.0
                    });
                }
            }
            catch
            {
                finishBumps.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(finishBumps);
        }

        private string GetNameForBumpType(int? type)
        {
            return type switch
            {
                0 => "None",
                1 => "Wavy",
                2 => "Custom",
                _ => "Unknown"
            };
        }

        private void PopulateReliefPattern()
        {
            MaterialAssetSection reliefPattern = new MaterialAssetSection("Relief Pattern");
            try
            {
                var patternType = (Properties["ceramic_pattern"] as IAssetPropertyInteger)?.Value;
                reliefPattern.Add(new MaterialAssetBoolProperty("Enabled", patternType > 0));

                // The pattern code itself is never turned into a name; a positive code only
                // switches on the map and Amount entries.
                if (patternType > 0)
                {
                    var pattern = MaterialAssetProperty.MakeFromConnected(Properties["ceramic_pattern_map"]);
                    // The pattern map is added only when a connected property could be built,
                    // unlike the bump map above, which is added unchecked.
                    if (pattern != null)
                    {
                        reliefPattern.Add(pattern);
                    }

                    // The relief Amount is limited to 0 to 2.
                    reliefPattern.Add(new MaterialAssetDoubleProperty("Amount", Properties["ceramic_pattern_amount"])
                    {
                        Minimum = 0.0,
                        Maximum = 2.0
                    });
                }
            }
            catch
            {
                reliefPattern.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(reliefPattern);
        }
    }
}
