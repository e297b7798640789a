// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Type ids, units, unit conversion (computed from factors and offsets), formatting and labels.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB.Analysis;

namespace Autodesk.Revit.DB
{
    /// <summary>An identifier such as "autodesk.unit.unit:feet-1.0.1": schema, name and version.</summary>
    public class ForgeTypeId : IEquatable<ForgeTypeId>, IDisposable
    {
        public ForgeTypeId() : this(string.Empty) { }
        public ForgeTypeId(string typeId) { TypeId = typeId ?? string.Empty; }

        public string TypeId { get; set; }

        /// <summary>The id without its version: "schema:name".</summary>
        internal static string Unversioned(string typeId)
        {
            var dash = typeId.LastIndexOf('-');
            var colon = typeId.LastIndexOf(':');
            return dash > colon && colon >= 0 ? typeId.Substring(0, dash) : typeId;
        }

        /// <summary>The name part: the text between ':' and the version.</summary>
        internal static string NameOf(string typeId)
        {
            var unversioned = Unversioned(typeId);
            var colon = unversioned.LastIndexOf(':');
            return colon >= 0 ? unversioned.Substring(colon + 1) : unversioned;
        }

        internal static string SchemaOf(string typeId)
        {
            var colon = typeId.IndexOf(':');
            return colon >= 0 ? typeId.Substring(0, colon) : string.Empty;
        }

        public bool Empty() => TypeId.Length == 0;
        public void Clear() => TypeId = string.Empty;
        public bool NameEquals(ForgeTypeId other) => !(other is null) && Unversioned(TypeId) == Unversioned(other.TypeId);
        public bool StrictlyEquals(ForgeTypeId other) => !(other is null) && TypeId == other.TypeId;

        /// <summary>Two ids are equal when schema and name match; the version does not count.</summary>
        public bool Equals(ForgeTypeId other) => NameEquals(other);
        public override bool Equals(object obj) => Equals(obj as ForgeTypeId);
        public override int GetHashCode() => Unversioned(TypeId).GetHashCode();
        public static bool operator ==(ForgeTypeId a, ForgeTypeId b) => ReferenceEquals(a, b) || (!(a is null) && a.Equals(b));
        public static bool operator !=(ForgeTypeId a, ForgeTypeId b) => !(a == b);
        public override string ToString() => TypeId;
        /// <summary>
        /// Dispose does nothing in this stub. In Revit it releases the native object, after which
        /// the object is no longer usable.
        /// </summary>
        public void Dispose() { }
    }

    public static class SpecTypeId
    {
        public static ForgeTypeId Length => new ForgeTypeId("autodesk.spec.aec:length-2.0.0");
        public static ForgeTypeId Area => new ForgeTypeId("autodesk.spec.aec:area-2.0.0");
        public static ForgeTypeId Volume => new ForgeTypeId("autodesk.spec.aec:volume-2.0.0");
        public static ForgeTypeId Angle => new ForgeTypeId("autodesk.spec.aec:angle-2.0.0");
        public static ForgeTypeId Number => new ForgeTypeId("autodesk.spec.aec:number-2.0.0");
        public static ForgeTypeId String => new ForgeTypeId("autodesk.spec:string-2.0.0");

        public static class Boolean
        {
            public static ForgeTypeId YesNo => new ForgeTypeId("autodesk.spec:bool-1.0.0");
        }

        public static class Int64
        {
            public static ForgeTypeId Integer => new ForgeTypeId("autodesk.spec:int64-2.0.0");
        }

        public static class Reference
        {
            public static ForgeTypeId Material => new ForgeTypeId("autodesk.spec.reference:material-1.0.0");
        }

        /// <summary>
        /// Revit exposes the text and URL specs as SpecTypeId.String.Text and
        /// SpecTypeId.String.Url. This stub puts them under StringSpec and makes SpecTypeId.String
        /// a single id of its own.
        /// </summary>
        public static class StringSpec
        {
            public static ForgeTypeId Text => new ForgeTypeId("autodesk.spec.string:text-2.0.0");
            public static ForgeTypeId Url => new ForgeTypeId("autodesk.spec.string:url-2.0.0");
        }

        /// <summary>Data type word of the shared parameter file for a spec.</summary>
        internal static string ToDataTypeName(ForgeTypeId spec)
        {
            if (spec == null || spec.Empty()) return "TEXT";
            var name = ForgeTypeId.NameOf(spec.TypeId);
            switch (name)
            {
                case "text": return "TEXT";
                case "bool": return "YESNO";
                case "int64": return "INTEGER";
                case "url": return "URL";
                case "material": return "MATERIAL";
                default: return spec.TypeId;
            }
        }

        internal static ForgeTypeId FromDataTypeName(string word)
        {
            switch (word)
            {
                case "TEXT": return StringSpec.Text;
                case "YESNO": return Boolean.YesNo;
                case "INTEGER": return Int64.Integer;
                case "URL": return StringSpec.Url;
                case "MATERIAL": return Reference.Material;
                case "LENGTH": return Length;
                case "AREA": return Area;
                case "VOLUME": return Volume;
                case "ANGLE": return Angle;
                case "NUMBER": return Number;
                default: return new ForgeTypeId(word);
            }
        }
    }

