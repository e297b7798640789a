using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Wrapper interface for TableData. Access the methods that returns the properties of a ViewSchedule.
    /// </summary>
    public interface ITableData
    {
        #region Properties

        /// <summary>
        /// True if the columns and first header rows should be frozen with scrolling
        /// </summary>
        bool FreezeColumnsAndRows { get; set; }

        /// <summary>
        /// The number of sections in the table.
        /// </summary>
        int NumberOfSections { get; }

        /// <summary>
        /// The width of the table.
        /// </summary>
        double Width { get; set; }

        /// <summary>
        /// The width in pixels
        /// </summary>
        int WidthInPixels { get; }
        #endregion

        #region Methods
        /// <summary>
        /// Can be used to enumerate all the sections in the table
        /// </summary>
        /// <param name="sectionType">The section</param>
        ITableSectionData GetSectionData(SectionType sectionType);
        #endregion
    }
}
