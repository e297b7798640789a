/*
 * Tests MaterialParser.FindAssetFile, which reads a string property of an appearance asset as file
 * paths separated by '|'. With the last argument false every listed path comes back. With true
 * only the paths that exist on disk are kept. When nothing is left, when the property is absent or
 * when the asset is null, the result is null. Each instance works in a fresh temp folder that
 * Dispose deletes along with its contents.
 */
using System;
using System.IO;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitMaterials;
using Autodesk.Revit.DB.Visual;
using Xunit;

namespace RevitMaterials.Tests
{
    public class FindAssetFileTests : IDisposable
    {
        /// <summary>
        /// A new GUID-named folder for each instance keeps tests from seeing one another's files.
        /// </summary>
        private readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "RevitMaterials.Tests", Guid.NewGuid().ToString())).FullName;

        public void Dispose() => Directory.Delete(_folder, true);

        private static AssetWrapper Bitmap(string files) =>
            new AssetWrapper(MaterialDocument.Appearance(new AssetPropertyString("unifiedbitmap_Bitmap", files)));

        [Fact]
        public void TheTextureFilesOfAnAssetAreFoundOnDisk()
        {
            var texture = Path.Combine(_folder, "brick.png");
            var missing = Path.Combine(_folder, "gone.png");
            // Only brick.png is written, so gone.png stays missing and is dropped when existence
            // is required.
            File.WriteAllBytes(texture, new byte[] { 1 });
            var asset = Bitmap(texture + "|" + missing);

            Assert.Equal(new[] { texture, missing }, MaterialParser.FindAssetFile(asset, "unifiedbitmap_Bitmap", false));
            Assert.Equal(new[] { texture }, MaterialParser.FindAssetFile(asset, "unifiedbitmap_Bitmap", true));
        }

        [Fact]
        public void NothingFoundGivesNull()
        {
            var asset = Bitmap(Path.Combine(_folder, "gone.png"));

            Assert.Null(MaterialParser.FindAssetFile(asset, "unifiedbitmap_Bitmap", true));
            Assert.Null(MaterialParser.FindAssetFile(asset, "BraririaPreview", false));
            Assert.Null(MaterialParser.FindAssetFile(null, "BraririaPreview", false));
        }
    }
}
