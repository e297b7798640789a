using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Threading;

namespace Autodesk.ContentCatalog.RevitAddIn.Commands
{
    /// <summary>
    /// Helpers shared by the launch commands: the web app's address, the browser start, the id of
    /// the docked pane and the dispatcher of the host's main thread.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// The pane that the docked launch commands show and hide.
        /// </summary>
        public static readonly DockablePaneId PanelGuid = new DockablePaneId(Toolbar.DockedPaneGuid);

        /// <summary>
        /// The web app's address from the region and environment tables in Utilities: the
        /// environment set on this machine, and the region set beside it ("US" when none is
        /// set). A region name that the table lacks gives null, so the callers open nothing. The
        /// same address serves every document, and none (doc is null before one is open).
        /// </summary>
        public static string GetUrl(Application app, Document doc)
        {
            return Utilities.GetUrl();
        }

        /// <summary>
        /// Starts the browser with the given arguments: an address opens a tab, "--app=address"
        /// an app window.
        /// </summary>
        public static void LaunchBrowser(string arguments)
        {
            Process.Start(new ProcessStartInfo("msedge", arguments) { UseShellExecute = true });
        }

        /// <summary>
        /// Called on the host's main thread: work awaited later comes back to this thread, where
        /// the host's API may be called.
        /// </summary>
        public static void InitializeDispatcher()
        {
            if (SynchronizationContext.Current == null)
            {
                SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(Dispatcher.CurrentDispatcher));
            }
        }
    }
}
