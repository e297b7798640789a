/*
 * Builds the display sections for a masonry or CMU appearance asset: a Masonry section with type,
 * color and finish, a Relief Pattern section, and then the shared tint section. Integer codes from
 * the inherited Properties collection are mapped to names by switch lookups, and a connected color
 * property is preferred over a plain color. The relief pattern helper catches read errors and
 * appends a Data Unavailable entry.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Represents appearance data for a type of masonry material.
    /// </summary>
    public class MasonryAppearanceAsset : AppearanceAsset
    {
        /// <summary>
        /// Initialize the asset object.
        /// </summary>
        public MasonryAppearanceAsset(IAsset asset) 
            : base(asset)
        {
        }

        /// <summary>
        /// Populates all object sections.
        /// </summary>
        protected override void PopulateSubclassSections()
        {
            // The sections are added in this order, with the base class's tint section last.
            PopulateMasonry();
            PopulateReliefPattern();
            PopulateTintSection();
        }
        
        private void PopulateMasonry()
        {
            MaterialAssetSection masonry = new MaterialAssetSection("Masonry");
            // This method has no try/catch, so any exception from these reads leaves the method
            // before AddSection, and the Masonry section is then not added.
            var masonryType = (Properties["masonrycmu_type"] as IAssetPropertyInteger)?.Value;
            masonry.Add(new MaterialAssetStringProperty("Type", GetNameForMasonryType(masonryType)));

            // If a connected property can be built for the color, it is used; otherwise a plain
            // color property is built from the same entry.
            var color = MaterialAssetProperty.MakeFromConnected(Properties["masonrycmu_color"]);
            masonry.Add(color ?? new MaterialAssetColorProperty("Color", Properties["masonrycmu_color"]));

            // The application code is displayed under the label "Finish", mapped through
            // GetNameForApplication; a stored 2, for example, shows as "Unfinished".
            var application = (Properties["masonrycmu_application"] as IAssetPropertyInteger)?.Value;
            masonry.Add(new MaterialAssetStringProperty("Finish", GetNameForApplication(application)));

            AddSection(masonry);
        }

        private string GetNameForMasonryType(int? masonryType)
        {
            return masonryType switch
            {
                0 => "CMU",
                1 => "Masonry",
                _ => "Unknown"
            };
        }

        private string GetNameForApplication(int? application)
        {
            return application switch
            {
                0 => "Glossy",
                1 => "Matte",
                2 => "Unfinished",
                _ => "Unknown"
            };
        }

        private void PopulateReliefPattern()
        {
            MaterialAssetSection reliefPattern = new MaterialAssetSection("Relief Pattern");
            try
            {
                // A missing or non-integer entry is treated as 0, so the pattern shows as disabled
                // and the map and Amount entries are skipped.
                var pattern = (Properties["masonrycmu_pattern"] as IAssetPropertyInteger)?.Value ?? 0;
                reliefPattern.Add(new MaterialAssetBoolProperty("Enabled", pattern > 0));
                if (pattern > 0)
                {
                    // Every positive pattern code adds the connected pattern map; there is no
                    // separate custom-code check here.
                    reliefPattern.Add(MaterialAssetProperty.MakeFromConnected(Properties["masonrycmu_pattern_map"]));
                    // The pattern height is shown as "Amount" and is limited to 0 to 2.
                    reliefPattern.Add(new MaterialAssetDoubleProperty("Amount", Properties["masonrycmu_pattern_height"])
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
