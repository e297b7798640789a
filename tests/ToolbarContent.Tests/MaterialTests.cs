/*
 * Takes a material through MaterialsHandler's export, import and asset download, and checks the
 * RenameImport, RenameExisting and PlaceExisting name-clash options. The first test links a
 * texture file to the appearance asset and exports the material. It then imports it into a project
 * with a same-named material, stamps it with a revision id through RevitWatermarker, and saves the
 * project. Finally it deletes the texture, reopens the project, and expects DownloadMaterialAssets
 * to write the bytes back under FileAssetsPath.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.RevitWatermarking;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace ToolbarContent.Tests
{
    public class MaterialTests
    {
        /// <summary>
        /// Export (BatchExport), import as LoadFamily does with a .rfamat, then the assets written
        /// when the project is opened again (DocumentOpened) while the texture is missing.
        /// </summary>
        [Fact]
        public void AMaterialIsExportedImportedAndItsTextureWrittenWhenTheProjectOpens()
        {
            // The name is a new GUID, so the file later written under FileAssetsPath is this
            // test's own; three bytes are enough to compare contents.
            var texture = Path.Combine(Host.Folder(), Guid.NewGuid() + ".png");
            File.WriteAllBytes(texture, new byte[] { 1, 2, 3 });
            var source = Host.NewProject();
            using (source.BeginSetup())
            {
                var appearance = new DB.Visual.Asset("Brick", "Brick", DB.Visual.AssetType.Appearance);
                var color = new DB.Visual.AssetPropertyDoubleArray4d("generic_diffuse", new[] { 0.5, 0.2, 0.1, 1.0 });
                color.AddConnectedAsset("UnifiedBitmapSchema");
                ((DB.Visual.Asset)color.GetConnectedProperty(0)).Add(new DB.Visual.AssetPropertyString("unifiedbitmap_Bitmap", texture));
                appearance.Add(color);
                var brick = (DB.Material)source.GetElement(DB.Material.Create(source, "Brick"));
                brick.AppearanceAssetId = DB.AppearanceAssetElement.Create(source, "Brick Appearance", appearance).Id;
                // Oak has no appearance asset and only shows up in the listing.
                DB.Material.Create(source, "Oak");
            }
            var handler = Host.Get<MaterialsHandler>();

            var materials = handler.GetAllMaterials(Host.Get<DataCollector>().GetProjectData(Host.Wrap(source), true).Materials);
            Assert.Equal(new[] { "Brick", "Oak" }, materials.Select(m => m.Name).OrderBy(n => n));
            var exported = handler.Export(Host.Wrap(source), materials.Single(m => m.Name == "Brick"), Host.NewBatch());

            Assert.Equal("Brick.rfamat", Path.GetFileName(exported));
            Assert.Contains("Brick", File.ReadAllText(Path.ChangeExtension(exported, ".json")));
            // Export leaves no family behind in the source project.
            Assert.Empty(new DB.FilteredElementCollector(source).OfClass(typeof(DB.Family)));

            var target = Host.NewProject();
            using (target.BeginSetup())
            {
                DB.Material.Create(target, "Brick");
            }
            var copy = Path.Combine(Utilities.TempPath, Guid.NewGuid() + ".rfa");
            File.Copy(exported, copy);
            // The target already has Brick, so RenameImport names the incoming material Brick(1),
            // and its appearance asset comes along under its own name.
            var importedId = handler.Import(Host.Wrap(target), copy, "Brick", "Brick", "RenameImport");

            var imported = (DB.Material)target.GetElement(new DB.ElementId(importedId.Value));
            Assert.Equal("Brick(1)", imported.Name);
            Assert.Equal("Brick Appearance", target.GetElement(imported.AppearanceAssetId).Name);
            Assert.Empty(new DB.FilteredElementCollector(target).OfClass(typeof(DB.Family)));
            // Neither the imported copy nor the material template may stay open as a document
            // afterwards.
            Assert.DoesNotContain(Host.Application.Documents.Cast<DB.Document>(), d => d.PathName == copy || d.PathName == Utilities.MaterialTemplatePath);

            var watermark = new RevitWatermarker(new RevitFactory(), _ => { });
            using (var transaction = new DB.Transaction(target, "Revision"))
            {
                transaction.Start();
                // The revision id is set inside a transaction, as the host requires for any
                // document change; the reopened project then carries it.
                watermark.SetRevisionId((IElement)RevitFactory.Wrap(imported), Guid.NewGuid());
                transaction.Commit();
            }
            var projectPath = Path.Combine(Host.Folder(), "Project.rvt");
            target.SaveAs(projectPath);
            // With the texture gone, the download has to produce it; the expected path keeps the
            // texture's original file name.
            File.Delete(texture);
            var written = Path.Combine(Utilities.FileAssetsPath, Path.GetFileName(texture));

            handler.DownloadMaterialAssets(Host.Wrap(Host.Application.OpenDocumentFile(projectPath)));

            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(written));
            // Removed so that no later run finds it already there.
            File.Delete(written);
        }

        [Fact]
        public void RenameExistingGivesTheProjectsMaterialTheAliasAndPlaceExistingTakesIt()
        {
            var source = Host.NewProject();
            var target = Host.NewProject();
            DB.ElementId existing;
            using (source.BeginSetup())
            using (target.BeginSetup())
            {
                DB.Material.Create(source, "Brick");
                existing = DB.Material.Create(target, "Brick");
            }
            var handler = Host.Get<MaterialsHandler>();
            var exported = handler.Export(Host.Wrap(source), handler.GetAllMaterials(Host.Get<DataCollector>().GetProjectDataForInsertion(Host.Wrap(source)).Materials).Single(), Host.NewBatch());
            var copy = Path.Combine(Utilities.TempPath, Guid.NewGuid() + ".rfa");
            File.Copy(exported, copy);

            // RenameExisting renames the project's Brick to the alias Old Brick and the import
            // takes the name Brick; PlaceExisting then returns that same element's id rather than
            // adding another.
            var importedId = handler.Import(Host.Wrap(target), copy, "Brick", "Brick", "RenameExisting", "Old Brick");

            Assert.Equal("Old Brick", target.GetElement(existing).Name);
            Assert.Equal("Brick", target.GetElement(new DB.ElementId(importedId.Value)).Name);
            Assert.Equal(importedId.Value, handler.Import(Host.Wrap(target), copy, "Brick", "Brick", "PlaceExisting").Value);
        }
    }
}
