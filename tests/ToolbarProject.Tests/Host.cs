using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Ninject;
using Xunit;
using DB = Autodesk.Revit.DB;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ToolbarProject.Tests
{
    /// <summary>
    /// The add-in started by BraririaApplication.OnStartup (kernel, factory, shim, preprocessor,
    /// UI application, templates) over a stand-in host application; the handlers come from the
    /// kernel as IdleWorker gets them.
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
            // The add-in's own startup writes its templates to TempPath and sets their paths; under Mono
            // it stops after them, at the window hook in IdleWorker's constructor (WPF). A blank
            // template left there by an earlier run would be kept as it is, so it goes first.
            File.Delete(Path.Combine(Utilities.TempPath, $"Blank{new RevitFactory().RevitYear}.rte"));
            Record.Exception(() => new Autodesk.ContentCatalog.RevitAddIn.BraririaApplication().OnStartup(UIControlled));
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
