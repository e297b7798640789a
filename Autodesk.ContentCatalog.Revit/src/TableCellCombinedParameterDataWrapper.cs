/*
 * Adapts a Revit TableCellCombinedParameterData to ITableCellCombinedParameterData. Every property
 * reads and writes straight through to the one wrapped object. Create swaps that object for a
 * newly created one, so all later property calls and WrappedValue act on the new instance. Element
 * ids cross the boundary by value: getters wrap the Revit id, and setters build a new Revit
 * ElementId from the incoming Value.
 */
extern alias RevitAPI;
extern alias SSON;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class TableCellCombinedParameterDataWrapper : ITableCellCombinedParameterData
    {
        private TableCellCombinedParameterData _tableCellCombinedParameterData;

        public TableCellCombinedParameterDataWrapper(TableCellCombinedParameterData data)
        {
            _tableCellCombinedParameterData = data;
        }

        public TableCellCombinedParameterData WrappedValue
        {
            get { return _tableCellCombinedParameterData; }
        }

        /// <summary>
        /// Replaces the wrapped object instead of resetting it, so a reference taken earlier from
        /// WrappedValue still points at the old instance.
        /// </summary>
        public void Create()
        {
            _tableCellCombinedParameterData = TableCellCombinedParameterData.Create();
        }

        public IElementId CategoryId
        {
            // A new ElementIdWrapper is made on each read, so two reads are separate objects even
            // when they hold the same id.
            get { return new ElementIdWrapper(_tableCellCombinedParameterData.CategoryId); }
            set { _tableCellCombinedParameterData.CategoryId = new ElementId(value.Value); }
        }

        public bool IsValidObject
        {
            get { return _tableCellCombinedParameterData.IsValidObject; }
        }

        public IElementId ParamId
        {
            get { return new ElementIdWrapper(_tableCellCombinedParameterData.ParamId); }
            set { _tableCellCombinedParameterData.ParamId = new ElementId(value.Value); }
        }

        public string Prefix
        {
            get { return _tableCellCombinedParameterData.Prefix; }
            set { _tableCellCombinedParameterData.Prefix = value; }
        }

        public string SampleValue
        {
            get { return _tableCellCombinedParameterData.SampleValue; }
            set { _tableCellCombinedParameterData.SampleValue = value; }
        }

        public string Separator
        {
            get { return _tableCellCombinedParameterData.Separator; }
            set { _tableCellCombinedParameterData.Separator = value; }
        }

        public string Suffix
        {
            get { return _tableCellCombinedParameterData.Suffix; }
            set { _tableCellCombinedParameterData.Suffix = value; }
        }
    }
}
