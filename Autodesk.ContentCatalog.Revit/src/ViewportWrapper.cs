/*
 * Wraps a Revit Viewport on top of ElementWrapper. It gives access to the box centre and the sheet
 * and view ids, and offers instance forms of Revit's static Viewport.CanAddViewToSheet and
 * Viewport.Create. The Viewport is read from the base _element field by an as-cast. Interface
 * arguments are unwrapped by casting to DocumentWrapper, ElementIdWrapper or XYZWrapper, and any
 * other implementation makes the unwrap throw.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class ViewportWrapper : ElementWrapper, RevitCommon.IViewport, RevitCommon.IStaticViewport
    {

        protected Autodesk.Revit.DB.Viewport _viewport
        {
            get => _element as Autodesk.Revit.DB.Viewport;
            set => _element = value;
        }

        public Autodesk.Revit.DB.Viewport WrappedValue => _viewport;

        public ViewportWrapper(RevitCommon.IElement element) : base((element as ElementWrapper).WrappedValue)
        {

        }

        public ViewportWrapper(Autodesk.Revit.DB.Element element) : base(element)
        {
        }

        /// <summary>
        /// CanAddViewToSheet and Create use only their arguments and static Viewport members, so
        /// they work on an instance built with no element.
        /// </summary>
        public ViewportWrapper()
        {
        }

        public IXYZ GetBoxCenter()
        {
            return new XYZWrapper(_viewport.GetBoxCenter());
        }

        public void SetBoxCenter(IXYZ newCenterPoint)
        {
            _viewport.SetBoxCenter((newCenterPoint as XYZWrapper).WrappedValue);
        }

        public RevitCommon.IElementId SheetId => new ElementIdWrapper(_viewport.SheetId);

        public RevitCommon.IElementId ViewId => new ElementIdWrapper(_viewport.ViewId);

        public bool CanAddViewToSheet(RevitCommon.IDocument document, RevitCommon.IElementId viewSheetId, RevitCommon.IElementId viewId)
        {
            return Autodesk.Revit.DB.Viewport.CanAddViewToSheet((document as DocumentWrapper).WrappedValue, (viewSheetId as ElementIdWrapper).WrappedValue, (viewId as ElementIdWrapper).WrappedValue);
        }

        public RevitCommon.IViewport Create(RevitCommon.IDocument document, RevitCommon.IElementId viewSheetId, RevitCommon.IElementId viewId, RevitCommon.IXYZ point)
        {
            // Returns a new wrapper around the created Revit Viewport and leaves the instance it
            // is called on unchanged.
            return new ViewportWrapper(Autodesk.Revit.DB.Viewport.Create((document as DocumentWrapper).WrappedValue, (viewSheetId as ElementIdWrapper).WrappedValue, (viewId as ElementIdWrapper).WrappedValue, (point as XYZWrapper).WrappedValue));
        }
    }
}
