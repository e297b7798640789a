using Autodesk.ContentCatalog.RevitCommon.Enums;
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Wrapper interface for TableSectionData.
    /// </summary>
    public interface ITableSectionData
    {
        #region Properties
        /// <summary>
        /// FirstColumnNumber.
        /// </summary>
        int FirstColumnNumber { get; }

        /// <summary>
        /// FirstRowNumber.
        /// </summary>
        int FirstRowNumber { get; }

        /// <summary>
        /// LastColumnNumber.
        /// </summary>
        int LastColumnNumber { get; }

        /// <summary>
        /// LastRowNumber.
        /// </summary>
        int LastRowNumber { get; }

        /// <summary>
        /// NumberOfColumns.
        /// </summary>
        int NumberOfColumns { get; set; }

        /// <summary>
        /// NumberOfRows.
        /// </summary>
        int NumberOfRows { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Provides a calculated value field for the column when available.
        /// </summary>
        /// <param name="nCol">Column numbers start from 0.</param>
        ITableCellCalculatedValueData GetCellCalculatedValue(int nCol);


        /// <summary>
        /// Provides a calculated value field for the cell when available.
        /// </summary>
        /// <param name="nRow">Row numbers start from 0.</param>
        /// <param name="nCol">Column numbers step from 0.</param>
        ITableCellCalculatedValueData GetCellCalculatedValue(int nRow, int nCol);


        /// <summary>
        /// Provides a combined parameters object for the default header cell with the column.
        /// </summary>
        /// <param name="nCol">Column numbers step from 0.</param>
        IList<ITableCellCombinedParameterData> GetCellCombinedParameters(int nCol);

        /// <summary>
        /// Provides a combined parameters object for the cell.
        /// </summary>
        /// <param name="nRow">Row numbers start from 0.</param>
        /// <param name="nCol">Column numbers step from 0.</param>
        IList<ITableCellCombinedParameterData> GetCellCombinedParameters(int nRow, int nCol);


        /// <summary>
        /// Provides format options applied to the default header cell with the column.
        /// </summary>
        /// <param name="nCol">Column numbers step from 0.</param>
        /// <param name="ccda"> Document, used to get forge type id if needed</param>
        IFormatOptions GetCellFormatOptions(int nCol, IDocument ccda);

        /// <summary>
        /// Provides format options applied to the cell.
        /// </summary>
        /// <param name="nRow">Row numbers start from 0.</param>
        /// <param name="nCol">Column numbers step from 0.</param>
        /// <param name="ccda"> Document, used to get forge type id if needed</param>
        IFormatOptions GetCellFormatOptions(int nRow, int nCol, IDocument ccda);


        /// <summary>
        /// Return the displayed value in the specified cell.
        /// </summary>
        /// <param name="nRow">Row numbers start from 0.</param>
        /// <param name="nCol">Column numbers step from 0.</param>
        string GetCellText(int nRow, int nCol);


        /// <summary>
        /// Gets a column type.
        /// </summary>
        /// <param name="nCol">The column number</param>
        /// <returns>Returns cell type</returns>
        CellType GetCellType(int nCol);

        /// <summary>
        /// Gets a cell type.
        /// </summary>
        /// <param name="nRow">Row numbers start from 0.</param>
        /// <param name="nCol">Column numbers step from 0.</param>
        /// <returns>Returns cell type</returns>
        CellType GetCellType(int nRow, int nCol);


        /// <summary>
        /// Gets the unit type (area, angle, length, mass, time, volume).
        /// </summary>
        /// <param name="nRow">The row</param>
        /// <param name="nCol">The column</param>
        [Obsolete("Use GetCellSpec")]
        UnitType GetCellUnitType(int nRow, int nCol);

        /// <summary>
        /// Gets the spec type (area, angle, length, mass, time, volume). 
        /// </summary>
        /// <param name="nRow">The row</param>
        /// <param name="nCol">The column</param>
        IForgeTypeId GetCellSpec(int nRow, int nCol);

        /// <summary>
        /// Gets the width of the body column in the specified section.
        /// </summary>
        /// <param name="nCol">The column</param>
        /// <returns>The width</returns>
        double GetColumnWidth(int nCol);


        /// <summary>
        /// Gets the width in pixels of the body column in the specified section, using the specified display resolution.
        /// </summary>
        /// <param name="nCol">The column</param>
        /// <returns>The width</returns>
        int GetColumnWidthInPixels(int nCol);


        /// <summary>
        /// Get the merged cell in the specified section.
        /// </summary>
        /// <param name="nRow">The top row of a merged cell.</param>
        /// <param name="nCol">The left column of a merged cell.</param>
        /// <returns>The merged cell.</returns>
        ITableMergedCell GetMergedCell(int nRow, int nCol);


        /// <summary>
        /// Gets the height in feet of the specified row in the specified section.
        /// </summary>
        /// <param name="nRow">The row</param>
        double GetRowHeight(int nRow);


        /// <summary>
        /// Gets the heigth in pixels of the specified row in the specified section.
        /// </summary>
        /// <param name="nRow">The row</param>
        int GetRowHeightInPixels(int nRow);


        /// <summary>
        /// Gets the style applied to the cell.
        /// </summary>
        /// <param name="nRow">The row</param>
        /// <param name="nCol">The column</param>
        ITableCellStyle GetTableCellStyle(int nRow, int nCol);
        #endregion
    }
}
