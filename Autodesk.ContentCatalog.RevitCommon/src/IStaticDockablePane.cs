/*
 * Creates panes from another pane or from an id, and reports whether an id exists, is built in, or
 * is registered.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticDockablePane
    {
        IDockablePane New(IDockablePane other);
        IDockablePane New(IDockablePaneId id);
        bool PaneExists(IDockablePaneId id);
        bool PaneIsBuiltIn(IDockablePaneId id);
        bool PaneIsRegistered(IDockablePaneId id);
    }
}
