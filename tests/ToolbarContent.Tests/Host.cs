using System;
using System.IO;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Ninject;
using DB = Autodesk.Revit.DB;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ToolbarContent.Tests
{
    /// <summary>
    /// The add-in's state as BraririaApplication.OnStartup sets it up (kernel, factory, shim,
    /// preprocessor, templates), over a stand-in host application; the handlers come from the
    /// kernel as IdleWorker gets them.
    /// </summary>
    internal static class Host
    {
        public static readonly Autodesk.Revit.ApplicationServices.Application Application;

        static Host()
        {
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
            Application = new Autodesk.Revit.ApplicationServices.Application();
            Utilities.Kernel = new RevitKernel();
            Entry.Revit = new RevitFactory();
            Utilities.Shim = new Shim(Get<ISchemaHandler>(), Get<IExceptionHandler>());
            Utilities.HidePasteDuplicateTypesPreprocessor = new HidePasteDuplicateTypesPreprocessor();
            Utilities.UIControlledApplication = new UIControlledApplicationWrapper(new Autodesk.Revit.UI.UIControlledApplication(Application));
            Utilities.TemplatePath = Path.Combine(Folder(), "Blank.rte");
            Application.NewProjectDocument(DB.UnitSystem.Metric).SaveAs(Utilities.TemplatePath);
            // The material template: one type with a type parameter "Material" that carries a
            // material or fill pattern in and out of projects.
            var template = new DB.Document(Application, "Material.rfa", true);
            using (template.BeginSetup())
            {
                template.FamilyManager.NewType("Material");
                template.FamilyManager.AddParameter("Material", DB.GroupTypeId.Data, DB.SpecTypeId.Reference.Material, false);
            }
            Utilities.MaterialTemplatePath = Path.Combine(Folder(), "Material.rfa");
            template.SaveAs(Utilities.MaterialTemplatePath);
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
