/*
 * Wraps a Revit TableData, the whole-table object, and leads to its sections. GetSectionData
 * converts the section type by numeric value and returns a new TableSectionDataWrapper around the
 * section Revit returns. The remaining members forward the freeze flag, the section count and the
 * width.
 */
extern alias RevitAPI;
extern alias SSON;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using SectionType = Autodesk.ContentCatalog.RevitCommon.Enums.SectionType;

namespace Autodesk.ContentCatalog.Revit
{
    public class TableDataWrapper : ITableData
    {
        private TableData _tableData;

        public TableDataWrapper(TableData data)
        {
            _tableData = data;
        }

        public TableData WrappedValue
        {
            get { return _tableData; }
        }

        public ITableSectionData GetSectionData(SectionType sectionType)
        {
            // Each call makes a new wrapper, so wrappers from separate calls are distinct objects
            // even for the same section type.
            return new TableSectionDataWrapper(_tableData.GetSectionData((Autodesk.Revit.DB.SectionType)sectionType));
        }

        public bool FreezeColumnsAndRows
        {
            get { return _tableData.FreezeColumnsAndRows;}
            set { _tableData.FreezeColumnsAndRows = value; }
        }

        public int NumberOfSections
        {
            get { return _tableData.NumberOfSections; }
        }

        public double Width
        {
            get { return _tableData.Width; }
            set { _tableData.Width = value; }
        }

        /// <summary>
        /// Only Width has a setter; this pixel value is read-only.
        /// </summary>
        public int WidthInPixels
        {
            get { return _tableData.WidthInPixels; }
        }
    }
}
