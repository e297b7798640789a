/*
 * Shows a mirror appearance asset as a Mirror section holding its tint color, followed by the tint
 * section. If the color lookup throws, the section holds a Data Unavailable row instead and is
 * still added.
 */
namespace Autodesk.ContentCatalog.RevitMaterials.Materials.Appearance
{
    public class MirrorAppearanceAsset : AppearanceAsset
    {
        public MirrorAppearanceAsset(RevitCommon.IAsset asset) : base(asset) { }

        protected override void PopulateSubclassSections()
        {
            PopulateMirror();
            PopulateTintSection();
        }

        private void PopulateMirror()
        {
            var section = new MaterialAssetSection("Mirror");
            
            try
            {
                section.Add(new MaterialAssetColorProperty(
                    "Color", 
                    this.Properties["mirror_tintcolor"]));
            }
            catch
            {
                section.Add(new MaterialAssetStringProperty("Data Unavailable", ""));
            }
            AddSection(section);
        }
    }
}
