using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// This class defines filter criteria for rows in a view schedule.
    /// </summary>
    ///
    public interface IScheduleFilter
    {
        /// <summary>
        /// Gets or sets the ScheduleFieldId for this ScheduleFilter.  
        /// The ScheduleFieldId must exist in the associated ViewSchedule, or setting this property will throw.
        /// </summary>
        ///
        IScheduleFieldId FieldId { get; set; }

        /// <summary>
        /// Sets and retrieves the filter type. This controls how rows of data in a view schedule are to be tested for
        /// conditional visibility. There are specific filter types that pertain to different ScheduleFilterValueTypes.
        /// </summary>
        ScheduleFilterType FilterType { get; set; }

        /// <summary>
        /// Returns true if this filter's value holds a double (including Distance and Time values).
        /// </summary>
        ///
        bool IsDoubleValue { get; }

        /// <summary>
        /// Returns true if this filter's value holds an ElementId.
        /// </summary>
        ///
        bool IsElementIdValue { get; }

        /// <summary>
        /// Returns true if this filter's value holds an integer.
        /// </summary>
        ///
        bool IsIntegerValue { get; }

        /// <summary>
        /// Returns true if this filter holds undefined value.
        /// </summary>
        ///
        bool IsNullValue { get; }

        /// <summary>
        /// Returns true if this filter's value holds a string.
        /// </summary>
        ///
        bool IsStringValue { get; }

        /// <summary>
        /// Indicates whether the object is valid.
        /// </summary>
        ///
        bool IsValidObject { get; }

        /// <summary>
        /// The double value of this filter. It may represent measurements like length, area, or volume.
        /// </summary>
        ///
        double GetDoubleValue();

        /// <summary>
        /// The ElementId value of this filter's.
        /// </summary>
        ///
        IElementId GetElementIdValue();

        /// <summary>
        /// The integer value of this filter.
        /// </summary>
        ///
        int GetIntegerValue();

        /// <summary>
        /// The string value of this filter.
        /// </summary>
        ///
        string GetStringValue();

        /// <summary>
        /// A filter with no value.
        /// </summary>
        ///
        void SetNullValue();

        /// <summary>
        /// Sets a filter's double value.
        /// </summary>
        ///
        void SetValue(double value);

        /// <summary>
        /// Sets a filter's ElementId value.
        /// </summary>
        ///
        void SetValue(IElementId id);

        /// <summary>
        /// Sets a filter's integer value.
        /// </summary>
        ///
        void SetValue(int value);

        /// <summary>
        /// Sets a filter's string value.
        /// </summary>
        ///
        void SetValue(string @string);
    }
}
