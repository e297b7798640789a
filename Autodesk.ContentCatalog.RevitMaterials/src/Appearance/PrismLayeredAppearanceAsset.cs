/*
 * Turns a layered appearance asset into four display sections: base color, base highlights, top
 * coat, and cutout. Base highlights and top coat each hold two nested sections, a relief pattern
 * and advanced controls, built the same way from different keys. The base layer reads layered_*
 * keys, and the top coat reads surface_* keys. Each builder is logged, and a caught exception is
 * logged before Data Unavailable is appended to the outer section. ShapeChoice maps a distribution
 * type switch to a label.
 */
using System;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    public class PrismLayeredAppearanceAsset : AppearanceAsset
    {
        public PrismLayeredAppearanceAsset(RevitCommon.IAsset asset) : base(asset) { }

        protected override void PopulateSubclassSections()
        {
            // The log markers bracket the four builders; a missing done marker means one of them
            // threw past its handler.
            MaterialParser.Log("PrismLayeredAppearanceAsset start");
            PopulatePrismLayered();
            PopulateBaseHighlights();
            PopulateTopCoat();
            PopulateCutout();
            MaterialParser.Log("done");
        }

        private void PopulatePrismLayered()
        {
            MaterialParser.Log("PopulatePrismLayered");
            var section = new MaterialAssetSection("Base Color");
            try
            {
                // If a node can be built from the diffuse property's connection, it comes first.
                // The Diffuse Color row is always added after it, so a mapped diffuse shows both
                // rows.
                var diffuseNode = MaterialAssetProperty.MakeFromConnected(Properties["layered_diffuse"]);
                if (diffuseNode != null)
                {
                    section.Add(diffuseNode);
                }
                section.Add(new MaterialAssetColorProperty(
                    "Diffuse Color", 
                    this.Properties["layered_diffuse"]));
            }
            catch(Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }
        
        private void PopulateBaseHighlights()
        {
            MaterialParser.Log("PopulateBaseHighlights");
            var section = new MaterialAssetSection("Base Highlights");
            try
            {
                section.Add(new MaterialAssetColorProperty(
                    "Color", 
                    this.Properties["layered_bottom_f0"]));

                section.Add(new MaterialAssetDoubleProperty(
                    "Roughness", 
                    this.Properties["layered_roughness"]) { Minimum = 0, Maximum = 1 });

                section.Add(new MaterialAssetDoubleProperty(
                    "Weight", 
                    this.Properties["layered_fraction"]) { Minimum = 0, Maximum = 1 });

                // The relief pattern is nested inside Base Highlights and built within the outer
                // try. A failure here appends Data Unavailable to the outer section, and the
                // nested section, not yet added, is dropped.
                var reliefPatternSection = new MaterialAssetSection("Relief Pattern (Bump)");
                // Enabled depends on whether the first connection of layered_normal is an asset.
                // No connection gives null, and so false.
                var layeredNormalConnected = Properties["layered_normal"].GetAllConnectedProperties().FirstOrDefault();
                var hasBumpMap = layeredNormalConnected is RevitCommon.IAsset;
                reliefPatternSection.Add(new MaterialAssetBoolProperty("Enabled", hasBumpMap));
                if (hasBumpMap)
                {
                    var bumpMapNode = MaterialAssetProperty.MakeFromConnected(Properties["layered_normal"]);
                    // A connected asset that gives no node is shown as an Image row saying that no
                    // image is selected.
                    reliefPatternSection.Add(bumpMapNode ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }
                section.Add(reliefPatternSection);

                // The base layer's advanced controls have no color row, unlike the top coat's
                // controls below.
                var advancedHighlightSection = new MaterialAssetSection("Advanced Controls");
                advancedHighlightSection.Add(new MaterialAssetDoubleProperty(
                    "Anisotropy", 
                    this.Properties["layered_anisotropy"]) { Minimum = 0, Maximum = 1 });

                advancedHighlightSection.Add(new MaterialAssetDoubleProperty(
                    "Orientation", 
                    this.Properties["layered_rotation"]) { Minimum = 0, Maximum = 180 });

                // ShapeChoice reads the base layer's own distribution type switch, separate from
                // the top coat's surface_ndf_type.
                advancedHighlightSection.Add(new MaterialAssetStringProperty("Shape", this.ShapeChoice("layered_ndf_type")));

                section.Add(advancedHighlightSection);
            }
            catch(Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }
        
        private void PopulateTopCoat()
        {
            MaterialParser.Log("PopulateTopCoat");
            var section = new MaterialAssetSection("Top Coat");
            try
            {
                // Reflectance reads layered_f0 with a declared range of 0 to 1. The base highlight
                // color above comes from layered_bottom_f0 instead.
                section.Add(new MaterialAssetDoubleProperty(
                    "Reflectance", 
                    this.Properties["layered_f0"]) { Minimum = 0, Maximum = 1 });

                section.Add(new MaterialAssetDoubleProperty(
                    "Roughness",
                    this.Properties["surface_roughness"]) { Minimum = 0, Maximum = 1 });

                var reliefPatternSection = new MaterialAssetSection("Relief Pattern (Bump)");
                // The top coat bump test reads surface_normal, not the layered_normal key used for
                // the base layer.
                var layeredNormalConnected = Properties["surface_normal"].GetAllConnectedProperties().FirstOrDefault();
                var hasBumpMap = layeredNormalConnected is RevitCommon.IAsset;
                reliefPatternSection.Add(new MaterialAssetBoolProperty("Enabled", hasBumpMap));
                if (hasBumpMap)
                {
                    var bumpMapNode = MaterialAssetProperty.MakeFromConnected(Properties["surface_normal"]);
                    reliefPatternSection.Add(bumpMapNode ?? new MaterialAssetStringProperty("Image", "No image selected."));
                }
                // Nested sections are added only once they are fully built. A throw before this
                // point leaves the top coat without them and with Data Unavailable appended.
                section.Add(reliefPatternSection);
                var advancedHighlightSection = new MaterialAssetSection("Advanced Controls");
                advancedHighlightSection.Add(new MaterialAssetDoubleProperty(
                    "Anisotropy",
                    this.Properties["surface_anisotropy"]) { Minimum = 0, Maximum = 1 });

                advancedHighlightSection.Add(new MaterialAssetDoubleProperty(
                    "Orientation",
                    this.Properties["surface_rotation"]) { Minimum = 0, Maximum = 180 });

                advancedHighlightSection.Add(new MaterialAssetColorProperty(
                    "Color", 
                    this.Properties["surface_albedo"]));

                // Like the other rows, the shape label is read inside the try, so its failure
                // lands in this section's handler.
                advancedHighlightSection.Add(new MaterialAssetStringProperty("Shape", this.ShapeChoice("surface_ndf_type")));

                section.Add(advancedHighlightSection);
            }
            catch(Exception ex)
            {
                MaterialParser.Log(ex);
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }
        

        /// <summary>
        /// Enabled is decided outside the try, so the handler covers only node construction. The
        /// if/else below gives the same result as the ?? fallback used by the other builders.
        /// </summary>
        private void PopulateCutout()
        {
            MaterialParser.Log("PopulateCutout");
            var section = new MaterialAssetSection("Cutout");
            var cutoutConnected = Properties["surface_cutout"].GetAllConnectedProperties().FirstOrDefault();
            var hasCutoutMap = cutoutConnected is RevitCommon.IAsset;
            section.Add(new MaterialAssetBoolProperty("Enabled", hasCutoutMap));
            if (hasCutoutMap)
            {
                try
                {
                    var cutoutMapNode = MaterialAssetProperty.MakeFromConnected(Properties["surface_cutout"]);
                    if (cutoutMapNode != null)
                    {
                        section.Add(cutoutMapNode);
                    }
                    else
                    {
                        section.Add(new MaterialAssetStringProperty("Image", "No image selected."));
                    }
                }
                catch(Exception ex)
                {
                    MaterialParser.Log(ex);
                    section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
                }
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