    public static class UnitTypeId
    {
        public static ForgeTypeId General => new ForgeTypeId("autodesk.unit.unit:general-1.0.1");
    }

    public static class GroupTypeId
    {
        public static ForgeTypeId Data => new ForgeTypeId("autodesk.parameter.group:data-1.0.0");
        public static ForgeTypeId Geometry => new ForgeTypeId("autodesk.parameter.group:geometry-1.0.0");
    }

    /// <summary>
    /// What a unit measures and how to reach SI from it: si = value * Factor + Offset. Each
    /// dimension has the host's internal unit (feet, square feet, radians, kelvin, ...).
    /// </summary>
    internal static class UnitTable
    {
        internal sealed class UnitInfo
        {
            public string Dimension;
            public double Factor;
            public double Offset;
            public string Symbol;
        }

        private const double Ft = 0.3048;
        private const double In = 0.0254;
        private const double Lbm = 0.45359237;
        private const double Lbf = 4.4482216152605;
        private const double Btu = 1055.05585262;

        /// <summary>SI value of one internal unit of each dimension.</summary>
        private static readonly Dictionary<string, double> InternalFactor = new Dictionary<string, double>
        {
            { "length", Ft }, { "area", Ft * Ft }, { "volume", Ft * Ft * Ft }, { "angle", 1 }, { "temperature", 1 },
            { "temperatureInterval", 1 }, { "mass", 1 }, { "time", 1 }, { "number", 1 }, { "force", Ft },
            { "linearForce", 1 }, { "areaForce", 1 / Ft }, { "pressure", 1 / Ft }, { "moment", Ft * Ft },
            { "speed", Ft }, { "acceleration", Ft }, { "density", 1 / (Ft * Ft * Ft) }, { "power", Ft * Ft },
            { "energy", Ft * Ft }, { "flow", Ft * Ft * Ft }, { "current", 1 }, { "potential", Ft * Ft },
            { "frequency", 1 }, { "angularSpeed", 1 }, { "luminousIntensity", 1 }, { "illuminance", 1 / (Ft * Ft) },
            { "luminance", 1 / (Ft * Ft) }, { "currency", 1 }, { "massPerLength", 1 / Ft }, { "massFlow", 1 },
            { "unitWeight", 1 / (Ft * Ft) }, { "sectionModulus", Ft * Ft * Ft }, { "momentOfInertia", Ft * Ft * Ft * Ft },
            { "warpingConstant", Math.Pow(Ft, 6) }, { "thermalConductivity", Ft }, { "heatTransfer", 1 }, { "specificHeat", Ft * Ft },
            { "ratio", 1 },
        };

        private static readonly Dictionary<string, UnitInfo> Units = Build();

        private static void Add(Dictionary<string, UnitInfo> table, string name, string dimension, double factor, string symbol, double offset = 0)
        {
            table[name] = new UnitInfo { Dimension = dimension, Factor = factor, Offset = offset, Symbol = symbol };
        }

