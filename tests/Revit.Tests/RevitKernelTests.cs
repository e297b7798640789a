/*
 * Tests the wrapper layer over project documents in the host API. The constructor builds each
 * document with a footing, a cable tray and two materials. Every test reaches that document
 * through fresh DocumentWrapper and collector instances built by RevitFactory. The tests cover
 * kernel bindings, collectors and filters, transactions, extensible storage, document closing,
 * event handlers and unit conversion.
 */
using System;
using System.Linq;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Ninject;
using Xunit;
using DB = Autodesk.Revit.DB;
using BuiltInCategory = Autodesk.ContentCatalog.RevitCommon.BuiltInCategory;

namespace Revit.Tests
{
    /// <summary>
    /// The wrapper layer as the add-in builds it (new RevitKernel(), new RevitFactory()) over
    /// documents of the host stand-in.
    /// </summary>
    public class RevitKernelTests
    {
        static RevitKernelTests()
        {
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
        }

        /// <summary>
        /// Each test gets its own class instance, so the factory, document and footing are never
        /// shared between tests.
        /// </summary>
        private readonly IRevitFactory _factory = new RevitFactory();
        private readonly DB.Document _document;
        private readonly DB.Element _footing;

        public RevitKernelTests()
        {
            var application = new Autodesk.Revit.ApplicationServices.Application();
            _document = application.NewProjectDocument(DB.UnitSystem.Metric);
            // All elements are created inside this setup scope, which ends before any test runs.
            using (_document.BeginSetup())
            {
                var categories = _document.Settings.Categories;
                // The footing's type is named F-600, which is the Name that the rollback test
                // expects back.
                var footingFamily = new DB.Family(_document, "Footing", categories.get_Item(DB.BuiltInCategory.OST_StructuralFoundation));
                var footingType = new DB.FamilySymbol(_document, footingFamily, "F-600");
                _footing = new DB.FamilyInstance(_document, footingType, DB.XYZ.Zero);
                // Mark starts as "F1"; the transaction tests change it and read it back.
                _footing.AddParameter(new DB.InternalDefinition("Mark", DB.BuiltInParameter.INVALID, DB.SpecTypeId.StringSpec.Text), DB.StorageType.String, "F1");
                var trayFamily = new DB.Family(_document, "Tray", categories.get_Item(DB.BuiltInCategory.OST_CableTray));
                // The cable tray is an instance outside the foundation category, so the category
                // filter has something to exclude.
                new DB.FamilyInstance(_document, new DB.FamilySymbol(_document, trayFamily, "T-300"), new DB.XYZ(5, 0, 0));
                DB.Material.Create(_document, "Concrete");
                DB.Material.Create(_document, "Steel");
            }
        }

        private IDocument Document => new DocumentWrapper(_document);

        /// <summary>
        /// Finds the footing's wrapper by comparing Id values through a new collector. Single
        /// throws if no element or more than one element matches.
        /// </summary>
        private IElement Footing => _factory.NewFilteredElementCollector(Document).ToElements().Single(e => e.Id.Value == _footing.Id.Value);

        [Fact]
        public void EveryBindingOfTheKernelResolves()
        {
            var kernel = new RevitKernel();
            // Counts the interfaces in IRevitFactory's assembly that the kernel binds; the test
            // expects exactly 15.
            var services = typeof(IRevitFactory).Assembly.GetTypes().Where(t => t.IsInterface && kernel.GetBindings(t).Any()).ToList();

            Assert.Equal(15, services.Count);
            foreach (var service in services)
            {
                // Each resolved object has to implement the interface that it was resolved for.
                Assert.IsAssignableFrom(service, kernel.Get(service));
            }
        }

        [Fact]
        public void CollectorFindsElementsByClassAndByCategory()
        {
            var materials = _factory.NewFilteredElementCollector(Document).OfClass(_factory.TypeProvider.Material).ToElements();
            // WhereElementIsNotElementType drops element types such as the F-600 symbol, which
            // leaves only the one footing instance.
            var footings = _factory.NewFilteredElementCollector(Document)
                .WherePasses(_factory.NewElementCategoryFilter(BuiltInCategory.OST_StructuralFoundation))
                .WhereElementIsNotElementType()
                .ToElements();

            Assert.Equal(new[] { "Concrete", "Steel" }, materials.Select(m => m.Name).OrderBy(n => n));
            Assert.Equal(new[] { _footing.Id.Value }, footings.Select(e => e.Id.Value));
        }

