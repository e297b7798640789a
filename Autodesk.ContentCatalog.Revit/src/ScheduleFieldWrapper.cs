/*
 * Adapts a Revit ScheduleField to IScheduleField by forwarding each property and method to the
 * field stored in _scheduleField. Related objects (definition, field ids, parameter id, schedule,
 * schedulable field, spec type id) are wrapped anew on each read. Field ids coming back in are
 * unwrapped by casting them to ScheduleFieldIdWrapper. Enums are converted to and from the
 * RevitCommon enums by numeric casts, and HasTotals maps a boolean onto Revit's field display
 * type.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;
using ScheduleFieldType = Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleFieldType;
using UnitType = Autodesk.ContentCatalog.RevitCommon.Enums.UnitType;
using ScheduleHeadingOrientation = Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleHeadingOrientation;
using ScheduleHorizontalAlignment = Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleHorizontalAlignment;
using Autodesk.ContentCatalog.RevitCommon.Helpers;

namespace Autodesk.ContentCatalog.Revit
{
    public class ScheduleFieldWrapper : IScheduleField
    {
        ScheduleField _scheduleField;
        public ScheduleFieldWrapper(ScheduleField scheduleField)
        {
            _scheduleField = scheduleField;
        }
        public ScheduleField WrappedValue { get { return _scheduleField; } }

        public string ColumnHeading
        {
            get { return _scheduleField.ColumnHeading; }
            set { _scheduleField.ColumnHeading = value; }
        }

        public IScheduleDefinition Definition
        {
            get { return new ScheduleDefinitionWrapper(_scheduleField.Definition); }
        }

        public IScheduleFieldId FieldId
        {
            get { return new ScheduleFieldIdWrapper(_scheduleField.FieldId); }
        }

        public int FieldIndex
        {
            get { return _scheduleField.FieldIndex; }
        }

        public ScheduleFieldType FieldType
        {
            // Numeric cast from the Revit enum, correct only while both enums share underlying
            // values.
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleFieldType)_scheduleField.FieldType; }
        }

        public double GridColumnWidth
        {
            get { return _scheduleField.GridColumnWidth; }
            set { _scheduleField.GridColumnWidth = value; }
        }

        public bool HasSchedulableField
        {
            get { return _scheduleField.HasSchedulableField; }
        }

        public bool IsCalculatedField
        {
            get { return _scheduleField.IsCalculatedField; }
        }

        public bool IsOverridden
        {
            get { return _scheduleField.IsOverridden; }
        }

        public bool IsValidObject
        {
            get { return _scheduleField.IsValidObject; }
        }
        [Obsolete("Use GetSpecTypeId")]
        public UnitType UnitType
        {
           // Reads the spec type id string and converts it with UnitsHelper.SpecToUnit, while
           // GetSpecTypeId returns the spec id itself wrapped in ForgeTypeIdWrapper.
           get { return UnitsHelper.SpecToUnit(_scheduleField.GetSpecTypeId().TypeId); }
        }
        public IForgeTypeId GetSpecTypeId()
        {
            return new ForgeTypeIdWrapper(_scheduleField.GetSpecTypeId());
        }

        public void ResetOverride()
        {
            _scheduleField.ResetOverride();
        }
        public bool HasTotals
        {
            // Only the Totals display type reads as true; Standard or any min/max display type
            // reads as false.
            get { return _scheduleField.DisplayType == Autodesk.Revit.DB.ScheduleFieldDisplayType.Totals; }
            // Writing true sets Totals and writing false always sets Standard, so a field showing
            // a min or max value loses that setting when HasTotals is set to false.
            set { _scheduleField.DisplayType = value?Autodesk.Revit.DB.ScheduleFieldDisplayType.Totals:Autodesk.Revit.DB.ScheduleFieldDisplayType.Standard; }
        }

        public ScheduleHeadingOrientation HeadingOrientation
        {
            get
            {
                return (Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleHeadingOrientation)_scheduleField.HeadingOrientation;
            }
            set
            {
                // Same numeric cast in reverse; a RevitCommon value with no Revit counterpart is
                // cast to an undefined Revit value.
                _scheduleField.HeadingOrientation= (Autodesk.Revit.DB.ScheduleHeadingOrientation)value;
            }
        }

        public ScheduleHorizontalAlignment HorizontalAlignment
        {
            get
            {
                return (Autodesk.ContentCatalog.RevitCommon.Enums.ScheduleHorizontalAlignment)_scheduleField.HorizontalAlignment;
            }
            set
            {
                _scheduleField.HorizontalAlignment = (Autodesk.Revit.DB.ScheduleHorizontalAlignment)value;
            }
        }

        public bool IsHidden
        {
            get
            {
                return _scheduleField.IsHidden;
            }

            set
            {
                _scheduleField.IsHidden = value;
            }
        }

        public IElementId ParameterId
        {
             get { return new ElementIdWrapper(_scheduleField.ParameterId); }
        }

        public IScheduleFieldId PercentageBy
        {
            get
            {
                return new ScheduleFieldIdWrapper(_scheduleField.PercentageBy);
            }

            set
            {
                // value must be a ScheduleFieldIdWrapper: any other type, or null, makes the
                // as-cast null, and reading WrappedValue then throws NullReferenceException before
                // Revit is called.
                _scheduleField.PercentageBy =(value as ScheduleFieldIdWrapper).WrappedValue;
            }
        }

        public IScheduleFieldId PercentageOf
        {
            get
            {
                return new ScheduleFieldIdWrapper(_scheduleField.PercentageOf);
            }

            set
            {
                // Same unwrapping rule as PercentageBy.
                _scheduleField.PercentageOf = (value as ScheduleFieldIdWrapper).WrappedValue;
            }
        }

        public IViewSchedule Schedule
        {
             get { return new ViewScheduleWrapper(_scheduleField.Schedule); }
        }

        public double SheetColumnWidth
        {
            get
            {
                return _scheduleField.SheetColumnWidth;
            }

            set
            {
                _scheduleField.SheetColumnWidth = value;
            }
        }

        public bool TotalByAssemblyType
        {
            get
            {
                return _scheduleField.TotalByAssemblyType;
            }

            set
            {
                _scheduleField.TotalByAssemblyType = value;
            }
        }

        public bool CanTotal()
        {
            return _scheduleField.CanTotal();
        }

        public bool CanTotalByAssemblyType()
        {
            return _scheduleField.CanTotalByAssemblyType();
        }

        public bool CreatesCircularReferences(IScheduleFieldId fieldId)
        {
            // fieldId follows the same ScheduleFieldIdWrapper rule as the percentage setters.
            return _scheduleField.CreatesCircularReferences((fieldId as ScheduleFieldIdWrapper).WrappedValue);
        }

        public string GetName()
        {
            return _scheduleField.GetName();
        }

        public ISchedulableField GetSchedulableField()
        {
            return new SchedulableFieldWrapper(_scheduleField.GetSchedulableField());
        }
    }
}
