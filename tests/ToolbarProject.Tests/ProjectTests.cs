/*
 * Exercises the add-in's project reading and storage through handlers resolved from its kernel, on
 * projects built in memory. One test lists content twice: once filtered by name for insertion,
 * once whole for batch export, and serializes the export to JSON to check that element ids come
 * out as integers. The others open and end a browse session, and round-trip company ids and family
 * revision data through the schema handlers. They also erase the Enigma schema's entities from a
 * project while leaving a family document untouched, open a family through the add-in's queue, and
 * read site, building type, revision numbering and file size. Each test builds its own documents,
 * and the assembly setting keeps tests from running in parallel over the one shared host
 * application.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.BrowseProject;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace ToolbarProject.Tests
{
    /// <summary>Listings, browse sessions, company ids, family revision info and the Enigma clean on stand-in projects.</summary>
    public class ProjectTests
    {
        /// <summary>
        /// Builds the fixture that most tests read. It holds one Generic Model family "Desk" with
        /// two types and a structural foundation family whose name contains "tag". It also holds a
        /// ramp system type, two drafting views, two schedules, one real sheet, one placeholder
        /// sheet, two materials and two drafting fill patterns, one of them solid. The expected
        /// names, counts and orders in the assertions depend on exactly this content.
        /// </summary>
        private static DB.Document SourceProject() => Host.NewProject(d =>
        {
            var categories = d.Settings.Categories;
            var desk = new DB.Family(d, "Desk", categories.get_Item(DB.BuiltInCategory.OST_GenericModel));
            new DB.FamilySymbol(d, desk, "1200");
            new DB.FamilySymbol(d, desk, "1600");
            new DB.FamilySymbol(d, new DB.Family(d, "Footing Tag", categories.get_Item(DB.BuiltInCategory.OST_StructuralFoundation)), "Standard");
            // The ramp is an element type, not a family symbol, so it is listed among system types
            // under the family name "Ramp"; the insertion filter names it as "Ramp - Straight
            // 1200".
            new DB.ElementType(d) { Name = "Straight 1200", FamilyName = "Ramp", Category = categories.get_Item(DB.BuiltInCategory.OST_Ramps) };
            // Drafting views need a view family type; the first one the collector finds in the
            // template serves both views.
            var draftingType = new DB.FilteredElementCollector(d).OfClass(typeof(DB.ViewFamilyType)).FirstElement();
            DB.ViewDrafting.Create(d, draftingType.Id).Name = "Wall Detail";
            DB.ViewDrafting.Create(d, draftingType.Id).Name = "Roof Detail";
            // The schedules are given no names here; the export is later expected to call them
            // "Generic Model Schedule" and "Cable Tray Schedule".
            DB.ViewSchedule.CreateSchedule(d, new DB.ElementId(DB.BuiltInCategory.OST_GenericModel));
            DB.ViewSchedule.CreateSchedule(d, new DB.ElementId(DB.BuiltInCategory.OST_CableTray));
            // With an invalid title block id the sheet has no title block, yet it still counts as
            // a real sheet, not a placeholder.
            DB.ViewSheet.Create(d, DB.ElementId.InvalidElementId).Name = "Plans";
            DB.ViewSheet.CreatePlaceholder(d).Name = "Sections";
            DB.Material.Create(d, "Concrete");
            DB.Material.Create(d, "Oak");
            // The solid pattern is dropped from the export by its IsSolidFill flag, so only
            // "Diagonal" is expected there.
            DB.FillPatternElement.Create(d, new DB.FillPattern("Solid fill", DB.FillPatternTarget.Drafting, DB.FillPatternHostOrientation.ToView));
            DB.FillPatternElement.Create(d, new DB.FillPattern("Diagonal", DB.FillPatternTarget.Drafting, DB.FillPatternHostOrientation.ToView, 0.785, 0.01));
        });

        [Fact]
        public void ProjectContentIsListedForTheWebAppAndSerializedWithIntegerIds()
        {
            var document = Host.Wrap(SourceProject());
            var collector = Host.Get<DataCollector>();
            var families = Host.Get<FamilyHandler>();
            var systemTypes = Host.Get<SystemTypeHandler>();
            var views = Host.Get<DraftingViewHandler>();
            var schedules = Host.Get<ScheduleHandler>();
            var sheets = Host.Get<SheetHandler>();
            var materials = Host.Get<MaterialsHandler>();
            var fillPatterns = Host.Get<FillPatternHandler>();

            // GetLoadedFamilies: the names the web app asks about, against the content for insertion.
            var filter = "Desk,Wall Detail,Ramp - Straight 1200".Split(',').Select(CategoryMap.UncleanFileName).ToArray();
            // Only families, system types and drafting views are checked against the filter, so
            // "Footing Tag" and "Roof Detail" are left out because they are not named. Materials
            // are listed without any filter.
            var loaded = collector.GetProjectDataForInsertion(document);
            Assert.Equal(new[] { "Desk" }, families.GetAllFamilies(loaded.Families, filter).Select(f => f.Name));
            Assert.Equal(new[] { "Ramp" }, systemTypes.GetAllSystemTypes(loaded.SystemTypes, filter).Select(f => f.Name));
            Assert.Equal(new[] { "Wall Detail" }, views.GetAllDraftingViews(loaded.DraftingViews, filter).Select(f => f.Name));
            Assert.Equal(new[] { "Concrete", "Oak" }, materials.GetAllMaterials(loaded.Materials).Select(m => m.Name));

            // GetExportableContent: everything, families grouped by category with tags apart.
            var data = collector.GetProjectData(document, true);
            var allFamilies = families.GetAllFamilies(data.Families);
            // Tags are chosen by "tag" anywhere in the lower-cased family name, so "Footing Tag"
            // goes to Tags and "Desk" stays in Families. Each list is then grouped by category
            // name, which gives one group each here.
            var tags = allFamilies.Where(f => f.Name.ToLower().Contains("tag")).ToList();
            var allSheets = sheets.GetAllSheets(data.Sheets);
            var content = new BatchExportContent
            {
                Families = allFamilies.Except(tags).GroupBy(f => f.CategoryName).Select(g => new CategoryDataModel { Name = g.Key, Families = new ObservableCollection<FamilyDataModel>(g) }).ToList(),
                Tags = tags.GroupBy(f => f.CategoryName).Select(g => new CategoryDataModel { Name = g.Key, Families = new ObservableCollection<FamilyDataModel>(g) }).ToList(),
                FillPatterns = fillPatterns.GetAllFillPatterns(data.FillPatternElements).Where(x => !x.IsSolidFill).ToList(),
                Materials = materials.GetAllMaterials(data.Materials),
                Schedules = schedules.GetAllScheduleViews(data.Schedules),
                PlaceHolderSheets = allSheets.Where(x => x.IsPlaceholder).ToList(),
                Sheets = allSheets.Where(x => !x.IsPlaceholder).ToList(),
                SystemTypes = systemTypes.GetAllSystemTypes(data.SystemTypes),
                Views = views.GetAllDraftingViews(data.DraftingViews)
            };
            // The add-in's resolver decides how the container is written, and the assertions below
            // rely on its output. The year 2024 comes from BatchExportApplication.GetAppInfo under
            // this host.
            JToken json = JObject.Parse(JsonConvert.SerializeObject(new BatchExportContainer { Application = BatchExportApplication.GetAppInfo(), Content = content }, new JsonSerializerSettings { ContractResolver = new BatchExportDataSerializationResolver() }));
            Assert.Equal(2024, (int)json["Application"]["Year"]);
            json = json["Content"];

            Assert.Equal(new[] { "Footing Tag" }, json["Tags"].Single()["Families"].Select(f => (string)f["Name"]));
            // There is one category group holding one family, whose Types are "1200" and "1600" in
            // that order.
            Assert.Equal(new[] { "1200", "1600" }, json["Families"].Single()["Families"].Single()["Types"].Select(t => (string)t["Name"]));
            // Views and schedules come out in name order, not creation order: "Wall Detail" and
            // the Generic Model schedule were created first.
            Assert.Equal(new[] { "Roof Detail", "Wall Detail" }, json["Views"].Select(v => (string)v["Name"]));
            Assert.Equal(new[] { "Cable Tray Schedule", "Generic Model Schedule" }, json["Schedules"].Select(v => (string)v["Name"]));
            Assert.Equal("Plans", (string)json["Sheets"].Single()["Name"]);
            Assert.Equal("Sections", (string)json["PlaceHolderSheets"].Single()["Name"]);
            Assert.Equal("Diagonal", (string)json["FillPatterns"].Single()["Name"]);
            var oak = json["Materials"].Single(m => (string)m["Name"] == "Oak");
            // The id must be an integer token, and reading it back as a long must find the same
            // material in the document.
            Assert.Equal(JTokenType.Integer, oak["MaterialId"].Type);
            Assert.Equal("Oak", document.GetElement((long)oak["MaterialId"]).Name);
            // ProjectContents keeps real and placeholder sheets together in no fixed order, so the
            // names are sorted before they are compared.
            Assert.Equal(new[] { "Plans", "Sections" }, data.ProjectContents.Sheets.Select(s => s.Name).OrderBy(n => n));
            // The project id is made once and stored, so the web app sees the same project again.
            Assert.Equal(data.ProjectContents.ProjectId, collector.GetProjectData(document, true).ProjectContents.ProjectId);
        }

        [Fact]
        public void ABrowseSessionKeepsTheProjectOpenUntilItEnds()
        {
            // The project is saved and closed first, so OpenDocumentFile opens it from disk as a
            // document of its own.
            var path = Path.Combine(Host.Folder(), "Browse.rvt");
            var saved = SourceProject();
            saved.SaveAs(path);
            saved.Close(false);
            var handler = Host.Get<BrowseProjectHandler>();

            var document = new ApplicationWrapper(Host.Application).OpenDocumentFile(path);
            var sessionId = handler.StartSession(document);
            Assert.Contains(sessionId, handler.SessionIds);
            Assert.Contains(Host.Application.Documents.Cast<DB.Document>(), d => d.PathName == path);

            // Every listed id is ended, not only the one started here, so SessionIds must be empty
            // afterwards.
            foreach (var id in handler.SessionIds)
            {
                handler.EndSession(id);
            }
            Assert.Empty(handler.SessionIds);
            // Ending the session closes the opened document, so it is gone from the application's
            // document list.
            Assert.DoesNotContain(Host.Application.Documents.Cast<DB.Document>(), d => d.PathName == path);
        }

        [Fact]
        public void CompanyIdsAreWrittenToTheProjectAndReadBackWithAnAddedOne()
        {
            var document = Host.Wrap(SourceProject());
            var schema = Host.Get<ISchemaHandler>();
            var first = new List<Guid> { Guid.NewGuid(), Guid.NewGuid() };

            // A fresh project has no stored ids, and the read gives an empty list.
            Assert.Empty(schema.GetCompanyIds(document));
            Assert.True(schema.SetCompanyIds(document, first));
            var read = schema.GetCompanyIds(document);
            Assert.Equal(first, read);

            // The read-back list is extended and written again, checking that a second write
            // stores all three ids in the same order.
            read.Add(Guid.NewGuid());
            Assert.True(schema.SetCompanyIds(document, read));
            Assert.Equal(read, schema.GetCompanyIds(document));
        }

        [Fact]
        public void AFamilyKeepsItsRevisionIdAndModifiedFlag()
        {
            var project = SourceProject();
            // The families come in collector order; families[0] gets the data, and families[1] is
            // left untouched for the null checks.
            var families = new DB.FilteredElementCollector(project).OfClass(typeof(DB.Family)).Select(RevitFactory.Wrap).Cast<IFamily>().ToList();
            var handler = Host.Get<IFamilySchemaHandler>();
            var revisionId = Guid.NewGuid();

            // The test opens the transaction itself, and both setters write inside it.
            var transaction = new DB.Transaction(project, "Tag family");
            transaction.Start();
            Assert.True(handler.SetRevisionId(families[0], revisionId));
            Assert.True(handler.SetIsModifiedInProject(families[0], true));
            transaction.Commit();

            Assert.Equal(revisionId, handler.GetRevisionId(families[0]));
            Assert.True(handler.GetIsModifiedInProject(families[0]));
            // A family that was never written returns null for both values, not an empty Guid or
            // false.
            Assert.Null(handler.GetRevisionId(families[1]));
            Assert.Null(handler.GetIsModifiedInProject(families[1]));
            // This setter call is made on the family with no revision id, and after the
            // transaction has been committed; it returns false.
            Assert.False(handler.SetIsModifiedInProject(families[1], true));
        }

        [Fact]
        public void TheEnigmaSchemaIsErasedFromAProjectAndAFamilyDocumentIsSkipped()
        {
            // The test builds the schema with one string field and gives it the name "Enigma", so
            // the clean handler has entities to remove.
            var builder = new DB.ExtensibleStorage.SchemaBuilder(Guid.Parse("b4a4ade1-a646-400d-aded-3cf64d759c01"));
            builder.SetSchemaName("Enigma");
            builder.AddSimpleField("Payload", typeof(string));
            var enigma = builder.Finish();
            var entity = new DB.ExtensibleStorage.Entity(enigma);
            entity.Set("Payload", "x");
            var project = SourceProject();
            // The third argument makes this a family document, the kind CleanProject must skip.
            var family = new DB.Document(Host.Application, "Chair.rfa", true);
            using (project.BeginSetup())
            using (family.BeginSetup())
            {
                // The project carries the entity on its project information and on one material,
                // and the family carries it on its own ProjectInfo.
                project.ProjectInformation.SetEntity(entity);
                new DB.FilteredElementCollector(project).OfClass(typeof(DB.Material)).FirstElement().SetEntity(entity);
                new DB.ProjectInfo(family).SetEntity(entity);
            }

            // CleanProject returns false for a family document, and the family's entity stays
            // valid.
            Assert.False(EnigmaCleanHandler.CleanProject(Host.Wrap(family), Host.Get<IRevitFactory>()));
            Assert.True(family.ProjectInformation.GetEntity(enigma).IsValid());

            // The family stays open with its entity and the schema stays in memory, as on the host.
            Assert.True(EnigmaCleanHandler.CleanProject(Host.Wrap(project), Host.Get<IRevitFactory>()));
            // After the clean, both the project information and the material hold no schema
            // entities at all.
            Assert.Empty(project.ProjectInformation.GetEntitySchemaGuids());
            Assert.Empty(new DB.FilteredElementCollector(project).OfClass(typeof(DB.Material)).FirstElement().GetEntitySchemaGuids());
            // Only entities are erased; the schema itself can still be looked up by its GUID.
            Assert.NotNull(DB.ExtensibleStorage.Schema.Lookup(enigma.GUID));
        }

        [Fact]
        public void EditFamilyOpensTheFamilyAsTheActiveDocument()
        {
            // The family is saved to a file and closed first, so EditFamily has to open it from
            // the path.
            var path = Path.Combine(Host.Folder(), "Chair.rfa");
            var family = new DB.Document(Host.Application, "Chair.rfa", true);
            family.SaveAs(path);
            family.Close(false);

            Host.Get<FamilyHandler>().EditFamily(path);
            // EditFamily only queues its work, and running the queue is what opens the file and
            // makes it active.
            Host.RunQueue();

            var active = new Autodesk.Revit.UI.UIApplication(Host.Application).ActiveUIDocument.Document;
            Assert.Equal(path, active.PathName);
            Assert.True(active.IsFamilyDocument);
        }

        /// <summary>The project facts that analytics' data collection reads.</summary>
        [Fact]
        public void AnalyticsReadsTheSiteBuildingTypeRevisionNumberingAndFileSize()
        {
            // Latitude and longitude are set in radians: π/4 and −π/2 become 45 and −90 degrees in
            // the "lat,lon" string.
            var project = Host.NewProject(d =>
            {
                d.SiteLocation.Latitude = Math.PI / 4;
                d.SiteLocation.Longitude = -Math.PI / 2;
            });
            // Saving gives the document a path, and the expected size is the length of that file
            // on disk.
            project.SaveAs(Path.Combine(Host.Folder(), "Site.rvt"));
            var document = Host.Wrap(project);

            Assert.Equal("45,-90", ProjectDataModel.GetSiteLatLon(document));
            // "Office" and "PerProject" are not set by the test; they are the values the new
            // project already has.
            Assert.Equal("Office", ProjectDataModel.GetBuildingType(document));
            Assert.Equal("PerProject", ProjectDataModel.GetRevisionSettings(document).RevisionNumbering);
            Assert.Equal(new FileInfo(project.PathName).Length, Utilities.GetFileSizeBytes(document));
        }
    }
}
