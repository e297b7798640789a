/*
 * Creates an empty dockable pane provider data object.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticDockablePaneProviderData
    {
        IDockablePaneProviderData New();
    }
}