        private static Dictionary<string, UnitInfo> Build()
        {
            var t = new Dictionary<string, UnitInfo>();
            Add(t, "general", "number", 1, "");
            Add(t, "fixed", "number", 1, "");
            Add(t, "percentage", "number", 0.01, "%");
            Add(t, "perMille", "number", 0.001, "‰");
            Add(t, "currency", "currency", 1, "$");
            Add(t, "feet", "length", Ft, "'");
            Add(t, "feetFractionalInches", "length", Ft, "'");
            Add(t, "inches", "length", In, "\"");
            Add(t, "fractionalInches", "length", In, "\"");
            Add(t, "meters", "length", 1, "m");
            Add(t, "metersCentimeters", "length", 1, "m");
            Add(t, "decimeters", "length", 0.1, "dm");
            Add(t, "centimeters", "length", 0.01, "cm");
            Add(t, "millimeters", "length", 0.001, "mm");
            Add(t, "usSurveyFeet", "length", 1200.0 / 3937.0, "USft");
            Add(t, "stationingFeet", "length", Ft, "'");
            Add(t, "stationingMeters", "length", 1, "m");
            Add(t, "shaku", "length", 10.0 / 33.0, "shaku");
            Add(t, "squareFeet", "area", Ft * Ft, "SF");
            Add(t, "squareInches", "area", In * In, "in²");
            Add(t, "squareMeters", "area", 1, "m²");
            Add(t, "squareCentimeters", "area", 1e-4, "cm²");
            Add(t, "squareMillimeters", "area", 1e-6, "mm²");
            Add(t, "acres", "area", 4046.8564224, "acres");
            Add(t, "hectares", "area", 10000, "hectare");
            Add(t, "cubicFeet", "volume", Ft * Ft * Ft, "CF");
            Add(t, "cubicInches", "volume", In * In * In, "in³");
            Add(t, "cubicYards", "volume", Math.Pow(3 * Ft, 3), "CY");
            Add(t, "cubicMeters", "volume", 1, "m³");
            Add(t, "cubicCentimeters", "volume", 1e-6, "cm³");
            Add(t, "cubicMillimeters", "volume", 1e-9, "mm³");
            Add(t, "liters", "volume", 0.001, "L");
            Add(t, "usGallons", "volume", 0.003785411784, "gal");
            Add(t, "radians", "angle", 1, "rad");
            Add(t, "degrees", "angle", Math.PI / 180, "°");
            Add(t, "degreesMinutes", "angle", Math.PI / 180, "°");
            Add(t, "gradians", "angle", Math.PI / 200, "grad");
            Add(t, "slopeDegrees", "angle", Math.PI / 180, "°");
            Add(t, "kelvin", "temperature", 1, "K");
            Add(t, "celsius", "temperature", 1, "°C", 273.15);
            Add(t, "fahrenheit", "temperature", 5.0 / 9.0, "°F", 273.15 - 32 * 5.0 / 9.0);
            Add(t, "rankine", "temperature", 5.0 / 9.0, "°R");
            Add(t, "kelvinInterval", "temperatureInterval", 1, "K");
            Add(t, "celsiusInterval", "temperatureInterval", 1, "°C");
            Add(t, "fahrenheitInterval", "temperatureInterval", 5.0 / 9.0, "°F");
            Add(t, "rankineInterval", "temperatureInterval", 5.0 / 9.0, "°R");
            Add(t, "kilograms", "mass", 1, "kg");
            Add(t, "tonnes", "mass", 1000, "t");
            Add(t, "poundsMass", "mass", Lbm, "lb");
            Add(t, "usTonnesMass", "mass", 907.18474, "Tons");
            Add(t, "seconds", "time", 1, "s");
            Add(t, "milliseconds", "time", 0.001, "ms");
            Add(t, "minutes", "time", 60, "min");
            Add(t, "hours", "time", 3600, "h");
            Add(t, "newtons", "force", 1, "N");
            Add(t, "dekanewtons", "force", 10, "daN");
            Add(t, "kilonewtons", "force", 1000, "kN");
            Add(t, "meganewtons", "force", 1e6, "MN");
            Add(t, "poundsForce", "force", Lbf, "lbf");
            Add(t, "kips", "force", 1000 * Lbf, "kip");
            Add(t, "kilogramsForce", "force", 9.80665, "kgf");
            Add(t, "tonnesForce", "force", 9806.65, "Tf");
            Add(t, "newtonsPerMeter", "linearForce", 1, "N/m");
            Add(t, "kilonewtonsPerMeter", "linearForce", 1000, "kN/m");
            Add(t, "poundsForcePerFoot", "linearForce", Lbf / Ft, "lbf/ft");
            Add(t, "kipsPerFoot", "linearForce", 1000 * Lbf / Ft, "kip/ft");
            Add(t, "pascals", "pressure", 1, "Pa");
            Add(t, "kilopascals", "pressure", 1000, "kPa");
            Add(t, "megapascals", "pressure", 1e6, "MPa");
            Add(t, "bars", "pressure", 1e5, "bar");
            Add(t, "atmospheres", "pressure", 101325, "atm");
            Add(t, "newtonsPerSquareMeter", "pressure", 1, "N/m²");
            Add(t, "newtonsPerSquareMillimeter", "pressure", 1e6, "N/mm²");
            Add(t, "kilonewtonsPerSquareMeter", "pressure", 1000, "kN/m²");
            Add(t, "poundsForcePerSquareInch", "pressure", Lbf / (In * In), "psi");
            Add(t, "poundsForcePerSquareFoot", "pressure", Lbf / (Ft * Ft), "psf");
            Add(t, "kipsPerSquareInch", "pressure", 1000 * Lbf / (In * In), "ksi");
            Add(t, "kipsPerSquareFoot", "pressure", 1000 * Lbf / (Ft * Ft), "ksf");
            Add(t, "inchesOfWater60DegreesFahrenheit", "pressure", 248.84, "in-wg");
            Add(t, "inchesOfMercury32DegreesFahrenheit", "pressure", 3386.389, "inHg");
            Add(t, "millimetersOfMercury", "pressure", 133.322387415, "mmHg");
            Add(t, "newtonMeters", "moment", 1, "N-m");
            Add(t, "kilonewtonMeters", "moment", 1000, "kN-m");
            Add(t, "poundForceFeet", "moment", Lbf * Ft, "lbf-ft");
            Add(t, "kipFeet", "moment", 1000 * Lbf * Ft, "kip-ft");
            Add(t, "metersPerSecond", "speed", 1, "m/s");
            Add(t, "feetPerSecond", "speed", Ft, "ft/s");
            Add(t, "feetPerMinute", "speed", Ft / 60, "FPM");
            Add(t, "kilometersPerHour", "speed", 1000.0 / 3600, "km/h");
            Add(t, "milesPerHour", "speed", 1609.344 / 3600, "mph");
            Add(t, "centimetersPerMinute", "speed", 0.01 / 60, "cm/min");
            Add(t, "metersPerSecondSquared", "acceleration", 1, "m/s²");
            Add(t, "feetPerSecondSquared", "acceleration", Ft, "ft/s²");
            Add(t, "kilogramsPerCubicMeter", "density", 1, "kg/m³");
            Add(t, "poundsMassPerCubicFoot", "density", Lbm / (Ft * Ft * Ft), "lb/ft³");
            Add(t, "poundsMassPerCubicInch", "density", Lbm / (In * In * In), "lb/in³");
            Add(t, "watts", "power", 1, "W");
            Add(t, "kilowatts", "power", 1000, "kW");
            Add(t, "megawatts", "power", 1e6, "MW");
            Add(t, "horsepower", "power", 745.69987158227022, "hp");
            Add(t, "britishThermalUnitsPerHour", "power", Btu / 3600, "Btu/h");
            Add(t, "britishThermalUnitsPerSecond", "power", Btu, "Btu/s");
            Add(t, "thousandBritishThermalUnitsPerHour", "power", 1000 * Btu / 3600, "MBH");
            Add(t, "caloriesPerSecond", "power", 4.184, "cal/s");
            Add(t, "kilocaloriesPerSecond", "power", 4184, "kcal/s");
            Add(t, "voltAmperes", "power", 1, "VA");
            Add(t, "kilovoltAmperes", "power", 1000, "kVA");
            Add(t, "joules", "energy", 1, "J");
            Add(t, "kilojoules", "energy", 1000, "kJ");
            Add(t, "megajoules", "energy", 1e6, "MJ");
            Add(t, "gigajoules", "energy", 1e9, "GJ");
            Add(t, "kilowattHours", "energy", 3.6e6, "kWh");
            Add(t, "britishThermalUnits", "energy", Btu, "Btu");
            Add(t, "thousandBritishThermalUnits", "energy", 1000 * Btu, "kBtu");
            Add(t, "millionBritishThermalUnits", "energy", 1e6 * Btu, "MBtu");
            Add(t, "calories", "energy", 4.184, "cal");
            Add(t, "kilocalories", "energy", 4184, "kcal");
            Add(t, "therms", "energy", 1.05505585262e8, "therm");
            Add(t, "cubicMetersPerSecond", "flow", 1, "m³/s");
            Add(t, "cubicMetersPerHour", "flow", 1.0 / 3600, "m³/h");
            Add(t, "cubicFeetPerMinute", "flow", Ft * Ft * Ft / 60, "CFM");
            Add(t, "cubicFeetPerHour", "flow", Ft * Ft * Ft / 3600, "CFH");
            Add(t, "litersPerSecond", "flow", 0.001, "L/s");
            Add(t, "litersPerMinute", "flow", 0.001 / 60, "L/min");
            Add(t, "litersPerHour", "flow", 0.001 / 3600, "L/h");
            Add(t, "usGallonsPerMinute", "flow", 0.003785411784 / 60, "GPM");
            Add(t, "usGallonsPerHour", "flow", 0.003785411784 / 3600, "GPH");
            Add(t, "amperes", "current", 1, "A");
            Add(t, "kiloamperes", "current", 1000, "kA");
            Add(t, "milliamperes", "current", 0.001, "mA");
            Add(t, "volts", "potential", 1, "V");
            Add(t, "kilovolts", "potential", 1000, "kV");
            Add(t, "millivolts", "potential", 0.001, "mV");
            Add(t, "hertz", "frequency", 1, "Hz");
            Add(t, "cyclesPerSecond", "frequency", 1, "cps");
            Add(t, "radiansPerSecond", "angularSpeed", 1, "rad/s");
            Add(t, "revolutionsPerMinute", "angularSpeed", 2 * Math.PI / 60, "RPM");
            Add(t, "revolutionsPerSecond", "angularSpeed", 2 * Math.PI, "RPS");
            Add(t, "candelas", "luminousIntensity", 1, "cd");
            Add(t, "lux", "illuminance", 1, "lx");
            Add(t, "footcandles", "illuminance", 1 / (Ft * Ft), "fc");
            Add(t, "candelasPerSquareMeter", "luminance", 1, "cd/m²");
            Add(t, "candelasPerSquareFoot", "luminance", 1 / (Ft * Ft), "cd/ft²");
            Add(t, "kilogramsPerMeter", "massPerLength", 1, "kg/m");
            Add(t, "poundsMassPerFoot", "massPerLength", Lbm / Ft, "lb/ft");
            Add(t, "kilogramsPerSecond", "massFlow", 1, "kg/s");
            Add(t, "kilogramsPerHour", "massFlow", 1.0 / 3600, "kg/h");
            Add(t, "poundsMassPerHour", "massFlow", Lbm / 3600, "lb/h");
            Add(t, "newtonsPerCubicMeter", "unitWeight", 1, "N/m³");
            Add(t, "kilonewtonsPerCubicMeter", "unitWeight", 1000, "kN/m³");
            Add(t, "poundsForcePerCubicFoot", "unitWeight", Lbf / (Ft * Ft * Ft), "lbf/ft³");
            Add(t, "wattsPerMeterKelvin", "thermalConductivity", 1, "W/(m·K)");
            Add(t, "britishThermalUnitsPerHourFootDegreeFahrenheit", "thermalConductivity", Btu / 3600 / Ft / (5.0 / 9.0), "Btu/(h·ft·°F)");
            Add(t, "wattsPerSquareMeterKelvin", "heatTransfer", 1, "W/(m²·K)");
            Add(t, "britishThermalUnitsPerHourSquareFootDegreeFahrenheit", "heatTransfer", Btu / 3600 / (Ft * Ft) / (5.0 / 9.0), "Btu/(h·ft²·°F)");
            Add(t, "joulesPerKilogramDegreeCelsius", "specificHeat", 1, "J/(kg·°C)");
            Add(t, "joulesPerGramDegreeCelsius", "specificHeat", 1000, "J/(g·°C)");
            Add(t, "britishThermalUnitsPerPoundDegreeFahrenheit", "specificHeat", Btu / Lbm / (5.0 / 9.0), "Btu/(lb·°F)");
            Add(t, "ratioTo1", "ratio", 1, ":1");
            Add(t, "ratioTo10", "ratio", 1, ":10");
            Add(t, "ratioTo12", "ratio", 1, ":12");
            return t;
        }

