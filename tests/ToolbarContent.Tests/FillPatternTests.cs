/*
 * Exports a drafting fill pattern with FillPatternHandler, then imports it with RenameImport into
 * a project that already has a pattern of that name.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace ToolbarContent.Tests
{
    public class FillPatternTests
    {
        /// <summary>
        /// One grid at the given angle with a 0.25 offset; the angle is what later tells the
        /// imported copy from the target's own pattern.
        /// </summary>
        private static DB.FillPattern Hatch(string name, double angle)
        {
            var pattern = new DB.FillPattern(name, DB.FillPatternTarget.Drafting, DB.FillPatternHostOrientation.ToView);
            pattern.SetFillGrids(new[] { new DB.FillGrid { Angle = angle, Offset = 0.25 } });
            return pattern;
        }

        [Fact]
        public void AFillPatternIsExportedAndImportedUnderAFreeName()
        {
            var source = Host.NewProject();
            using (source.BeginSetup())
            {
                DB.FillPatternElement.Create(source, Hatch("Diagonal", Math.PI / 4));
                DB.FillPatternElement.Create(source, Hatch("Horizontal", 0));
            }
            var handler = Host.Get<FillPatternHandler>();

            var patterns = handler.GetAllFillPatterns(Host.Get<DataCollector>().GetProjectData(Host.Wrap(source), true).FillPatternElements);
            Assert.Equal(new[] { "Diagonal", "Horizontal" }, patterns.Select(p => p.Name).OrderBy(n => n));
            Assert.All(patterns, p => Assert.Equal("Drafting", p.FillPatternType));
            var exported = handler.Export(Host.Wrap(source), patterns.Single(p => p.Name == "Diagonal"), Host.NewBatch());

            // Export writes a .fillpattern file with a sibling .json holding the name and a .png
            // preview, and leaves no family in the source.
            Assert.Equal("Diagonal.fillpattern", Path.GetFileName(exported));
            Assert.Contains("Diagonal", File.ReadAllText(Path.ChangeExtension(exported, ".json")));
            Assert.True(File.Exists(Path.ChangeExtension(exported, ".png")));
            Assert.Empty(new DB.FilteredElementCollector(source).OfClass(typeof(DB.Family)));

            var target = Host.NewProject();
            using (target.BeginSetup())
            {
                DB.FillPatternElement.Create(target, Hatch("Diagonal", 0));
            }
            var copy = Path.Combine(Utilities.TempPath, Guid.NewGuid() + ".rfa");
            File.Copy(exported, copy);
            // RenameImport keeps the target's Diagonal and names the incoming one Diagonal(1); its
            // π/4 angle shows it is the exported pattern.
            var importedId = handler.Import(Host.Wrap(target), copy, "Diagonal", "Diagonal", "RenameImport");

            var imported = (DB.FillPatternElement)target.GetElement(new DB.ElementId(importedId.Value));
            Assert.Equal("Diagonal(1)", imported.Name);
            Assert.Equal(Math.PI / 4, imported.GetFillPattern().GetFillGrid(0).Angle);
            Assert.Empty(new DB.FilteredElementCollector(target).OfClass(typeof(DB.Family)));
            // The imported copy must not stay open as a document, and no family may be left in the
            // target.
            Assert.DoesNotContain(Host.Application.Documents.Cast<DB.Document>(), d => d.PathName == copy);
        }
    }
}
