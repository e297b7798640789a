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
                // Two families with three types in the generic model category; family names are
                // sorted before comparing, so listing order is not what is checked.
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
            // Within a family the types are expected in creation order, since this comparison is
            // not sorted.
            Assert.Equal(new[] { "1200", "1600" }, deskData.Types.Select(t => t.Name));

            var exported = handler.Export(Host.Wrap(source), deskData, Host.NewBatch());
            // The exported file is named after the family, with an .rfa extension.
            Assert.Equal("Desk.rfa", Path.GetFileName(exported));

            var revision = Guid.NewGuid();
            var target = Host.NewProject();
            // Served puts the file in a folder named by the revision GUID. The imported family is
            // expected to report that GUID as its RevisionId and not count as modified in the
            // project, and the returned id is its first type's.
            var typeId = handler.ImportFamily(Host.App, Host.Wrap(target), Host.Served(exported, revision), "Desk");

            var imported = handler.GetAllFamilies(collector.GetProjectDataForInsertion(Host.Wrap(target)).Families).Single();
            Assert.Equal("Desk", imported.Name);
            Assert.Equal(new[] { "1200", "1600" }, imported.Types.Select(t => t.Name));
            Assert.Equal(revision, imported.RevisionId);
            Assert.False(imported.ModifiedInProject);
            Assert.Equal(imported.Types[0].SystemTypeId.Value, typeId.Value);
        }

        [Fact]
        public void AFamilyImportedAgainUpdatesTheProjectsFamily()
        {
            var source = Host.NewProject();
            var target = Host.NewProject();
            using (source.BeginSetup())
            using (target.BeginSetup())
            {
                var category = source.Settings.Categories.get_Item(DB.BuiltInCategory.OST_GenericModel);
                var desk = new DB.Family(source, "Desk", category);
                new DB.FamilySymbol(source, desk, "1200");
                new DB.FamilySymbol(source, desk, "1600");
                // The target already holds a Desk with only type 1200, so the import has to add
                // 1600 to that family rather than add a second family.
                new DB.FamilySymbol(target, new DB.Family(target, "Desk", category), "1200");
            }
            var handler = Host.Get<FamilyHandler>();
            var desks = handler.GetAllFamilies(Host.Get<DataCollector>().GetProjectDataForInsertion(Host.Wrap(source)).Families);
            var served = Host.Served(handler.Export(Host.Wrap(source), desks.Single(), Host.NewBatch()), Guid.NewGuid());

            handler.ImportFamily(Host.App, Host.Wrap(target), served, "Desk");

            var family = new DB.FilteredElementCollector(target).OfClass(typeof(DB.Family)).Cast<DB.Family>().Single();
            Assert.Equal(new[] { "1200", "1600" }, family.GetFamilySymbolIds().Select(id => target.GetElement(id).Name).OrderBy(n => n));
        }

        [Fact]
        public void PlaceExistingTakesTheProjectsFamilyAndOneWithoutTypesIsRefused()
        {
            var target = Host.NewProject();
            DB.FamilySymbol desk;
            using (target.BeginSetup())
            {
                var category = target.Settings.Categories.get_Item(DB.BuiltInCategory.OST_GenericModel);
                desk = new DB.FamilySymbol(target, new DB.Family(target, "Desk", category), "1200");
                new DB.Family(target, "Empty", category);
            }
            var handler = Host.Get<FamilyHandler>();
            var file = Path.Combine(Host.Folder(), "Desk.rfa");
            // The file cannot be loaded as a family, so a successful PlaceExisting shows that the
            // project's own Desk type is returned.
            File.WriteAllText(file, "not loaded");

            Assert.Equal(desk.Id.Value, handler.ImportFamily(Host.App, Host.Wrap(target), Host.Served(file, Guid.NewGuid()), "Desk", "PlaceExisting").Value);
            // A project family with no types, imported without an option, is refused with
            // ArrayTypeMismatchException.
            Assert.Throws<ArrayTypeMismatchException>(() => handler.ImportFamily(Host.App, Host.Wrap(target), Host.Served(file, Guid.NewGuid()), "Empty"));
        }

        [Fact]
        public void ATypeCatalogShrinksToItsHeaderAndTheNamedTypes()
        {
            // The header row comes first and one name is quoted because it holds a comma. W14 is
            // requested but the row reads w14, and W10 is not requested, so only the header, the
            // quoted W12 row and W16 remain: names match case-sensitively after unquoting.
            var catalog = new[] { ",Width##length##millimeters", "W10,254", "\"W12, heavy\",305", "w14,356", "W16,406" };

            var kept = FamilyHandler.ShrinkTypeCatalog(new[] { "W12, heavy", "W14", "W16" }, catalog);

            Assert.Equal(new[] { catalog[0], catalog[2], catalog[4] }, kept);
        }
    }
}
