using System;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace ToolbarContent.Tests
{
    public class SystemTypeTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets a handler from the
        /// kernel that Host's static setup prepared.
        /// </summary>
        private readonly SystemTypeHandler _handler = Host.Get<SystemTypeHandler>();

        /// <summary>A type as the host has it: in a category, with its family name also as a built-in parameter.</summary>
        private static T Type<T>(T type, string name, DB.BuiltInCategory category, string familyName) where T : DB.ElementType
        {
            // Both the FamilyName property and the ALL_MODEL_FAMILY_NAME string parameter carry
            // familyName; listing groups types under that name, which the lookups by family name
            // rely on.
            type.Name = name;
            type.Category = type.Document.Settings.Categories.get_Item(category);
            type.FamilyName = familyName;
            type.AddParameter(new DB.InternalDefinition("Family Name", DB.BuiltInParameter.ALL_MODEL_FAMILY_NAME, DB.SpecTypeId.String), DB.StorageType.String, familyName, true);
            return type;
        }

        private System.Collections.Generic.List<Autodesk.ContentCatalog.RevitToolbar.DataModels.FamilyDataModel> List(DB.Document document) =>
            _handler.GetAllSystemTypes(Host.Get<DataCollector>().GetProjectDataForInsertion(Host.Wrap(document)).SystemTypes);

        /// <summary>Exports the type by name, then imports the file as LoadFamily does (a .rvt copy, revision folder).</summary>
        private long? ExportAndImport(DB.Document source, string family, string type, DB.Document target, Guid revision)
        {
            // Single throws when the family or type name matches none or several entries, which
            // stops the test at that point.
            var data = List(source).Single(f => f.Name == family).Types.Single(t => t.Name == type);
            var exported = _handler.Export(Host.Wrap(source), data, Host.NewBatch());
            // The export is named "<family> - <type>.systemtype"; the served copy keeps that stem
            // with a .rvt extension, and the same string goes to Import as both names.
            Assert.Equal($"{family} - {type}.systemtype", Path.GetFileName(exported));
            var served = Host.Served(exported, revision, Path.GetFileNameWithoutExtension(exported) + ".rvt");
            // Import may return null, and then ?.Value gives a null long?.
            return _handler.Import(Host.App, Host.Wrap(target), served, $"{family} - {type}", $"{family} - {type}")?.Value;
        }

        [Fact]
        public void ASystemTypeIsExportedAndImportedWithItsRevisionOnce()
        {
            var source = Host.NewProject();
            using (source.BeginSetup())
            {
                Type(new DB.WallType(source, null), "Generic 200", DB.BuiltInCategory.OST_Walls, "Basic Wall");
                Type(new DB.WallType(source, null), "Generic 300", DB.BuiltInCategory.OST_Walls, "Basic Wall");
            }
            // Both wall types are listed under Basic Wall, in creation order.
            Assert.Equal(new[] { "Generic 200", "Generic 300" }, List(source).Single(f => f.Name == "Basic Wall").Types.Select(t => t.Name));

            var target = Host.NewProject();
            var revision = Guid.NewGuid();
            var id = ExportAndImport(source, "Basic Wall", "Generic 200", target, revision);

            var imported = target.GetElement(new DB.ElementId(id.Value));
            Assert.Equal("Generic 200", imported.Name);
            // The family of the imported type reports the revision GUID taken from the served
            // folder.
            Assert.Equal(revision, List(target).Single(f => f.Name == "Basic Wall").RevisionId);

            // Importing the same revision again returns the same id and still leaves one wall
            // type, so nothing is duplicated.
            Assert.Equal(id, ExportAndImport(source, "Basic Wall", "Generic 200", target, revision));
            Assert.Single(new DB.FilteredElementCollector(target).OfClass(typeof(DB.WallType)));
        }

        [Fact]
        public void GetSystemTypeInfoReadsTheFamilyNameFromAnExportedFile()
        {
            var source = Host.NewProject();
            using (source.BeginSetup())
            {
                Type(new DB.WallType(source, null), "Generic 200", DB.BuiltInCategory.OST_Walls, "Basic Wall");
            }
            var exported = _handler.Export(Host.Wrap(source), List(source).Single().Types.Single(), Host.NewBatch());
            var copy = Path.ChangeExtension(exported, ".rvt");
            File.Copy(exported, copy, true);

            // The .rvt copy of the export is opened and its family name is expected to be the one
            // the type was given.
            Assert.Equal("Basic Wall", _handler.GetFamilyName(Host.App, Host.Wrap(source), copy));
        }

        [Fact]
        public void OverwriteReplacesTheProjectsTypeOfAnotherRevisionAndMovesItsInstances()
        {
            var source = Host.NewProject();
            var target = Host.NewProject();
            DB.Element wall;
            DB.ElementType old;
            using (source.BeginSetup())
            using (target.BeginSetup())
            {
                Type(new DB.WallType(source, null), "Generic 200", DB.BuiltInCategory.OST_Walls, "Basic Wall");
                old = Type(new DB.WallType(target, null), "Generic 200", DB.BuiltInCategory.OST_Walls, "Basic Wall");
                wall = new DB.Wall(target);
                wall.ChangeTypeId(old.Id);
            }
            using (var transaction = new DB.Transaction(target, "Revision"))
            {
                transaction.Start();
                // The target's type is stamped with a revision other than the served file's, so
                // Overwrite meets a type of another revision.
                Host.Get<ISchemaHandler>().SetRevisionId(Autodesk.ContentCatalog.Revit.RevitFactory.Wrap(old), Guid.NewGuid());
                transaction.Commit();
            }
            var data = List(source).Single(f => f.Name == "Basic Wall").Types.Single();
            var served = Host.Served(_handler.Export(Host.Wrap(source), data, Host.NewBatch()), Guid.NewGuid(), "Basic Wall - Generic 200.rvt");

            var id = _handler.Import(Host.App, Host.Wrap(target), served, "Basic Wall - Generic 200", "Basic Wall - Generic 200", "Overwrite");

            // Overwrite is expected to leave one wall type, the one whose id was returned, named
            // Generic 200, with the existing wall now of that type.
            var type = new DB.FilteredElementCollector(target).OfClass(typeof(DB.WallType)).Single();
            Assert.Equal(id.Value, type.Id.Value);
            Assert.Equal("Generic 200", type.Name);
            Assert.Equal(type.Id, wall.GetTypeId());
        }

        [Fact]
        public void AssembliesAndModelGroupsGoThroughTheirOwnExporters()
        {
            var source = Host.NewProject();
            using (source.BeginSetup())
            {
                var frame = Type(new DB.ElementType(source), "Frame A", DB.BuiltInCategory.OST_Assemblies, "Assembly");
                // The assembly type gets an instance in the source, and after import the target is
                // expected to hold exactly one AssemblyInstance.
                new DB.AssemblyInstance(source).ChangeTypeId(frame.Id);
                Type(new DB.GroupType(source, null), "Lobby", DB.BuiltInCategory.OST_IOSModelGroups, "Model Group");
            }
            var target = Host.NewProject();

            var revision = Guid.NewGuid();
            ExportAndImport(source, "Assembly", "Frame A", target, revision);
            ExportAndImport(source, "Model Group", "Lobby", target, Guid.NewGuid());

            Assert.Single(new DB.FilteredElementCollector(target).OfClass(typeof(DB.AssemblyInstance)));
            Assert.Equal(revision, List(target).Single(f => f.Name == "Assembly").RevisionId);
            // The group comes in under another revision; the assembly family still reports the
            // first revision, and both type names are listed in the target.
            Assert.Equal(new[] { "Frame A", "Lobby" }, List(target).SelectMany(f => f.Types).Select(t => t.Name).OrderBy(n => n));
        }
    }
}
