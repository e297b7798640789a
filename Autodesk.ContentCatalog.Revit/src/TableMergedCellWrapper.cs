/*
 * Wraps a Revit TableMergedCell and forwards reads and writes of its four integer bounds, Top,
 * Bottom, Left and Right, directly to it. Values are passed as given, and any ordering rule
 * between them is left to Revit.
 */
extern alias RevitAPI;
extern alias SSON;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;


namespace Autodesk.ContentCatalog.Revit
{
    public class TableMergedCellWrapper : ITableMergedCell
    {
        private TableMergedCell _tableMergedCell;

        public TableMergedCellWrapper(TableMergedCell tmc)
        {
            _tableMergedCell = tmc;
        } 

        public TableMergedCell WrappedValue
        {
            get { return _tableMergedCell; }
        }

        /// <summary>
        /// Setters change the wrapped object in place, so the instance returned by WrappedValue
        /// sees every change made through this wrapper.
        /// </summary>
        public int Bottom
        {
            get { return _tableMergedCell.Bottom; }
            set { _tableMergedCell.Bottom = value; }
        }

        public int Left
        {
            get { return _tableMergedCell.Left; }
            set { _tableMergedCell.Left = value; }
        }

        public int Right
        {
            get { return _tableMergedCell.Right; }
            set { _tableMergedCell.Right = value; }
        }

        public int Top
        {
            get { return _tableMergedCell.Top; }
            set { _tableMergedCell.Top = value; }
        }
    }
}
