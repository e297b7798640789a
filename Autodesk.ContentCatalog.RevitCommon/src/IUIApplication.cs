/*
 * Stands for the running UI session. It reaches the active UI document and the application, opens
 * and activates documents by file name or model path, posts commands by enum or by name, raises
 * Idling and DialogBoxShowing events, and lists ribbon panels for all tabs or for one named tab.
 * Wrap builds an instance from an untyped sender object.
 */
using Autodesk.ContentCatalog.RevitCommon.Enums;
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IUIApplication
    {
        IUIDocument ActiveUIDocument { get; }
        IApplication Application { get; }
        IUIApplication Wrap(object sender);
        IUIDocument OpenAndActivateDocument(string filename);
        IUIDocument OpenAndActivateDocument(IModelPath modelPath, IOpenOptions openOptions, bool detachAndPrompt);
        void PostCommand(PostableCommand command);
        void PostCommand(string name);
        event EventHandler<EventArgs> Idling;
        event EventHandler<EventArgs> DialogBoxShowing;
        void DismissDialogBoxes(bool active);
        IList<IRibbonPanel> GetRibbonPanels();
        IList<IRibbonPanel> GetRibbonPanels(string tabName);
    }
}
