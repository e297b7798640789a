/*
 * Fill pattern built from fill grids, which can be read or replaced one at a time by index or all
 * together as a list. It also carries solid-fill, host-orientation and target settings and derived
 * density values.
 */
using System.Collections.Generic;
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFillPattern
    {
        int GridCount { get; }
        FillPatternHostOrientation HostOrientation { get; set; }
        bool IsSolidFill { get; }
        bool IsValidObject { get; }
        double LengthPerArea { get; }
        double LinesPerLength { get; }
        string Name {get; set;}
        double StrokesPerArea { get; }
        FillPatternTarget Target { get; set; }
        bool ExpandDots();
        IFillGrid GetFillGrid(int gridIdx);
        IList<IFillGrid> GetFillGrids();
        /// <summary>
        /// Comparison goes through this method and the other pattern's interface, separate from
        /// object equality.
        /// </summary>
        bool IsEqual(IFillPattern other);
        void SetFillGrid(int gridIdx, IFillGrid fillGrid);
        void SetFillGrids(IList<IFillGrid> fillGrids);
    }
}