        public static UnitInfo Find(ForgeTypeId unit)
        {
            if (unit == null || ForgeTypeId.SchemaOf(unit.TypeId) != "autodesk.unit.unit") return null;
            return Units.TryGetValue(ForgeTypeId.NameOf(unit.TypeId), out var info) ? info : null;
        }

        public static IEnumerable<string> Names => Units.Keys;

        public static double ToInternal(double value, ForgeTypeId unit)
        {
            var info = Require(unit);
            return (value * info.Factor + info.Offset) / InternalFactor[info.Dimension];
        }

        public static double FromInternal(double value, ForgeTypeId unit)
        {
            var info = Require(unit);
            return (value * InternalFactor[info.Dimension] - info.Offset) / info.Factor;
        }

        public static double Convert(double value, ForgeTypeId from, ForgeTypeId to)
        {
            var a = Require(from);
            var b = Require(to);
            if (a.Dimension != b.Dimension)
            {
                throw new Exceptions.ArgumentException("The units do not measure the same quantity.");
            }
            return (value * a.Factor + a.Offset - b.Offset) / b.Factor;
        }

        private static UnitInfo Require(ForgeTypeId unit)
        {
            return Find(unit) ?? throw new Exceptions.ArgumentException("Not a unit known to this stand-in: " + unit?.TypeId);
        }

