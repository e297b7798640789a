using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using RVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps a host fill pattern, the value a fill pattern element holds.
    /// </summary>
    public class FillPatternWrapper : IFillPattern
    {
        /// <summary>
        /// Setters write straight through to this host pattern.
        /// </summary>
        private RVT.FillPattern _fillPattern;

        public FillPatternWrapper(RVT.FillPattern fillPattern)
        {
            _fillPattern = fillPattern;
        }

        public RVT.FillPattern WrappedValue => _fillPattern;

        public int GridCount => _fillPattern.GridCount;

        /// <summary>
        /// The casts depend on the shared enums having the host's numeric values.
        /// </summary>
        public FillPatternHostOrientation HostOrientation
        {
            get { return (FillPatternHostOrientation)_fillPattern.HostOrientation; }
            set { _fillPattern.HostOrientation = (RVT.FillPatternHostOrientation)value; }
        }

        public bool IsSolidFill => _fillPattern.IsSolidFill;

        public bool IsValidObject => _fillPattern.IsValidObject;

        public double LengthPerArea => _fillPattern.LengthPerArea;

        public double LinesPerLength => _fillPattern.LinesPerLength;

        public string Name
        {
            get { return _fillPattern.Name; }
            set { _fillPattern.Name = value; }
        }

        public double StrokesPerArea => _fillPattern.StrokesPerArea;

        public FillPatternTarget Target
        {
            // The same numeric-value rule as HostOrientation applies to this cast.
            get { return (FillPatternTarget)_fillPattern.Target; }
            set { _fillPattern.Target = (RVT.FillPatternTarget)value; }
        }

        public bool ExpandDots()
        {
            return _fillPattern.ExpandDots();
        }

        public IFillGrid GetFillGrid(int gridIdx)
        {
            // A fresh wrapper on every call, and the grid index is passed on unchecked.
            return new FillGridWrapper(_fillPattern.GetFillGrid(gridIdx));
        }

        public IList<IFillGrid> GetFillGrids()
        {
            // ToList runs the query once, so callers get a fixed list of new wrappers rather than
            // a query that builds new ones on each enumeration.
            return _fillPattern.GetFillGrids().Select(g => (IFillGrid)new FillGridWrapper(g)).ToList();
        }

        public bool IsEqual(IFillPattern other)
        {
            // A null other throws at WrappedValue, and a non-FillPatternWrapper fails the cast.
            return _fillPattern.IsEqual(((FillPatternWrapper)other).WrappedValue);
        }

        public void SetFillGrid(int gridIdx, IFillGrid fillGrid)
        {
            _fillPattern.SetFillGrid(gridIdx, ((FillGridWrapper)fillGrid).WrappedValue);
        }

        public void SetFillGrids(IList<IFillGrid> fillGrids)
        {
            // ToList runs every cast before the host call, so one foreign IFillGrid throws before
            // any grid is set.
            _fillPattern.SetFillGrids(fillGrids.Select(g => ((FillGridWrapper)g).WrappedValue).ToList());
        }
    }
}
