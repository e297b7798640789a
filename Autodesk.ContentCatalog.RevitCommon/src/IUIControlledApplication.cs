/*
 * Describes the application surface that ribbon and pane setup works against. It creates ribbon
 * tabs and panels, registers and fetches dockable panes by id, lists panels for all tabs or by Tab
 * value or tab name, and reads session flags and the main window handle.
 */
using Autodesk.ContentCatalog.RevitCommon.Enums;
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IUIControlledApplication
    {
        IPanel CreateRibbonPanel(string name);
        IPanel CreateRibbonPanel(string name, string tabName);
        void CreateRibbonTab(string tabName);
        IDockablePane GetDockablePane(IDockablePaneId id);
        List<IPanel> GetRibbonPanels();
        List<IPanel> GetRibbonPanels(Tab tab);
        List<IPanel> GetRibbonPanels(string tabName);
        void RegisterDockablePane(IDockablePaneId id, string title, IDockablePaneProvider provider);
        IControlledApplication ControlledApplication { get; }
        bool IsLateAddinLoading { get; }
        bool IsViewerModeActive { get; }
        IntPtr MainWindowHandle { get; }
        bool ProductIsRS { get; }
        event EventHandler<EventArgs> Idling;
        event EventHandler<EventArgs> DialogBoxShowing;
        /// <summary>
        /// Omitting result passes TaskDialogResult.Ok. C# compiles an optional parameter's default
        /// into each caller, so changing the default here has no effect on already-built callers
        /// until they are rebuilt.
        /// </summary>
        void DismissDialogBoxes(bool active, TaskDialogResult result = TaskDialogResult.Ok);
    }
}
