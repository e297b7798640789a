/*
 * A command whose Execute does nothing and returns true. It is available only when
 * SharedParameterUtilities.IsBtnEnabled and BraririaClient.IsBraririaRunning are both true.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Utils;

namespace Autodesk.ContentCatalog.RevitToolbar.Commands
{
    public class UpdateSharedParameterBase
    {
        public bool Execute(IUIApplication uiApp)
        {
            return true;
        }

        public bool IsCommandAvailable()
        {
            try
            {
                return SharedParameterUtilities.IsBtnEnabled && BraririaClient.IsBraririaRunning;
            }
            catch
            {
                // If either check throws, the command is reported unavailable and the exception
                // does not propagate.
                return false;
            }
            
        }
    }
}
