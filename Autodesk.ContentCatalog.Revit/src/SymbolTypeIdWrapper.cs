using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Defines a unit symbol type id for a given top level specification type id.
    /// </summary>
    public class SymbolTypeIdWrapper : ISymbolTypeId
    {
        /// <summary>
        /// Measurement symbol for acres.
        /// </summary>
        public IForgeTypeId Acres => new ForgeTypeIdWrapper("autodesk.unit.symbol:acres-1.0.1");

        /// <summary>
        /// Measurement symbol for amperes.
        /// </summary>
        public IForgeTypeId Ampere => new ForgeTypeIdWrapper("autodesk.unit.symbol:ampere-1.0.0");

        /// <summary>
        /// Measurement symbol for atmospheres.
        /// </summary>
        public IForgeTypeId Atm => new ForgeTypeIdWrapper("autodesk.unit.symbol:atm-1.0.1");

        /// <summary>
        /// Measurement symbol for thai bahts.
        /// </summary>
        public IForgeTypeId Baht => new ForgeTypeIdWrapper("autodesk.unit.symbol:baht-1.0.0");

        /// <summary>
        /// Measurement symbol for bars.
        /// </summary>
        public IForgeTypeId Bar => new ForgeTypeIdWrapper("autodesk.unit.symbol:bar-1.0.1");

        /// <summary>
        /// Measurement symbol for British thermal units.
        /// </summary>
        public IForgeTypeId Btu => new ForgeTypeIdWrapper("autodesk.unit.symbol:btu-1.0.1");

        /// <summary>
        /// Measurement symbol for British thermal units per degree Fahrenheit.
        /// </summary>
        public IForgeTypeId BtuPerDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerDegreeF-1.0.1");

        /// <summary>
        /// Measurement symbol for British thermal units per square foot degree Fahrenheit.
        /// </summary>
        public IForgeTypeId BtuPerFtSup2DegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerFtSup2DegreeF-1.0.0");

        /// <summary>
        /// Measurement symbol for British thermal units per hour.
        /// </summary>
        public IForgeTypeId BtuPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerH-1.0.1");

        /// <summary>
        /// Measurement symbol for British thermal units per hour foot degree Fahrenheit.
        /// </summary>
        public IForgeTypeId BtuPerHFtDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerHFtDegreeF-1.0.1");

        /// <summary>
        /// Measurement symbol for British thermal units per hour square foot.
        /// </summary>
        public IForgeTypeId BtuPerHFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerHFtSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for British thermal units per hour square foot degree Fahrenheit.
        /// </summary>
        public IForgeTypeId BtuPerHFtSup2DegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerHFtSup2DegreeF-1.0.1");

        /// <summary>
        /// Measurement symbol for British thermal units per hour cubic foot.
        /// </summary>
        public IForgeTypeId BtuPerHFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerHFtSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for British thermal units per pound.
        /// </summary>
        public IForgeTypeId BtuPerLb => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerLb-1.0.1");

        /// <summary>
        /// Measurement symbol for British thermal units per pound degree Fahrenheit.
        /// </summary>
        public IForgeTypeId BtuPerLbDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerLbDegreeF-1.0.1");

        /// <summary>
        /// Measurement symbol for British thermal units per second.
        /// </summary>
        public IForgeTypeId BtuPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:btuPerS-1.0.1");

        /// <summary>
        /// Measurement symbol for small calories.
        /// </summary>
        public IForgeTypeId Cal => new ForgeTypeIdWrapper("autodesk.unit.symbol:cal-1.0.1");

        /// <summary>
        /// Measurement symbol for small calories per second.
        /// </summary>
        public IForgeTypeId CalPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:calPerS-1.0.1");

        /// <summary>
        /// Measurement symbol for candela.
        /// </summary>
        public IForgeTypeId Cd => new ForgeTypeIdWrapper("autodesk.unit.symbol:cd-1.0.0");

        /// <summary>
        /// Measurement symbol for candela per square foot.
        /// </summary>
        public IForgeTypeId CdPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cdPerFtSup2-1.0.0");

        /// <summary>
        /// Measurement symbol for candela per square meter.
        /// </summary>
        public IForgeTypeId CdPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cdPerMSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic foot, alternative notation for "ft3".
        /// </summary>
        public IForgeTypeId Cf => new ForgeTypeIdWrapper("autodesk.unit.symbol:cf-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic foot per hour.
        /// </summary>
        public IForgeTypeId Cfh => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfh-1.0.0");

        /// <summary>
        /// Measurement symbol for cubic foot per minute.
        /// </summary>
        public IForgeTypeId Cfm => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfm-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic foot per minute per cubic foot.
        /// </summary>
        public IForgeTypeId CfmPerCf => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfmPerCf-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic feet per minute per square foot.
        /// </summary>
        public IForgeTypeId CfmPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfmPerFtSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic feet per minute per cubic foot.
        /// </summary>
        public IForgeTypeId CfmPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfmPerFtSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic foot per minute per square foot.
        /// </summary>
        public IForgeTypeId CfmPerSf => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfmPerSf-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic foot per minute per ton refrigeration.
        /// </summary>
        public IForgeTypeId CfmPerTon => new ForgeTypeIdWrapper("autodesk.unit.symbol:cfmPerTon-1.0.1");

        /// <summary>
        /// Measurement symbol for Chinese Hong Kong dollars.
        /// </summary>
        public IForgeTypeId ChineseHongKongDollar => new ForgeTypeIdWrapper("autodesk.unit.symbol:chineseHongKongDollar-1.0.0");

        /// <summary>
        /// Measurement symbol for centimeters.
        /// </summary>
        public IForgeTypeId Cm => new ForgeTypeIdWrapper("autodesk.unit.symbol:cm-1.0.1");

        /// <summary>
        /// Measurement symbol for square centimeters.
        /// </summary>
        public IForgeTypeId CmCaret2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmCaret2-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic centimeters.
        /// </summary>
        public IForgeTypeId CmCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmCaret3-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic meters per hour.
        /// </summary>
        public IForgeTypeId Cmh => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmh-1.0.1");

        /// <summary>
        /// Measurement symbol for centimeters per minute.
        /// </summary>
        public IForgeTypeId CmPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmPerMin-1.0.1");

        /// <summary>
        /// Measurement symbol for centimeters per second.
        /// </summary>
        public IForgeTypeId Cms => new ForgeTypeIdWrapper("autodesk.unit.symbol:cms-1.0.1");

        /// <summary>
        /// Measurement symbol for square centimeters.
        /// </summary>
        public IForgeTypeId CmSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for square centimeters per meter.
        /// </summary>
        public IForgeTypeId CmSup2PerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmSup2PerM-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic centimeters. Each read builds a new wrapper, so callers
        /// should compare these by identifier text rather than by reference.
        /// </summary>
        public IForgeTypeId CmSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for centimeters raised to the power of four.
        /// </summary>
        public IForgeTypeId CmSup4 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmSup4-1.0.1");

        /// <summary>
        /// Measurement symbol for centimeters raised to the power of six.
        /// </summary>
        public IForgeTypeId CmSup6 => new ForgeTypeIdWrapper("autodesk.unit.symbol:cmSup6-1.0.1");

        /// <summary>
        /// Measurement symbol for a single colon.
        /// </summary>
        public IForgeTypeId Colon1 => new ForgeTypeIdWrapper("autodesk.unit.symbol:colon1-1.0.0");

        /// <summary>
        /// Measurement symbol for ten colons.
        /// </summary>
        public IForgeTypeId Colon10 => new ForgeTypeIdWrapper("autodesk.unit.symbol:colon10-1.0.1");

        /// <summary>
        /// Measurement symbol for dozen colons.
        /// </summary>
        public IForgeTypeId Colon12 => new ForgeTypeIdWrapper("autodesk.unit.symbol:colon12-1.0.1");

        /// <summary>
        /// Measurement symbol for centipoises.
        /// </summary>
        public IForgeTypeId CP => new ForgeTypeIdWrapper("autodesk.unit.symbol:cP-1.0.1");

        /// <summary>
        /// Measurement symbol for cycles per second.
        /// </summary>
        public IForgeTypeId Cps => new ForgeTypeIdWrapper("autodesk.unit.symbol:cps-1.0.1");

        /// <summary>
        /// Measurement symbol for custom units.
        /// </summary>
        public IForgeTypeId Custom => new ForgeTypeIdWrapper("autodesk.unit.symbol:custom-1.0.0");

        /// <summary>
        /// Measurement symbol for cubic yard.
        /// </summary>
        public IForgeTypeId Cy => new ForgeTypeIdWrapper("autodesk.unit.symbol:cy-1.0.1");

        /// <summary>
        /// Measurement symbol for decanewtons.
        /// </summary>
        public IForgeTypeId DaN => new ForgeTypeIdWrapper("autodesk.unit.symbol:daN-1.0.1");

        /// <summary>
        /// Measurement symbol for decanewton meters.
        /// </summary>
        public IForgeTypeId DaNDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:daNDashM-1.0.1");

        /// <summary>
        /// Measurement symbol for decanewton meters per meter.
        /// </summary>
        public IForgeTypeId DaNDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:daNDashMPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for decanewton per meter.
        /// </summary>
        public IForgeTypeId DaNPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:daNPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for decanewtons per square meter.
        /// </summary>
        public IForgeTypeId DaNPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:daNPerMSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for degree.
        /// </summary>
        public IForgeTypeId Degree => new ForgeTypeIdWrapper("autodesk.unit.symbol:degree-1.0.1");

        /// <summary>
        /// Measurement symbol for degrees Celsius.
        /// </summary>
        public IForgeTypeId DegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeC-1.0.1");

        /// <summary>
        /// Measurement symbol for degree Celsius interval.
        /// </summary>
        public IForgeTypeId DegreeCInterval => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeCInterval-1.0.1");

        /// <summary>
        /// Measurement symbol for degrees Fahrenheit.
        /// </summary>
        public IForgeTypeId DegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeF-1.0.1");

        /// <summary>
        /// Measurement symbol for degree Fahrenheit interval.
        /// </summary>
        public IForgeTypeId DegreeFInterval => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeFInterval-1.0.1");

        /// <summary>
        /// Measurement symbol for degree Rankine.
        /// </summary>
        public IForgeTypeId DegreeR => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeR-1.0.1");

        /// <summary>
        /// Measurement symbol for degree Rankine interval.
        /// </summary>
        public IForgeTypeId DegreeRInterval => new ForgeTypeIdWrapper("autodesk.unit.symbol:degreeRInterval-1.0.1");

        /// <summary>
        /// Measurement symbol for delta degrees Celsius.
        /// </summary>
        public IForgeTypeId DeltaDegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:deltaDegreeC-1.0.1");

        /// <summary>
        /// Measurement symbol for delta degrees Fahrenheit.
        /// </summary>
        public IForgeTypeId DeltaDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:deltaDegreeF-1.0.1");

        /// <summary>
        /// Measurement symbol for delta degrees Rankine.
        /// </summary>
        public IForgeTypeId DeltaDegreeR => new ForgeTypeIdWrapper("autodesk.unit.symbol:deltaDegreeR-1.0.1");

        /// <summary>
        /// Measurement symbol for delta Kelvin.
        /// </summary>
        public IForgeTypeId DeltaK => new ForgeTypeIdWrapper("autodesk.unit.symbol:deltaK-1.0.0");

        /// <summary>
        /// Measurement symbol for decimeters.
        /// </summary>
        public IForgeTypeId Dm => new ForgeTypeIdWrapper("autodesk.unit.symbol:dm-1.0.1");

        /// <summary>
        /// Measurement symbol for dollar per British thermal unit per hour.
        /// </summary>
        public IForgeTypeId DollarHPerBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarHPerBtu-1.0.1");

        /// <summary>
        /// Measurement symbol for dollar per British thermal unit.
        /// </summary>
        public IForgeTypeId DollarPerBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarPerBtu-1.0.1");

        /// <summary>
        /// Measurement symbol for dollars per square foot.
        /// </summary>
        public IForgeTypeId DollarPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarPerFtSup2-1.0.2");

        /// <summary>
        /// Measurement symbol for dollars per square meter.
        /// </summary>
        public IForgeTypeId DollarPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarPerMSup2-1.0.2");

        /// <summary>
        /// Measurement symbol for dollars per watt.
        /// </summary>
        public IForgeTypeId DollarPerW => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarPerW-1.0.1");

        /// <summary>
        /// Measurement symbol for dollars per watt hour.
        /// </summary>
        public IForgeTypeId DollarPerWH => new ForgeTypeIdWrapper("autodesk.unit.symbol:dollarPerWH-1.0.1");

        /// <summary>
        /// Measurement symbol for vietnamese dongs.
        /// </summary>
        public IForgeTypeId Dong => new ForgeTypeIdWrapper("autodesk.unit.symbol:dong-1.0.0");

        /// <summary>
        /// Measurement symbol for euros with prefix placement.
        /// </summary>
        public IForgeTypeId EuroPrefix => new ForgeTypeIdWrapper("autodesk.unit.symbol:euroPrefix-1.0.0");

        /// <summary>
        /// Measurement symbol for euros with suffix placement.
        /// </summary>
        public IForgeTypeId EuroSuffix => new ForgeTypeIdWrapper("autodesk.unit.symbol:euroSuffix-1.0.0");

        /// <summary>
        /// Measurement symbol for foot-candle.
        /// </summary>
        public IForgeTypeId Fc => new ForgeTypeIdWrapper("autodesk.unit.symbol:fc-1.0.1");

        /// <summary>
        /// Measurement symbol for feet of water.
        /// </summary>
        public IForgeTypeId FeetOfWater => new ForgeTypeIdWrapper("autodesk.unit.symbol:feetOfWater-1.0.1");

        /// <summary>
        /// Measurement symbol for feet of water per 100 foot.
        /// </summary>
        public IForgeTypeId FeetOfWaterPer100ft => new ForgeTypeIdWrapper("autodesk.unit.symbol:feetOfWaterPer100ft-1.0.1");

        /// <summary>
        /// Measurement symbol for foot-Lambert.
        /// </summary>
        public IForgeTypeId FL => new ForgeTypeIdWrapper("autodesk.unit.symbol:fL-1.0.1");

        /// <summary>
        /// Measurement symbol for foot-lambert.
        /// </summary>
        public IForgeTypeId FlLowercase => new ForgeTypeIdWrapper("autodesk.unit.symbol:flLowercase-1.0.1");

        /// <summary>
        /// Measurement symbol for footSingleQuote.
        /// </summary>
        public IForgeTypeId FootSingleQuote => new ForgeTypeIdWrapper("autodesk.unit.symbol:footSingleQuote-1.0.1");

        /// <summary>
        /// Measurement symbol for feet per minute.
        /// </summary>
        public IForgeTypeId Fpm => new ForgeTypeIdWrapper("autodesk.unit.symbol:fpm-1.0.1");

        /// <summary>
        /// Measurement symbol for foot per second.
        /// </summary>
        public IForgeTypeId Fps => new ForgeTypeIdWrapper("autodesk.unit.symbol:fps-1.0.1");

        /// <summary>
        /// Measurement symbol for feet.
        /// </summary>
        public IForgeTypeId Ft => new ForgeTypeIdWrapper("autodesk.unit.symbol:ft-1.0.1");

        /// <summary>
        /// Measurement symbol for foot-candle.
        /// </summary>
        public IForgeTypeId Ftc => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftc-1.0.1");

        /// <summary>
        /// Measurement symbol for square feet.
        /// </summary>
        public IForgeTypeId FtCaret2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftCaret2-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic feet.
        /// </summary>
        public IForgeTypeId FtCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftCaret3-1.0.1");

        /// <summary>
        /// Measurement symbol for feet of water.
        /// </summary>
        public IForgeTypeId FtH2O => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftH2O-1.0.1");

        /// <summary>
        /// Measurement symbol for feet of water per 100 foot.
        /// </summary>
        public IForgeTypeId FtH2OPer100ft => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftH2OPer100ft-1.0.1");

        /// <summary>
        /// Measurement symbol for foot-lambert.
        /// </summary>
        public IForgeTypeId FtL => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftL-1.0.1");

        /// <summary>
        /// Measurement symbol for feet of water.
        /// </summary>
        public IForgeTypeId FtOfWater => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftOfWater-1.0.1");

        /// <summary>
        /// Measurement symbol for feet of water per 100 feet.
        /// </summary>
        public IForgeTypeId FtOfWaterPer100ft => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftOfWaterPer100ft-1.0.1");

        /// <summary>
        /// Measurement symbol for feet per kip.
        /// </summary>
        public IForgeTypeId FtPerKip => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftPerKip-1.0.0");

        /// <summary>
        /// Measurement symbol for feet per minute.
        /// </summary>
        public IForgeTypeId FtPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftPerMin-1.0.1");

        /// <summary>
        /// Measurement symbol for feet per second.
        /// </summary>
        public IForgeTypeId FtPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftPerS-1.0.1");

        /// <summary>
        /// Measurement symbol for feet per second squared.
        /// </summary>
        public IForgeTypeId FtPerSSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftPerSSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for square feet.
        /// </summary>
        public IForgeTypeId FtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for square foot hours per kilo-British thermal unit.
        /// </summary>
        public IForgeTypeId FtSup2HPerKbtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2HPerKbtu-1.0.1");

        /// <summary>
        /// Measurement symbol for square foot per foot.
        /// </summary>
        public IForgeTypeId FtSup2PerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2PerFt-1.0.1");

        /// <summary>
        /// Measurement symbol for square foot per kip.
        /// </summary>
        public IForgeTypeId FtSup2PerKip => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2PerKip-1.0.1");

        /// <summary>
        /// Measurement symbol for square foot per megaBtu per hour.
        /// </summary>
        public IForgeTypeId FtSup2PerMbh => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2PerMbh-1.0.1");

        /// <summary>
        /// Measurement symbol for square foot per second.
        /// </summary>
        public IForgeTypeId FtSup2PerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2PerS-1.0.0");

        /// <summary>
        /// Measurement symbol for square foot per ton.
        /// </summary>
        public IForgeTypeId FtSup2PerTon => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup2PerTon-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic foot.
        /// </summary>
        public IForgeTypeId FtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic foot hour per minute British thermal unit.
        /// </summary>
        public IForgeTypeId FtSup3HPerMinBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3HPerMinBtu-1.0.0");

        /// <summary>
        /// Measurement symbol for cubic foot per hour.
        /// </summary>
        public IForgeTypeId FtSup3PerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3PerH-1.0.0");

        /// <summary>
        /// Measurement symbol for cubic foot per kip.
        /// </summary>
        public IForgeTypeId FtSup3PerKip => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3PerKip-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic foot per pound mass.
        /// </summary>
        public IForgeTypeId FtSup3PerLbMass => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3PerLbMass-1.0.0");

        /// <summary>
        /// Measurement symbol for cubic foot per minute.
        /// </summary>
        public IForgeTypeId FtSup3PerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup3PerMin-1.0.1");

        /// <summary>
        /// Measurement symbol for feet raised to the fourth power.
        /// </summary>
        public IForgeTypeId FtSup4 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup4-1.0.1");

        /// <summary>
        /// Measurement symbol for feet raised to the sixth power.
        /// </summary>
        public IForgeTypeId FtSup6 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ftSup6-1.0.1");

        /// <summary>
        /// Measurement symbol for US gallon.
        /// </summary>
        public IForgeTypeId Gal => new ForgeTypeIdWrapper("autodesk.unit.symbol:gal-1.0.1");

        /// <summary>
        /// Measurement symbol for US gallon per hour.
        /// </summary>
        public IForgeTypeId GalPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:galPerH-1.0.1");

        /// <summary>
        /// Measurement symbol for US gallon per minute.
        /// </summary>
        public IForgeTypeId GalPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:galPerMin-1.0.1");

        /// <summary>
        /// Measurement symbol for gJ.
        /// </summary>
        public IForgeTypeId GJ => new ForgeTypeIdWrapper("autodesk.unit.symbol:gJ-1.0.0");

        /// <summary>
        /// Measurement symbol for gallon per hour.
        /// </summary>
        public IForgeTypeId Gph => new ForgeTypeIdWrapper("autodesk.unit.symbol:gph-1.0.1");

        /// <summary>
        /// Measurement symbol for gallon per minute.
        /// </summary>
        public IForgeTypeId Gpm => new ForgeTypeIdWrapper("autodesk.unit.symbol:gpm-1.0.1");

        /// <summary>
        /// Measurement symbol for grad.
        /// </summary>
        public IForgeTypeId Grad => new ForgeTypeIdWrapper("autodesk.unit.symbol:grad-1.0.1");

        /// <summary>
        /// Measurement symbol for grains of vapor per hour square foot inch of mercury.
        /// </summary>
        public IForgeTypeId GrPerHFtSup2InHg => new ForgeTypeIdWrapper("autodesk.unit.symbol:grPerHFtSup2InHg-1.0.1");

        /// <summary>
        /// Measurement symbol for hectares.
        /// </summary>
        public IForgeTypeId Hectare => new ForgeTypeIdWrapper("autodesk.unit.symbol:hectare-1.0.1");

        /// <summary>
        /// Measurement symbol for hours square foot degree Fahrenheit per British thermal unit.
        /// </summary>
        public IForgeTypeId HFtSup2DegreeFPerBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:hFtSup2DegreeFPerBtu-1.0.1");

        /// <summary>
        /// Measurement symbol for hours.
        /// </summary>
        public IForgeTypeId Hour => new ForgeTypeIdWrapper("autodesk.unit.symbol:hour-1.0.1");

        /// <summary>
        /// Measurement symbol for horsepower.
        /// </summary>
        public IForgeTypeId Hp => new ForgeTypeIdWrapper("autodesk.unit.symbol:hp-1.0.1");

        /// <summary>
        /// Measurement symbol for hertz.
        /// </summary>
        public IForgeTypeId Hz => new ForgeTypeIdWrapper("autodesk.unit.symbol:hz-1.0.1");

        /// <summary>
        /// Measurement symbol for inches.
        /// </summary>
        public IForgeTypeId In => new ForgeTypeIdWrapper("autodesk.unit.symbol:in-1.0.1");

        /// <summary>
        /// Measurement symbol for square inch.
        /// </summary>
        public IForgeTypeId InCaret2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inCaret2-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic inch.
        /// </summary>
        public IForgeTypeId InCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inCaret3-1.0.1");

        /// <summary>
        /// Measurement symbol for inch double quote.
        /// </summary>
        public IForgeTypeId InchDoubleQuote => new ForgeTypeIdWrapper("autodesk.unit.symbol:inchDoubleQuote-1.0.1");

        /// <summary>
        /// Measurement symbol for inches water gage.
        /// </summary>
        public IForgeTypeId InDashWg => new ForgeTypeIdWrapper("autodesk.unit.symbol:inDashWg-1.0.1");

        /// <summary>
        /// Measurement symbol for inches water gage per 100 feet.
        /// </summary>
        public IForgeTypeId InDashWgPer100ft => new ForgeTypeIdWrapper("autodesk.unit.symbol:inDashWgPer100ft-1.0.1");

        /// <summary>
        /// Measurement symbol for inches of mercury.
        /// </summary>
        public IForgeTypeId InHg => new ForgeTypeIdWrapper("autodesk.unit.symbol:inHg-1.0.1");

        /// <summary>
        /// Measurement symbol for inch per square second.
        /// </summary>
        public IForgeTypeId InPerSSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inPerSSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for square inches.
        /// </summary>
        public IForgeTypeId InSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for square inches per foot.
        /// </summary>
        public IForgeTypeId InSup2PerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:inSup2PerFt-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic inches.
        /// </summary>
        public IForgeTypeId InSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for inches raised to the fourth power.
        /// </summary>
        public IForgeTypeId InSup4 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inSup4-1.0.1");

        /// <summary>
        /// Measurement symbol for inches raised to the sixth power.
        /// </summary>
        public IForgeTypeId InSup6 => new ForgeTypeIdWrapper("autodesk.unit.symbol:inSup6-1.0.1");

        /// <summary>
        /// Measurement of inverse degree Celsius.
        /// </summary>
        public IForgeTypeId InvDegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:invDegreeC-1.0.1");

        /// <summary>
        /// Measurement of inverse degree Fahrenheit. The suffix after the last dash is part of the
        /// identifier, so "invDegreeF-1.0.1" must be kept whole when matching.
        /// </summary>
        public IForgeTypeId InvDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:invDegreeF-1.0.1");

        /// <summary>
        /// Measurement of inverse Kip.
        /// </summary>
        public IForgeTypeId InvKip => new ForgeTypeIdWrapper("autodesk.unit.symbol:invKip-1.0.0");

        /// <summary>
        /// Measurement of inverse KN.
        /// </summary>
        public IForgeTypeId InvKN => new ForgeTypeIdWrapper("autodesk.unit.symbol:invKN-1.0.0");

        /// <summary>
        /// Measurement symbol for joules.
        /// </summary>
        public IForgeTypeId Joule => new ForgeTypeIdWrapper("autodesk.unit.symbol:joule-1.0.1");

        /// <summary>
        /// Measurement symbol for joule per gram.
        /// </summary>
        public IForgeTypeId JPerG => new ForgeTypeIdWrapper("autodesk.unit.symbol:jPerG-1.0.1");

        /// <summary>
        /// Measurement symbol for joules per gram degree Celsius.
        /// </summary>
        public IForgeTypeId JPerGDegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:jPerGDegreeC-1.0.1");

        /// <summary>
        /// Measurement symbol for joules per Kelvin.
        /// </summary>
        public IForgeTypeId JPerK => new ForgeTypeIdWrapper("autodesk.unit.symbol:jPerK-1.0.1");

        /// <summary>
        /// Measurement symbol for joules per kilogram degree Celsius.
        /// </summary>
        public IForgeTypeId JPerKgDegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:jPerKgDegreeC-1.0.1");

        /// <summary>
        /// Measurement symbol for joules per meter squared per Kelvin.
        /// </summary>
        public IForgeTypeId JPerMSup2K => new ForgeTypeIdWrapper("autodesk.unit.symbol:jPerMSup2K-1.0.0");

        /// <summary>
        /// Measurement symbol for kiloamperes.
        /// </summary>
        public IForgeTypeId KA => new ForgeTypeIdWrapper("autodesk.unit.symbol:kA-1.0.1");

        /// <summary>
        /// Measurement symbol for kiloBTU.
        /// </summary>
        public IForgeTypeId KBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:kBtu-1.0.0");

        /// <summary>
        /// Measurement symbol for kilocalories.
        /// </summary>
        public IForgeTypeId Kcal => new ForgeTypeIdWrapper("autodesk.unit.symbol:kcal-1.0.1");

        /// <summary>
        /// Measurement symbol for kilocalories per second.
        /// </summary>
        public IForgeTypeId KcalPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:kcalPerS-1.0.1");

        /// <summary>
        /// Measurement symbol for Kelvin.
        /// </summary>
        public IForgeTypeId Kelvin => new ForgeTypeIdWrapper("autodesk.unit.symbol:kelvin-1.0.0");

        /// <summary>
        /// Measurement symbol for Kelvin interval.
        /// </summary>
        public IForgeTypeId KelvinInterval => new ForgeTypeIdWrapper("autodesk.unit.symbol:kelvinInterval-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms.
        /// </summary>
        public IForgeTypeId Kg => new ForgeTypeIdWrapper("autodesk.unit.symbol:kg-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per British thermal unit.
        /// </summary>
        public IForgeTypeId KgCO2ePerBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerBtu-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per foot.
        /// </summary>
        public IForgeTypeId KgCO2ePerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerFt-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per square foot.
        /// </summary>
        public IForgeTypeId KgCO2ePerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerFtSup2-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per cubic foot.
        /// </summary>
        public IForgeTypeId KgCO2ePerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerFtSup3-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per item.
        /// </summary>
        public IForgeTypeId KgCO2ePerItem => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerItem-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per kilo British thermal
        /// unit.
        /// </summary>
        public IForgeTypeId KgCO2ePerKBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerKBtu-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per kilogram.
        /// </summary>
        public IForgeTypeId KgCO2ePerKg => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerKg-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per kilowatt hour.
        /// </summary>
        public IForgeTypeId KgCO2ePerKWh => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerKWh-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per pound.
        /// </summary>
        public IForgeTypeId KgCO2ePerLb => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerLb-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per meter.
        /// </summary>
        public IForgeTypeId KgCO2ePerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerM-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per "mBtu", the same
        /// prefix used by the MBtu property.
        /// </summary>
        public IForgeTypeId KgCO2ePerMBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerMBtu-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per square meter.
        /// </summary>
        public IForgeTypeId KgCO2ePerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerMSup2-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per cubic meter.
        /// </summary>
        public IForgeTypeId KgCO2ePerMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerMSup3-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms of carbon dioxide equivalent per megawatt hour.
        /// </summary>
        public IForgeTypeId KgCO2ePerMWh => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgCO2ePerMWh-1.0.0");

        /// <summary>
        /// Measurement symbol for kilogram-force.
        /// </summary>
        public IForgeTypeId Kgf => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgf-1.0.1");

        /// <summary>
        /// Measurement symbol for kilogram-force meter.
        /// </summary>
        public IForgeTypeId KgfDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgfDashM-1.0.1");

        /// <summary>
        /// Measurement symbol for kilogram force meter per meter.
        /// </summary>
        public IForgeTypeId KgfDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgfDashMPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for kilogram-force per meter.
        /// </summary>
        public IForgeTypeId KgfPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgfPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for kilogram-force per meter squared.
        /// </summary>
        public IForgeTypeId KgfPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgfPerMSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for kilograms per hour.
        /// </summary>
        public IForgeTypeId KgPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerH-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms per kilogram kelvin.
        /// </summary>
        public IForgeTypeId KgPerKgK => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerKgK-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms per meter.
        /// </summary>
        public IForgeTypeId KgPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for kilograms per meter hour.
        /// </summary>
        public IForgeTypeId KgPerMH => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerMH-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms per minute.
        /// </summary>
        public IForgeTypeId KgPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerMin-1.0.0");

        /// <summary>
        /// Measurement symbol for kilograms per meter second.
        /// </summary>
        public IForgeTypeId KgPerMS => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerMS-1.0.0");

        /// <summary>
        /// Measurement symbol for kilogram per meter squared.
        /// </summary>
        public IForgeTypeId KgPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerMSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for kilograms per meter cubed.
        /// </summary>
        public IForgeTypeId KgPerMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerMSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for kilograms per second.
        /// </summary>
        public IForgeTypeId KgPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:kgPerS-1.0.0");

        /// <summary>
        /// Measurement symbol for kips.
        /// </summary>
        public IForgeTypeId Kip => new ForgeTypeIdWrapper("autodesk.unit.symbol:kip-1.0.1");

        /// <summary>
        /// Measurement symbol for kip foot.
        /// </summary>
        public IForgeTypeId KipDashFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipDashFt-1.0.1");

        /// <summary>
        /// Measurement symbol for kip foot per degree.
        /// </summary>
        public IForgeTypeId KipDashFtPerDegree => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipDashFtPerDegree-1.0.1");

        /// <summary>
        /// Measurement symbol for kip foot per degree per foot.
        /// </summary>
        public IForgeTypeId KipDashFtPerDegreePerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipDashFtPerDegreePerFt-1.0.1");

        /// <summary>
        /// Measurement symbol for kip foot per foot.
        /// </summary>
        public IForgeTypeId KipDashFtPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipDashFtPerFt-1.0.1");

        /// <summary>
        /// Measurement symbol for kips per foot.
        /// </summary>
        public IForgeTypeId KipPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerFt-1.0.1");

        /// <summary>
        /// Measurement symbol for kips per square foot.
        /// </summary>
        public IForgeTypeId KipPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerFtSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for kips per cubic foot.
        /// </summary>
        public IForgeTypeId KipPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerFtSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for kips per inch.
        /// </summary>
        public IForgeTypeId KipPerIn => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerIn-1.0.1");

        /// <summary>
        /// Measurement symbol for kips per square inch.
        /// </summary>
        public IForgeTypeId KipPerInSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerInSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for kips per cubic inch.
        /// </summary>
        public IForgeTypeId KipPerInSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kipPerInSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for kilojoules. The identifier text keeps its own casing, "kJ", while
        /// the property name starts upper case.
        /// </summary>
        public IForgeTypeId KJ => new ForgeTypeIdWrapper("autodesk.unit.symbol:kJ-1.0.1");

        /// <summary>
        /// Measurement symbol for kilojoules per Kelvin.
        /// </summary>
        public IForgeTypeId KJPerK => new ForgeTypeIdWrapper("autodesk.unit.symbol:kJPerK-1.0.1");

        /// <summary>
        /// Measurement symbol for kilojoules per meter squared per Kelvin.
        /// </summary>
        public IForgeTypeId KJPerMSup2K => new ForgeTypeIdWrapper("autodesk.unit.symbol:kJPerMSup2K-1.0.0");

        /// <summary>
        /// Measurement symbol for kilometers per hour.
        /// </summary>
        public IForgeTypeId KmPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:kmPerH-1.0.1");

        /// <summary>
        /// Measurement symbol for kilometers per second squared.
        /// </summary>
        public IForgeTypeId KmPerSSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kmPerSSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for kilonewtons.
        /// </summary>
        public IForgeTypeId KN => new ForgeTypeIdWrapper("autodesk.unit.symbol:kN-1.0.1");

        /// <summary>
        /// Measurement symbol for kilonewton meter.
        /// </summary>
        public IForgeTypeId KNDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNDashM-1.0.1");

        /// <summary>
        /// Measurement symbol for kiloNewton meter per degree.
        /// </summary>
        public IForgeTypeId KNDashMPerDegree => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNDashMPerDegree-1.0.1");

        /// <summary>
        /// Measurement symbol for kiloNewton meter per degree per meter.
        /// </summary>
        public IForgeTypeId KNDashMPerDegreePerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNDashMPerDegreePerM-1.0.1");

        /// <summary>
        /// Measurement symbol for kiloNewton meter per meter.
        /// </summary>
        public IForgeTypeId KNDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNDashMPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for kilonewtons per square centimeter.
        /// </summary>
        public IForgeTypeId KNPerCmSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNPerCmSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for kilonewtons per meter.
        /// </summary>
        public IForgeTypeId KNPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for kilonewtons per square millimeter.
        /// </summary>
        public IForgeTypeId KNPerMmSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNPerMmSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for kiloNewtons per square meter.
        /// </summary>
        public IForgeTypeId KNPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNPerMSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for kiloNewtons per cubic meter.
        /// </summary>
        public IForgeTypeId KNPerMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:kNPerMSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for kilopascals.
        /// </summary>
        public IForgeTypeId KPa => new ForgeTypeIdWrapper("autodesk.unit.symbol:kPa-1.0.1");

        /// <summary>
        /// Measurement symbol for kronor.
        /// </summary>
        public IForgeTypeId Krone => new ForgeTypeIdWrapper("autodesk.unit.symbol:krone-1.0.0");

        /// <summary>
        /// Measurement symbol for kips per square foot. (ksf)
        /// </summary>
        public IForgeTypeId Ksf => new ForgeTypeIdWrapper("autodesk.unit.symbol:ksf-1.0.1");

        /// <summary>
        /// Measurement symbol for kips per square inch. (ksi)
        /// </summary>
        public IForgeTypeId Ksi => new ForgeTypeIdWrapper("autodesk.unit.symbol:ksi-1.0.1");

        /// <summary>
        /// Measurement symbol for kilovolts.
        /// </summary>
        public IForgeTypeId KV => new ForgeTypeIdWrapper("autodesk.unit.symbol:kV-1.0.1");

        /// <summary>
        /// Measurement symbol for kilovolt-amps.
        /// </summary>
        public IForgeTypeId KVA => new ForgeTypeIdWrapper("autodesk.unit.symbol:kVA-1.0.1");

        /// <summary>
        /// Measurement symbol for kilowatts.
        /// </summary>
        public IForgeTypeId KW => new ForgeTypeIdWrapper("autodesk.unit.symbol:kW-1.0.1");

        /// <summary>
        /// Measurement symbol for kilowatt hour.
        /// </summary>
        public IForgeTypeId KWh => new ForgeTypeIdWrapper("autodesk.unit.symbol:kWh-1.0.1");

        /// <summary>
        /// Measurement symbol for pound force.
        /// </summary>
        public IForgeTypeId Lbf => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbf-1.0.1");

        /// <summary>
        /// Measurement symbol for pound force foot.
        /// </summary>
        public IForgeTypeId LbfDashFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfDashFt-1.0.1");

        /// <summary>
        /// Measurement symbol for pound-force foot per foot.
        /// </summary>
        public IForgeTypeId LbfDashFtPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfDashFtPerFt-1.0.1");

        /// <summary>
        /// Measurement symbol for pound force.
        /// </summary>
        public IForgeTypeId LbForce => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForce-1.0.1");

        /// <summary>
        /// Measurement symbol for pound force foot.
        /// </summary>
        public IForgeTypeId LbForceDashFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForceDashFt-1.0.1");

        /// <summary>
        /// Measurement symbol for pound force foot per foot.
        /// </summary>
        public IForgeTypeId LbForceDashFtPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForceDashFtPerFt-1.0.1");

        /// <summary>
        /// Measurement symbol for pound force per foot.
        /// </summary>
        public IForgeTypeId LbForcePerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForcePerFt-1.0.1");

        /// <summary>
        /// Measurement symbol for pound force per square foot.
        /// </summary>
        public IForgeTypeId LbForcePerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForcePerFtSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for pound force per cubic foot.
        /// </summary>
        public IForgeTypeId LbForcePerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForcePerFtSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for pound force per square inch.
        /// </summary>
        public IForgeTypeId LbForcePerInSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForcePerInSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for pound force seconds per square foot.
        /// </summary>
        public IForgeTypeId LbForceSPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbForceSPerFtSup2-1.0.0");

        /// <summary>
        /// Measurement symbol for pound-force per foot.
        /// </summary>
        public IForgeTypeId LbfPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfPerFt-1.0.1");

        /// <summary>
        /// Measurement symbol for pound-force per square foot.
        /// </summary>
        public IForgeTypeId LbfPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfPerFtSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for pound-force per cubic foot.
        /// </summary>
        public IForgeTypeId LbfPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfPerFtSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for pound-force per square inch.
        /// </summary>
        public IForgeTypeId LbfPerInSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbfPerInSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for pounds mass.
        /// </summary>
        public IForgeTypeId Lbm => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbm-1.0.1");

        /// <summary>
        /// Measurement symbol for pound mass.
        /// </summary>
        public IForgeTypeId LbMass => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMass-1.0.1");

        /// <summary>
        /// Measurement symbol for pound mass per foot.
        /// </summary>
        public IForgeTypeId LbMassPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerFt-1.0.1");

        /// <summary>
        /// Measurement symbol for pound mass per foot hour.
        /// </summary>
        public IForgeTypeId LbMassPerFtDashH => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerFtDashH-1.0.1");

        /// <summary>
        /// Measurement symbol for pound mass per foot second.
        /// </summary>
        public IForgeTypeId LbMassPerFtDashS => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerFtDashS-1.0.1");

        /// <summary>
        /// Measurement symbol for pound mass per square foot.
        /// </summary>
        public IForgeTypeId LbMassPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerFtSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for pound mass per cubic foot.
        /// </summary>
        public IForgeTypeId LbMassPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerFtSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for pounds mass per hour.
        /// </summary>
        public IForgeTypeId LbMassPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerH-1.0.0");

        /// <summary>
        /// Measurement symbol for pound mass per cubic inch.
        /// </summary>
        public IForgeTypeId LbMassPerInSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerInSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for "lbMassPerLbDegreeF"; the identifier is used exactly as written.
        /// </summary>
        public IForgeTypeId LbMassPerLbDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerLbDegreeF-1.0.0");

        /// <summary>
        /// Measurement symbol for pounds mass per minute.
        /// </summary>
        public IForgeTypeId LbMassPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerMin-1.0.0");

        /// <summary>
        /// Measurement symbol for pounds mass per second.
        /// </summary>
        public IForgeTypeId LbMassPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbMassPerS-1.0.0");

        /// <summary>
        /// Measurement symbol for pounds mass per foot.
        /// </summary>
        public IForgeTypeId LbmPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbmPerFt-1.0.1");

        /// <summary>
        /// Measurement symbol for pounds mass per foot hour.
        /// </summary>
        public IForgeTypeId LbmPerFtDashH => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbmPerFtDashH-1.0.1");

        /// <summary>
        /// Measurement symbol for pounds mass per foot second.
        /// </summary>
        public IForgeTypeId LbmPerFtDashS => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbmPerFtDashS-1.0.1");

        /// <summary>
        /// Measurement symbol for pounds mass per cubic foot.
        /// </summary>
        public IForgeTypeId LbmPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbmPerFtSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for pound mass per cubic inch.
        /// </summary>
        public IForgeTypeId LbmPerInSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lbmPerInSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for linear foot.
        /// </summary>
        public IForgeTypeId Lf => new ForgeTypeIdWrapper("autodesk.unit.symbol:lf-1.0.1");

        /// <summary>
        /// Measurement symbol for liter.
        /// </summary>
        public IForgeTypeId Liter => new ForgeTypeIdWrapper("autodesk.unit.symbol:liter-1.0.1");

        /// <summary>
        /// Measurement symbol for lumens.
        /// </summary>
        public IForgeTypeId Lm => new ForgeTypeIdWrapper("autodesk.unit.symbol:lm-1.0.1");

        /// <summary>
        /// Measurement symbol for lumens per watt.
        /// </summary>
        public IForgeTypeId LmPerW => new ForgeTypeIdWrapper("autodesk.unit.symbol:lmPerW-1.0.1");

        /// <summary>
        /// Measurement symbol for liters per hour.
        /// </summary>
        public IForgeTypeId LPerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerH-1.0.1");

        /// <summary>
        /// Measurement symbol for liters per minute.
        /// </summary>
        public IForgeTypeId LPerMin => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerMin-1.0.1");

        /// <summary>
        /// Measurement symbol for liters per second.
        /// </summary>
        public IForgeTypeId LPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerS-1.0.1");

        /// <summary>
        /// Measurement symbol for liters per second kilowatt.
        /// </summary>
        public IForgeTypeId LPerSKw => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerSKw-1.0.1");

        /// <summary>
        /// Measurement symbol for litre per second metre squared.
        /// </summary>
        public IForgeTypeId LPerSMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerSMSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for liters per second cubic meter.
        /// </summary>
        public IForgeTypeId LPerSMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lPerSMSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for liters per minute.
        /// </summary>
        public IForgeTypeId Lpm => new ForgeTypeIdWrapper("autodesk.unit.symbol:lpm-1.0.1");

        /// <summary>
        /// Measurement symbol for liters per second.
        /// </summary>
        public IForgeTypeId Lps => new ForgeTypeIdWrapper("autodesk.unit.symbol:lps-1.0.1");

        /// <summary>
        /// Measurement symbol for liters per second per square meter, the "lps" spelling alongside
        /// LPerSMSup2.
        /// </summary>
        public IForgeTypeId LpsPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:lpsPerMSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for lux.
        /// </summary>
        public IForgeTypeId Lx => new ForgeTypeIdWrapper("autodesk.unit.symbol:lx-1.0.1");

        /// <summary>
        /// Property name is upper case, but the wrapped identifier is "mA"; keep the identifier's
        /// casing when adding similar entries.
        /// </summary>
        public IForgeTypeId MA => new ForgeTypeIdWrapper("autodesk.unit.symbol:mA-1.0.1");

        /// <summary>
        /// Wraps "mbh", which is a different identifier from "mBtu" below even though both appear
        /// in other names here.
        /// </summary>
        public IForgeTypeId Mbh => new ForgeTypeIdWrapper("autodesk.unit.symbol:mbh-1.0.0");

        /// <summary>
        /// Wraps "mBtu"; identifiers are case sensitive text, so this is not interchangeable with
        /// "mbh".
        /// </summary>
        public IForgeTypeId MBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:mBtu-1.0.0");

        /// <summary>
        /// Measurement symbol for square meters.
        /// </summary>
        public IForgeTypeId MCaret2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mCaret2-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic meters.
        /// </summary>
        public IForgeTypeId MCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mCaret3-1.0.1");

        /// <summary>
        /// Measurement symbol for meters.
        /// </summary>
        public IForgeTypeId Meter => new ForgeTypeIdWrapper("autodesk.unit.symbol:meter-1.0.0");

        /// <summary>
        /// Measurement symbol for meters of water.
        /// </summary>
        public IForgeTypeId MH2O => new ForgeTypeIdWrapper("autodesk.unit.symbol:mH2O-1.0.0");

        /// <summary>
        /// Measurement symbol for meters of water per meter.
        /// </summary>
        public IForgeTypeId MH2OPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mH2OPerM-1.0.0");

        /// <summary>
        /// Measurement symbol for minutes.
        /// </summary>
        public IForgeTypeId Min => new ForgeTypeIdWrapper("autodesk.unit.symbol:min-1.0.1");

        /// <summary>
        /// Measurement symbol for miles per second squared.
        /// </summary>
        public IForgeTypeId MiPerSSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:miPerSSup2-1.0.1");

        /// <summary>
        /// Wraps the identifier "mJ" exactly as written.
        /// </summary>
        public IForgeTypeId MJ => new ForgeTypeIdWrapper("autodesk.unit.symbol:mJ-1.0.0");

        /// <summary>
        /// Measurement symbol for millimeters.
        /// </summary>
        public IForgeTypeId Mm => new ForgeTypeIdWrapper("autodesk.unit.symbol:mm-1.0.1");

        /// <summary>
        /// Measurement symbol for square millimeters.
        /// </summary>
        public IForgeTypeId MmCaret2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmCaret2-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic millimeters.
        /// </summary>
        public IForgeTypeId MmCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmCaret3-1.0.1");

        /// <summary>
        /// Measurement symbol for millimeters of water.
        /// </summary>
        public IForgeTypeId MmH2O => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmH2O-1.0.0");

        /// <summary>
        /// Measurement symbol for millimeters of water per meter.
        /// </summary>
        public IForgeTypeId MmH2OPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmH2OPerM-1.0.0");

        /// <summary>
        /// Measurement symbol for millimeters of mercury.
        /// </summary>
        public IForgeTypeId MmHg => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmHg-1.0.1");

        /// <summary>
        /// Measurement symbol for square millimeters.
        /// </summary>
        public IForgeTypeId MmSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for square millimeters per meter.
        /// </summary>
        public IForgeTypeId MmSup2PerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmSup2PerM-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic millimeters.
        /// </summary>
        public IForgeTypeId MmSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for millimeters raised to the power of four.
        /// </summary>
        public IForgeTypeId MmSup4 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmSup4-1.0.1");

        /// <summary>
        /// Measurement symbol for millimeters raised to the power of six.
        /// </summary>
        public IForgeTypeId MmSup6 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mmSup6-1.0.1");

        /// <summary>
        /// Wraps the identifier "mN"; the MNDashM entries below describe it as millinewton.
        /// </summary>
        public IForgeTypeId MN => new ForgeTypeIdWrapper("autodesk.unit.symbol:mN-1.0.1");

        /// <summary>
        /// Measurement symbol for millinewton meter.
        /// </summary>
        public IForgeTypeId MNDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mNDashM-1.0.1");

        /// <summary>
        /// Measurement symbol for millinewton meter per meter.
        /// </summary>
        public IForgeTypeId MNDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mNDashMPerM-1.0.1");

        /// <summary>
        /// Wraps the identifier "mNPerM" exactly as written.
        /// </summary>
        public IForgeTypeId MNPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mNPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for millinewtons per square meter.
        /// </summary>
        public IForgeTypeId MNPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mNPerMSup2-1.0.1");

        /// <summary>
        /// Wraps the identifier "mPa" exactly as written.
        /// </summary>
        public IForgeTypeId MPa => new ForgeTypeIdWrapper("autodesk.unit.symbol:mPa-1.0.1");

        /// <summary>
        /// Measurement symbol for meters per kilonewton.
        /// </summary>
        public IForgeTypeId MPerKN => new ForgeTypeIdWrapper("autodesk.unit.symbol:mPerKN-1.0.0");

        /// <summary>
        /// Measurement symbol for meters per second.
        /// </summary>
        public IForgeTypeId MPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:mPerS-1.0.1");

        /// <summary>
        /// Measurement symbol for meters per second squared.
        /// </summary>
        public IForgeTypeId MPerSSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mPerSSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for miles per hour.
        /// </summary>
        public IForgeTypeId Mph => new ForgeTypeIdWrapper("autodesk.unit.symbol:mph-1.0.1");

        /// <summary>
        /// Measurement symbol for milliseconds.
        /// </summary>
        public IForgeTypeId Ms => new ForgeTypeIdWrapper("autodesk.unit.symbol:ms-1.0.1");

        /// <summary>
        /// Measurement symbol for square meters.
        /// </summary>
        public IForgeTypeId MSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for square meters Kelvin per Watt.
        /// </summary>
        public IForgeTypeId MSup2KPerW => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2KPerW-1.0.1");

        /// <summary>
        /// Measurement symbol for square meters per kilonewton.
        /// </summary>
        public IForgeTypeId MSup2PerKN => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2PerKN-1.0.1");

        /// <summary>
        /// Measurement symbol for square meters per kilowatt.
        /// </summary>
        public IForgeTypeId MSup2PerKw => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2PerKw-1.0.1");

        /// <summary>
        /// Measurement symbol for square meters per meter.
        /// </summary>
        public IForgeTypeId MSup2PerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2PerM-1.0.1");

        /// <summary>
        /// Measurement symbol for square meters per second.
        /// </summary>
        public IForgeTypeId MSup2PerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup2PerS-1.0.0");

        /// <summary>
        /// Measurement symbol for cubic meters.
        /// </summary>
        public IForgeTypeId MSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic meters per hour.
        /// </summary>
        public IForgeTypeId MSup3PerH => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerH-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic meters per hour per square meter.
        /// </summary>
        public IForgeTypeId MSup3PerHMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerHMSup2-1.0.0");

        /// <summary>
        /// Measurement symbol for cubic meters per hour per cubic meter.
        /// </summary>
        public IForgeTypeId MSup3PerHMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerHMSup3-1.0.0");

        /// <summary>
        /// Measurement symbol for cubic meters per kilogram.
        /// </summary>
        public IForgeTypeId MSup3PerKg => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerKg-1.0.0");

        /// <summary>
        /// Measurement symbol for cubic meters per kilonewton.
        /// </summary>
        public IForgeTypeId MSup3PerKN => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerKN-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic meters per second.
        /// </summary>
        public IForgeTypeId MSup3PerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerS-1.0.1");

        /// <summary>
        /// Measurement symbol for cubic meters per watt second.
        /// </summary>
        public IForgeTypeId MSup3PerWS => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup3PerWS-1.0.0");

        /// <summary>
        /// Measurement symbol for meters raised to the power of four.
        /// </summary>
        public IForgeTypeId MSup4 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup4-1.0.1");

        /// <summary>
        /// Measurement symbol for meters raised to the power of six.
        /// </summary>
        public IForgeTypeId MSup6 => new ForgeTypeIdWrapper("autodesk.unit.symbol:mSup6-1.0.1");

        /// <summary>
        /// Measurement symbol for millivolts.
        /// </summary>
        public IForgeTypeId MV => new ForgeTypeIdWrapper("autodesk.unit.symbol:mV-1.0.1");

        /// <summary>
        /// Measurement symbol for milli-watt.
        /// </summary>
        public IForgeTypeId MW => new ForgeTypeIdWrapper("autodesk.unit.symbol:mW-1.0.0");

        /// <summary>
        /// Measurement symbol for Newton meter.
        /// </summary>
        public IForgeTypeId NDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:nDashM-1.0.1");

        /// <summary>
        /// Measurement symbol for newtonmeter per meter.
        /// </summary>
        public IForgeTypeId NDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:nDashMPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for newtons.
        /// </summary>
        public IForgeTypeId Newton => new ForgeTypeIdWrapper("autodesk.unit.symbol:newton-1.0.1");

        /// <summary>
        /// Measurement symbol for nanograms per pascal second square meter.
        /// </summary>
        public IForgeTypeId NgPerPaSMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ngPerPaSMSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for newtons per meter.
        /// </summary>
        public IForgeTypeId NPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:nPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for newtons per square millimeter.
        /// </summary>
        public IForgeTypeId NPerMmSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:nPerMmSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for newtons per square meter.
        /// </summary>
        public IForgeTypeId NPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:nPerMSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for newton seconds per square meter.
        /// </summary>
        public IForgeTypeId NSPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:nSPerMSup2-1.0.0");

        /// <summary>
        /// Measurement symbol for Ohm meters.
        /// </summary>
        public IForgeTypeId OhmM => new ForgeTypeIdWrapper("autodesk.unit.symbol:ohmM-1.0.1");

        /// <summary>
        /// Measurement symbol for a one colon.
        /// </summary>
        public IForgeTypeId OneColon => new ForgeTypeIdWrapper("autodesk.unit.symbol:1Colon-1.0.1");

        /// <summary>
        /// Measurement symbol for pascals.
        /// </summary>
        public IForgeTypeId Pa => new ForgeTypeIdWrapper("autodesk.unit.symbol:pa-1.0.1");

        /// <summary>
        /// Measurement symbol for pascal seconds.
        /// </summary>
        public IForgeTypeId PaDashS => new ForgeTypeIdWrapper("autodesk.unit.symbol:paDashS-1.0.1");

        /// <summary>
        /// Measurement symbol for pascals per meter.
        /// </summary>
        public IForgeTypeId PaPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:paPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for percentages.
        /// </summary>
        public IForgeTypeId Percent => new ForgeTypeIdWrapper("autodesk.unit.symbol:percent-1.0.1");

        /// <summary>
        /// Measurement symbol for per mille.
        /// </summary>
        public IForgeTypeId PerMille => new ForgeTypeIdWrapper("autodesk.unit.symbol:perMille-1.0.1");

        /// <summary>
        /// Wraps the identifier "pi" exactly as written.
        /// </summary>
        public IForgeTypeId Pi => new ForgeTypeIdWrapper("autodesk.unit.symbol:pi-1.0.0");

        /// <summary>
        /// Measurement symbol for pounds per square foot.
        /// </summary>
        public IForgeTypeId Psf => new ForgeTypeIdWrapper("autodesk.unit.symbol:psf-1.0.1");

        /// <summary>
        /// Measurement symbol for pounds per square inch.
        /// </summary>
        public IForgeTypeId Psi => new ForgeTypeIdWrapper("autodesk.unit.symbol:psi-1.0.1");

        /// <summary>
        /// Measurement symbol for pound-force per square inch absolute.
        /// </summary>
        public IForgeTypeId Psia => new ForgeTypeIdWrapper("autodesk.unit.symbol:psia-1.0.1");

        /// <summary>
        /// Measurement symbol for pounds per square inch gage.
        /// </summary>
        public IForgeTypeId Psig => new ForgeTypeIdWrapper("autodesk.unit.symbol:psig-1.0.1");

        /// <summary>
        /// Measurement symbol for rad.
        /// </summary>
        public IForgeTypeId Rad => new ForgeTypeIdWrapper("autodesk.unit.symbol:rad-1.0.0");

        /// <summary>
        /// Measurement symbol for radians per second.
        /// </summary>
        public IForgeTypeId RadPerS => new ForgeTypeIdWrapper("autodesk.unit.symbol:radPerS-1.0.1");

        /// <summary>
        /// Measurement symbol for revolutions per minute.
        /// </summary>
        public IForgeTypeId Rpm => new ForgeTypeIdWrapper("autodesk.unit.symbol:rpm-1.0.0");

        /// <summary>
        /// Measurement symbol for revolutions per second.
        /// </summary>
        public IForgeTypeId Rps => new ForgeTypeIdWrapper("autodesk.unit.symbol:rps-1.0.0");

        /// <summary>
        /// Measurement symbol for seconds.
        /// </summary>
        public IForgeTypeId Second => new ForgeTypeIdWrapper("autodesk.unit.symbol:second-1.0.0");

        /// <summary>
        /// Measurement symbol for square feet.
        /// </summary>
        public IForgeTypeId Sf => new ForgeTypeIdWrapper("autodesk.unit.symbol:sf-1.0.1");

        /// <summary>
        /// Measurement symbol for square foot hours per kilo-British thermal unit.
        /// </summary>
        public IForgeTypeId SfHPerKbtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:sfHPerKbtu-1.0.1");

        /// <summary>
        /// Measurement symbol for square foot per megaBtu per hour.
        /// </summary>
        public IForgeTypeId SfPerMbh => new ForgeTypeIdWrapper("autodesk.unit.symbol:sfPerMbh-1.0.1");

        /// <summary>
        /// Measurement symbol for square foot per ton.
        /// </summary>
        public IForgeTypeId SfPerTon => new ForgeTypeIdWrapper("autodesk.unit.symbol:sfPerTon-1.0.1");

        /// <summary>
        /// Measurement symbol for shaku.
        /// </summary>
        public IForgeTypeId Shaku => new ForgeTypeIdWrapper("autodesk.unit.symbol:shaku-1.0.0");

        /// <summary>
        /// Measurement symbol for shekels.
        /// </summary>
        public IForgeTypeId Shekel => new ForgeTypeIdWrapper("autodesk.unit.symbol:shekel-1.0.0");

        /// <summary>
        /// Measurement of slope degree.
        /// </summary>
        public IForgeTypeId SlopeDegree => new ForgeTypeIdWrapper("autodesk.unit.symbol:slopeDegree-1.0.0");

        /// <summary>
        /// Measurement symbol for square foot.
        /// </summary>
        public IForgeTypeId Stf => new ForgeTypeIdWrapper("autodesk.unit.symbol:stf-1.0.1");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per British thermal unit.
        /// </summary>
        public IForgeTypeId TCO2ePerBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerBtu-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per foot.
        /// </summary>
        public IForgeTypeId TCO2ePerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerFt-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per square foot.
        /// </summary>
        public IForgeTypeId TCO2ePerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerFtSup2-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per cubic foot.
        /// </summary>
        public IForgeTypeId TCO2ePerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerFtSup3-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per item.
        /// </summary>
        public IForgeTypeId TCO2ePerItem => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerItem-1.0.0");

        public IForgeTypeId TCO2ePerKBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerKBtu-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per kilogram.
        /// </summary>
        public IForgeTypeId TCO2ePerKg => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerKg-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per kilowatt hour.
        /// </summary>
        public IForgeTypeId TCO2ePerKWh => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerKWh-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per pound.
        /// </summary>
        public IForgeTypeId TCO2ePerLb => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerLb-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per meter.
        /// </summary>
        public IForgeTypeId TCO2ePerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerM-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per "mBtu".
        /// </summary>
        public IForgeTypeId TCO2ePerMBtu => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerMBtu-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per square meter.
        /// </summary>
        public IForgeTypeId TCO2ePerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerMSup2-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per cubic meter.
        /// </summary>
        public IForgeTypeId TCO2ePerMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerMSup3-1.0.0");

        /// <summary>
        /// Measurement symbol for tonnes of carbon dioxide equivalent per megawatt hour.
        /// </summary>
        public IForgeTypeId TCO2ePerMWh => new ForgeTypeIdWrapper("autodesk.unit.symbol:tCO2ePerMWh-1.0.0");

        /// <summary>
        /// Measurement symbol for metric tonnes-force.
        /// </summary>
        public IForgeTypeId Tf => new ForgeTypeIdWrapper("autodesk.unit.symbol:tf-1.0.1");

        /// <summary>
        /// Measurement symbol for metric tonnes-force meter.
        /// </summary>
        public IForgeTypeId TfDashM => new ForgeTypeIdWrapper("autodesk.unit.symbol:tfDashM-1.0.1");

        /// <summary>
        /// Measurement symbol for tonne force meter per meter.
        /// </summary>
        public IForgeTypeId TfDashMPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:tfDashMPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for tonne force per meter.
        /// </summary>
        public IForgeTypeId TfPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:tfPerM-1.0.1");

        /// <summary>
        /// Measurement symbol for tonne force per square meter.
        /// </summary>
        public IForgeTypeId TfPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:tfPerMSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for therms.
        /// </summary>
        public IForgeTypeId Therm => new ForgeTypeIdWrapper("autodesk.unit.symbol:therm-1.0.1");

        /// <summary>
        /// Measurement symbol for ton.
        /// </summary>
        public IForgeTypeId Ton => new ForgeTypeIdWrapper("autodesk.unit.symbol:ton-1.0.1");

        /// <summary>
        /// Measurement symbol for tonne.
        /// </summary>
        public IForgeTypeId Tonne => new ForgeTypeIdWrapper("autodesk.unit.symbol:tonne-1.0.1");

        /// <summary>
        /// Measurement symbol for ton refrigeration.
        /// </summary>
        public IForgeTypeId TonOfRefrigeration => new ForgeTypeIdWrapper("autodesk.unit.symbol:tonOfRefrigeration-1.0.1");

        /// <summary>
        /// Measurement symbol for tons-force.
        /// </summary>
        public IForgeTypeId Tonsf => new ForgeTypeIdWrapper("autodesk.unit.symbol:tonsf-1.0.1");

        /// <summary>
        /// Measurement symbol for microinches per inch degree Fahrenheit.
        /// </summary>
        public IForgeTypeId UinPerInDegreeF => new ForgeTypeIdWrapper("autodesk.unit.symbol:uinPerInDegreeF-1.0.1");

        /// <summary>
        /// Measurement symbol for UkPounds.
        /// </summary>
        public IForgeTypeId UkPound => new ForgeTypeIdWrapper("autodesk.unit.symbol:ukPound-1.0.0");

        /// <summary>
        /// Measurement symbol for micrometers per meter degree Celsius.
        /// </summary>
        public IForgeTypeId UmPerMDegreeC => new ForgeTypeIdWrapper("autodesk.unit.symbol:umPerMDegreeC-1.0.1");

        /// <summary>
        /// Measurement symbol for UsDollars.
        /// </summary>
        public IForgeTypeId UsDollar => new ForgeTypeIdWrapper("autodesk.unit.symbol:usDollar-1.0.0");

        /// <summary>
        /// Measurement symbol for US survey feet.
        /// </summary>
        public IForgeTypeId Usft => new ForgeTypeIdWrapper("autodesk.unit.symbol:usft-1.0.0");

        /// <summary>
        /// Measurement symbol for US gallons per hour.
        /// </summary>
        public IForgeTypeId Usgph => new ForgeTypeIdWrapper("autodesk.unit.symbol:usgph-1.0.1");

        /// <summary>
        /// Measurement symbol for USGPM.
        /// </summary>
        public IForgeTypeId Usgpm => new ForgeTypeIdWrapper("autodesk.unit.symbol:usgpm-1.0.1");

        /// <summary>
        /// Measurement symbol for US tonnes-force short.
        /// </summary>
        public IForgeTypeId UsTonnesForceSt => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesForceSt-1.0.1");

        /// <summary>
        /// Measurement symbol for US tonnes-force.
        /// </summary>
        public IForgeTypeId UsTonnesForceT => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesForceT-1.0.1");

        /// <summary>
        /// Measurement symbol for US tons force.
        /// </summary>
        public IForgeTypeId UsTonnesForceTons => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesForceTons-1.0.1");

        /// <summary>
        /// Measurement symbol for US tonnes-mass short.
        /// </summary>
        public IForgeTypeId UsTonnesMassSt => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesMassSt-1.0.1");

        /// <summary>
        /// Measurement symbol for US tonnes-mass.
        /// </summary>
        public IForgeTypeId UsTonnesMassT => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesMassT-1.0.1");

        /// <summary>
        /// Measurement symbol for US tons mass.
        /// </summary>
        public IForgeTypeId UsTonnesMassTons => new ForgeTypeIdWrapper("autodesk.unit.symbol:usTonnesMassTons-1.0.1");

        /// <summary>
        /// Measurement symbol for volt-amperes.
        /// </summary>
        public IForgeTypeId VA => new ForgeTypeIdWrapper("autodesk.unit.symbol:vA-1.0.1");

        /// <summary>
        /// Measurement symbol for volt-amperes per square foot.
        /// </summary>
        public IForgeTypeId VAPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:vAPerFtSup2-1.0.0");

        /// <summary>
        /// Measurement symbol for volt-amperes per square meter.
        /// </summary>
        public IForgeTypeId VAPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:vAPerMSup2-1.0.0");

        /// <summary>
        /// Measurement symbol for volts.
        /// </summary>
        public IForgeTypeId Volt => new ForgeTypeIdWrapper("autodesk.unit.symbol:volt-1.0.1");

        /// <summary>
        /// Measurement symbol for Watt.
        /// </summary>
        public IForgeTypeId Watt => new ForgeTypeIdWrapper("autodesk.unit.symbol:watt-1.0.1");

        /// <summary>
        /// Measurement symbol for watt minutes per cubic foot.
        /// </summary>
        public IForgeTypeId WMinPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wMinPerFtSup3-1.0.0");

        /// <summary>
        /// Measurement symbol for won.
        /// </summary>
        public IForgeTypeId Won => new ForgeTypeIdWrapper("autodesk.unit.symbol:won-1.0.0");

        /// <summary>
        /// Measurement symbol for watts per foot.
        /// </summary>
        public IForgeTypeId WPerFt => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerFt-1.0.0");

        /// <summary>
        /// Measurement symbol for watts per square foot.
        /// </summary>
        public IForgeTypeId WPerFtSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerFtSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for watts per cubic foot.
        /// </summary>
        public IForgeTypeId WPerFtSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerFtSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for watts per meter.
        /// </summary>
        public IForgeTypeId WPerM => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerM-1.0.0");

        /// <summary>
        /// Measurement symbol for watts per meter kelvin.
        /// </summary>
        public IForgeTypeId WPerMK => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerMK-1.0.1");

        /// <summary>
        /// Measurement symbol for watts per square meter.
        /// </summary>
        public IForgeTypeId WPerMSup2 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerMSup2-1.0.1");

        /// <summary>
        /// Measurement symbol for watts per square meter kelvin.
        /// </summary>
        public IForgeTypeId WPerMSup2K => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerMSup2K-1.0.1");

        /// <summary>
        /// Measurement symbol for watts per cubic meter.
        /// </summary>
        public IForgeTypeId WPerMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wPerMSup3-1.0.1");

        /// <summary>
        /// Measurement symbol for watt seconds per cubic meter.
        /// </summary>
        public IForgeTypeId WSPerMSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:wSPerMSup3-1.0.0");

        /// <summary>
        /// Measurement symbol for cubic yards.
        /// </summary>
        public IForgeTypeId YdCaret3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ydCaret3-1.0.0");

        /// <summary>
        /// Measurement symbol for cubic yards, the "Sup" spelling alongside YdCaret3; both
        /// identifiers are kept since either may appear.
        /// </summary>
        public IForgeTypeId YdSup3 => new ForgeTypeIdWrapper("autodesk.unit.symbol:ydSup3-1.0.0");

        /// <summary>
        /// Measurement symbol for yen.
        /// </summary>
        public IForgeTypeId Yen => new ForgeTypeIdWrapper("autodesk.unit.symbol:yen-1.0.0");
    }
}
