using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Localization;
using Autodesk.ContentCatalog.RevitToolbar.Properties;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.RevitToolbar.Views;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    /// <summary>
    /// Builds the add-in's ribbon panel on the add-in's tab.
    /// </summary>
    public static class Toolbar
    {
        /// <summary>
        /// The id of the docked pane that shows the web app.
        /// </summary>
        public static readonly Guid DockedPaneGuid = new Guid("32d19f0c-789e-4c21-8c93-75728de05958");

        /// <summary>
        /// The panel gets the web app's three launch buttons (app window, browser, docked pane),
        /// the autostart and shared parameter buttons and the earlier app's commands; the command
        /// classes live in the add-in assembly at addinLocation, beside the launch commands named
        /// here.
        /// </summary>
        public static IPanel CreateFor(IUIControlledApplication app, IRevitFactory revit, string addinLocation,
            string betaAppModeClass, string betaBrowserClass, string betaDockedClass)
        {
            var panel = app.CreateRibbonPanel(Resource1.ContentCatalog_ProductName, Utilities.RibbonTabName);
            var commandNamespace = betaAppModeClass.Substring(0, betaAppModeClass.LastIndexOf('.') + 1);

            panel.AddButton("LaunchBetaAppMode", "Content\nCatalog", addinLocation, betaAppModeClass, null,
                "Opens the Content Catalog in its own window.", Resources.Logo.Convert(), null, Resources.discover_logo16.Convert());
            panel.AddButton("LaunchBetaBrowser", "Open in\nBrowser", addinLocation, betaBrowserClass, null,
                "Opens the Content Catalog in the web browser.", Resources.As.Convert(), null, Resources.As1.Convert());
            panel.AddButton("LaunchBetaDocked", "Docked\nCatalog", addinLocation, betaDockedClass, null,
                "Shows or hides the Content Catalog beside the model.", Resources.Logo.Convert(), null, Resources.discover_logo16.Convert());
            app.RegisterDockablePane(revit.DockablePaneId.New(DockedPaneGuid), Resource1.ContentCatalog_ProductName, new WebViewPaneProvider());
            AddCommand(panel, addinLocation, commandNamespace + "ToggleAutostartCommand", "ToggleAutostart", "Autostart",
                "Turns starting the catalog app with the host on or off.", Resources.Logo, Resources.discover_autostart16);
            AddCommand(panel, addinLocation, commandNamespace + "UpdateSharedParameterCommand", SharedParameterUtilities.ButtonName, "Shared\nParameters",
                "Updates the shared parameter file from the Content Catalog.", Resources.shared_parameters, Resources.shared_parameters16);
            // Commands of the earlier desktop app; they stay on the ribbon, never available.
            AddCommand(panel, addinLocation, commandNamespace + "LaunchBraririaCommand", "LaunchBrariria", "Launch",
                "Launches the desktop app.", Resources.Logo, Resources.discover_logo16);
            AddCommand(panel, addinLocation, commandNamespace + "BatchExportCommand", "BatchExport", "Batch\nExport",
                "Exports the project's content.", Resources.BatchExport, Resources.discover_batchExport16);
            AddCommand(panel, addinLocation, commandNamespace + "RfaUploadCommand", "RfaUpload", "Upload",
                "Uploads the active family.", Resources.Upload, Resources.discover_upload16);
            return panel;
        }

        /// <summary>
        /// Hands the host the docked pane's content: the web app at its address.
        /// </summary>
        private class WebViewPaneProvider : IDockablePaneProvider
        {
            public void SetupDockablePane(IDockablePaneProviderData data)
            {
                var page = new WebViewPage();
                var url = Utilities.GetUrl();
                if (url != null)
                {
                    page.webView.Source = new Uri(url);
                }
                data.FrameworkElement = page;
            }
        }

        /// <summary>
        /// A button whose command class also tells when it is available.
        /// </summary>
        private static void AddCommand(IPanel panel, string addinLocation, string className, string name, string text, string toolTip,
            System.Drawing.Bitmap largeImage, System.Drawing.Bitmap smallImage)
        {
            panel.AddButton(name, text, addinLocation, className, className, toolTip, largeImage.Convert(), null, smallImage.Convert());
        }
    }
}