        [Fact]
        public void ParameterSetInATransactionIsReadBack()
        {
            var transaction = _factory.NewTransaction(Document, "Mark footing");
            transaction.Start();
            Footing.get_Parameter("Mark").Set("F7");
            transaction.Commit();

            Assert.Equal("F7", Footing.get_Parameter("Mark").AsString());
        }

        [Fact]
        public void TransactionRolledBackLeavesTheElementAsItWas()
        {
            var transaction = _factory.NewTransaction(Document, "Rename footing");
            transaction.Start();
            // Footing returns a new wrapper on each access, so the assertions read the element's
            // current state rather than a cached one.
            Footing.Name = "Renamed";
            Footing.get_Parameter("Mark").Set("F9");
            transaction.RollBack();

            Assert.Equal("F-600", Footing.Name);
            Assert.Equal("F1", Footing.get_Parameter("Mark").AsString());
            // After RollBack the transaction must no longer report as started.
            Assert.False(transaction.HasStarted());
        }

        [Fact]
        public void EntityStoredOnAnElementIsReadBack()
        {
            // A fresh Guid gives each run its own schema, so schemas built by different tests
            // never share an identity.
            var schema = _factory.NewSchemaBuilder(Guid.NewGuid()).SetSchemaName("CompanyTag");
            schema.AddSimpleField("CompanyId", typeof(string));
            var finished = schema.Finish();
            var entity = _factory.NewEntity(finished);
            entity.Set<string>("CompanyId", "c-42");

            var transaction = _factory.NewTransaction(Document, "Tag");
            transaction.Start();
            Footing.SetEntity(entity);
            transaction.Commit();

            Assert.Equal("c-42", Footing.GetEntity(finished).Get<string>("CompanyId"));
        }

        [Fact]
        public void SchemaErasedThroughTheDocumentTakesItsEntitiesAway()
        {
            var builder = _factory.NewSchemaBuilder(Guid.NewGuid()).SetSchemaName("Enigma");
            builder.AddSimpleField("Key", typeof(string));
            var schema = builder.Finish();
            var entity = _factory.NewEntity(schema);
            entity.Set<string>("Key", "k");
            var transaction = _factory.NewTransaction(Document, "Clean");
            transaction.Start();
            Footing.SetEntity(entity);
            // The schema is erased inside the same transaction in which the entity was stored;
            // after commit, the entity read back is invalid.
            Document.EraseSchemaAndAllEntities(schema);
            transaction.Commit();

            Assert.False(Footing.GetEntity(schema).IsValid());
        }

        [Fact]
        public void DocumentWithAnOpenTransactionDoesNotClose()
        {
            var transaction = _factory.NewTransaction(Document, "Open");
            transaction.Start();

            // Close returns false while a transaction is open, and the underlying document stays
            // valid.
            Assert.False(Document.Close());
            Assert.True(_document.IsValidObject);
        }
    

        [Fact]
        public void HandlerRemovedAsAMethodGroupThroughAnotherWrapperNoLongerRuns()
        {
            var saves = 0;
            void OnSaved(object sender, EventArgs e) => saves++;
            // Document builds a new wrapper on every access, so the add and the remove go through
            // different wrapper objects. A count of 1 requires the remove to find a handler that
            // another wrapper added. With one subscription left, only one of the two saves may
            // count.
            Document.Application.DocumentSaved += OnSaved;
            Document.Application.DocumentSaved += OnSaved;
            Document.Application.DocumentSaved -= OnSaved;
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".rvt");
            _document.SaveAs(path);
            _document.Save();
            System.IO.File.Delete(path);

            Assert.Equal(1, saves);
        }

        [Fact]
        public void UnitTypeIdConvertsToInternalUnits()
        {
            var millimeters = _factory.UnitTypeId.Millimeters;

            // TypeId is cut at its last '-', so the check ignores whatever follows that dash.
            Assert.Equal("autodesk.unit.unit:millimeters", millimeters.TypeId.Substring(0, millimeters.TypeId.LastIndexOf('-')));
            // Internal length units are feet: 304.8 mm equals 1 foot, compared to 9 decimal
            // places.
            Assert.Equal(1.0, _factory.UnitUtils.ConvertToInternalUnits(304.8, millimeters), 9);
            Assert.Equal(1000.0, _factory.UnitUtils.Convert(1.0, _factory.UnitTypeId.Meters, millimeters), 9);
            Assert.Equal(_factory.UnitUtils.GetDiscipline(_factory.SpecTypeId.Length).TypeId, new DisciplineTypeIdWrapper().Common.TypeId);
        }
    }
}