        /// <summary>Units that fit a spec: the spec's name chooses the dimension.</summary>
        public static string DimensionOfSpec(ForgeTypeId spec)
        {
            if (spec == null) return null;
            var name = ForgeTypeId.NameOf(spec.TypeId).ToLowerInvariant();
            if (name.Contains("area")) return "area";
            if (name.Contains("volume")) return "volume";
            if (name.Contains("angle") || name.Contains("slope")) return "angle";
            if (name.Contains("temperaturedifference")) return "temperatureInterval";
            if (name.Contains("temperature")) return "temperature";
            if (name.Contains("mass") && !name.Contains("density")) return "mass";
            if (name.Contains("density")) return "density";
            if (name.Contains("force") || name.Contains("weight") && !name.Contains("unitweight")) return "force";
            if (name.Contains("stress") || name.Contains("pressure")) return "pressure";
            if (name.Contains("moment")) return "moment";
            if (name.Contains("velocity") || name.Contains("speed")) return "speed";
            if (name.Contains("power")) return "power";
            if (name.Contains("energy")) return "energy";
            if (name.Contains("flow")) return "flow";
            if (name.Contains("current")) return "current";
            if (name.Contains("potential")) return "potential";
            if (name.Contains("time") || name.Contains("period")) return "time";
            if (name.Contains("length") || name.Contains("distance") || name.Contains("size") || name.Contains("thickness") || name.Contains("diameter")) return "length";
            if (name.Contains("currency") || name.Contains("cost")) return "currency";
            if (name.Contains("number") || name.Contains("percentage")) return "number";
            return null;
        }

        public static IList<ForgeTypeId> UnitsOfDimension(string dimension) =>
            Units.Where(u => u.Value.Dimension == dimension).Select(u => new ForgeTypeId("autodesk.unit.unit:" + u.Key + "-1.0.1")).ToList();

        public static string SymbolOf(ForgeTypeId unit) => Find(unit)?.Symbol ?? string.Empty;
    }

    public static class UnitUtils
    {
        public static double Convert(double value, ForgeTypeId currentUnitTypeId, ForgeTypeId desiredUnitTypeId) =>
            UnitTable.Convert(value, currentUnitTypeId, desiredUnitTypeId);

        public static double ConvertToInternalUnits(double value, ForgeTypeId unitTypeId) => UnitTable.ToInternal(value, unitTypeId);

        public static double ConvertFromInternalUnits(double value, ForgeTypeId unitTypeId) => UnitTable.FromInternal(value, unitTypeId);

        public static bool IsUnit(ForgeTypeId unitTypeId) => unitTypeId != null && ForgeTypeId.SchemaOf(unitTypeId.TypeId) == "autodesk.unit.unit";

