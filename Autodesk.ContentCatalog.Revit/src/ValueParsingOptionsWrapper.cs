/*
 * Adapts Revit's ValueParsingOptions to IValueParsingOptions, either creating a fresh options
 * object or wrapping a given one. Format options and allowed values pass through in both
 * directions.
 */
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ValueParsingOptionsWrapper : RevitCommon.IValueParsingOptions
    {
        private readonly ValueParsingOptions _valueParsingOptions;

        public ValueParsingOptionsWrapper()
        {
            _valueParsingOptions = new ValueParsingOptions();
        }

        public ValueParsingOptionsWrapper(ValueParsingOptions valueParsingOptions)
        {
            _valueParsingOptions = valueParsingOptions;
        }

        public ValueParsingOptions WrappedValue => _valueParsingOptions;


        public RevitCommon.IFormatOptions GetFormatOptions()
        {
            return new FormatOptionsWrapper(_valueParsingOptions.GetFormatOptions());
        }

        public void SetFormatOptions(RevitCommon.IFormatOptions options)
        {
            // The argument must be a FormatOptionsWrapper; any other type makes the cast null, and
            // the unwrap then throws.
            _valueParsingOptions.SetFormatOptions((options as FormatOptionsWrapper).WrappedValue);
        }

        public RevitCommon.AllowedValues AllowedValues
        {
            // The enum casts keep the integer value, so both AllowedValues enums must give their
            // members the same numbers.
            get => (Autodesk.ContentCatalog.RevitCommon.AllowedValues)_valueParsingOptions.AllowedValues;
            set => _valueParsingOptions.AllowedValues = (Autodesk.Revit.DB.AllowedValues)value;
        }

        public bool IsValidObject => _valueParsingOptions.IsValidObject;
    }
}
