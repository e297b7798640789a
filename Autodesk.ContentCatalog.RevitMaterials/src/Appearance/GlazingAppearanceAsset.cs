/*
 * Builds the display sections for a glazing appearance asset: one Glazing section read from the
 * inherited Properties collection, followed by the shared tint section. The transmittance color
 * code is mapped to a name, and the custom code adds a color or connected map. Reflectance and the
 * number of glass sheets follow. Any exception while reading appends a Data Unavailable entry to
 * whatever was already added.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Represents appearance data for a type of glazing material.
    /// </summary>
    public class GlazingAppearanceAsset : AppearanceAsset
    {
        /// <summary>
        /// Initialize the asset object.
        /// </summary>
        public GlazingAppearanceAsset(IAsset asset) 
            : base(asset)
        {
        }

        /// <summary>
        /// Populates all object sections.
        /// </summary>
        protected override void PopulateSubclassSections()
        {
            // The glazing section is added before the base class's tint section.
            PopulateGlazing();
            PopulateTintSection();
        }
        
        private void PopulateGlazing()
        {
            MaterialAssetSection glazing = new MaterialAssetSection("Glazing");
            try
            {
                // The color is stored as an integer code, not as a color; a non-integer entry
                // gives null and shows as "Unknown".
                var color = (Properties["glazing_transmittance_color"] as IAssetPropertyInteger)?.Value;

                glazing.Add(new MaterialAssetStringProperty("Color", GetNameForColor(color)));

                // Only code 6 ("Custom") shows the actual transmittance map. A connected property
                // built from the map is preferred, and a plain color property from the same entry
                // is the fallback when that comes back null.
                if (color == 6)
                {
                    glazing.Add(MaterialAssetProperty.MakeFromConnected(Properties["glazing_transmittance_map"]) ?? new MaterialAssetColorProperty("Color", Properties["glazing_transmittance_map"]));
                }

                glazing.Add(new MaterialAssetPercentProperty("Reflectance", Properties["glazing_reflectance"]));
                // The sheet count is an integer limited to the range 1 to 6.
                glazing.Add(new MaterialAssetIntegerProperty("Sheets of Glass", Properties["glazing_no_levels"])
                {
                    Minimum = 1,
                    Maximum = 6
                });

            }
            catch
            {
                glazing.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(glazing);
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
    }
}
