/*
 * Creates dockable-pane wrappers, either from another pane or from a built-in pane value, through
 * a new RevitFactory built on each call.
 */
using Autodesk.ContentCatalog.RevitCommon;
namespace Autodesk.ContentCatalog.Revit;

public class DockablePaneFactory : IDockablePaneFactory
{
    public IDockablePane New(IDockablePane other)
    {
        return new RevitFactory().NewDockablePane((other));
    }

    public IDockablePane New(BuiltInDockablePanes pane)
    {
        return new RevitFactory().NewDockablePane((pane));
    }
}
