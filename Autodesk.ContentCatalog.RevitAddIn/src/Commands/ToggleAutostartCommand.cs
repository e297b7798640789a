using Autodesk.ContentCatalog.RevitToolbar.Commands;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.RevitAddIn.Commands
{
    /// <summary>
    /// Ribbon button: turns on or off that the web app starts with the host.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class ToggleAutostartCommand : ToggleAutostartCommandBase, IExternalCommand, IExternalCommandAvailability
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Execute() ? Result.Succeeded : Result.Failed;
        }

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return IsCommandAvailable();
        }
    }
}
