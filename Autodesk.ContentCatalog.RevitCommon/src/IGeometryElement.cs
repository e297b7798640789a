using System.Collections.Generic;
namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Collection of geometry obtained from an element.
    /// </summary>
    public interface IGeometryElement : IGeometryObject, IEnumerable<IGeometryObject>
    {
        IMaterial MaterialElement { get; }
        /// <summary>
        /// Gets the bounding box of this geometry element.
        /// </summary>
        IBoundingBoxXYZ GetBoundingBox();
        /// <summary>
        /// Returns a transformed copy; the original is left as it is.
        /// </summary>
        IGeometryElement GetTransformed(ITransform transform);
    }
}
