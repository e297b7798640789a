/*
 * Adapts a Revit Units object to IUnits and IStaticUnits, exposing decimal and digit-grouping
 * settings and format options for each spec. The enum properties convert in both directions by
 * numeric cast, so the catalog enums must match the API values number for number.
 * GetModifiableSpecs and IsModifiableSpec call static API methods and ignore _units.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System.Collections.Generic;
using System.Linq;
using API = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class UnitsWrapper : IUnits, IStaticUnits
    {
        private readonly API.Units _units;

        public UnitsWrapper(API.Units units) => _units = units;

        public DecimalSymbol DecimalSymbol
        {
            // The catalog and API enums are converted by their underlying number, not by name.
            get => (Autodesk.ContentCatalog.RevitCommon.DecimalSymbol)_units.DecimalSymbol;
            set => _units.DecimalSymbol = (Autodesk.Revit.DB.DecimalSymbol)value;
        }

        public DigitGroupingAmount DigitGroupingAmount
        {
            get => (Autodesk.ContentCatalog.RevitCommon.DigitGroupingAmount)_units.DigitGroupingAmount;
            set => _units.DigitGroupingAmount = (Autodesk.Revit.DB.DigitGroupingAmount)value;
        }

        public DigitGroupingSymbol DigitGroupingSymbol
        {
            get => (Autodesk.ContentCatalog.RevitCommon.DigitGroupingSymbol)_units.DigitGroupingSymbol;
            set => _units.DigitGroupingSymbol = (Autodesk.Revit.DB.DigitGroupingSymbol)value;
        }

        public bool IsValidObject => _units.IsValidObject;
        
        /// <summary>
        /// Wraps the options returned for the spec in a new FormatOptionsWrapper.
        /// </summary>
        public IFormatOptions GetFormatOptions(IForgeTypeId specTypeId)
            => new FormatOptionsWrapper(_units.GetFormatOptions(((ForgeTypeIdWrapper) specTypeId).WrappedValue));

        /// <summary>
        /// The options must be a FormatOptionsWrapper so their API object can be passed on.
        /// </summary>
        public void SetFormatOptions(IForgeTypeId specTypeId, IFormatOptions options)
            => _units.SetFormatOptions(((ForgeTypeIdWrapper) specTypeId).WrappedValue,
                ((FormatOptionsWrapper) options).WrappedValue);

        public API.Units WrappedValue => _units;

        /// <summary>
        /// Wraps each modifiable spec id in a new list.
        /// </summary>
        public IList<IForgeTypeId> GetModifiableSpecs()
            => API.Units.GetModifiableSpecs().Select(x => new ForgeTypeIdWrapper(x)).Cast<IForgeTypeId>().ToList();

        public bool IsModifiableSpec(IForgeTypeId specTypeId)
            => API.Units.IsModifiableSpec(((ForgeTypeIdWrapper)specTypeId).WrappedValue);
    }
}
