/*
 * Single grid of a fill pattern, with angle, origin, offset, shift and a list of dash segments,
 * plus density calculations and point-to-line zone queries.
 */
using System.Collections.Generic;
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFillGrid
    {
        double Angle { get; set; }
        bool IsValidObject { get; }
        double Offset { get; set; }
        IUV Origin { get; set; }
        double Shift { get; set; }


        double CalculateLengthPerArea();
        double CalculateLinesPerLength();
        double CalculateStrokesPerArea();
        IUV GetHatchingDirection();
        int GetPointLineZone(IUV point);
        /// <summary>
        /// Overload that also returns the nearest point through an out parameter, alongside the
        /// zone number.
        /// </summary>
        int GetPointLineZone(IUV point, out IUV nearestPoint);
        IUV GetSegmentDirection();
        /// <summary>
        /// GetSegments and SetSegments exchange the segment list as an IList&lt;double&gt;.
        /// </summary>
        IList<double> GetSegments();
        bool IsEqual(IFillGrid other);
        void SetSegments(IList<double> segArr);
    }
}
