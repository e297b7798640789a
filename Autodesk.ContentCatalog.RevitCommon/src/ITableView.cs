using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Wrapper interface for TableView.
    /// </summary>
    public interface ITableView
    {
        #region Methods
        /// <summary>
        /// Gets the text in a ViewSchedule cell.
        /// </summary>
        /// <param name="sectionType">The type of the section you want to obtain cell text from.</param>
        /// <param name="row">The row of the cell. Rows are numbered beginning with 0</param>
        /// <param name="col">The column of the cell.  Columns are numbered beginning with 0.  This number corresponds to the number of the column in the current set of displayed columns.</param>
        string GetCellText(SectionType sectionType, int row, int col);
        #endregion
    }
}
