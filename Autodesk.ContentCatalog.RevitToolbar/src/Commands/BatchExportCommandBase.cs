/*
 * A command whose availability check always returns false and whose Execute always throws
 * NotImplementedException.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitToolbar.Commands
{
    public class BatchExportCommandBase
    {
        public bool IsCommandAvailable(IUIApplication applicationData)
        {
            return false;
        }

        public bool Execute(IUIApplication uiApp)
        {
            throw new System.NotImplementedException("Legacy v3 command");
        }
    }
}
