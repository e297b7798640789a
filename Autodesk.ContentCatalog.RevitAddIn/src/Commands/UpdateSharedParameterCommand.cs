using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitToolbar.Commands;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.RevitAddIn.Commands
{
    /// <summary>
    /// Ribbon button: updates the shared parameters; available while the web app runs and the
    /// update is due.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class UpdateSharedParameterCommand : UpdateSharedParameterBase, IExternalCommand, IExternalCommandAvailability
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            return Execute(new UIApplicationWrapper(commandData.Application)) ? Result.Succeeded : Result.Failed;
        }

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return IsCommandAvailable();
        }
    }
}
