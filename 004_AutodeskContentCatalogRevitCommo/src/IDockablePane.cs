using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IDockablePane
    {
        void Hide();
        bool IsShown();
        void Show();
        IDockablePaneId Id { get; }
        bool IsValidObject { get; }
        IDockablePane New(IDockablePane other);
        IDockablePane New(IDockablePaneId id);
        Boolean PaneExists(IDockablePaneId id);
        Boolean PaneIsBuiltIn(IDockablePaneId id);
        Boolean PaneIsRegistered(IDockablePaneId id);
    }
}
