/*
 * Exposes Prefix, Suffix and StartNumber of a Revit NumericRevisionSettings object through
 * INumericRevisionSettings. Each getter and setter reads or writes the wrapped object directly,
 * and the wrapper keeps no copy of these values of its own.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class NumericRevisionSettingsWrapper : INumericRevisionSettings
    {
        private global::Autodesk.Revit.DB.NumericRevisionSettings _numericRevisionSettings;

        public NumericRevisionSettingsWrapper(global::Autodesk.Revit.DB.NumericRevisionSettings numericRevisionSettings)
        {
            _numericRevisionSettings = numericRevisionSettings;
        }

        public global::Autodesk.Revit.DB.NumericRevisionSettings WrappedValue => _numericRevisionSettings;

        /// <summary>
        /// None of these setters checks its value here; whatever is assigned, including null
        /// strings or any integer, goes unchanged to the Revit object.
        /// </summary>
        public string Prefix
        {
            get => _numericRevisionSettings.Prefix;
            set => _numericRevisionSettings.Prefix = value;
        }

        public string Suffix
        {
            get => _numericRevisionSettings.Suffix;
            set => _numericRevisionSettings.Suffix = value;
        }

        public int StartNumber
        {
            get => _numericRevisionSettings.StartNumber;
            set => _numericRevisionSettings.StartNumber = value;
        }
    }
}
