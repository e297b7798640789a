/*
 * Builds the display sections for a metal appearance asset: a Metal section, a Relief Pattern
 * section, a Cutouts section for perforations, and then the shared tint section. Each helper reads
 * integer codes from the inherited Properties collection and uses them both for labels and to
 * decide which entries appear. These include color only for anodized aluminum, patina for copper
 * and bronze, and a custom image, size or spacing depending on pattern or perforation type.
 * Exceptions inside a section are caught, and a Data Unavailable entry is appended after any
 * entries already added.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Represents appearance data for a type of metal material.
    /// </summary>
    public class MetalAppearanceAsset : AppearanceAsset
    {
        /// <summary>
        /// Initialize the asset object.
        /// </summary>
        public MetalAppearanceAsset(IAsset asset) 
            : base(asset)
        {
        }

        /// <summary>
        /// Populates all object sections.
        /// </summary>
        protected override void PopulateSubclassSections()
        {
            // The sections are added in this order, with the base class's tint section last.
            PopulateMetal();
            PopulateReliefPattern();
            PopulateCutouts();
            PopulateTintSection();
        }
        
        private void PopulateMetal()
        {
            MaterialAssetSection metal = new MaterialAssetSection("Metal");
            try
            {
                // The type code decides the rest of the section. For example, type 6 (Stainless
                // Steel) gets a Finish but no Color or Patina, and type 1 (Anodized Aluminum) gets
                // a Color but no Finish.
                var type = (Properties["metal_type"] as IAssetPropertyInteger)?.Value;
                metal.Add(new MaterialAssetStringProperty("Type", GetNameForMetalType(type)));
                // Only anodized aluminum (1) exposes a color.
                if (type == 1)
                {
                    metal.Add(new MaterialAssetColorProperty("Color", Properties["metal_color"]));
                }
                // Patina, in the range 0 to 1, applies only to copper (3) and bronze (5).
                if (type == 3 || type == 5)
                {
                    metal.Add(new MaterialAssetDoubleProperty("Patina", Properties["metal_patina"])
                    {
                        Minimum = 0.0,
                        Maximum = 1.0
                    });
                }
                // Anodized aluminum (1) and zinc (7) skip the finish. A null or unknown type still
                // shows a Finish, because null compares unequal to both codes.
                if (type != 1 && type != 7)
                {
                    var finish = (Properties["metal_finish"] as IAssetPropertyInteger)?.Value;
                    metal.Add(new MaterialAssetStringProperty("Finish", GetNameForFinish(finish)));
                }
            }
            catch
            {
                metal.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(metal);
        }

        private string GetNameForMetalType(int? type)
        {
            return type switch
            {
                0 => "Aluminum",
                1 => "Anodized Aluminum",
                2 => "Chrome",
                3 => "Copper",
                4 => "Brass",
                5 => "Bronze",
                6 => "Stainless Steel",
                7 => "Zinc",
                _ => "Unknown"
            };
        }

        private string GetNameForFinish(int? finish)
        {
            return finish switch
            {
                0 => "Polished",
                1 => "Semi-polished",
                2 => "Satin",
                3 => "Brushed",
                _ => "Unknown"
            };
        }

        private void PopulateReliefPattern()
        {
            MaterialAssetSection reliefPattern = new MaterialAssetSection("Relief Pattern");
            try
            {
                var type = (Properties["metal_pattern"] as IAssetPropertyInteger)?.Value;
                // A null code compares as not greater than zero, so a missing pattern shows as
                // disabled.
                reliefPattern.Add(new MaterialAssetBoolProperty("Enabled", type > 0));
                if (type > 0)
                {
                    reliefPattern.Add(new MaterialAssetStringProperty("Type", GetNameForPattern(type)));
                    // Only code 4 ("Custom - Image") adds the connected pattern shader; codes 1 to
                    // 3 are built-in patterns.
                    if (type == 4)
                    {
                        reliefPattern.Add(MaterialAssetProperty.MakeFromConnected(Properties["metal_pattern_shader"]));
                    }

                    // The height is displayed as "Amount" and is limited to 0 to 2, whatever the
                    // pattern type.
                    reliefPattern.Add(new MaterialAssetDoubleProperty("Amount", Properties["metal_pattern_height"])
                    {
                        Minimum = 0.0,
                        Maximum = 2.0
                    });
                    // Scale, in the range 0 to 50, is shown for every positive code except the
                    // custom image, including codes above 4 that are labeled "Unknown".
                    if (type != 4)
                    {
                        reliefPattern.Add(new MaterialAssetDoubleProperty("Scale", Properties["metal_pattern_scale"])
                        {
                            Minimum = 0.0,
                            Maximum = 50.0
                        });
                    }
                }
            }
            catch
            {
                reliefPattern.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(reliefPattern);
        }

        private string GetNameForPattern(int? pattern)
        {
            return pattern switch
            {
                0 => "None",
                1 => "Knurl",
                2 => "Diamond Plate",
                3 => "Checker Plate",
                4 => "Custom - Image",
                _ => "Unknown"
            };
        }

        private void PopulateCutouts()
        {
            MaterialAssetSection cutouts = new MaterialAssetSection("Cutouts");
            try
            {
                var perforation = (Properties["metal_perforations"] as IAssetPropertyInteger)?.Value;
                // The perforation code drives which entries follow; a null code counts as
                // disabled.
                cutouts.Add(new MaterialAssetBoolProperty("Enabled", perforation > 0));
                if (perforation > 0)
                {
                    cutouts.Add(new MaterialAssetStringProperty("Type", GetNameForPerforation(perforation)));

                    // Circle patterns (1 and 2) are measured by diameter, and codes 3 to 6 by
                    // size. Both read the same size entry, with only a lower bound of 0.0001 and
                    // no maximum.
                    if (perforation <= 2)
                    {
                        cutouts.Add(new MaterialAssetDoubleProperty("Diameter", Properties["metal_perforations_size"])
                        {
                            Minimum = 0.0001
                        });
                    }
                    else if (perforation <= 6)
                    {
                        cutouts.Add(new MaterialAssetDoubleProperty("Size", Properties["metal_perforations_size"])
                        {
                            Minimum = 0.0001
                        });
                    }
                    // Every positive code except 7 gets a center spacing. For example, code 8
                    // shows the type "Unknown", has no diameter or size because it is above 6, and
                    // still gets Center Spacing.
                    if (perforation != 7)
                    {
                        cutouts.Add(new MaterialAssetDoubleProperty("Center Spacing", Properties["metal_perforations_center"])
                        {
                            Minimum = 0.0001
                        });
                    }
                    else
                    {
                        // In this case it's a black and white image to indicate where the holes in the metal go (white is active, shows the interior rendering)
                        cutouts.Add(MaterialAssetProperty.MakeFromConnected(Properties["metal_perforations_shader"]));
                    }
                }
            }
            catch
            {
                cutouts.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(cutouts);
        }

        private string GetNameForPerforation(int? perf)
        {
            return perf switch
            {
                0 => "None",
                1 => "Staggered Circles",
                2 => "Straight Circles",
                3 => "Squares",
                4 => "Grecian",
                5 => "Cloverleaf",
                6 => "Hexagon",
                7 => "Custom",
                _ => "Unknown"
            };
        }
    }
}
