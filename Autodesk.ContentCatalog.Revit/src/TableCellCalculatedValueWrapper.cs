/*
 * Wraps a Revit TableCellCalculatedValueData behind ITableCellCalculatedValueData, so that shared
 * code can read a calculated cell's name without touching Revit types. WrappedValue hands the same
 * Revit object back to callers on the Revit side.
 */
extern alias RevitAPI;
extern alias SSON;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;


namespace Autodesk.ContentCatalog.Revit
{
    public class TableCellCalculatedValueWrapper : ITableCellCalculatedValueData
    {
        private TableCellCalculatedValueData _tableCellCalculatedValueData;

        public TableCellCalculatedValueWrapper(TableCellCalculatedValueData data)
        {
            _tableCellCalculatedValueData = data;
        }

        public TableCellCalculatedValueData WrappedValue
        {
            get { return _tableCellCalculatedValueData; }
        }

        public string GetName()
        {
            return _tableCellCalculatedValueData.GetName();
        }
    }
}
