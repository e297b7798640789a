/*
 * Builds the display sections for a concrete appearance asset from the inherited Properties
 * collection: a concrete header section, a finish-and-bump section, a weathering section, and then
 * the shared tint section. Each helper creates its own section and hands it to AddSection. Finish
 * and weathering integer codes are mapped to names, and specific codes decide whether an image map
 * from a connected property is shown. Read failures inside a section are caught, and a Data
 * Unavailable entry is appended.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    /// <summary>
    /// Represents appearance data for a concrete material.
    /// </summary>
    public class ConcreteAppearanceAsset : AppearanceAsset
    {
        /// <summary>
        /// Initialize the asset object.
        /// </summary>
        public ConcreteAppearanceAsset(IAsset asset)
            : base(asset)
        {
        }

        /// <summary>
        /// Populates all object sections.
        /// </summary>
        protected override void PopulateSubclassSections()
        {
            // The sections are added in this order; PopulateTintSection is supplied by the base
            // class.
            PopulateConcrete();
            PopulateFinishBumps();
            PopulateWeathering();
            PopulateTintSection();
        }

        private void PopulateConcrete()
        {
            // This section is added with no properties, so it appears with only its title.
            MaterialAssetSection concrete = new MaterialAssetSection("Concrete");
            AddSection(concrete);
        }

        private void PopulateFinishBumps()
        {
            MaterialAssetSection finishBumps = new MaterialAssetSection("Finish Bumps");
            try
            {
                // A missing or non-integer finish entry gives null, which shows as "Unknown" but
                // still lets Amount be added.
                var finishType = (Properties["concrete_finish"] as IAssetPropertyInteger)?.Value;
                finishBumps.Add(new MaterialAssetStringProperty("Type", GetNameForFinishType(finishType)));

                // Only finish code 4 ("Stamped/Custom") adds the connected bump map.
                if (finishType == 4)
                {
                    finishBumps.Add(MaterialAssetProperty.MakeFromConnected(Properties["concrete_bump_map"]));
                }

                // Amount is added for every finish type, including the broom and polished presets,
                // and is limited to 0 to 2.
                finishBumps.Add(new MaterialAssetDoubleProperty("Amount", Properties["concrete_bump_amount"])
                {
                    Minimum = 0.0,
                    Maximum = 2.0
                });

            }
            catch
            {
                finishBumps.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(finishBumps);
        }

        private string GetNameForFinishType(int? finishType)
        {
            return finishType switch
            {
                0 => "Broom Straight",
                1 => "Broom Curved",
                2 => "Smooth",
                3 => "Polished",
                4 => "Stamped/Custom",
                _ => "Unknown"
            };
        }

        private void PopulateWeathering()
        {
            MaterialAssetSection weathering = new MaterialAssetSection("Weathering");
            try
            {
                var weatheringType = (Properties["concrete_brightmode"] as IAssetPropertyInteger)?.Value;
                weathering.Add(new MaterialAssetStringProperty("Type", GetNameForWeatheringType(weatheringType)));

                // Only weathering code 2 ("Custom - Image") adds the connected image; code 1
                // ("Automatic") shows only its name.
                if (weatheringType == 2)
                {
                    weathering.Add(MaterialAssetProperty.MakeFromConnected(Properties["concrete_bm_map"]));
                }

            }
            catch
            {
                weathering.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(weathering);
        }

        private string GetNameForWeatheringType(int? weatheringType)
        {
            return weatheringType switch
            {
                0 => "None",
                1 => "Automatic",
                2 => "Custom - Image",
                _ => "Unknown"
            };
        }
    }
}
