/*
 * Adapts a Revit TableSectionData, as returned by TableDataWrapper.GetSectionData, to
 * ITableSectionData. Cell queries are forwarded with the same row and column numbers. Each object
 * result is wrapped anew on every call: calculated values, combined parameters, format options,
 * merged cells, styles and specs. Enum results are converted by numeric value, and methods that
 * need a document unwrap it from a DocumentWrapper. The overloads taking only a column pass just
 * that column to Revit.
 */
extern alias RevitAPI;
extern alias SSON;
using System;
using System.Collections.Generic;
using System.Linq;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using CellType = Autodesk.ContentCatalog.RevitCommon.Enums.CellType;


namespace Autodesk.ContentCatalog.Revit
{
    public class TableSectionDataWrapper : ITableSectionData
    {
        private TableSectionData _tableSectionData;

        public TableSectionDataWrapper(TableSectionData data)
        {
            _tableSectionData = data;
        }

        public TableSectionData WrappedValue
        {
            get { return _tableSectionData; }
        }

        public ITableCellCalculatedValueData GetCellCalculatedValue(int nCol)
        {
            return new TableCellCalculatedValueWrapper(_tableSectionData.GetCellCalculatedValue(nCol));
        }

        public ITableCellCalculatedValueData GetCellCalculatedValue(int nRow, int nCol)
        {
            return new TableCellCalculatedValueWrapper(_tableSectionData.GetCellCalculatedValue(nRow, nCol));
        }

        /// <summary>
        /// Builds a new list on each call by wrapping each Revit entry, so adding or removing items
        /// in the returned list does not change the section.
        /// </summary>
        public IList<ITableCellCombinedParameterData> GetCellCombinedParameters(int nCol)
        {
            return _tableSectionData.GetCellCombinedParameters(nCol).Select(x => new TableCellCombinedParameterDataWrapper(x)).ToList<ITableCellCombinedParameterData>();
        }

        public IList<ITableCellCombinedParameterData> GetCellCombinedParameters(int nRow, int nCol)
        {
            return _tableSectionData.GetCellCombinedParameters(nRow, nCol).Select(x => new TableCellCombinedParameterDataWrapper(x)).ToList<ITableCellCombinedParameterData>();
        }

        /// <summary>
        /// ccda must be a DocumentWrapper, because it is cast to reach the Revit document. Any
        /// other IDocument implementation throws InvalidCastException here.
        /// </summary>
        public IFormatOptions GetCellFormatOptions(int nCol, IDocument ccda)
        {
            return new FormatOptionsWrapper(_tableSectionData.GetCellFormatOptions(nCol, ((DocumentWrapper) ccda).WrappedValue));
        }

        public IFormatOptions GetCellFormatOptions(int nRow, int nCol, IDocument ccda)
        {
            return new FormatOptionsWrapper(_tableSectionData.GetCellFormatOptions(nRow, nCol, ((DocumentWrapper) ccda).WrappedValue));
        }

        public string GetCellText(int nRow, int nCol)
        {
            return _tableSectionData.GetCellText(nRow, nCol);
        }

        public CellType GetCellType(int nCol)
        {
            return (Autodesk.ContentCatalog.RevitCommon.Enums.CellType)_tableSectionData.GetCellType(nCol);
        }

        public CellType GetCellType(int nRow, int nCol)
        {
            return (Autodesk.ContentCatalog.RevitCommon.Enums.CellType)_tableSectionData.GetCellType(nRow, nCol);
        }

        /// <summary>
        /// Reads the same spec as GetCellSpec and passes its TypeId string to
        /// UnitsHelper.SpecToUnit to get a UnitType.
        /// </summary>
        [Obsolete("Use GetCellSpec")]
        public UnitType GetCellUnitType(int nRow, int nCol)
        {
            return UnitsHelper.SpecToUnit(_tableSectionData.GetCellSpec(nRow, nCol).TypeId);
        }

        public IForgeTypeId GetCellSpec(int nRow, int nCol)
        {
            return new ForgeTypeIdWrapper(_tableSectionData.GetCellSpec(nRow, nCol));
        }

        /// <summary>
        /// Sizes come in two forms, a double and an integer pixel count, each read directly from
        /// Revit for the given column or row.
        /// </summary>
        public double GetColumnWidth(int nCol)
        {
            return _tableSectionData.GetColumnWidth(nCol);
        }

        public int GetColumnWidthInPixels(int nCol)
        {
            return _tableSectionData.GetColumnWidthInPixels(nCol);
        }

        /// <summary>
        /// Returns a new wrapper around the merged range that Revit reports for this cell.
        /// </summary>
        public ITableMergedCell GetMergedCell(int nRow, int nCol)
        {
            return new TableMergedCellWrapper(_tableSectionData.GetMergedCell(nRow, nCol));
        }

        public double GetRowHeight(int nRow)
        {
            return _tableSectionData.GetRowHeight(nRow);
        }

        public int GetRowHeightInPixels(int nRow)
        {
            return _tableSectionData.GetRowHeightInPixels(nRow);
        }

        public ITableCellStyle GetTableCellStyle(int nRow, int nCol)
        {
            return new TableCellStyleWrapper(_tableSectionData.GetTableCellStyle(nRow, nCol));
        }

        /// <summary>
        /// The first and last row and column numbers are read-only here; only the two counts below
        /// can be set.
        /// </summary>
        public int FirstColumnNumber
        {
            get { return _tableSectionData.FirstColumnNumber; }
        }

        public int FirstRowNumber
        {
            get { return _tableSectionData.FirstRowNumber; }
        }

        public int LastColumnNumber
        {
            get { return _tableSectionData.LastColumnNumber; }
        }

        public int LastRowNumber
        {
            get { return _tableSectionData.LastRowNumber; }
        }

        public int NumberOfColumns
        {
            get { return _tableSectionData.NumberOfColumns; }
            // Forwarded straight to Revit, with no local check against FirstColumnNumber or
            // LastColumnNumber.
            set { _tableSectionData.NumberOfColumns = value; }
        }

        public int NumberOfRows
        {
            get { return _tableSectionData.NumberOfRows; }
            set { _tableSectionData.NumberOfRows = value; }
        }
    }
}
