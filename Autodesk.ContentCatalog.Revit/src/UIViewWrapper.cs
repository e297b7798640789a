/*
 * Adapts a Revit UIView to IUIView for reading its view id, closing it and zooming, converting
 * points through XYZWrapper.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System.Collections.Generic;
using System.Linq;
using APIUI = Autodesk.Revit.UI;

namespace Autodesk.ContentCatalog.Revit
{
    public class UIViewWrapper : IUIView
    {
        private APIUI.UIView _view;

        public UIViewWrapper(APIUI.UIView view)
        {
            _view = view;
        }

        public IElementId ViewId => new ElementIdWrapper(_view.ViewId);

        public void Close() => _view.Close();

        /// <summary>
        /// Both points must be XYZWrapper instances, or the casts throw.
        /// </summary>
        public void ZoomAndCenterRectangle(IXYZ xyz1, IXYZ xyz2)=>_view.ZoomAndCenterRectangle(((XYZWrapper)(xyz1)).WrappedValue, ((XYZWrapper)(xyz2)).WrappedValue);


        /// <summary>
        /// Wraps each zoom corner from the API in a new list, keeping the API's order.
        /// </summary>
        public IList<IXYZ> GetZoomCorners()
        {
            var result = new List<IXYZ>();
            _view.GetZoomCorners().ToList().ForEach(c =>
            {
                result.Add(new XYZWrapper(c));
            });
            return result;
        }
    }
}
