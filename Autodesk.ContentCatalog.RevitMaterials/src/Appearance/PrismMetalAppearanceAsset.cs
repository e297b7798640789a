/*
 * Turns a metal appearance asset into four display sections: color and roughness, relief pattern,
 * cutout, and advanced highlight controls. Each builder logs its name and reads keys from
 * Properties. On a caught exception, it logs the exception and appends Data Unavailable before
 * adding the section. Relief pattern and cutout enable their rows only when the first connection
 * of their key is an asset. ShapeChoice maps the distribution type switch to a label.
 */
using System;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    public class PrismMetalAppearanceAsset : AppearanceAsset
    {
        public PrismMetalAppearanceAsset(RevitCommon.IAsset asset) : base(asset) { }

        protected override void PopulateSubclassSections()
        {
            // The log markers bracket the builders, so a missing done marker shows that one of
            // them threw past its own handler.
            MaterialParser.Log("PrismMetalAppearanceAsset start");
            PopulatePrismMetal();
            PopulateReliefPattern();
            PopulateCutout();
            PopulateAdvancedHighlightControls();
            MaterialParser.Log("done");
        }
        private void PopulatePrismMetal()
        {
            MaterialParser.Log("PopulatePrismMetal");
            var section = new MaterialAssetSection("Parameters");
            
            try
            {
                // When the metal_f0 connection yields a node, that node comes before the Color row
                // read from the same key, and both rows are shown.
                var f0Node = MaterialAssetProperty.MakeFromConnected(Properties["metal_f0"]);
                if (f0Node != null)
                {
                    section.Add(f0Node); 
                }
                section.Add(new MaterialAssetColorProperty(
                    "Color", 
                    this.Properties["metal_f0"]));

                // Roughness comes from the shared surface_roughness key, with a declared range of
                // 0 to 1.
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

        private void PopulateReliefPattern()
        {
            MaterialParser.Log("PopulateReliefPattern");
            var section = new MaterialAssetSection("Relief Pattern (Bump)");
            // Only the first connected property is tested. With none, FirstOrDefault yields null,
            // the logged name is empty, and Enabled is false.
            var surfaceNormalConnected = Properties["surface_normal"].GetAllConnectedProperties().FirstOrDefault();
            MaterialParser.Log("PopulateReliefPattern surface_normal connected name " + surfaceNormalConnected?.Name);
            var hasBumpMap = surfaceNormalConnected is RevitCommon.IAsset;
            section.Add(new MaterialAssetBoolProperty("Enabled", hasBumpMap));
            // Only node construction sits inside the try. An exception from the connection lookup
            // above reaches the caller, and this section is not added.
            if (hasBumpMap)
            {
                try
                {
                    var bumpMapNode = MaterialAssetProperty.MakeFromConnected(Properties["surface_normal"]);
                    // A connected asset that yields no node still shows an Image row saying that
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
            var cutoutConnected = Properties["surface_cutout"].GetAllConnectedProperties().FirstOrDefault();
            // Cutout applies the same first-connection test as the relief pattern to
            // surface_cutout, without logging the name.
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
                
                // ShapeChoice runs inside the try, so its failure is caught and logged by this
                // handler.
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
        /// Returns Short Falloff or Long Falloff for the named integer switch. Null, a non-integer
        /// property or any other value gives Unknown.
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
