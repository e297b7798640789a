/*
 * Wraps Revit pulldown button data for the IPulldownButtonData interface, storing it in the
 * ButtonDataWrapper base and reading it back through a typed property whose as cast yields null if
 * the stored data is of another kind.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class PulldownButtonDataWrapper : ButtonDataWrapper, IPulldownButtonData
    {
        protected Autodesk.Revit.UI.PulldownButtonData _pulldownButtonData
        {
            get { return _buttonData as Autodesk.Revit.UI.PulldownButtonData; }
        }

        public PulldownButtonDataWrapper(Autodesk.Revit.UI.PulldownButtonData _pulldownButtonData):base(_pulldownButtonData)
        {
        }

        public Autodesk.Revit.UI.PulldownButtonData WrappedValue
        {
            get { return _pulldownButtonData; }
        }
    }
}