        public static bool IsSymbol(ForgeTypeId symbolTypeId) => symbolTypeId != null && ForgeTypeId.SchemaOf(symbolTypeId.TypeId) == "autodesk.unit.symbol";

        public static bool IsMeasurableSpec(ForgeTypeId specTypeId) => UnitTable.DimensionOfSpec(specTypeId) != null;

        public static bool IsValidUnit(ForgeTypeId specTypeId, ForgeTypeId unitTypeId) => GetValidUnits(specTypeId).Contains(unitTypeId);

        public static IList<ForgeTypeId> GetValidUnits(ForgeTypeId specTypeId)
        {
            var dimension = UnitTable.DimensionOfSpec(specTypeId);
            if (dimension == null)
            {
                throw new Exceptions.ArgumentException("The spec is not measurable.");
            }
            return UnitTable.UnitsOfDimension(dimension);
        }

        public static IList<ForgeTypeId> GetAllUnits() => UnitTable.Names.Select(n => new ForgeTypeId("autodesk.unit.unit:" + n + "-1.0.1")).ToList();

        /// <summary>
        /// Returns a fixed list of sixteen specs built here. Revit returns every measurable spec it
        /// defines, which is a much longer list.
        /// </summary>
        public static IList<ForgeTypeId> GetAllMeasurableSpecs() =>
            new[] { "length", "area", "volume", "angle", "number", "currency", "mass", "force", "stress", "airFlow", "power", "energy", "hvacTemperature", "time", "speed", "density" }
                .Select(n => new ForgeTypeId("autodesk.spec.aec:" + n + "-2.0.0")).ToList();

        public static IList<ForgeTypeId> GetAllDisciplines() =>
            new[] { "common", "structural", "hvac", "electrical", "piping", "energy", "infrastructure" }
                .Select(n => new ForgeTypeId("autodesk.spec.discipline:" + n + "-1.0.0")).ToList();

        public static ForgeTypeId GetDiscipline(ForgeTypeId specTypeId)
        {
            var schema = ForgeTypeId.SchemaOf(specTypeId.TypeId);
            var parts = schema.Split('.');
            var discipline = parts.Length > 3 ? parts[3] : "common";
            return new ForgeTypeId("autodesk.spec.discipline:" + discipline + "-1.0.0");
        }

        public static string GetTypeCatalogStringForUnit(ForgeTypeId unitTypeId)
        {
            var name = ForgeTypeId.NameOf(unitTypeId.TypeId);
            return string.Concat(name.Select((c, i) => i > 0 && char.IsUpper(c) ? "_" + c : c.ToString())).ToUpperInvariant();
        }

        public static string GetTypeCatalogStringForSpec(ForgeTypeId specTypeId) => ForgeTypeId.NameOf(specTypeId.TypeId).ToUpperInvariant();
    }

    public class FormatOptions : IDisposable
    {
        private ForgeTypeId _unitTypeId;
        private ForgeTypeId _symbolTypeId = new ForgeTypeId(string.Empty);

        public FormatOptions() { UseDefault = true; _unitTypeId = new ForgeTypeId(string.Empty); }

        public FormatOptions(ForgeTypeId unitTypeId) { _unitTypeId = unitTypeId; }

        public FormatOptions(FormatOptions other)
        {
            _unitTypeId = other._unitTypeId;
            _symbolTypeId = other._symbolTypeId;
            Accuracy = other.Accuracy;
            UseDefault = other.UseDefault;
            RoundingMethod = other.RoundingMethod;
            SuppressLeadingZeros = other.SuppressLeadingZeros;
            SuppressTrailingZeros = other.SuppressTrailingZeros;
            SuppressSpaces = other.SuppressSpaces;
            UseDigitGrouping = other.UseDigitGrouping;
            UsePlusPrefix = other.UsePlusPrefix;
        }

        public bool UseDefault { get; set; }
        public double Accuracy { get; set; } = 0.01;
        public RoundingMethod RoundingMethod { get; set; } = RoundingMethod.Nearest;
        public bool SuppressLeadingZeros { get; set; }
        public bool SuppressTrailingZeros { get; set; }
        public bool SuppressSpaces { get; set; }
        public bool UseDigitGrouping { get; set; }
        public bool UsePlusPrefix { get; set; }

        public ForgeTypeId GetUnitTypeId() => _unitTypeId;
        public void SetUnitTypeId(ForgeTypeId unitTypeId) => _unitTypeId = unitTypeId;
        public ForgeTypeId GetSymbolTypeId() => _symbolTypeId;
        public void SetSymbolTypeId(ForgeTypeId symbolTypeId) => _symbolTypeId = symbolTypeId;
        public void Dispose() { }
    }

    public class Units : IDisposable
    {
        private readonly Dictionary<ForgeTypeId, FormatOptions> _options = new Dictionary<ForgeTypeId, FormatOptions>();

        public Units(UnitSystem unitSystem) { System = unitSystem; }

