using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Exporters;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    public static class ViewSwitcher
    {
        /// <summary>
        /// Makes the document the active one again by showing the elements of the view (or of its
        /// first view when none is given).
        /// </summary>
        public static void SwitchViews(IRevitFactory revit, IUIApplication uiApp, IDocument doc, IView view)
        {
            ExportUtils.SwitchToDocumentByShowingElement(revit, doc, view);
        }
    }
}
