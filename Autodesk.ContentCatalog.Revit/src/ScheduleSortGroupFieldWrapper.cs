using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wrapper class for Revit ScheduleSortGroupField.
    /// </summary>
    public class ScheduleSortGroupFieldWrapper : IScheduleSortGroupField
    {
        /// <summary>
        /// Supporting property to allow accessing the underlying eleemnt type in the Autodesk.ContentCatalog.Revit namespace
        ///  without having to type cast each time. Revit API version.
        /// </summary>
        public Autodesk.Revit.DB.ScheduleSortGroupField _scheduleSortGroupField;
        /// <summary>
        /// Initializes a new ScheduleSortGroupFieldWrapper.
        /// </summary>
        public ScheduleSortGroupFieldWrapper(Autodesk.Revit.DB.ScheduleSortGroupField scheduleSortGroupField)
        {
            // The sort/group field is shared by reference with the caller, so setters here change
            // the caller's object.
            _scheduleSortGroupField = scheduleSortGroupField;
        }

        /// <summary>
        /// Gets the underlying value wrapped by this instance. Revit API version.
        /// </summary>
        public Autodesk.Revit.DB.ScheduleSortGroupField WrappedValue
        {
            get { return _scheduleSortGroupField; }
        }

        /// <summary>
        /// Initializes a new ScheduleSortGroupFieldWrapper.
        /// </summary>
        public ScheduleSortGroupFieldWrapper()
        {
            _scheduleSortGroupField = new Autodesk.Revit.DB.ScheduleSortGroupField();
        }

        /// <summary>
        /// Initializes a new ScheduleSortGroupFieldWrapper.
        /// </summary>
        public ScheduleSortGroupFieldWrapper(IScheduleFieldId fieldId)
        {
            // The "as" cast turns a foreign IScheduleFieldId into null, which then fails on
            // WrappedValue.
            _scheduleSortGroupField = new Autodesk.Revit.DB.ScheduleSortGroupField((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }

        /// <summary>
        /// Initializes a new ScheduleSortGroupFieldWrapper.
        /// </summary>
        public ScheduleSortGroupFieldWrapper(IScheduleFieldId fieldId, ScheduleSortOrder sortOrder)
        {
            _scheduleSortGroupField = new Autodesk.Revit.DB.ScheduleSortGroupField((fieldId as ScheduleFieldIdWrapper).WrappedValue, (Autodesk.Revit.DB.ScheduleSortOrder)sortOrder);
        }

        /// <summary>
        /// Access to Revit property FieldId.
        /// </summary>
        public IScheduleFieldId FieldId
        {
            // Every get wraps the current Revit id anew; wrapper identity is not preserved between
            // reads.
            get { return new ScheduleFieldIdWrapper(_scheduleSortGroupField.FieldId); }
            // Only a ScheduleFieldIdWrapper works as the new value; anything else throws before
            // the Revit setter runs.
            set { _scheduleSortGroupField.FieldId = (value as ScheduleFieldIdWrapper).WrappedValue; }
        }

        /// <summary>
        /// Access to Revit property IsValidObject.
        /// </summary>
        public bool IsValidObject
        {
            get { return _scheduleSortGroupField.IsValidObject; }
        }

        /// <summary>
        /// Access to Revit property ShowBlankLine.
        /// </summary>
        public bool ShowBlankLine
        {
            get { return _scheduleSortGroupField.ShowBlankLine; }
            set { _scheduleSortGroupField.ShowBlankLine = value; }
        }

        /// <summary>
        /// Access to Revit property ShowFooter.
        /// </summary>
        public bool ShowFooter
        {
            get { return _scheduleSortGroupField.ShowFooter; }
            set { _scheduleSortGroupField.ShowFooter = value; }
        }

        /// <summary>
        /// Access to Revit property ShowFooterCount.
        /// </summary>
        public bool ShowFooterCount
        {
            get { return _scheduleSortGroupField.ShowFooterCount; }
            set { _scheduleSortGroupField.ShowFooterCount = value; }
        }

        /// <summary>
        /// Access to Revit property ShowFooterTitle.
        /// </summary>
        public bool ShowFooterTitle
        {
            get { return _scheduleSortGroupField.ShowFooterTitle; }
            set { _scheduleSortGroupField.ShowFooterTitle = value; }
        }

        /// <summary>
        /// Access to Revit property ShowHeader.
        /// </summary>
        public bool ShowHeader
        {
            get { return _scheduleSortGroupField.ShowHeader; }
            set { _scheduleSortGroupField.ShowHeader = value; }
        }

        /// <summary>
        /// Access to Revit property SortOrder.
        /// </summary>
        public ScheduleSortOrder SortOrder
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleSortOrder)_scheduleSortGroupField.SortOrder; }
            set { _scheduleSortGroupField.SortOrder = (Autodesk.Revit.DB.ScheduleSortOrder)value; }
        }
    }
}
