using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Represents an object in the User Interface that contains an opened and/or active view
    /// </summary>
    public interface IUIView
    {
        /// <summary>
        /// Return the graphical View associated with this instance.
        /// </summary>
        IElementId ViewId { get; }
        /// <summary>
        /// Close this UIView.
        /// </summary>
        void Close();
        /// <summary>
        /// Zooms to and centers the rectangle formed by points XYZ1 and XYZ2.
        /// </summary>
        /// <param name="xyz1"></param>
        /// <param name="xyz2"></param>
        void ZoomAndCenterRectangle(IXYZ xyz1, IXYZ xyz2);
        /// <summary>
        /// Returns the view's corners in world coordinates.
        /// </summary>
        /// <returns></returns>
        IList<IXYZ> GetZoomCorners();
    }
}
