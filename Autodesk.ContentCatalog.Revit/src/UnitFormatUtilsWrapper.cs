/*
 * Forwards unit formatting and parsing to the static Revit UnitFormatUtils methods. It unwraps
 * units, spec ids and option objects by casting them to their wrapper classes. The class holds no
 * state, so any instance gives the same results.
 */
using Autodesk.ContentCatalog.RevitCommon;
using DB = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class UnitFormatUtilsWrapper : IUnitFormatUtils
    {
        /// <summary>
        /// Turns a number into text for the given spec using the unit settings; forEditing is
        /// passed straight to the API.
        /// </summary>
        public string Format(IUnits units, IForgeTypeId specTypeId, double value, bool forEditing)
            => DB.UnitFormatUtils.Format(((UnitsWrapper)units).WrappedValue, ((ForgeTypeIdWrapper)specTypeId).WrappedValue, value, forEditing);

        /// <summary>
        /// The options must be a FormatValueOptionsWrapper, or the cast throws before any
        /// formatting is done.
        /// </summary>
        public string Format(IUnits units, IForgeTypeId specTypeId, double value, bool forEditing,
            IFormatValueOptions formatValueOptions)
            => DB.UnitFormatUtils.Format(((UnitsWrapper)units).WrappedValue, ((ForgeTypeIdWrapper)specTypeId).WrappedValue, value, forEditing, ((FormatValueOptionsWrapper)formatValueOptions).WrappedValue);

        /// <summary>
        /// Returns the API's success flag and passes its parsed number back through value.
        /// </summary>
        public bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse, out double value)
            => DB.UnitFormatUtils.TryParse(((UnitsWrapper)units).WrappedValue, ((ForgeTypeIdWrapper)specTypeId).WrappedValue, stringToParse, out value);

        /// <summary>
        /// The parsing options must be a ValueParsingOptionsWrapper.
        /// </summary>
        public bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse,
            IValueParsingOptions valueParsingOptions, out double value)
            => DB.UnitFormatUtils.TryParse(((UnitsWrapper)units).WrappedValue, ((ForgeTypeIdWrapper)specTypeId).WrappedValue, stringToParse, ((ValueParsingOptionsWrapper)valueParsingOptions).WrappedValue, out value);

        /// <summary>
        /// Also passes back the API's message text through message.
        /// </summary>
        public bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse, out double value,
            out string message)
            => DB.UnitFormatUtils.TryParse(((UnitsWrapper)units).WrappedValue, ((ForgeTypeIdWrapper)specTypeId).WrappedValue, stringToParse, out value, out message);

        public bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse,
            IValueParsingOptions valueParsingOptions, out double value,
            out string message)
            => DB.UnitFormatUtils.TryParse(((UnitsWrapper)units).WrappedValue, ((ForgeTypeIdWrapper)specTypeId).WrappedValue, stringToParse, ((ValueParsingOptionsWrapper)valueParsingOptions).WrappedValue, out value, out message);
    }
}
