namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Wrapper interface for TableMergedCell.
    /// </summary>
    public interface ITableMergedCell
    {
        #region Properties
        /// <summary>
        /// Last (inclusive) row in this section of the merged cell
        /// </summary>
        int Bottom { get; set; }

        /// <summary>
        /// First (inclusive) column in this section of the merged cell
        /// </summary>
        int Left { get; set; }

        /// <summary>
        /// Last (inclusive) column in this section of the merged cell
        /// </summary>
        int Right { get; set; }

        /// <summary>
        /// First (inclusive) rows in this section of the merged cell
        /// </summary>
        int Top { get; set; }
        #endregion

    }
}
