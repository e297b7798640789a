/*
 * Bridges the host's command and availability interfaces to the base class's parameterless Execute
 * and IsCommandAvailable, passing none of the host's arguments along.
 */
using Autodesk.ContentCatalog.RevitToolbar.Commands;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.RevitAddIn.Commands
{
    /// <summary>
    /// Legacy ribbon button that started the desktop app; never available.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class LaunchBraririaCommand : LaunchBraririaCommandBase, IExternalCommand, IExternalCommandAvailability
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // The base returns a bool: true maps to Result.Succeeded and false to Result.Failed,
            // and message is never set.
            return Execute() ? Result.Succeeded : Result.Failed;
        }

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return IsCommandAvailable();
        }
    }
}