        internal UnitSystem System { get; }
        public DecimalSymbol DecimalSymbol { get; set; } = DecimalSymbol.Dot;
        public DigitGroupingAmount DigitGroupingAmount { get; set; } = DigitGroupingAmount.Three;
        public DigitGroupingSymbol DigitGroupingSymbol { get; set; } = DigitGroupingSymbol.Comma;
        /// <summary>
        /// Always true in this stub, even after Dispose, which does nothing. In Revit,
        /// IsValidObject turns false once the object has been disposed.
        /// </summary>
        public bool IsValidObject => true;

        public FormatOptions GetFormatOptions(ForgeTypeId specTypeId)
        {
            if (specTypeId != null && _options.TryGetValue(specTypeId, out var options))
            {
                return new FormatOptions(options);
            }
            var dimension = UnitTable.DimensionOfSpec(specTypeId);
            string unit;
            switch (dimension)
            {
                case "length": unit = System == UnitSystem.Metric ? "millimeters" : "feet"; break;
                case "area": unit = System == UnitSystem.Metric ? "squareMeters" : "squareFeet"; break;
                case "volume": unit = System == UnitSystem.Metric ? "cubicMeters" : "cubicFeet"; break;
                case "angle": unit = "degrees"; break;
                case "temperature": unit = System == UnitSystem.Metric ? "celsius" : "fahrenheit"; break;
                case null: unit = "general"; break;
                default: unit = UnitTable.UnitsOfDimension(dimension).Select(u => ForgeTypeId.NameOf(u.TypeId)).FirstOrDefault() ?? "general"; break;
            }
            return new FormatOptions(new ForgeTypeId("autodesk.unit.unit:" + unit + "-1.0.1"));
        }

        public void SetFormatOptions(ForgeTypeId specTypeId, FormatOptions options) => _options[specTypeId] = new FormatOptions(options);

        public static bool IsModifiableSpec(ForgeTypeId specTypeId) => UnitUtils.IsMeasurableSpec(specTypeId);

        public static IList<ForgeTypeId> GetModifiableSpecs() => UnitUtils.GetAllMeasurableSpecs();

        public void Dispose() { }
    }

    public class FormatValueOptions : IDisposable
    {
        private FormatOptions _formatOptions = new FormatOptions();
        public bool AppendUnitSymbol { get; set; }
        public bool IsValidObject => true;
        public FormatOptions GetFormatOptions() => _formatOptions;
        public void SetFormatOptions(FormatOptions formatOptions) => _formatOptions = formatOptions;
        public void Dispose() { }
    }

    public class ValueParsingOptions : IDisposable
    {
        private FormatOptions _formatOptions = new FormatOptions();
        public AllowedValues AllowedValues { get; set; } = AllowedValues.All;
        public bool IsValidObject => true;
        public FormatOptions GetFormatOptions() => _formatOptions;
        public void SetFormatOptions(FormatOptions formatOptions) => _formatOptions = formatOptions;
        public void Dispose() { }
    }

    /// <summary>Formats internal values in the document's display units and parses them back.</summary>
    public static class UnitFormatUtils
    {
        private static FormatOptions Options(Units units, ForgeTypeId specTypeId, FormatOptions given) =>
            given != null && !given.UseDefault ? given : units.GetFormatOptions(specTypeId);

        public static string Format(Units units, ForgeTypeId specTypeId, double value, bool forEditing) =>
            Format(units, specTypeId, value, forEditing, null);

        /// <summary>
        /// This stub reads only the unit, Accuracy and the decimal symbol. The rounding method,
        /// zero and space suppression, digit grouping and plus prefix are ignored, whereas Revit
        /// applies them. Feet-and-inch units also come out here as a plain decimal number of feet
        /// or inches, not in Revit's feet-inch notation.
        /// </summary>
        public static string Format(Units units, ForgeTypeId specTypeId, double value, bool forEditing, FormatValueOptions formatValueOptions)
        {
            var options = Options(units, specTypeId, formatValueOptions?.GetFormatOptions());
            var unit = options.GetUnitTypeId();
            var shown = UnitTable.Find(unit) != null ? UnitUtils.ConvertFromInternalUnits(value, unit) : value;
            var accuracy = options.Accuracy > 0 ? options.Accuracy : 0.01;
            var digits = Math.Max(0, (int)Math.Ceiling(-Math.Log10(accuracy)));
            var rounded = Math.Round(shown / accuracy) * accuracy;
            var text = rounded.ToString("F" + digits, CultureInfo.InvariantCulture);
            if (units.DecimalSymbol == DecimalSymbol.Comma)
            {
                text = text.Replace('.', ',');
            }
            var append = formatValueOptions?.AppendUnitSymbol ?? !forEditing;
            var symbol = UnitTable.SymbolOf(unit);
            return append && symbol.Length > 0 ? text + " " + symbol : text;
        }

        public static bool TryParse(Units units, ForgeTypeId specTypeId, string stringToParse, out double value) =>
            TryParse(units, specTypeId, stringToParse, null, out value, out _);

        public static bool TryParse(Units units, ForgeTypeId specTypeId, string stringToParse, out double value, out string message) =>
            TryParse(units, specTypeId, stringToParse, null, out value, out message);

        public static bool TryParse(Units units, ForgeTypeId specTypeId, string stringToParse, ValueParsingOptions valueParsingOptions, out double value) =>
            TryParse(units, specTypeId, stringToParse, valueParsingOptions, out value, out _);

