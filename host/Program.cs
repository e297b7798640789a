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
using System.Reflection;
using System.Reflection.Emit;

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
        /// The add-in's method that threw and, when it could not even call the next method (a
        /// method is compiled as a whole, so one that names a type of a missing assembly fails
        /// before its first line), the call it could not make.
        /// </summary>
        private static string Where(Exception ex)
        {
            var frame = new StackTrace(ex).GetFrame(0);
            var method = frame?.GetMethod();
            if (method == null)
            {
                return "(no stack)";
            }

            var where = method.DeclaringType?.FullName + "." + method.Name;
            var callee = CallAt(method, frame.GetILOffset());
            return callee == null ? where : where + ", calling " + callee.DeclaringType?.FullName + "." + callee.Name;
        }

        /// <summary>
        /// The first call that the statement at this IL offset makes (the offset that a frame
        /// reports is the start of its statement).
        /// </summary>
        private static MethodBase CallAt(MethodBase method, int offset)
        {
            var il = method.GetMethodBody()?.GetILAsByteArray();
            var position = 0;
            while (il != null && position < il.Length)
            {
                var opCode = il[position] == 0xFE ? TwoByte[il[position + 1]] : OneByte[il[position]];
                var operand = position + opCode.Size;
                if (position >= offset && (opCode == OpCodes.Call || opCode == OpCodes.Callvirt || opCode == OpCodes.Newobj))
                {
                    return method.Module.ResolveMethod(BitConverter.ToInt32(il, operand));
                }

                position = operand + OperandSize(opCode, il, operand);
            }

            return null;
        }

        private static readonly OpCode[] OneByte = new OpCode[256];
        private static readonly OpCode[] TwoByte = new OpCode[256];

        static Program()
        {
            foreach (var field in typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var opCode = (OpCode)field.GetValue(null);
                (opCode.Size == 1 ? OneByte : TwoByte)[opCode.Value & 0xFF] = opCode;
            }
        }

        private static int OperandSize(OpCode opCode, byte[] il, int operand)
        {
            switch (opCode.OperandType)
            {
                case OperandType.InlineNone:
                    return 0;
                case OperandType.ShortInlineBrTarget:
                case OperandType.ShortInlineI:
                case OperandType.ShortInlineVar:
                    return 1;
                case OperandType.InlineVar:
                    return 2;
                case OperandType.InlineI8:
                case OperandType.InlineR:
                    return 8;
                case OperandType.InlineSwitch:
                    return 4 + 4 * BitConverter.ToInt32(il, operand);
                default:
                    return 4;
            }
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
