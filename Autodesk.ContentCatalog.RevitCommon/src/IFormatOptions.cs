/*
 * Value-formatting settings: accuracy, rounding method, suppression of leading zeros, trailing
 * zeros and spaces, digit grouping, plus prefix and a use-default flag. The unit and the unit
 * symbol each appear twice, as an obsolete enum property and as a newer get/set method pair taking
 * IForgeTypeId. Code that moves off the enums should switch to these method pairs.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IFormatOptions
    {
        double Accuracy { get; set; }
        /// <summary>
        /// Use GetUnitTypeId() and SetUnitTypeId()
        /// </summary>
        [Obsolete("Use GetUnitTypeId() and SetUnitTypeId()")]
        DisplayUnitType DisplayUnits { get; set; }

        IForgeTypeId GetUnitTypeId();
        void SetUnitTypeId(IForgeTypeId unitTypeId);

        RoundingMethod RoundingMethod { get; set; }
        bool SuppressLeadingZeros { get; set; }
        bool SuppressSpaces { get; set; }
        bool SuppressTrailingZeros { get; set; }
        /// <summary>
        /// Use GetSymbolTypeId() and SetSymbolTypeId()
        /// </summary>
        [Obsolete("Use GetSymbolTypeId() and SetSymbolTypeId()")]
        UnitSymbolType UnitSymbol { get; set; }

        IForgeTypeId GetSymbolTypeId();
        void SetSymbolTypeId(IForgeTypeId symbolTypeId);

        bool UseDefault { get; set; }
        bool UseDigitGrouping { get; set; }
        bool UsePlusPrefix { get; set; }
    }
}
