using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Defines how rows are to be organized and arranged according to data in a column
    /// </summary>
    public interface IScheduleSortGroupField
    {
        /// <summary> Get or set the FieldId for this sort field.</summary>
        /// <returns>The value of the attribute.</returns>
        IScheduleFieldId FieldId { get; set; }

        /// <summary> Indicates whether the object is valid.</summary>
        /// <returns>The value of the attribute.</returns>
        bool IsValidObject { get; }

        /// <summary> Returns and sets whether the schedule displays a blank line between each group</summary>
        /// <returns>The value of the attribute.</returns>
        bool ShowBlankLine { get; set; }

        /// <summary> Returns and sets whether this field is shown with a footer on this schedule instance. Footer data always appears at the end of a group of data rows.</summary>
        /// <returns>The value of the attribute.</returns>
        bool ShowFooter { get; set; }

        /// <summary> Returns and sets whether a footer is shown.</summary>
        /// <returns>The value of the attribute.</returns>
        bool ShowFooterCount { get; set; }

        /// <summary> Returns and sets whether the schedule displays the count for each group in the footer</summary>
        /// <returns>The value of the attribute.</returns>
        bool ShowFooterTitle { get; set; }

        /// <summary> Returns and sets whether this field has a group header in the schedule instance. Group headers are always shown before the data in the details.</summary>
        /// <returns>The value of the attribute.</returns>
        bool ShowHeader { get; set; }

        /// <summary> Returns or sets how this field should be sorted.</summary>
        /// <returns>The value of the attribute.</returns>
        ScheduleSortOrder SortOrder { get; set; }
    }
}
