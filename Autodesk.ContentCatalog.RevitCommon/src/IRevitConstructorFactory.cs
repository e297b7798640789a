/*
 * Creates the parts a schedule is built from: schedulable fields, field ids, row filters and
 * sort/group fields. The results can be passed to IScheduleDefinition's AddField, AddFilter and
 * AddSortGroupField. Each kind comes with overloads that start from nothing and grow to a full set
 * of arguments, so a caller can either set values up front or fill them in later through the
 * settable properties.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IRevitConstructorFactory
    {
        /// <summary>
        /// The overload with no arguments leaves FieldType and ParameterId to be set afterwards,
        /// because both properties are writable.
        /// </summary>
        ISchedulableField SchedulableField();

        ISchedulableField SchedulableField(Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleFieldType fieldType);

        ISchedulableField SchedulableField(Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleFieldType fieldType, IElementId parameterId);

        IScheduleFieldId ScheduleFieldId(int id);
        /// <summary>
        /// A filter refers to a column through an IScheduleFieldId and a filter type. The overloads
        /// that take a value set a double, an element id, an integer or a string, which are the
        /// value kinds IScheduleFilter can report.
        /// </summary>
        IScheduleFilter ScheduleFilter();

        IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleFilterType filterType);

        IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleFilterType filterType, double value);

        IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleFilterType filterType, IElementId value);

        IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleFilterType filterType, int value);

        IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleFilterType filterType, string value);

        IScheduleSortGroupField ScheduleSortGroupField();

        IScheduleSortGroupField ScheduleSortGroupField(IScheduleFieldId fieldId);

        IScheduleSortGroupField ScheduleSortGroupField(IScheduleFieldId fieldId, Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleSortOrder sortOrder);
    }
}
