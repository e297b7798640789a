using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;
using RVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps one grid of a host fill pattern.
    /// </summary>
    public class FillGridWrapper : IFillGrid
    {
        /// <summary>
        /// Setters write straight through to this host grid; no state is kept in the wrapper.
        /// </summary>
        private RVT.FillGrid _fillGrid;

        public FillGridWrapper(RVT.FillGrid fillGrid)
        {
            _fillGrid = fillGrid;
        }

        public RVT.FillGrid WrappedValue => _fillGrid;

        public double Angle
        {
            get { return _fillGrid.Angle; }
            set { _fillGrid.Angle = value; }
        }

        public bool IsValidObject => _fillGrid.IsValidObject;

        public double Offset
        {
            get { return _fillGrid.Offset; }
            set { _fillGrid.Offset = value; }
        }

        public IUV Origin
        {
            // Each read builds a new wrapper, so two reads of Origin are never the same reference.
            get { return new UVWrapper(_fillGrid.Origin); }
            // Throws InvalidCastException for any IUV that is not a UVWrapper.
            set { _fillGrid.Origin = ((UVWrapper)value).WrappedValue; }
        }

        public double Shift
        {
            get { return _fillGrid.Shift; }
            set { _fillGrid.Shift = value; }
        }

        public double CalculateLengthPerArea()
        {
            return _fillGrid.CalculateLengthPerArea();
        }

        public double CalculateLinesPerLength()
        {
            return _fillGrid.CalculateLinesPerLength();
        }

        public double CalculateStrokesPerArea()
        {
            return _fillGrid.CalculateStrokesPerArea();
        }

        public IUV GetHatchingDirection()
        {
            return new UVWrapper(_fillGrid.GetHatchingDirection());
        }

        public int GetPointLineZone(IUV point)
        {
            // Same cast rule as Origin: the point must be a UVWrapper.
            return _fillGrid.GetPointLineZone(((UVWrapper)point).WrappedValue);
        }

        public int GetPointLineZone(IUV point, out IUV nearestPoint)
        {
            var zone = _fillGrid.GetPointLineZone(((UVWrapper)point).WrappedValue, out RVT.UV nearest);
            nearestPoint = new UVWrapper(nearest);
            return zone;
        }

        public IUV GetSegmentDirection()
        {
            return new UVWrapper(_fillGrid.GetSegmentDirection());
        }

        public IList<double> GetSegments()
        {
            return _fillGrid.GetSegments();
        }

        public bool IsEqual(IFillGrid other)
        {
            // A null other throws NullReferenceException at WrappedValue, and any other IFillGrid
            // type fails the cast.
            return _fillGrid.IsEqual(((FillGridWrapper)other).WrappedValue);
        }

        public void SetSegments(IList<double> segArr)
        {
            _fillGrid.SetSegments(segArr);
        }
    }
}
