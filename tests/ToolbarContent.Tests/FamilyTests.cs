using System;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace ToolbarContent.Tests
{
    public class FamilyTests
    {
        [Fact]
        public void AFamilyIsListedExportedAndImportedIntoAProject()
        {
            var source = Host.NewProject();
            using (source.BeginSetup())
            {
                var furniture = source.Settings.Categories.get_Item(DB.BuiltInCategory.OST_GenericModel);
                var desk = new DB.Family(source, "Desk", furniture);
                new DB.FamilySymbol(source, desk, "1200");
                new DB.FamilySymbol(source, desk, "1600");
                new DB.FamilySymbol(source, new DB.Family(source, "Chair", furniture), "Task");
            }
            var handler = Host.Get<FamilyHandler>();
            var collector = Host.Get<DataCollector>();

            var families = handler.GetAllFamilies(collector.GetProjectData(Host.Wrap(source), true).Families);
            Assert.Equal(new[] { "Chair", "Desk" }, families.Select(f => f.Name).OrderBy(n => n));
            var deskData = families.Single(f => f.Name == "Desk");
            Assert.Equal(new[] { "1200", "1600" }, deskData.Types.Select(t => t.Name));

            var exported = handler.Export(Host.Wrap(source), deskData, Host.NewBatch());
            Assert.Equal("Desk.rfa", Path.GetFileName(exported));

            var revision = Guid.NewGuid();
            var target = Host.NewProject();
            var typeId = handler.ImportFamily(Host.App, Host.Wrap(target), Host.Served(exported, revision), "Desk");

            var imported = handler.GetAllFamilies(collector.GetProjectDataForInsertion(Host.Wrap(target)).Families).Single();
            Assert.Equal("Desk", imported.Name);
            Assert.Equal(new[] { "1200", "1600" }, imported.Types.Select(t => t.Name));
            Assert.Equal(revision, imported.RevisionId);
            Assert.False(imported.ModifiedInProject);
            Assert.Equal(imported.Types[0].SystemTypeId.Value, typeId.Value);
        }

        [Fact]
        public void ATypeCatalogShrinksToItsHeaderAndTheNamedTypes()
        {
            var catalog = new[] { ",Width##length##millimeters", "W10,254", "\"W12, heavy\",305", "w14,356", "W16,406" };

            var kept = FamilyHandler.ShrinkTypeCatalog(new[] { "W12, heavy", "W14", "W16" }, catalog);

            Assert.Equal(new[] { catalog[0], catalog[2], catalog[4] }, kept);
        }
    }
}
