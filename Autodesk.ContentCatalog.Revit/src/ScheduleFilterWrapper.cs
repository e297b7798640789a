using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wrapper class for Revit ScheduleFilter.
    /// </summary>
    public class ScheduleFilterWrapper : IScheduleFilter
    {
        /// <summary>
        /// Supporting property to allow accessing the underlying eleemnt type in the Autodesk.ContentCatalog.Revit namespace
        ///  without having to type cast each time. Revit API version.
        /// </summary>
        Autodesk.Revit.DB.ScheduleFilter _scheduleFilter { get; set; }

        /// <summary>
        /// Initializes a new ScheduleFilterWrapper.
        /// </summary>
        public ScheduleFilterWrapper(Autodesk.Revit.DB.ScheduleFilter scheduleFilter)
        {
            // The Revit filter is held by reference, not copied, so changes made through this
            // wrapper and through the original object affect the same filter.
            _scheduleFilter = scheduleFilter;
        }

        /// <summary>
        /// Gets the underlying value wrapped by this instance. Revit API version.
        /// </summary>
        public Autodesk.Revit.DB.ScheduleFilter WrappedValue
        {
            get { return _scheduleFilter; }
        }

        /// <summary>
        /// Initializes a new ScheduleFilterWrapper.
        /// </summary>
        public ScheduleFilterWrapper()
        {
            _scheduleFilter = new Autodesk.Revit.DB.ScheduleFilter();
        }

        /// <summary>
        /// Initializes a new ScheduleFilterWrapper.
        /// </summary>
        public ScheduleFilterWrapper(IScheduleFieldId fieldId, ScheduleFilterType filterType)
        {
            // The "as" cast yields null for any IScheduleFieldId that is not a
            // ScheduleFieldIdWrapper, so reading WrappedValue then throws a NullReferenceException
            // instead of an invalid-cast error.
            _scheduleFilter = new Autodesk.Revit.DB.ScheduleFilter((fieldId as ScheduleFieldIdWrapper).WrappedValue, (Autodesk.Revit.DB.ScheduleFilterType)filterType);
        }

        /// <summary>
        /// Initializes a new ScheduleFilterWrapper.
        /// </summary>
        public ScheduleFilterWrapper(IScheduleFieldId fieldId, ScheduleFilterType filterType, double value)
        {
            _scheduleFilter = new Autodesk.Revit.DB.ScheduleFilter((fieldId as ScheduleFieldIdWrapper).WrappedValue, (Autodesk.Revit.DB.ScheduleFilterType)filterType, value);
        }

        /// <summary>
        /// Initializes a new ScheduleFilterWrapper.
        /// </summary>
        public ScheduleFilterWrapper(IScheduleFieldId fieldId, ScheduleFilterType filterType, IElementId value)
        {
            // Both the field id and the element id must be the wrappers from this namespace; any
            // other implementation of the interfaces fails at the "as" cast with a null
            // dereference.
            _scheduleFilter = new Autodesk.Revit.DB.ScheduleFilter((fieldId as ScheduleFieldIdWrapper).WrappedValue, (Autodesk.Revit.DB.ScheduleFilterType)filterType, (value as ElementIdWrapper).WrappedValue);
        }

        /// <summary>
        /// Initializes a new ScheduleFilterWrapper.
        /// </summary>
        public ScheduleFilterWrapper(IScheduleFieldId fieldId, ScheduleFilterType filterType, int value)
        {
            _scheduleFilter = new Autodesk.Revit.DB.ScheduleFilter((fieldId as ScheduleFieldIdWrapper).WrappedValue, (Autodesk.Revit.DB.ScheduleFilterType)filterType, value);
        }

        /// <summary>
        /// Initializes a new ScheduleFilterWrapper.
        /// </summary>
        public ScheduleFilterWrapper(IScheduleFieldId fieldId, ScheduleFilterType filterType, string value)
        {
            _scheduleFilter = new Autodesk.Revit.DB.ScheduleFilter((fieldId as ScheduleFieldIdWrapper).WrappedValue, (Autodesk.Revit.DB.ScheduleFilterType)filterType, value);
        }

        /// <summary>
        /// Access to Revit property FieldId.
        /// </summary>
        public IScheduleFieldId FieldId
        {
            // Each read allocates a fresh wrapper, so two reads of FieldId give distinct objects
            // even when they wrap the same Revit id.
            get { return new ScheduleFieldIdWrapper(_scheduleFilter.FieldId); }
            // Assigning null or a foreign IScheduleFieldId throws a NullReferenceException here
            // before Revit sees the value.
            set { _scheduleFilter.FieldId = (value as ScheduleFieldIdWrapper).WrappedValue; }
        }

        /// <summary>
        /// Access to Revit property FilterType.
        /// </summary>
        public ScheduleFilterType FilterType
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleFilterType)_scheduleFilter.FilterType; }
            set { _scheduleFilter.FilterType = (Autodesk.Revit.DB.ScheduleFilterType)value; }
        }

        /// <summary>
        /// Access to Revit property IsDoubleValue.
        /// </summary>
        public bool IsDoubleValue
        {
            get { return _scheduleFilter.IsDoubleValue; }
        }

        /// <summary>
        /// Access to Revit property IsElementIdValue.
        /// </summary>
        public bool IsElementIdValue
        {
            get { return _scheduleFilter.IsElementIdValue; }
        }

        /// <summary>
        /// Access to Revit property IsIntegerValue.
        /// </summary>
        public bool IsIntegerValue
        {
            get { return _scheduleFilter.IsIntegerValue; }
        }

        /// <summary>
        /// Access to Revit property IsNullValue.
        /// </summary>
        public bool IsNullValue
        {
            get { return _scheduleFilter.IsNullValue; }
        }

        /// <summary>
        /// Access to Revit property IsStringValue.
        /// </summary>
        public bool IsStringValue
        {
            get { return _scheduleFilter.IsStringValue; }
        }

        /// <summary>
        /// Access to Revit property IsValidObject.
        /// </summary>
        public bool IsValidObject
        {
            get { return _scheduleFilter.IsValidObject; }
        }

        /// <summary>
        /// Access to Revit method GetDoubleValue.
        /// </summary>
        public double GetDoubleValue()
        {
            return _scheduleFilter.GetDoubleValue();
        }

        /// <summary>
        /// Access to Revit method GetElementIdValue.
        /// </summary>
        public IElementId GetElementIdValue()
        {
            // A new wrapper is made on each call; compare the wrapped ids, not the wrapper
            // references.
            return new ElementIdWrapper(_scheduleFilter.GetElementIdValue());
        }

        /// <summary>
        /// Access to Revit method GetIntegerValue.
        /// </summary>
        public int GetIntegerValue()
        {
            return _scheduleFilter.GetIntegerValue();
        }

        /// <summary>
        /// Access to Revit method GetStringValue.
        /// </summary>
        public string GetStringValue()
        {
            return _scheduleFilter.GetStringValue();
        }

        /// <summary>
        /// Access to Revit method SetNullValue.
        /// </summary>
        public void SetNullValue()
        {
            _scheduleFilter.SetNullValue();
        }

        /// <summary>
        /// Access to Revit method SetValue.
        /// </summary>
        public void SetValue(double value)
        {
            _scheduleFilter.SetValue(value);
        }

        /// <summary>
        /// Access to Revit method SetValue.
        /// </summary>
        public void SetValue(IElementId id)
        {
            // A null id or a non-ElementIdWrapper id fails at the cast with a
            // NullReferenceException.
            _scheduleFilter.SetValue((id as ElementIdWrapper).WrappedValue);
        }

        /// <summary>
        /// Access to Revit method SetValue.
        /// </summary>
        public void SetValue(int value)
        {
            _scheduleFilter.SetValue(value);
        }

        /// <summary>
        /// Access to Revit method SetValue.
        /// </summary>
        public void SetValue(string str)
        {
            _scheduleFilter.SetValue(str);
        }
    }
}
