/*
 * Turns a metallic paint appearance asset into titled display sections: base paint, flecks, pearl,
 * top coat, then the tint section. Each Populate method builds one MaterialAssetSection from keys
 * looked up in Properties. It adds rows only for the options that the asset's integer switches
 * turn on, and it passes the section to AddSection even when reading fails. A failure inside a try
 * keeps the rows added so far and appends a single Data Unavailable row. Three helpers map integer
 * switches to display names, returning Unknown for null or unlisted values.
 */
namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    public class MetallicPaintAppearanceAsset : AppearanceAsset
    {
        public MetallicPaintAppearanceAsset(RevitCommon.IAsset asset) : base(asset) { }

        /// <summary>
        /// The call order here is the order in which the sections are added, with the tint section
        /// last.
        /// </summary>
        protected override void PopulateSubclassSections()
        {
            PopulateMetallicPaint();
            PopulateFlecks();
            PopulatePearl();
            PopulateTopCoat();
            PopulateTintSection();
        }

        private void PopulateMetallicPaint()
        {
            var section = new MaterialAssetSection("Metallic Paint");
            try
            {
                section.Add(new MaterialAssetColorProperty(
                    "Color", 
                    this.Properties["metallicpaint_base_color"]));
                // Highlight spread has a declared range of 0 to 100. If this lookup throws, the
                // Color row already added stays and Data Unavailable follows it.
                section.Add(new MaterialAssetDoubleProperty(
                    "Highlight Spread", 
                    this.Properties["metallicpaint_base_highlightspread"]) { Minimum = 0, Maximum = 100 });
            }
            catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        private void PopulateFlecks()
        {
            var section = new MaterialAssetSection("Flecks");
            try
            {
                // A property that is not an integer gives null, and null == 1 is false, so the
                // flecks show as disabled instead of failing. Only a value of exactly 1 enables
                // them, so a value of 2 would also read as off.
                var isFlecked = (Properties["metallicpaint_flecks"] as RevitCommon.IAssetPropertyInteger)?.Value == 1;
                section.Add(new MaterialAssetBoolProperty("Enabled", isFlecked));
                if (isFlecked)
                {
                    section.Add(new MaterialAssetColorProperty(
                        "Color", 
                        Properties["metallicpaint_flecks_color"]));
                    section.Add(new MaterialAssetPercentProperty(
                        "Size",
                        Properties["metallicpaint_flecks_size"]));
                }
            }
            catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        private void PopulatePearl()
        {
            var section = new MaterialAssetSection("Pearl");
            try
            {
                // pearlType stays nullable. The lifted comparison null > 0 is false, so a
                // non-integer pearl property shows Enabled as false and adds no further rows.
                var pearlType = (Properties["metallicpaint_pearl"] as RevitCommon.IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetBoolProperty("Enabled", pearlType > 0));
                if (pearlType > 0)
                {
                    section.Add(new MaterialAssetStringProperty(
                        "Type", 
                        GetNameForPearlType(pearlType)));
                    // Color and Blend are shown only for the second-color pearl type; Amount
                    // follows for every enabled type.
                    if (pearlType == (int)PearlType.SecondColor)
                    {
                        section.Add(new MaterialAssetColorProperty(
                            "Color", 
                            Properties["metallicpaint_pearl_color"]));
                        section.Add(new MaterialAssetPercentProperty(
                            "Blend",
                            Properties["metallicpaint_pearl_ior"]));
                    }
                    section.Add(new MaterialAssetPercentProperty(
                        "Amount", 
                        Properties["metallicpaint_pearl_amount"]));
                }
            }
            catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        /// <summary>
        /// Casts the nullable switch to PearlType and returns its display label. Null, or a value
        /// that matches none of the three cases, returns Unknown.
        /// </summary>
        private string GetNameForPearlType(int? pearlType)
        {
            if (pearlType != null)
            {
                switch ((PearlType)pearlType)
                {
                    case PearlType.None:
                        return "None";
                    case PearlType.Chromatic:
                        return "Chromatic";
                    case PearlType.SecondColor:
                        return "Second Color";
                }
            }
            return "Unknown";
        }

        private void PopulateTopCoat()
        {
            var section = new MaterialAssetSection("Top Coat");
            try
            {
                // The Type row is added for any value, including null, which shows as Unknown.
                var topcoatType = (Properties["metallicpaint_topcoat"] as RevitCommon.IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty(
                    "Type",
                    GetNameForTopCoatType(topcoatType)));
                // Glossiness and Angle Falloff apply only to the Custom top coat; the preset coats
                // show just their name.
                if (topcoatType == (int)TopCoatType.Custom)
                {
                    section.Add(new MaterialAssetPercentProperty(
                        "Glossiness", 
                        Properties["metallicpaint_topcoat_glossy"]));
                    section.Add(new MaterialAssetPercentProperty(
                        "Angle Falloff", 
                        Properties["metallicpaint_topcoat_falloff"]));
                }


                // Finish is read independently of the top coat type, so it is shown for every top
                // coat, Custom or not.
                var finishType = (Properties["metallicpaint_finish"] as RevitCommon.IAssetPropertyInteger)?.Value;
                section.Add(new MaterialAssetStringProperty(
                    "Finish",
                    GetNameForFinishType(finishType)));

                // Only the orange peel finish has an amount row.
                if (finishType == (int)FinishType.OrangePeel)
                {
                    section.Add(new MaterialAssetPercentProperty(
                        "Amount", 
                        Properties["metallicpaint_finish_peelamount"]));
                }
            }
            catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        /// <summary>
        /// Maps the top coat switch to its label. Null or unlisted values return Unknown.
        /// </summary>
        private string GetNameForTopCoatType(int? topCoatType)
        {
            if (topCoatType != null)
            {
                switch ((TopCoatType)topCoatType)
                {
                    case TopCoatType.CarPaint:
                        return "Car Paint";
                    case TopCoatType.Chrome:
                        return "Chrome";
                    case TopCoatType.Matte:
                        return "Matte";
                    case TopCoatType.Custom:
                        return "Custom";
                }
            }
            return "Unknown";
        }

        /// <summary>
        /// Maps the finish switch to Smooth or Orange Peel. Anything else, including null, returns
        /// Unknown.
        /// </summary>
        private string GetNameForFinishType(int? finishType)
        {
            if (finishType != null)
            {
                switch ((FinishType)finishType)
                {
                    case FinishType.Smooth:
                        return "Smooth";
                    case FinishType.OrangePeel:
                        return "Orange Peel";
                }
            }
            return "Unknown";
        }
    }
}
