using System;
using System.IO;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Ninject;
using DB = Autodesk.Revit.DB;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ToolbarContent.Tests
{
    /// <summary>
    /// The add-in started by BraririaApplication.OnStartup (kernel, factory, shim, preprocessor,
    /// templates) over a stand-in host application; the handlers come from the kernel as
    /// IdleWorker gets them.
    /// </summary>
    internal static class Host
    {
        public static readonly Autodesk.Revit.ApplicationServices.Application Application;

        static Host()
        {
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
            Application = new Autodesk.Revit.ApplicationServices.Application();
            // The add-in's own startup writes its templates to TempPath and sets their paths; under Mono
            // it stops after them, at the window hook in IdleWorker's constructor (WPF). A blank
            // template left there by an earlier run would be kept as it is, so it goes first.
            File.Delete(Path.Combine(Utilities.TempPath, $"Blank{new RevitFactory().RevitYear}.rte"));
            Xunit.Record.Exception(() => new Autodesk.ContentCatalog.RevitAddIn.BraririaApplication().OnStartup(new Autodesk.Revit.UI.UIControlledApplication(Application)));
        }

        public static T Get<T>() => Utilities.Kernel.Get<T>();

        public static IApplication App => new ApplicationWrapper(Application);

        public static IDocument Wrap(DB.Document document) => new DocumentWrapper(document);

        public static DB.Document NewProject() => Application.NewProjectDocument(Utilities.TemplatePath);

        /// <summary>A new folder under the temp folder.</summary>
        public static string Folder(params string[] names)
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), Path.Combine(names));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A batch id no other run has used (the handlers export into TempPath\batchId).</summary>
        public static int NewBatch() => new Random().Next(100000, int.MaxValue);

        /// <summary>Places a file as the catalog serves it for insertion: in &lt;revision&gt;\&lt;file id&gt;\.</summary>
        public static string Served(string file, Guid revision, string name = null)
        {
            var path = Path.Combine(Folder(revision.ToString(), "1"), name ?? Path.GetFileName(file));
            File.Copy(file, path);
            return path;
        }
    }
}
