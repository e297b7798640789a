/*
 * A command that is always reported unavailable; Execute ignores the application it is given, does
 * nothing and returns true.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System.Windows;
using Autodesk.ContentCatalog.RevitToolbar.Utils;

namespace Autodesk.ContentCatalog.RevitToolbar.Commands
{
    public class RfaUploadCommandBase
    {
        public bool IsCommandAvailable(IUIApplication applicationData)
        {
            return false;
        }

        public bool Execute(IUIApplication app)
        {
            return true;
        }
    }
}
