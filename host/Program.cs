// The start: a console program that plays the CAD host's part for the add-in, on the stand-in of
// the host's API (stubs/RevitAPI, stubs/RevitAPIUI); not the host's code.
using Autodesk.ContentCatalog.RevitAddIn;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Diagnostics;
using System.IO;

namespace Host
{
    /// <summary>
    /// Host.exe PROJECT: loads the add-in as the host does (OnStartup), raises ApplicationInitialized,
    /// opens PROJECT (DocumentOpened), raises Idling, saves (DocumentSaving/Saved) and closes it
    /// (DocumentClosing), then calls OnShutdown, printing each result. It stops at the first step
    /// that fails and prints where and why; a step that reaches WPF fails under Mono.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Host.exe PROJECT");
                return 2;
            }

            // No error reports leave this machine from a run of the start.
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");

            var application = new Application();
            var uiApplication = new UIControlledApplication(application);
            var addin = new BraririaApplication();
            Document document = null;

            var started = Step("OnStartup", () => addin.OnStartup(uiApplication));
            // The templates come before anything else that startup hooks or builds.
            Console.WriteLine("  templates: " + Utilities.TemplatePath + ", " + Utilities.MaterialTemplatePath);

            var ran = started
                && Step("ApplicationInitialized", () =>
                {
                    application.RaiseApplicationInitialized();
                    return "raised";
                })
                && Step("DocumentOpened", () =>
                {
                    document = application.OpenDocumentFile(args[0]);
                    return document.Title + " open (" + application.Documents.Size + " document(s))";
                })
                && Step("Idling", () =>
                {
                    uiApplication.RaiseIdling();
                    return "raised";
                })
                && Step("DocumentSaving/DocumentSaved", () =>
                {
                    document.Save();
                    return "saved to " + document.PathName;
                })
                && Step("DocumentClosing", () => document.Close(false) ? "closed" : "close cancelled")
                && Step("OnShutdown", () => addin.OnShutdown(uiApplication));

            return ran ? 0 : 1;
        }

        private static bool Step(string name, Func<object> step)
        {
            try
            {
                Console.WriteLine(name + ": " + step());
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(name + ": stopped in " + Where(ex));
                Console.WriteLine("  " + Why(ex));
                return false;
            }
        }

        /// <summary>
        /// The add-in's method that threw (a method is compiled as a whole, so one that names a
        /// type of a missing assembly fails before its first line).
        /// </summary>
        private static string Where(Exception ex)
        {
            var method = new StackTrace(ex).GetFrame(0)?.GetMethod();
            return method == null ? "(no stack)" : method.DeclaringType?.FullName + "." + method.Name;
        }

        private static string Why(Exception ex)
        {
            var missing = (ex as FileNotFoundException)?.FileName ?? (ex as FileLoadException)?.FileName ?? string.Empty;
            if (missing.StartsWith("PresentationCore") || missing.StartsWith("PresentationFramework") || missing.StartsWith("System.Xaml"))
            {
                return "it names WPF (" + missing.Split(',')[0] + "), which Mono does not have; the steps after it need the host on Windows.";
            }

            return ex.GetType().FullName + ": " + ex.Message;
        }
    }
}
