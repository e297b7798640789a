/*
 * Lets code that works against RevitCommon interfaces build schedulable fields, schedule field
 * ids, schedule filters and sort/group fields without naming the concrete wrapper classes. Each
 * method calls the matching wrapper constructor with its arguments unchanged and returns the new
 * object typed as its interface. The factory holds no state.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit;
public class RevitConstructorFactory : IRevitConstructorFactory
{
    public ISchedulableField SchedulableField()
    {
        return new SchedulableFieldWrapper();
    }

    public ISchedulableField SchedulableField(ScheduleFieldType fieldType)
    {
        return new SchedulableFieldWrapper(fieldType);
    }

    public ISchedulableField SchedulableField(ScheduleFieldType fieldType, IElementId parameterId)
    {
        return new SchedulableFieldWrapper(fieldType, parameterId);
    }

    /// <summary>
    /// The id is passed straight to ScheduleFieldIdWrapper, with no range check here.
    /// </summary>
    public IScheduleFieldId ScheduleFieldId(int id)
    {
        return new ScheduleFieldIdWrapper(id);
    }

    public IScheduleFilter ScheduleFilter()
    {
        return new ScheduleFilterWrapper();
    }

    public IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, ScheduleFilterType filterType)
    {
        return new ScheduleFilterWrapper(fieldId, filterType);
    }

    /// <summary>
    /// The four value overloads differ only in the type of the comparison value. The compiler picks
    /// one from the argument's static type, so ScheduleFilter(id, type, 5) binds to the int
    /// overload and ScheduleFilter(id, type, 5.0) binds to the double one.
    /// </summary>
    public IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, ScheduleFilterType filterType, double value)
    {
        return new ScheduleFilterWrapper(fieldId, filterType, value);
    }

    public IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, ScheduleFilterType filterType, IElementId value)
    {
        return new ScheduleFilterWrapper(fieldId, filterType, value);
    }

    public IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, ScheduleFilterType filterType, int value)
    {
        return new ScheduleFilterWrapper(fieldId, filterType, value);
    }

    public IScheduleFilter ScheduleFilter(IScheduleFieldId fieldId, ScheduleFilterType filterType, string value)
    {
        return new ScheduleFilterWrapper(fieldId, filterType, value);
    }

    public IScheduleSortGroupField ScheduleSortGroupField()
    {
        return new ScheduleSortGroupFieldWrapper();
    }

    public IScheduleSortGroupField ScheduleSortGroupField(IScheduleFieldId fieldId)
    {
        return new ScheduleSortGroupFieldWrapper(fieldId);
    }

    public IScheduleSortGroupField ScheduleSortGroupField(IScheduleFieldId fieldId, ScheduleSortOrder sortOrder)
    {
        return new ScheduleSortGroupFieldWrapper(fieldId, sortOrder);
    }
}
