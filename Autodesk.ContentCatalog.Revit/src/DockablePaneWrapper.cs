/*
 * Exposes a Revit DockablePane through the RevitCommon interfaces, forwarding instance calls such
 * as Show, Hide and GetTitle to the held pane. The factory and query members never touch the held
 * pane. New builds a fresh Revit pane from another wrapper or from an id wrapper. PaneExists,
 * PaneIsBuiltIn and PaneIsRegistered call Revit's static methods. They therefore work even on an
 * instance made with the parameterless constructor, whose wrapped pane is null.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class DockablePaneWrapper : Autodesk.ContentCatalog.RevitCommon.IDockablePane, Autodesk.ContentCatalog.RevitCommon.IStaticDockablePane
    {
        private readonly Autodesk.Revit.UI.DockablePane _dockablePane;

        public DockablePaneWrapper() : this(null as Autodesk.Revit.UI.DockablePane) { }
        public DockablePaneWrapper(Autodesk.Revit.UI.DockablePane dockablePane) => _dockablePane = dockablePane;
        public Autodesk.Revit.UI.DockablePane WrappedValue => _dockablePane;

        public string GetTitle() => _dockablePane.GetTitle();
        public void Hide() => _dockablePane.Hide();
        public bool IsShown() => _dockablePane.IsShown();
        public void Show() => _dockablePane.Show();
        /// <summary>
        /// Each read returns a new DockablePaneIdWrapper, so two reads are never the same
        /// reference.
        /// </summary>
        public IDockablePaneId Id => new DockablePaneIdWrapper(_dockablePane.Id);
        public bool IsValidObject => _dockablePane.IsValidObject;

        public Autodesk.ContentCatalog.RevitCommon.IDockablePane New(Autodesk.ContentCatalog.RevitCommon.IDockablePane other) => new DockablePaneWrapper(new Autodesk.Revit.UI.DockablePane(((DockablePaneWrapper)(object)other).WrappedValue));
        public Autodesk.ContentCatalog.RevitCommon.IDockablePane New(Autodesk.ContentCatalog.RevitCommon.IDockablePaneId id) => new DockablePaneWrapper(new Autodesk.Revit.UI.DockablePane(((DockablePaneIdWrapper)(object)id).WrappedValue));
        /// <summary>
        /// id must be a DockablePaneIdWrapper; other implementations throw on the cast.
        /// </summary>
        public Boolean PaneExists(IDockablePaneId id) => Autodesk.Revit.UI.DockablePane.PaneExists(((DockablePaneIdWrapper)(object)id).WrappedValue);

        public Boolean PaneIsBuiltIn(IDockablePaneId id) => Autodesk.Revit.UI.DockablePane.PaneIsBuiltIn(((DockablePaneIdWrapper)(object)id).WrappedValue);
        public Boolean PaneIsRegistered(IDockablePaneId id) => Autodesk.Revit.UI.DockablePane.PaneIsRegistered(((DockablePaneIdWrapper)(object)id).WrappedValue);
    }
}
