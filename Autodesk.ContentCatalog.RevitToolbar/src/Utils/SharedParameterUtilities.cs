using System;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Properties;

namespace Autodesk.ContentCatalog.RevitToolbar.Utils
{
    /// <summary>
    /// State of the ribbon's shared parameter button: enabled while the web app has a cloud
    /// shared parameter file, showing the update icon while a newer file can be downloaded.
    /// </summary>
    public static class SharedParameterUtilities
    {
        public const string ButtonName = "UpdateSharedParameters";

        public static bool IsBtnEnabled { get; set; }

        public static bool IsDownloadAvailable { get; set; }

        public static DateTime LastCheckUtc { get; set; }

        /// <summary>
        /// Sets the button's icons on every panel of the tab that holds it.
        /// </summary>
        public static void UpdateButton(IUIApplication uiApp, string tabName)
        {
            var large = IsDownloadAvailable ? Resources.shared_parameters_update : Resources.shared_parameters;
            var small = IsDownloadAvailable ? Resources.shared_parameters_update16 : Resources.shared_parameters16;
            foreach (var panel in uiApp.GetRibbonPanels(tabName))
            {
                panel.UpdateButton(ButtonName, largeImage: large.Convert(), smallImage: small.Convert());
            }
        }

        /// <summary>
        /// Points the host at the downloaded shared parameter file; the download is then done.
        /// </summary>
        public static void UpdateSharedParameterFile(IUIApplication uiApp, string path)
        {
            uiApp.Application.SharedParametersFilename = path;
            LastCheckUtc = DateTime.UtcNow;
            if (IsDownloadAvailable)
            {
                IsDownloadAvailable = false;
                UpdateButton(uiApp, Utilities.RibbonTabName);
            }
        }
    }
}
