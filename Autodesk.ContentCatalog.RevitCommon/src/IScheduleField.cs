using System;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Defines the field name, and to a limited extent its behaviors within a ViewSchedule.
    /// We cannot create instances of ScheduleField objects directly - they are useful handles on
    /// ScheduleField objects obtained from ScheduleDefinition objects.
    /// <seealso cref="IScheduleDefinition"/>
    /// </summary>
    ///
    public interface IScheduleField
    {
        /// <summary>
        ///   Returns and sets the heading for the field as it appears in the ViewSchedule.  
        /// A field that is visible in the schedule must have a non-empty column heading  
        /// unless the schedule is part of a Multicategory Schedule.
        /// Unlike Title and Header rows, a hidden field has its column heading property value retained.
        /// </summary>
        ///
        string ColumnHeading { get; set; }

        /// <summary>
        ///   Returns the schedule definition this ScheduleField belongs to.
        /// </summary>
        ///
        IScheduleDefinition Definition { get; }

        /// <summary>
        ///   Gets the field's id.
        /// </summary>
        ///
        IScheduleFieldId FieldId { get; }

        /// <summary>
        ///     Returns the position of this schedule field within its parent definition
        /// </summary>
        ///
        int FieldIndex { get; }

        /// <summary>
        ///   Returns the type of schedulable field represented by this class.
        ///   <seealso cref="IScheduleDefinition.GetSchedulableFields()"/>
        ///   <seealso cref="IScheduleDefinition.AddField(ISchedulableField)"/>  
        ///   <seealso cref="IScheduleDefinition.AddField(ScheduleFieldType, IElementId)"/>
        /// </summary>
        ///
        ScheduleFieldType FieldType { get; }

        /// <summary>
        ///   Returns and sets the grid width. Measured in model units. The grid dictates the width of the 
        /// field in a schedule body. Only schedules of table data can be resized.
        /// </summary>
        ///
        double GridColumnWidth { get; set; }

        /// <summary>
        ///   Reports whether this field represents anything at all.
        ///   will return false in the case of a header or title.
        /// </summary>
        ///
        bool HasSchedulableField { get; }

        /// <summary>
        ///   Returns and sets whether schedule field has totals
        /// </summary>
        ///
        bool HasTotals { get; set; }

        /// <summary>
        ///   Returns and sets the column heading orientation with respect to vertical
        /// </summary>
        ///
        ScheduleHeadingOrientation HeadingOrientation { get; set; }

        /// <summary>
        ///   Returns and sets whether the field's data displays left, right, or is centered in its column.
        /// </summary>
        ///
        ScheduleHorizontalAlignment HorizontalAlignment { get; set; }

        /// <summary>
        ///   Returns true if this schedule field is defined by a formula.
        /// </summary>
        ///
        bool IsCalculatedField { get; }

        /// <summary>
        ///   Returns and sets whether schedule field is hidden
        /// </summary>
        ///
        bool IsHidden { get; set; }

        /// <summary>
        ///   Returns whether this format (if applicable) has been overridden.
        /// </summary>
        ///
        bool IsOverridden { get; }

        /// <summary>
        ///   Returns whether ScheduleField object is valid
        /// </summary>
        ///
        bool IsValidObject { get; }

        /// <summary>
        ///   Returns the parameter ElementId if this schedule field is a parameter, otherwise InvalidElementId
        ///   representing no parameter; see SchedulableField.ParameterId for the list of parameters.
        /// </summary>
        ///
        IElementId ParameterId { get; }

        /// <summary>
        /// Gets and sets the type of field for which percentages are computed.
        /// </summary>
        /// <returns>This field type (percentage of).</returns>
        IScheduleFieldId PercentageBy { get; set; }

        /// <summary>
        ///   Reports what other field this field's total is being computed as a percentage of.
        ///   Not permitted for calculated fields.
        /// </summary>
        ///
        IScheduleFieldId PercentageOf { get; set; }

        /// <summary>
        ///   Returns the view schedule this ScheduleField belongs to.
        /// </summary>
        ///
        IViewSchedule Schedule { get; }

        /// <summary>
        ///   Returns and sets the sheet width. <para />
        /// The sheet width dictates how wide the field's data will appear on the sheet after an extrenal view schedule has undergone
        /// length conversion. It is measured in model units.
        /// </summary>
        ///
        double SheetColumnWidth { get; set; }

        /// <summary>
        ///   Returns and sets whether schedule field has totals
        /// </summary>
        ///
        bool TotalByAssemblyType { get; set; }

        /// <summary>
        ///   Get unit information for a field.
        /// </summary>
        ///
        [Obsolete("Use GetSpecTypeId")]
        Autodesk.ContentCatalog.RevitCommon.Enums.UnitType UnitType { get; }

        /// <summary>
        ///   Returns field SpecTypeId type.
        /// </summary>
        ///
        IForgeTypeId GetSpecTypeId();

        /// <summary>
        ///   Can this schedule field display totals?
        /// </summary>
        ///
        bool CanTotal();

        /// <summary>
        /// Can total by Assembly Type?
        /// When Total by Assembly Type is Yes, Revit totals elements with the same type or assembly type.
        /// </summary>
        bool CanTotalByAssemblyType();

        /// <summary>
        ///   Returns true if the proposed formula would create circular references.
        ///   Method will return false for all non calculated fields.
        /// </summary>
        /// <param name="fieldId">The FieldId of the proposed references formula.</param>
        ///
        /// <seealso cref="IScheduleField.IsCalculatedField"/>
        ///
        bool CreatesCircularReferences(IScheduleFieldId fieldId);

        /// <summary>
        ///   Gets the name of this schedule field.
        /// </summary>
        ///
        string GetName();

        /// <summary>
        ///   The associated schedulable item.
        /// <para />Returns the full information on what this field represents and how the data
        ///   will be extracted and concatenated.
        /// <para />This may differ from the schedulable fields fo this schedule's definition.
        /// </summary>
        ///
        /// <returns>The corresponding schedulable field.</returns>
        ///
        ISchedulableField GetSchedulableField();

        /// <summary>
        /// Returns the field's format to the default, which clears IsOverridden.
        /// </summary>
        void ResetOverride();
    }
}
