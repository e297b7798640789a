using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.RevitAddIn.Commands
{
    /// <summary>
    /// Ribbon button: shows or hides the docked pane, as LaunchCCDock does. Nothing happens when
    /// no pane is registered under PanelGuid.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class LaunchBetaDocked : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            var dockablePane = commandData.Application.GetDockablePane(Util.PanelGuid);
            if (dockablePane == null)
            {
                return Result.Succeeded;
            }

            if (dockablePane.IsShown())
            {
                dockablePane.Hide();
            }
            else
            {
                dockablePane.Show();
            }

            return Result.Succeeded;
        }
    }
}
