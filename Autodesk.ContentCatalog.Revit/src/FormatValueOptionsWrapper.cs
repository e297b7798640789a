/*
 * Adapts a Revit FormatValueOptions to IFormatValueOptions, either creating a new Revit instance
 * or wrapping one it is given. Format options pass through FormatOptionsWrapper in both
 * directions, and the setter casts its argument, so it accepts only that class.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class FormatValueOptionsWrapper : IFormatValueOptions
    {
        private readonly Autodesk.Revit.DB.FormatValueOptions _formatValueOptions;

        public FormatValueOptionsWrapper()
        {
            _formatValueOptions = new Autodesk.Revit.DB.FormatValueOptions();
        }

        public FormatValueOptionsWrapper(Autodesk.Revit.DB.FormatValueOptions formatValueOptions)
        {
            _formatValueOptions = formatValueOptions;
        }

        public Autodesk.Revit.DB.FormatValueOptions WrappedValue => _formatValueOptions;

        public bool AppendUnitSymbol
        {
            get  { return _formatValueOptions.AppendUnitSymbol; }
            set { _formatValueOptions.AppendUnitSymbol = value; }
        }

        /// <summary>
        /// Reports the wrapped Revit object's own validity flag.
        /// </summary>
        public bool IsValidObject => _formatValueOptions.IsValidObject;

        public IFormatOptions GetFormatOptions()
        {
            // Each call wraps the Revit result in a new FormatOptionsWrapper.
            return new FormatOptionsWrapper(_formatValueOptions.GetFormatOptions());
        }

        public void SetFormatOptions(IFormatOptions options)
        {
            _formatValueOptions.SetFormatOptions(((FormatOptionsWrapper)options).WrappedValue);
        }
    }
}
