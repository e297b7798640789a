using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitToolbar.Commands;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.RevitAddIn.Commands
{
    /// <summary>
    /// Legacy ribbon button for the batch export; never available.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class BatchExportCommand : BatchExportCommandBase, IExternalCommand, IExternalCommandAvailability
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // Only the base's boolean is reported, and message and elements are ignored, so Failed
            // carries no text from here.
            return Execute(new UIApplicationWrapper(commandData.Application)) ? Result.Succeeded : Result.Failed;
        }

        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            // The base receives a wrapper rather than the host application, and selectedCategories
            // is ignored.
            return IsCommandAvailable(new UIApplicationWrapper(applicationData));
        }
    }
}
