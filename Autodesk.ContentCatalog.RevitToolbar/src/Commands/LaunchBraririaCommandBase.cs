/*
 * A command that always reports itself unavailable and whose Execute only returns true.
 */
namespace Autodesk.ContentCatalog.RevitToolbar.Commands
{
    public class LaunchBraririaCommandBase
    {
        public bool Execute()
        {
            return true;
        }

        public bool IsCommandAvailable()
        {
            return false;
        }
    }
}
