/*
 * Adapts a Revit FormatOptions to IFormatOptions, forwarding every property get and set to the one
 * wrapped object, so changes made through the wrapper alter that Revit instance. Unit and symbol
 * identifiers cross the boundary as ForgeTypeIdWrapper: getters wrap the Revit result, and setters
 * unwrap it by casting, so they accept only that class. Two obsolete properties translate between
 * the DisplayUnitType and UnitSymbolType enums and type-id strings through UnitsHelper.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using System;

namespace Autodesk.ContentCatalog.Revit
{
    public class FormatOptionsWrapper : IFormatOptions
    {
        private Autodesk.Revit.DB.FormatOptions _formatOptions;

        public FormatOptionsWrapper(Autodesk.Revit.DB.FormatOptions formatOptions)
        {
            _formatOptions = formatOptions;
        }

        public Autodesk.Revit.DB.FormatOptions WrappedValue => _formatOptions;

        public double Accuracy { get { return _formatOptions.Accuracy;  } set { _formatOptions.Accuracy = value;  } }

        [Obsolete("Use GetUnitTypeId() and SetUnitTypeId()")]
        public DisplayUnitType DisplayUnits { get { return UnitsHelper.UnitToDisplayUnit(_formatOptions.GetUnitTypeId().TypeId); } set { _formatOptions.SetUnitTypeId(new Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.DisplayUnitToUnit(value))); } }

        public IForgeTypeId GetUnitTypeId()
        {
            // Each call builds a new wrapper around the identifier Revit returns.
            return new ForgeTypeIdWrapper(_formatOptions.GetUnitTypeId());
        }

        public void SetUnitTypeId(IForgeTypeId unitTypeId)
        {
            _formatOptions.SetUnitTypeId(((ForgeTypeIdWrapper)unitTypeId).WrappedValue);
        }

        /// <summary>
        /// The cast in each direction maps enum members by their underlying number, not by name.
        /// </summary>
        public RoundingMethod RoundingMethod { get { return (RoundingMethod)_formatOptions.RoundingMethod; } set { _formatOptions.RoundingMethod = (Autodesk.Revit.DB.RoundingMethod)value;  } }

        public bool SuppressLeadingZeros { get { return _formatOptions.SuppressLeadingZeros; } set { _formatOptions.SuppressLeadingZeros = value;  } }

        public bool SuppressSpaces { get { return _formatOptions.SuppressSpaces; } set { _formatOptions.SuppressSpaces = value;  } }

        public bool SuppressTrailingZeros { get { return _formatOptions.SuppressTrailingZeros; } set { _formatOptions.SuppressTrailingZeros = value;  } }

        [Obsolete("Use GetSymbolTypeId")]
        public UnitSymbolType UnitSymbol { get { return UnitsHelper.SymbolToUnitSymbol(_formatOptions.GetSymbolTypeId().TypeId); } set { _formatOptions.SetSymbolTypeId(new Autodesk.Revit.DB.ForgeTypeId(UnitsHelper.UnitSymbolToSymbol(value))); } }

        public IForgeTypeId GetSymbolTypeId()
        {
            return new ForgeTypeIdWrapper(_formatOptions.GetSymbolTypeId());
        }

        /// <summary>
        /// The argument becomes the symbol identifier and must be a ForgeTypeIdWrapper for the cast
        /// to succeed.
        /// </summary>
        public void SetSymbolTypeId(IForgeTypeId unitTypeId)
        {
            _formatOptions.SetSymbolTypeId(((ForgeTypeIdWrapper)unitTypeId).WrappedValue);
        }

        public bool UseDefault { get { return _formatOptions.UseDefault; } set { _formatOptions.UseDefault = value; } }

        public bool UseDigitGrouping { get { return _formatOptions.UseDigitGrouping; } set { _formatOptions.UseDigitGrouping = value; } }

        public bool UsePlusPrefix { get { return _formatOptions.UsePlusPrefix; } set { _formatOptions.UsePlusPrefix = value; } }

    }
}
