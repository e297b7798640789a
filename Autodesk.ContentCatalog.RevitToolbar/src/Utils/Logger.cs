using System;
using System.Diagnostics;

namespace Autodesk.ContentCatalog.RevitToolbar.Utils
{
    /// <summary>
    /// Writes progress lines to the trace listeners, tagged with the caller's type.
    /// </summary>
    public static class Logger
    {
        public static void Log(object sender, string message)
        {
            Trace.WriteLine($"{DateTime.Now:O} [{sender?.GetType().Name}] {message}");
        }
    }
}
