/*
 * Turns a plastic or vinyl appearance asset into display sections in a fixed order: type, color
 * and finish, then finish bumps, relief pattern and tint. Finish bumps and relief pattern each
 * read an integer switch, and when it is above zero they add the connected map and a bounded
 * amount. Color prefers a node built from whatever is connected to the color property, and falls
 * back to a plain color row. A failure in any section appends Data Unavailable after the rows
 * already added, and that section is still added.
 */
namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    public class PlasticAppearanceAsset : AppearanceAsset
    {
        public PlasticAppearanceAsset(RevitCommon.IAsset asset) : base(asset) { }
        protected override void PopulateSubclassSections()
        {
            PopulatePlastic();
            PopulateFinishBumps();
            PopulateReliefPattern();
            PopulateTintSection();
        }

        private void PopulatePlastic()
        {
            var section = new MaterialAssetSection("Plastic");

            try
            {
                var plasticType = (Properties["plasticvinyl_type"] as RevitCommon.IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty(
                    "Type",
                    GetNameForPlasticType(plasticType)));

                // When MakeFromConnected returns null, the plain Color row is used. Otherwise the
                // connected node takes its place, so the section shows one of the two and never
                // both.
                var plasticColor = MaterialAssetProperty.MakeFromConnected(Properties["plasticvinyl_color"]) ?? new MaterialAssetColorProperty(
                    "Color", 
                    Properties["plasticvinyl_color"]);
                section.Add(plasticColor);

                // The application switch supplies the Finish label; a null or non-integer value
                // shows as Unknown.
                var plasticApplication = (Properties["plasticvinyl_application"] as RevitCommon.IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty(
                    "Finish", 
                    GetNameForFinish(plasticApplication)));
            }
            catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        /// <summary>
        /// Returns the label for the plastic type switch, with Unknown for null or unlisted values.
        /// </summary>
        private string GetNameForPlasticType(int? type)
        {
            if (type != null)
            {
                switch ((PlasticType)type)
                {
                    case PlasticType.Solid:
                        return "Plastic (Solid)";
                    case PlasticType.Transparent:
                        return "Plastic (Transparent)";
                    case PlasticType.Vinyl:
                        return "Vinyl";
                }
            }
            return "Unknown";
        }

        /// <summary>
        /// Maps the application switch to Polished, Glossy or Matte, and anything else to Unknown.
        /// </summary>
        private string GetNameForFinish(int? application)
        {
            if (application != null)
            {
                switch ((PlasticApplication)application)
                {
                    case PlasticApplication.Polished:
                        return "Polished";
                    case PlasticApplication.Glossy:
                        return "Glossy";
                    case PlasticApplication.Matte:
                        return "Matte";
                }
            }
            return "Unknown";
        }

        private void PopulateFinishBumps()
        {
            var section = new MaterialAssetSection("Finish Bumps");
            try
            {
                var bumpType = (Properties["plasticvinyl_bump"] as RevitCommon.IAssetPropertyInteger)?.Value;
                // A null or non-positive bump switch shows Enabled as false and skips the map and
                // amount rows.
                section.Add(new MaterialAssetBoolProperty("Enabled", bumpType > 0));
                if (bumpType > 0)
                {
                    var bumpMap = MaterialAssetProperty.MakeFromConnected(Properties["plasticvinyl_bump_map"]);
                    section.Add(bumpMap);
                    // Bump amount has a declared range of 0 to 1, while the relief pattern amount
                    // below allows 0 to 2.
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["plasticvinyl_bump_amount"]) { Minimum = 0, Maximum = 1 });
                }
            }
            catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        private void PopulateReliefPattern()
        {
            var section = new MaterialAssetSection("Relief Pattern");
            try
            {
                var patternType = (Properties["plasticvinyl_pattern"] as RevitCommon.IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetBoolProperty("Enabled", patternType > 0));
                // Uses the same switch rule as finish bumps: any value above zero adds the map and
                // amount rows.
                if (patternType > 0)
                {
                    var patternMap = MaterialAssetProperty.MakeFromConnected(Properties["plasticvinyl_pattern_map"]);
                    section.Add(patternMap);
                    section.Add(new MaterialAssetDoubleProperty("Amount", Properties["plasticvinyl_pattern_amount"]) { Minimum = 0, Maximum = 2 });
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