        /// <summary>
        /// Only one plain number is read here, optionally followed by the chosen unit's own symbol.
        /// Text in feet-inch notation, such as 1' 6", fails in this stub, while Revit reads it.
        /// </summary>
        public static bool TryParse(Units units, ForgeTypeId specTypeId, string stringToParse, ValueParsingOptions valueParsingOptions, out double value, out string message)
        {
            value = 0;
            message = null;
            if (string.IsNullOrWhiteSpace(stringToParse))
            {
                message = "Empty value.";
                return false;
            }
            var options = Options(units, specTypeId, valueParsingOptions?.GetFormatOptions());
            var unit = options.GetUnitTypeId();
            var text = stringToParse.Trim();
            var symbol = UnitTable.SymbolOf(unit);
            if (symbol.Length > 0 && text.EndsWith(symbol, StringComparison.Ordinal))
            {
                text = text.Substring(0, text.Length - symbol.Length).Trim();
            }
            if (units.DecimalSymbol == DecimalSymbol.Comma)
            {
                text = text.Replace(',', '.');
            }
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var shown))
            {
                message = "The value could not be read as a number.";
                return false;
            }
            var allowed = valueParsingOptions?.AllowedValues ?? AllowedValues.All;
            if (allowed == AllowedValues.NonNegative && shown < 0)
            {
                message = "The value must not be negative.";
                return false;
            }
            value = UnitTable.Find(unit) != null ? UnitUtils.ConvertToInternalUnits(shown, unit) : shown;
            return true;
        }
    }

    public static class ParameterUtils
    {
        public static ForgeTypeId GetParameterTypeId(BuiltInParameter parameter)
        {
            var name = parameter.ToString().ToLowerInvariant();
            var parts = name.Split('_');
            var camel = parts[0] + string.Concat(parts.Skip(1).Where(p => p.Length > 0).Select(p => char.ToUpperInvariant(p[0]) + p.Substring(1)));
            return new ForgeTypeId("autodesk.revit.parameter:" + camel + "-1.0.0");
        }
    }

    /// <summary>Readable labels made from the names inside type ids and enum values.</summary>
    public static class LabelUtils
    {
        /// <summary>
        /// Labels here are made from the name inside the id or enum value, not taken from the
        /// host's localized label tables. So their wording and language can differ from the labels
        /// Revit returns.
        /// </summary>
        internal static string Words(string name)
        {
            if (string.IsNullOrEmpty(name)) return string.Empty;
            if (name.Contains('_'))
            {
                name = string.Join(" ", name.ToLowerInvariant().Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries));
            }
            var chars = new List<char>();
            for (var i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && char.IsLower(name[i - 1]))
                {
                    chars.Add(' ');
                }
                chars.Add(i == 0 ? char.ToUpperInvariant(name[i]) : name[i]);
            }
            return new string(chars.ToArray());
        }

        private static string FromTypeId(ForgeTypeId typeId) => Words(ForgeTypeId.NameOf(typeId?.TypeId ?? string.Empty));

        public static string GetLabelFor(BuiltInCategory category) => CategoryNames.Label(category);
        public static string GetLabelFor(BuiltInParameter parameter) => Words(parameter.ToString());
        public static string GetLabelFor(gbXMLBuildingType buildingType, Document document) => Words(buildingType.ToString());
        public static string GetLabelForSymbol(ForgeTypeId symbolTypeId) => ForgeTypeId.NameOf(symbolTypeId.TypeId);
        public static string GetLabelForUnit(ForgeTypeId unitTypeId) => FromTypeId(unitTypeId);
        public static string GetLabelForSpec(ForgeTypeId specTypeId) => FromTypeId(specTypeId);
        public static string GetLabelForBuiltInParameter(ForgeTypeId parameterTypeId) => FromTypeId(parameterTypeId);
        public static string GetLabelForDiscipline(ForgeTypeId disciplineTypeId) => FromTypeId(disciplineTypeId);
        public static string GetLabelForGroup(ForgeTypeId groupTypeId) => FromTypeId(groupTypeId);
    }
}

namespace Autodesk.Revit.DB
{
    public static class SpecUtils
    {
        public static bool IsSpec(ForgeTypeId specTypeId) => specTypeId != null && ForgeTypeId.SchemaOf(specTypeId.TypeId).StartsWith("autodesk.spec", System.StringComparison.Ordinal) && !ForgeTypeId.SchemaOf(specTypeId.TypeId).StartsWith("autodesk.spec.discipline", System.StringComparison.Ordinal);
        public static bool IsValidDataType(ForgeTypeId dataType) => IsSpec(dataType) || Category.IsBuiltInCategory(dataType);
        /// <summary>
        /// Returns only the sixteen measurable specs listed in GetAllMeasurableSpecs. Revit's
        /// GetAllSpecs also includes specs that are not measurable, such as text and yes/no.
        /// </summary>
        public static System.Collections.Generic.IList<ForgeTypeId> GetAllSpecs() => UnitUtils.GetAllMeasurableSpecs();
    }
}
