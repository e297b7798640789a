/*
 * Exports drafting views, schedules and sheets from a saved, active project to one file per item,
 * then copies those files into a second project. Host.RunQueue drives every queued step.
 * OpenProject makes each project the active document the handlers act on, and Served copies an
 * export into a new folder with the .rvt extension that Copy expects. Each export and each copy
 * runs to completion before the next is queued. The checks cover file names, success flags and
 * previews, that the source keeps its content and stays active, and the names and counts in the
 * target.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace ToolbarProject.Tests
{
    /// <summary>
    /// Drafting views, schedules and sheets exported to their own files and copied into a
    /// project through the queued steps, which the host runs one per idle (posted copy and paste
    /// commands run after the step that posts them).
    /// </summary>
    public class ViewTests
    {
        /// <summary>A saved project with a plan as its active view, the active document of the host.</summary>
        private static DB.Document OpenProject(string name, Action<DB.Document> fill)
        {
            // Every project gets a floor plan "Level 1", so each has a plan view besides what fill
            // adds.
            var document = Host.NewProject(d =>
            {
                new DB.ViewPlan(d, DB.ViewType.FloorPlan, "Level 1");
                fill(d);
            });
            document.SaveAs(Path.Combine(Host.Folder(), name + ".rvt"));
            // Activating makes this the host's active UI document; the export and copy steps act
            // on it, and later asserts check that it is still active.
            new Autodesk.Revit.UI.UIApplication(Host.Application).Activate(document);
            return document;
        }

        private static DB.ViewDrafting Drafting(DB.Document d, string name)
        {
            // A line detail curve owned by the view, so the export can be checked for carrying the
            // view's details.
            var view = DB.ViewDrafting.Create(d, new DB.FilteredElementCollector(d).OfClass(typeof(DB.ViewFamilyType)).FirstElementId());
            view.Name = name;
            new DB.DetailCurve(d, DB.Line.CreateBound(DB.XYZ.Zero, DB.XYZ.BasisX), view);
            return view;
        }

        /// <summary>The file as LoadFamily hands it to Copy: beside it with the .rvt extension.</summary>
        private static string Served(string file)
        {
            // A fresh folder for each call keeps two served files with the same name from
            // clashing.
            var path = Path.Combine(Host.Folder(), Path.GetFileNameWithoutExtension(file) + ".rvt");
            File.Copy(file, path);
            return path;
        }

        /// <summary>
        /// Names are sorted, so the assertions do not depend on collector order.
        /// </summary>
        private static List<string> Names<T>(DB.Document document) where T : DB.Element =>
            new DB.FilteredElementCollector(document).OfClass(typeof(T)).Select(e => e.Name).OrderBy(n => n).ToList();

        [Fact]
        public void DraftingViewsAreExportedWithTheirDetailsAndCopiedIntoAProject()
        {
            var source = OpenProject("Details", d => { Drafting(d, "Wall Detail"); Drafting(d, "Roof Detail"); });
            var handler = Host.Get<DraftingViewHandler>();
            var files = new List<(string File, string Preview, bool Success)>();

            foreach (var view in handler.GetAllDraftingViews(Host.Get<DataCollector>().GetProjectData(Host.Wrap(source), false).DraftingViews))
            {
                // Each export gets its own batch id, which names its folder under TempPath. The
                // callback records the file, the preview and the success flag.
                handler.Export(Host.Wrap(source), view, Host.NewBatch(), (file, preview, success) => files.Add((file, preview, success)));
                Host.RunQueue();
            }

            // Each file is named after its view with ".view" added, and the files come in name
            // order.
            Assert.Equal(new[] { "Roof Detail.view", "Wall Detail.view" }, files.Select(f => Path.GetFileName(f.File)));
            Assert.All(files, f => Assert.True(f.Success && File.Exists(f.File) && File.Exists(f.Preview)));
            // Exporting adds no drafting view to the source, which keeps exactly its two views.
            Assert.Equal(new[] { "Roof Detail", "Wall Detail" }, Names<DB.ViewDrafting>(source));
            Assert.Same(source, new Autodesk.Revit.UI.UIApplication(Host.Application).ActiveUIDocument.Document);
            // files[1] is Wall Detail; the reopened file must hold one drafting view with a detail
            // curve owned by it.
            var exported = Host.Application.OpenDocumentFile(files[1].File);
            var wallDetail = new DB.FilteredElementCollector(exported).OfClass(typeof(DB.ViewDrafting)).Single();
            Assert.Single(new DB.FilteredElementCollector(exported).OfClass(typeof(DB.DetailCurve)), c => c.OwnerViewId == wallDetail.Id);
            exported.Close(false);

            // The idle worker's own handler inserts (the export window resolves its own).
            handler = Host.Get<DraftingViewHandler>();
            var target = OpenProject("Target", d => { });
            // Copy takes the served file, the target, the name inside the file and the name to
            // give. The second copy renames "Wall Detail" to "Wall Detail 2".
            Assert.True(handler.Copy(Host.UIApp, Served(files[0].File), Host.Wrap(target), "Roof Detail", "Roof Detail"));
            Host.RunQueue();
            Assert.True(handler.Copy(Host.UIApp, Served(files[1].File), Host.Wrap(target), "Wall Detail", "Wall Detail 2"));
            Host.RunQueue();

            Assert.Equal(new[] { "Roof Detail", "Wall Detail 2" }, Names<DB.ViewDrafting>(target));
            // Each copied view brings its one detail curve, two in all.
            Assert.Equal(2, new DB.FilteredElementCollector(target).OfClass(typeof(DB.DetailCurve)).GetElementCount());
        }

        [Fact]
        public void SchedulesAreExportedAndCopiedIntoAProject()
        {
            var source = OpenProject("Schedules", d =>
            {
                DB.ViewSchedule.CreateSchedule(d, new DB.ElementId(DB.BuiltInCategory.OST_GenericModel));
                DB.ViewSchedule.CreateSchedule(d, new DB.ElementId(DB.BuiltInCategory.OST_CableTray));
            });
            var handler = Host.Get<ScheduleHandler>();
            var files = new List<(string File, string Preview, bool Success)>();

            foreach (var schedule in handler.GetAllScheduleViews(Host.Get<DataCollector>().GetProjectData(Host.Wrap(source), false).Schedules))
            {
                handler.Export(Host.Wrap(source), schedule, Host.NewBatch(), (file, preview, success) => files.Add((file, preview, success)));
                Host.RunQueue();
            }

            // Each schedule file is named after its schedule with ".schedule" added, in name
            // order.
            Assert.Equal(new[] { "Cable Tray Schedule.schedule", "Generic Model Schedule.schedule" }, files.Select(f => Path.GetFileName(f.File)));
            Assert.All(files, f => Assert.True(f.Success && File.Exists(f.File)));
            // After the schedule exports, the source holds no drafting view, and only the plan
            // that OpenProject made is left among drafting and plan views.
            Assert.Equal(new[] { "Level 1" }, Names<DB.ViewDrafting>(source).Concat(Names<DB.ViewPlan>(source)));

            // The idle worker's own handler inserts (the export window resolves its own).
            handler = Host.Get<ScheduleHandler>();
            var target = OpenProject("Target", d => { });
            Assert.True(handler.Copy(Host.UIApp, Served(files[0].File), Host.Wrap(target), "Cable Tray Schedule", "Cable Tray Schedule"));
            Host.RunQueue();
            // The Generic Model schedule arrives under the new name "Models".
            Assert.True(handler.Copy(Host.UIApp, Served(files[1].File), Host.Wrap(target), "Generic Model Schedule", "Models"));
            Host.RunQueue();

            Assert.Equal(new[] { "Cable Tray Schedule", "Models" }, Names<DB.ViewSchedule>(target));
            // Copying schedules leaves no drafting view behind in the target.
            Assert.Empty(Names<DB.ViewDrafting>(target));
        }

        [Fact]
        public void SheetsAreExportedAndCopiedIntoAProject()
        {
            var source = OpenProject("Sheets", d =>
            {
                DB.ViewSheet.CreatePlaceholder(d).Name = "Sections";
                DB.ViewSheet.CreatePlaceholder(d).Name = "Elevations";
                DB.ViewSheet.Create(d, DB.ElementId.InvalidElementId).Name = "Plans";
            });
            var handler = Host.Get<SheetHandler>();
            var files = new List<(string File, string Preview, bool Success)>();

            // A placeholder sheet is copied at once; another sheet is duplicated and pasted
            // into a new project through the queued steps.
            foreach (var sheet in handler.GetAllSheets(Host.Get<DataCollector>().GetProjectData(Host.Wrap(source), false).Sheets))
            {
                // Unlike the other handlers, sheet export also takes the UI application.
                handler.Export(Host.UIApp, Host.Wrap(source), sheet, Host.NewBatch(), (file, preview, success) => files.Add((file, preview, success)));
                Host.RunQueue();
            }

            // Files are named "[sheet number] - name.rvtsheet" and come in name order; the numbers
            // are those the sheets have in the source.
            Assert.Equal(new[] { "[P2] - Elevations.rvtsheet", "[A3] - Plans.rvtsheet", "[P1] - Sections.rvtsheet" }, files.Select(f => Path.GetFileName(f.File)));
            Assert.All(files, f => Assert.True(f.Success && File.Exists(f.File)));
            Assert.Equal(new[] { "Elevations", "Plans", "Sections" }, Names<DB.ViewSheet>(source));
            // The queued duplicate-and-paste for the real sheet leaves no drafting view in the
            // source.
            Assert.Empty(Names<DB.ViewDrafting>(source));
            Assert.Same(source, new Autodesk.Revit.UI.UIApplication(Host.Application).ActiveUIDocument.Document);

            // The idle worker's own handler inserts (the export window resolves its own).
            handler = Host.Get<SheetHandler>();
            var target = OpenProject("Target", d => { });
            // files[0] is the placeholder "Elevations", and files[1] is the real sheet "Plans".
            Assert.True(handler.Copy(Host.UIApp, Served(files[0].File), Host.Wrap(target), "Elevations", "Elevations"));
            Host.RunQueue();
            Assert.True(handler.Copy(Host.UIApp, Served(files[1].File), Host.Wrap(target), "Plans", "Plans"));
            Host.RunQueue();

            Assert.Equal(new[] { "Elevations", "Plans" }, Names<DB.ViewSheet>(target));
            // In name order, "Elevations" is still a placeholder in the target and "Plans" is a
            // real sheet.
            Assert.Equal(new[] { true, false }, new DB.FilteredElementCollector(target).OfClass(typeof(DB.ViewSheet)).Cast<DB.ViewSheet>().OrderBy(s => s.Name).Select(s => s.IsPlaceholder));
        }
    }
}
