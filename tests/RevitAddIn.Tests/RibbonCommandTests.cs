/*
 * Queries the ribbon commands the way the host does: availability for each command, then Execute.
 * IsBtnEnabled is a static flag, and this test sets it to true, which marks the shared-parameter
 * update as due. Even so, that command stays unavailable, and Execute still returns Succeeded.
 */
using Autodesk.ContentCatalog.RevitAddIn.Commands;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

namespace RevitAddIn.Tests
{
    /// <summary>
    /// The ribbon's commands as the host asks them (availability, then Execute).
    /// </summary>
    public class RibbonCommandTests
    {
        [Fact]
        public void LegacyCommandsAreNeverAvailableAndSharedParametersWaitForTheWebApp()
        {
            var ui = new UIApplication(new Application());
            var categories = new CategorySet();
            // IsBtnEnabled is static, so this value remains set for any later code in the same
            // process.
            SharedParameterUtilities.IsBtnEnabled = true;

            Assert.False(new LaunchBraririaCommand().IsCommandAvailable(ui, categories));
            Assert.False(new BatchExportCommand().IsCommandAvailable(ui, categories));
            Assert.False(new RfaUploadCommand().IsCommandAvailable(ui, categories));
            // The update is due, but no web app is connected.
            Assert.False(new UpdateSharedParameterCommand().IsCommandAvailable(ui, categories));
            // Toggling autostart is the only command here that reports itself available.
            Assert.True(new ToggleAutostartCommand().IsCommandAvailable(ui, categories));

            string message = null;
            // Execute receives an empty element set and a null message, and the test expects
            // Succeeded.
            Assert.Equal(Result.Succeeded, new UpdateSharedParameterCommand().Execute(new ExternalCommandData(ui), ref message, new ElementSet()));
        }
    }
}
