/*
 * Flips an on/off setting stored as the text of the file at Utilities.PathToAutoStartFile, then
 * shows the new state in a message box. The command is always available.
 */
using System.IO;
using System.Windows;
using Autodesk.ContentCatalog.RevitToolbar.Utils;

namespace Autodesk.ContentCatalog.RevitToolbar.Commands
{
    public class ToggleAutostartCommandBase
    {
        public bool Execute()
        {
            SetAutoStart(!CheckAutoStart());

            return true;
        }

        public bool IsCommandAvailable()
        {
            return true;
        }

        private static bool CheckAutoStart()
        {
            // Only the exact text "1" counts as on; a missing file, "0", or "1" with a trailing
            // newline or spaces all read as off.
            return File.Exists(Utilities.PathToAutoStartFile) && File.ReadAllText(Utilities.PathToAutoStartFile) == "1";
        }

        private static void SetAutoStart(bool value)
        {
            File.WriteAllText(Utilities.PathToAutoStartFile, value ? "1" : "0");
            MessageBox.Show($"Run BRARIRIA when Revit starts is now set {(value ? "ON" : "OFF")}", "Run BRARIRIA When Revit Starts");
        }
    }
}
