using RCVT = Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wrapper of SchedulableField class.
    /// </summary>
    public class SchedulableFieldWrapper : ISchedulableField
    {
        /// <summary>
        /// private member
        /// </summary>
        private Autodesk.Revit.DB.SchedulableField _schedulableField;

        /// <summary>
        /// Revit wrapped value
        /// </summary>
        public Autodesk.Revit.DB.SchedulableField WrappedValue => _schedulableField;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="schedulableField"></param>
        public SchedulableFieldWrapper(Autodesk.Revit.DB.SchedulableField schedulableField)
        {
            _schedulableField = schedulableField;
        }

        /// <summary>
        /// Constructor of SchedulableFieldWrapper.
        /// </summary>
        public SchedulableFieldWrapper()
        {
            // Builds a new Revit field, so this wrapper owns it rather than viewing an existing
            // one.
            _schedulableField = new Autodesk.Revit.DB.SchedulableField();
        }

        /// <summary>
        /// Constructor of SchedulableFieldWrapper.
        /// </summary>
        /// <param name="fieldType">The type of schedulable field</param>
        public SchedulableFieldWrapper(ScheduleFieldType fieldType)
        {
            // A numeric cast, so ScheduleFieldType members must match the Revit values.
            _schedulableField = new Autodesk.Revit.DB.SchedulableField((RCVT.ScheduleFieldType)fieldType);
        }

        /// <summary>
        /// Constructor of SchedulableFieldWrapper.
        /// </summary>
        /// <param name="fieldType">A Param ScheduleFieldType</param>
        /// <param name="parameterId">A ParameterId for custom parameter</param>
        public SchedulableFieldWrapper(ScheduleFieldType fieldType, IElementId parameterId)
        {
            // parameterId must be an ElementIdWrapper; other types or null make the cast null and
            // throw.
            _schedulableField = new Autodesk.Revit.DB.SchedulableField((RCVT.ScheduleFieldType)fieldType, ((parameterId as ElementIdWrapper).WrappedValue));
        }

        /// <summary>
        /// Gets or sets the schedule field type.
        /// </summary>
        public ScheduleFieldType FieldType
        {
            get => (ScheduleFieldType)_schedulableField.FieldType;
            // Writes through to the wrapped field at once, with no validation here.
            set => _schedulableField.FieldType = (RCVT.ScheduleFieldType)value;
        }


        /// <summary>
        /// Indicates whether the schedulable field is valid or must be recreated.
        /// </summary>
        public bool IsValidObject { get => _schedulableField.IsValidObject; }

        /// <summary>
        /// Gets or sets the id for a custom parameter.
        /// </summary>
        public IElementId ParameterId
        {
            // Each read gives a new wrapper object.
            get => new ElementIdWrapper(_schedulableField.ParameterId);
            set => _schedulableField.ParameterId = ((value as ElementIdWrapper).WrappedValue);
        }

        /// <summary>
        /// Gets the name of the field for a specified document.
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public string GetName(IDocument document)
        {
            // The name depends on the document passed, which must be a DocumentWrapper.
            return _schedulableField.GetName(((document as DocumentWrapper).WrappedValue));
        }
    }
}
