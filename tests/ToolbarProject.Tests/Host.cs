using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Ninject;
using Xunit;
using DB = Autodesk.Revit.DB;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ToolbarProject.Tests
{
    /// <summary>
    /// The add-in's state as BraririaApplication.OnStartup sets it up (kernel, factory, shim,
    /// preprocessor, UI application, blank template), over a stand-in host application; the
    /// handlers come from the kernel as IdleWorker gets them.
    /// </summary>
    internal static class Host
    {
        public static readonly Autodesk.Revit.ApplicationServices.Application Application;
        public static readonly Autodesk.Revit.UI.UIControlledApplication UIControlled;

        static Host()
        {
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
            Application = new Autodesk.Revit.ApplicationServices.Application();
            UIControlled = new Autodesk.Revit.UI.UIControlledApplication(Application);
            Utilities.Kernel = new RevitKernel();
            Entry.Revit = new RevitFactory();
            Utilities.Shim = new Shim(Get<ISchemaHandler>(), Get<IExceptionHandler>());
            Utilities.HidePasteDuplicateTypesPreprocessor = new HidePasteDuplicateTypesPreprocessor();
            Utilities.UIControlledApplication = new UIControlledApplicationWrapper(UIControlled);
            // The host's blank template holds a drafting view type.
            var template = Application.NewProjectDocument(DB.UnitSystem.Metric);
            using (template.BeginSetup())
            {
                new DB.ViewFamilyType(template, DB.ViewFamily.Drafting, "Drafting View");
            }
            Utilities.TemplatePath = Path.Combine(Folder(), "Blank.rte");
            template.SaveAs(Utilities.TemplatePath);
            template.Close(false);
        }

        public static T Get<T>() => Utilities.Kernel.Get<T>();

        public static IDocument Wrap(DB.Document document) => new DocumentWrapper(document);

        public static IUIApplication UIApp => new UIApplicationWrapper(new Autodesk.Revit.UI.UIApplication(Application));

        /// <summary>A new project from the blank template, filled by the test as the host reads a file.</summary>
        public static DB.Document NewProject(Action<DB.Document> fill = null)
        {
            var document = Application.NewProjectDocument(Utilities.TemplatePath);
            using (document.BeginSetup())
            {
                fill?.Invoke(document);
            }
            return document;
        }

        /// <summary>A new folder under the temp folder.</summary>
        public static string Folder()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Raises the host's idle until the add-in's queue has run empty. A copy's last step (retry
        /// or error message, then the served file deleted) names MessageBox and fails under Mono,
        /// so each copy is run to the end before the next is queued (as one LoadFamily a time).
        /// </summary>
        public static void RunQueue()
        {
            var clock = Stopwatch.StartNew();
            while (WorkQueue.Count > 0 && clock.ElapsedMilliseconds < 20000)
            {
                UIControlled.RaiseIdling();
                Thread.Sleep(2);
            }
            Assert.Equal(0, WorkQueue.Count);
        }

        /// <summary>A batch id no other run has used (the handlers export into TempPath\batchId).</summary>
        public static int NewBatch() => new Random().Next(100000, int.MaxValue);
    }
}
