/*
 * Checks the preview images the handlers give: a material's is read from a stored file named in
 * its appearance asset, a fill pattern's is drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace ToolbarContent.Tests
{
    /// <summary>The previews IdleWorker's ExtractPreviewImage saves as .png for a material and a fill pattern.</summary>
    public class PreviewTests
    {
        [Fact]
        public void AMaterialShowsItsStoredPreviewAndAFillPatternIsDrawn()
        {
            var stored = Path.Combine(Host.Folder(), "brick.png");
            using (var bitmap = new Bitmap(4, 3))
            {
                // A 4 by 3 PNG whose size is the only thing compared later.
                bitmap.Save(stored, ImageFormat.Png);
            }
            var document = Host.NewProject();
            using (document.BeginSetup())
            {
                var appearance = new DB.Visual.Asset("Brick", "Brick", DB.Visual.AssetType.Appearance);
                // The BraririaPreview string property names the stored image the material's
                // preview is read from.
                appearance.Add(new DB.Visual.AssetPropertyString("BraririaPreview", stored));
                var brick = (DB.Material)document.GetElement(DB.Material.Create(document, "Brick"));
                brick.AppearanceAssetId = DB.AppearanceAssetElement.Create(document, "Brick Appearance", appearance).Id;
                DB.FillPatternElement.Create(document, new DB.FillPattern("Diagonal", DB.FillPatternTarget.Drafting, DB.FillPatternHostOrientation.ToView, 0.785, 0.01));
            }
            var data = Host.Get<DataCollector>().GetProjectData(Host.Wrap(document), false);

            var material = Host.Get<MaterialsHandler>().GetPreviewImage(Host.Wrap(document), data.Materials.Single(m => m.Name == "Brick"));
            var pattern = Host.Get<FillPatternHandler>().GetPreviewImage(data.FillPatternElements.Single(p => p.Name == "Diagonal"));

            Assert.Equal(new Size(4, 3), material.Size);
            var path = Path.Combine(Host.Folder(), Guid.NewGuid() + ".png");
            // The drawn image is saved as PNG and read back, which shows it is a valid bitmap of
            // the same size.
            new Bitmap(pattern).Save(path, ImageFormat.Png);
            Assert.Equal(pattern.Size, Image.FromFile(path).Size);
        }
    }
}
