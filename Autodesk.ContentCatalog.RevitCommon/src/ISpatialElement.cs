/*
 * Members shared by elements bounded by segments: area, level, location, a settable number,
 * perimeter, and a query for boundary segments.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ISpatialElement : IElement
    {
        double Area
        {
            get;
        }
        ILevel Level
        {
            get;
        }
        ILocation Location
        {
            get;
        }
        string Number
        {
            get; set;
        }
        double Perimeter
        {
            get;
        }
        /// <summary>
        /// Returns a list of loops, each of which is itself a list of segments; the options
        /// argument controls how the boundary is measured.
        /// </summary>
        IList<IList<IBoundarySegment>> GetBoundarySegments(ISpatialElementBoundaryOptions options);
    }
}
