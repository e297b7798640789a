/*
 * Creates a pane state, either fresh or built from an existing state.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticDockablePaneState
    {
        IDockablePaneState New();
        IDockablePaneState New(IDockablePaneState state);
    }
}
