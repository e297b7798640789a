/*
 * Turns a glazing appearance asset into five display sections: roughness, glazing transmission and
 * reflection, relief pattern, cutout, and advanced highlight controls. Each builder logs its name
 * through MaterialParser.Log. Each caught exception is logged before a Data Unavailable row is
 * appended, so the log shows which section failed. Relief pattern and cutout set Enabled by
 * whether the first property connected to their surface key is an asset, and only then build a
 * node from it. ShapeChoice turns the distribution type switch into a label.
 */
using System;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    public class PrismGlazingAppearanceAsset : AppearanceAsset
    {
        public PrismGlazingAppearanceAsset(RevitCommon.IAsset asset) : base(asset) { }

        protected override void PopulateSubclassSections()
        {
            // Start and done markers bracket the builders in the log. The done marker appears only
            // if none of the builders lets an exception escape.
            MaterialParser.Log("PrismGlazingAppearanceAsset start");
            PopulatePrismGlazing();
            PopulateGlazing();
            PopulateReliefPattern();
            PopulateCutout();
            PopulateAdvancedHighlightControls();
            MaterialParser.Log("done");
        }
        private void PopulatePrismGlazing()
        {
            MaterialParser.Log("PopulatePrismGlazing");
            var section = new MaterialAssetSection("Parameters");
            
            try
            {
                // Roughness is the only row in this section, with a declared range of 0 to 1.
                section.Add(new MaterialAssetDoubleProperty(
                    "Roughness", 
                    this.Properties["surface_roughness"]) { Minimum = 0, Maximum = 1 });
            }
            catch(Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        private void PopulateGlazing()
        {
            MaterialParser.Log("PopulateGlazing");
            var section = new MaterialAssetSection("Glazing");
            
            try
            {
                section.Add(new MaterialAssetColorProperty(
                    "Transmissive Color", 
                    Properties["glazing_transmission_color"]));

                section.Add(new MaterialAssetDoubleProperty(
                    "Transmissive Roughness", 
                    Properties["glazing_transmission_roughness"]) { Minimum = 0, Maximum = 1 });

                section.Add(new MaterialAssetColorProperty(
                    "Reflective Color", 
                    Properties["glazing_f0"]));

                // Backface culling is built from the raw property instead of a precomputed bool.
                section.Add(new MaterialAssetBoolProperty(
                    "Backface Culling", 
                    Properties["glazing_backface_culling"]));
            }
            catch(Exception ex)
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
            // Only the first connected property is examined; an empty list yields null, which
            // makes the is-test below false.
            var surfaceNormalConnected = Properties["surface_normal"].GetAllConnectedProperties().FirstOrDefault();
            // With null, the log line ends right after "name ", because concatenating a null
            // string adds nothing.
            MaterialParser.Log("PopulateReliefPattern surface_normal connected name " + surfaceNormalConnected?.Name);
            var hasBumpMap = surfaceNormalConnected is RevitCommon.IAsset;
            section.Add(new MaterialAssetBoolProperty("Enabled", hasBumpMap));
            if (hasBumpMap)
            {
                // Only node construction sits inside the try. An exception from the connection
                // lookup above reaches the caller, and this section is not added.
                try
                {
                    var bumpMapNode = MaterialAssetProperty.MakeFromConnected(Properties["surface_normal"]);
                    // A connected asset that yields no node is shown as an Image row saying that
                    // no image is selected.
                    section.Add(bumpMapNode ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }
                catch(Exception ex)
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
            // Applies the same first-connection test as the relief pattern to the cutout key,
            // without logging the connected name.
            var cutoutConnected = Properties["surface_cutout"].GetAllConnectedProperties().FirstOrDefault();
            var hasCutoutMap = cutoutConnected is RevitCommon.IAsset;
            section.Add(new MaterialAssetBoolProperty("Enabled", hasCutoutMap));
            if (hasCutoutMap)
            {
                try
                {
                    var cutoutMapNode = MaterialAssetProperty.MakeFromConnected(Properties["surface_cutout"]);
                    section.Add(cutoutMapNode ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }
                catch(Exception ex)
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
                section.Add(new MaterialAssetDoubleProperty(
                    "Anisotropy", 
                    this.Properties["surface_anisotropy"]) { Minimum = 0, Maximum = 1 });

                // Orientation has a declared range of 0 to 180, unlike the 0 to 1 range of
                // anisotropy.
                section.Add(new MaterialAssetDoubleProperty(
                    "Orientation", 
                    this.Properties["surface_rotation"]) { Minimum = 0, Maximum = 180 });

                section.Add(new MaterialAssetColorProperty(
                    "Color", 
                    this.Properties["surface_albedo"]));
                
                // ShapeChoice runs inside the try, so a failure in its lookup is caught and logged
                // by this section's handler.
                section.Add(new MaterialAssetStringProperty("Shape", this.ShapeChoice("surface_ndf_type")));
            }
            catch(Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }

        /// <summary>
        /// Reads the named integer switch and returns Short Falloff or Long Falloff. Null, a
        /// non-integer property or any other value gives Unknown.
        /// </summary>
        private string ShapeChoice(string selector)
        {
            MaterialParser.Log("Shape Choice " + selector);
            var typeNo = (Properties[selector] as RevitCommon.IAssetPropertyInteger)?.Value;
            if (typeNo != null)
            {
                switch ((ShapeEnum)typeNo)
                {
                    case ShapeEnum.ShortFalloff:
                        return "Short Falloff";
                    case ShapeEnum.LongFalloff:
                        return "Long Falloff";
                }
            }
            return "Unknown";
        }
    }
}
