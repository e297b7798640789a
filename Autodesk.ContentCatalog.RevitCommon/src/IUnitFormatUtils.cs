/*
 * Declares two interfaces. One turns a double into display text and parses text back into a double
 * for a given unit set and spec id. The other is a catalogue of unit ids, each returned as an
 * IForgeTypeId. Spec ids passed to the formatter and unit ids from the catalogue share that one
 * type, so the compiler cannot tell them apart, and passing a unit id where specTypeId is expected
 * still builds.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Format returns its text directly, while every TryParse overload reports success through its
    /// bool result and hands back the number in an out parameter. C# requires an out parameter to
    /// be assigned before the method returns, so value always holds something; callers must check
    /// the bool before using it.
    /// </summary>
    public interface IUnitFormatUtils
    {
        /// <summary>
        /// The forEditing flag picks between two text outputs for the same value. This overload is
        /// the shorter call for when no IFormatValueOptions are needed.
        /// </summary>
        string Format(IUnits units, IForgeTypeId specTypeId, double value, bool forEditing);
        /// <summary>
        /// formatValueOptions is declared nullable, so the signature accepts null here. The parsing
        /// options on the TryParse overloads below are not marked nullable.
        /// </summary>
        string Format(IUnits units, IForgeTypeId specTypeId, double value, bool forEditing, IFormatValueOptions? formatValueOptions);
        /// <summary>
        /// The plainest parse, with no options and no message. On false the caller learns only that
        /// parsing failed.
        /// </summary>
        bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse, out double value);
        /// <summary>
        /// The same parse with IValueParsingOptions placed before the out parameter. This options
        /// argument is not nullable, unlike formatValueOptions above.
        /// </summary>
        bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse, IValueParsingOptions valueParsingOptions, out double value);
        /// <summary>
        /// Adds out message after out value, for callers that want text explaining a failed parse.
        /// Both out parameters are assigned whatever the bool result is.
        /// </summary>
        bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse, out double value, out string message);
        /// <summary>
        /// The fullest overload. Parameter order is units, spec id, input text, parsing options,
        /// then the out value and the out message.
        /// </summary>
        bool TryParse(IUnits units, IForgeTypeId specTypeId, string stringToParse, IValueParsingOptions valueParsingOptions, out double value, out string message);
    }

    /// <summary>
    /// Each member is a get-only IForgeTypeId naming one unit, and the interface has no setters or
    /// methods, so it works as a read-only catalogue of ids. Members are kept in alphabetical
    /// order, ignoring case: Newtons comes before NewtonSecondsPerSquareMeter, which comes before
    /// NewtonsPerMeter. A new unit should be inserted where that order places it.
    /// </summary>
    public interface IUnitTypeId
    {
        IForgeTypeId Acres { get; }

        IForgeTypeId Amperes { get; }

        IForgeTypeId Atmospheres { get; }

        IForgeTypeId Bars { get; }

        IForgeTypeId BritishThermalUnits { get; }

        IForgeTypeId BritishThermalUnitsPerDegreeFahrenheit { get; }

        IForgeTypeId BritishThermalUnitsPerHour { get; }

        IForgeTypeId BritishThermalUnitsPerHourCubicFoot { get; }

        IForgeTypeId BritishThermalUnitsPerHourFootDegreeFahrenheit { get; }

        IForgeTypeId BritishThermalUnitsPerHourSquareFoot { get; }

        IForgeTypeId BritishThermalUnitsPerHourSquareFootDegreeFahrenheit { get; }

        IForgeTypeId BritishThermalUnitsPerPound { get; }

        IForgeTypeId BritishThermalUnitsPerPoundDegreeFahrenheit { get; }

        IForgeTypeId BritishThermalUnitsPerSecond { get; }

        IForgeTypeId BritishThermalUnitsPerSquareFootDegreeFahrenheit { get; }

        IForgeTypeId Calories { get; }

        IForgeTypeId CaloriesPerSecond { get; }

        IForgeTypeId Candelas { get; }

        IForgeTypeId CandelasPerSquareFoot { get; }

        IForgeTypeId CandelasPerSquareMeter { get; }

        /// <summary>
        /// Celsius and CelsiusInterval are separate members, one for a temperature and one for a
        /// difference. As a temperature, 10 °C is 50 °F. As a difference, 10 °C is only 18 °F,
        /// because no 32-degree offset applies. Choosing the wrong member of the pair shifts
        /// converted values by that offset.
        /// </summary>
        IForgeTypeId Celsius { get; }

        IForgeTypeId CelsiusInterval { get; }

        IForgeTypeId Centimeters { get; }

        IForgeTypeId CentimetersPerMinute { get; }

        IForgeTypeId CentimetersToTheFourthPower { get; }

        IForgeTypeId CentimetersToTheSixthPower { get; }

        IForgeTypeId Centipoises { get; }

        IForgeTypeId CubicCentimeters { get; }

        IForgeTypeId CubicFeet { get; }

        IForgeTypeId CubicFeetPerHour { get; }

        IForgeTypeId CubicFeetPerKip { get; }

        IForgeTypeId CubicFeetPerMinute { get; }

        IForgeTypeId CubicFeetPerMinuteCubicFoot { get; }

        IForgeTypeId CubicFeetPerMinutePerBritishThermalUnitPerHour { get; }

        IForgeTypeId CubicFeetPerMinuteSquareFoot { get; }

        IForgeTypeId CubicFeetPerMinuteTonOfRefrigeration { get; }

        IForgeTypeId CubicFeetPerPoundMass { get; }

        IForgeTypeId CubicInches { get; }

        IForgeTypeId CubicMeters { get; }

        IForgeTypeId CubicMetersPerHour { get; }

        IForgeTypeId CubicMetersPerHourCubicMeter { get; }

        IForgeTypeId CubicMetersPerHourSquareMeter { get; }

        IForgeTypeId CubicMetersPerKilogram { get; }

        IForgeTypeId CubicMetersPerKilonewton { get; }

        IForgeTypeId CubicMetersPerSecond { get; }

        IForgeTypeId CubicMetersPerWattSecond { get; }

        IForgeTypeId CubicMillimeters { get; }

        IForgeTypeId CubicYards { get; }

        /// <summary>
        /// Currency and the CurrencyPer members name no particular currency. Only the denominator
        /// changes between them, such as per square foot, per watt or per watt hour.
        /// </summary>
        IForgeTypeId Currency { get; }

        IForgeTypeId CurrencyPerBritishThermalUnit { get; }

        IForgeTypeId CurrencyPerBritishThermalUnitPerHour { get; }

        IForgeTypeId CurrencyPerSquareFoot { get; }

        IForgeTypeId CurrencyPerSquareMeter { get; }

        IForgeTypeId CurrencyPerWatt { get; }

        IForgeTypeId CurrencyPerWattHour { get; }

        IForgeTypeId Custom { get; }

        IForgeTypeId CyclesPerSecond { get; }

        IForgeTypeId Decimeters { get; }

        IForgeTypeId Degrees { get; }

        IForgeTypeId DegreesMinutes { get; }

        IForgeTypeId DekanewtonMeters { get; }

        IForgeTypeId DekanewtonMetersPerMeter { get; }

        IForgeTypeId Dekanewtons { get; }

        IForgeTypeId DekanewtonsPerMeter { get; }

        IForgeTypeId DekanewtonsPerSquareMeter { get; }

        /// <summary>
        /// Fahrenheit and FahrenheitInterval form the same pair as Celsius and CelsiusInterval. A
        /// temperature of 32 °F is 0 °C, while an interval of 32 °F is about 17.8 °C.
        /// </summary>
        IForgeTypeId Fahrenheit { get; }

        IForgeTypeId FahrenheitInterval { get; }

        IForgeTypeId Feet { get; }

        IForgeTypeId FeetFractionalInches { get; }

        IForgeTypeId FeetOfWater39_2DegreesFahrenheit { get; }

        IForgeTypeId FeetOfWater39_2DegreesFahrenheitPer100Feet { get; }

        IForgeTypeId FeetPerKip { get; }

        IForgeTypeId FeetPerMinute { get; }

        IForgeTypeId FeetPerSecond { get; }

        IForgeTypeId FeetPerSecondSquared { get; }

        IForgeTypeId FeetToTheFourthPower { get; }

        IForgeTypeId FeetToTheSixthPower { get; }

        IForgeTypeId Fixed { get; }

        IForgeTypeId Footcandles { get; }

        IForgeTypeId Footlamberts { get; }

        IForgeTypeId FractionalInches { get; }

        IForgeTypeId General { get; }

        IForgeTypeId Gigajoules { get; }

        IForgeTypeId Gradians { get; }

        IForgeTypeId GrainsPerHourSquareFootInchMercury { get; }

        IForgeTypeId Hectares { get; }

        IForgeTypeId Hertz { get; }

        IForgeTypeId Horsepower { get; }

        IForgeTypeId Hours { get; }

        IForgeTypeId HourSquareFootDegreesFahrenheitPerBritishThermalUnit { get; }

        IForgeTypeId Inches { get; }

        IForgeTypeId InchesOfMercury32DegreesFahrenheit { get; }

        IForgeTypeId InchesOfWater60DegreesFahrenheit { get; }

        IForgeTypeId InchesOfWater60DegreesFahrenheitPer100Feet { get; }

        IForgeTypeId InchesPerSecondSquared { get; }

        IForgeTypeId InchesToTheFourthPower { get; }

        IForgeTypeId InchesToTheSixthPower { get; }

        IForgeTypeId InverseDegreesCelsius { get; }

        IForgeTypeId InverseDegreesFahrenheit { get; }

        IForgeTypeId InverseKilonewtons { get; }

        IForgeTypeId InverseKips { get; }

        IForgeTypeId Joules { get; }

        IForgeTypeId JoulesPerGram { get; }

        IForgeTypeId JoulesPerGramDegreeCelsius { get; }

        IForgeTypeId JoulesPerKelvin { get; }

        IForgeTypeId JoulesPerKilogramDegreeCelsius { get; }

        IForgeTypeId JoulesPerSquareMeterKelvin { get; }

        /// <summary>
        /// Kelvin shares its step size with Celsius, so a 5 K difference equals a 5-degree
        /// CelsiusInterval difference. As a temperature, however, 5 K is −268.15 °C.
        /// </summary>
        IForgeTypeId Kelvin { get; }

        IForgeTypeId KelvinInterval { get; }

        IForgeTypeId Kiloamperes { get; }

        IForgeTypeId Kilocalories { get; }

        IForgeTypeId KilocaloriesPerSecond { get; }

        /// <summary>
        /// KilogramForceMeters sorts before Kilograms because, ignoring case, the F after KilogramF
        /// comes before the s after Kilograms. KilonewtonMeters and Kilonewtons below follow the
        /// same rule.
        /// </summary>
        IForgeTypeId KilogramForceMeters { get; }

        IForgeTypeId KilogramForceMetersPerMeter { get; }

        IForgeTypeId Kilograms { get; }

        /// <summary>
        /// The KilogramsCarbonDioxidePer block is mirrored further down by TonnesCarbonDioxidePer
        /// members. These are unit ids, not factors, so moving between the two blocks is a change
        /// of unit: one tonne is 1000 kilograms.
        /// </summary>
        IForgeTypeId KilogramsCarbonDioxidePerBritishThermalUnit { get; }

        IForgeTypeId KilogramsCarbonDioxidePerCubicFoot { get; }

        IForgeTypeId KilogramsCarbonDioxidePerCubicMeter { get; }

        IForgeTypeId KilogramsCarbonDioxidePerFoot { get; }

        IForgeTypeId KilogramsCarbonDioxidePerItem { get; }

        IForgeTypeId KilogramsCarbonDioxidePerKilogram { get; }

        IForgeTypeId KilogramsCarbonDioxidePerKilowattHour { get; }

        IForgeTypeId KilogramsCarbonDioxidePerMegawattHour { get; }

        IForgeTypeId KilogramsCarbonDioxidePerMeter { get; }

        IForgeTypeId KilogramsCarbonDioxidePerMillionBritishThermalUnits { get; }

        IForgeTypeId KilogramsCarbonDioxidePerPound { get; }

        IForgeTypeId KilogramsCarbonDioxidePerSquareFoot { get; }

        IForgeTypeId KilogramsCarbonDioxidePerSquareMeter { get; }

        IForgeTypeId KilogramsCarbonDioxidePerThousandBritishThermalUnits { get; }

        IForgeTypeId KilogramsForce { get; }

        IForgeTypeId KilogramsForcePerMeter { get; }

        IForgeTypeId KilogramsForcePerSquareMeter { get; }

        IForgeTypeId KilogramsPerCubicMeter { get; }

        IForgeTypeId KilogramsPerHour { get; }

        IForgeTypeId KilogramsPerKilogramKelvin { get; }

        IForgeTypeId KilogramsPerMeter { get; }

        IForgeTypeId KilogramsPerMeterHour { get; }

        IForgeTypeId KilogramsPerMeterSecond { get; }

        IForgeTypeId KilogramsPerMinute { get; }

        IForgeTypeId KilogramsPerSecond { get; }

        IForgeTypeId KilogramsPerSquareMeter { get; }

        IForgeTypeId Kilojoules { get; }

        IForgeTypeId KilojoulesPerKelvin { get; }

        IForgeTypeId KilojoulesPerSquareMeterKelvin { get; }

        IForgeTypeId KilometersPerHour { get; }

        IForgeTypeId KilometersPerSecondSquared { get; }

        IForgeTypeId KilonewtonMeters { get; }

        IForgeTypeId KilonewtonMetersPerDegree { get; }

        IForgeTypeId KilonewtonMetersPerDegreePerMeter { get; }

        IForgeTypeId KilonewtonMetersPerMeter { get; }

        IForgeTypeId Kilonewtons { get; }

        IForgeTypeId KilonewtonsPerCubicMeter { get; }

        IForgeTypeId KilonewtonsPerMeter { get; }

        IForgeTypeId KilonewtonsPerSquareCentimeter { get; }

        IForgeTypeId KilonewtonsPerSquareMeter { get; }

        IForgeTypeId KilonewtonsPerSquareMillimeter { get; }

        IForgeTypeId Kilopascals { get; }

        IForgeTypeId KilovoltAmperes { get; }

        IForgeTypeId Kilovolts { get; }

        IForgeTypeId KilowattHours { get; }

        IForgeTypeId Kilowatts { get; }

        IForgeTypeId KipFeet { get; }

        IForgeTypeId KipFeetPerDegree { get; }

        IForgeTypeId KipFeetPerDegreePerFoot { get; }

        IForgeTypeId KipFeetPerFoot { get; }

        IForgeTypeId Kips { get; }

        IForgeTypeId KipsPerCubicFoot { get; }

        IForgeTypeId KipsPerCubicInch { get; }

        IForgeTypeId KipsPerFoot { get; }

        IForgeTypeId KipsPerInch { get; }

        IForgeTypeId KipsPerSquareFoot { get; }

        IForgeTypeId KipsPerSquareInch { get; }

        IForgeTypeId Liters { get; }

        IForgeTypeId LitersPerHour { get; }

        IForgeTypeId LitersPerMinute { get; }

        IForgeTypeId LitersPerSecond { get; }

        IForgeTypeId LitersPerSecondCubicMeter { get; }

        IForgeTypeId LitersPerSecondKilowatt { get; }

        IForgeTypeId LitersPerSecondSquareMeter { get; }

        IForgeTypeId Lumens { get; }

        IForgeTypeId LumensPerWatt { get; }

        IForgeTypeId Lux { get; }

        IForgeTypeId Megajoules { get; }

        IForgeTypeId MeganewtonMeters { get; }

        IForgeTypeId MeganewtonMetersPerMeter { get; }

        IForgeTypeId Meganewtons { get; }

        IForgeTypeId MeganewtonsPerMeter { get; }

        IForgeTypeId MeganewtonsPerSquareMeter { get; }

        IForgeTypeId Megapascals { get; }

        IForgeTypeId Megawatts { get; }

        IForgeTypeId Meters { get; }

        IForgeTypeId MetersCentimeters { get; }

        IForgeTypeId MetersOfWaterColumn { get; }

        IForgeTypeId MetersOfWaterColumnPerMeter { get; }

        IForgeTypeId MetersPerKilonewton { get; }

        IForgeTypeId MetersPerSecond { get; }

        IForgeTypeId MetersPerSecondSquared { get; }

        IForgeTypeId MetersToTheFourthPower { get; }

        IForgeTypeId MetersToTheSixthPower { get; }

        IForgeTypeId MicroinchesPerInchDegreeFahrenheit { get; }

        IForgeTypeId MicrometersPerMeterDegreeCelsius { get; }

        IForgeTypeId MilesPerHour { get; }

        IForgeTypeId MilesPerSecondSquared { get; }

        IForgeTypeId Milliamperes { get; }

        IForgeTypeId Millimeters { get; }

        IForgeTypeId MillimetersOfMercury { get; }

        IForgeTypeId MillimetersOfWaterColumn { get; }

        IForgeTypeId MillimetersOfWaterColumnPerMeter { get; }

        IForgeTypeId MillimetersToTheFourthPower { get; }

        IForgeTypeId MillimetersToTheSixthPower { get; }

        IForgeTypeId MillionBritishThermalUnits { get; }

        IForgeTypeId Milliseconds { get; }

        IForgeTypeId Millivolts { get; }

        IForgeTypeId Minutes { get; }

        IForgeTypeId NanogramsPerPascalSecondSquareMeter { get; }

        IForgeTypeId NewtonMeters { get; }

        IForgeTypeId NewtonMetersPerMeter { get; }

        IForgeTypeId Newtons { get; }

        IForgeTypeId NewtonSecondsPerSquareMeter { get; }

        IForgeTypeId NewtonsPerMeter { get; }

        IForgeTypeId NewtonsPerSquareMeter { get; }

        IForgeTypeId NewtonsPerSquareMillimeter { get; }

        IForgeTypeId OhmMeters { get; }

        IForgeTypeId OneToRatio { get; }

        IForgeTypeId Pascals { get; }

        IForgeTypeId PascalSeconds { get; }

        IForgeTypeId PascalsPerMeter { get; }

        /// <summary>
        /// Percentage and PerMille are distinct members for the same fraction at different scales:
        /// 0.25 reads as 25 in percent and 250 in per mille.
        /// </summary>
        IForgeTypeId Percentage { get; }

        IForgeTypeId PerMille { get; }

        IForgeTypeId Pi { get; }

        IForgeTypeId PoundForceFeet { get; }

        IForgeTypeId PoundForceFeetPerFoot { get; }

        IForgeTypeId PoundForceSecondsPerSquareFoot { get; }

        IForgeTypeId PoundsForce { get; }

        IForgeTypeId PoundsForcePerCubicFoot { get; }

        IForgeTypeId PoundsForcePerFoot { get; }

        IForgeTypeId PoundsForcePerSquareFoot { get; }

        IForgeTypeId PoundsForcePerSquareInch { get; }

        IForgeTypeId PoundsMass { get; }

        IForgeTypeId PoundsMassPerCubicFoot { get; }

        IForgeTypeId PoundsMassPerCubicInch { get; }

        IForgeTypeId PoundsMassPerFoot { get; }

        IForgeTypeId PoundsMassPerFootHour { get; }

        IForgeTypeId PoundsMassPerFootSecond { get; }

        IForgeTypeId PoundsMassPerHour { get; }

        IForgeTypeId PoundsMassPerMinute { get; }

        IForgeTypeId PoundsMassPerPoundDegreeFahrenheit { get; }

        IForgeTypeId PoundsMassPerSecond { get; }

        IForgeTypeId PoundsMassPerSquareFoot { get; }

        /// <summary>
        /// Radians, Degrees and Gradians measure the same angle differently: a right angle is 90
        /// degrees, about 1.5708 radians, and 100 gradians.
        /// </summary>
        IForgeTypeId Radians { get; }

        IForgeTypeId RadiansPerSecond { get; }

        /// <summary>
        /// Rankine steps match Fahrenheit steps, so a 1 °R interval equals a 1 °F interval. As
        /// temperatures, 491.67 °R is 32 °F.
        /// </summary>
        IForgeTypeId Rankine { get; }

        IForgeTypeId RankineInterval { get; }

        /// <summary>
        /// Digits sort as characters here, not as numbers. RatioTo1 comes before RatioTo10 and
        /// RatioTo12, and a new RatioTo2 would go after RatioTo12, not before RatioTo10.
        /// </summary>
        IForgeTypeId RatioTo1 { get; }

        IForgeTypeId RatioTo10 { get; }

        IForgeTypeId RatioTo12 { get; }

        IForgeTypeId RevolutionsPerMinute { get; }

        IForgeTypeId RevolutionsPerSecond { get; }

        /// <summary>
        /// The RiseDividedBy members use the same character order: 1000Millimeters, 10Feet,
        /// 120Inches, 12Inches, then 1Foot. This is because '0' sorts before '2', and both sort
        /// before any letter.
        /// </summary>
        IForgeTypeId RiseDividedBy1000Millimeters { get; }

        IForgeTypeId RiseDividedBy10Feet { get; }

        IForgeTypeId RiseDividedBy120Inches { get; }

        IForgeTypeId RiseDividedBy12Inches { get; }

        IForgeTypeId RiseDividedBy1Foot { get; }

        IForgeTypeId Seconds { get; }

        IForgeTypeId Shaku { get; }

        IForgeTypeId SlopeDegrees { get; }

        IForgeTypeId SquareCentimeters { get; }

        IForgeTypeId SquareCentimetersPerMeter { get; }

        IForgeTypeId SquareFeet { get; }

        /// <summary>
        /// SquareFeetPer1000BritishThermalUnitsPerHour comes before SquareFeetPerFoot because a
        /// digit sorts ahead of a letter.
        /// </summary>
        IForgeTypeId SquareFeetPer1000BritishThermalUnitsPerHour { get; }

        IForgeTypeId SquareFeetPerFoot { get; }

        IForgeTypeId SquareFeetPerKip { get; }

        IForgeTypeId SquareFeetPerSecond { get; }

        IForgeTypeId SquareFeetPerTonOfRefrigeration { get; }

        IForgeTypeId SquareInches { get; }

        IForgeTypeId SquareInchesPerFoot { get; }

        IForgeTypeId SquareMeterKelvinsPerWatt { get; }

        IForgeTypeId SquareMeters { get; }

        IForgeTypeId SquareMetersPerKilonewton { get; }

        IForgeTypeId SquareMetersPerKilowatt { get; }

        IForgeTypeId SquareMetersPerMeter { get; }

        IForgeTypeId SquareMetersPerSecond { get; }

        IForgeTypeId SquareMillimeters { get; }

        IForgeTypeId SquareMillimetersPerMeter { get; }

        /// <summary>
        /// StationingFeet, StationingMeters and StationingSurveyFeet are declared apart from Feet,
        /// Meters and UsSurveyFeet. Each is its own member, so code that handles one does not
        /// handle the other by this interface alone.
        /// </summary>
        IForgeTypeId StationingFeet { get; }

        IForgeTypeId StationingMeters { get; }

        IForgeTypeId StationingSurveyFeet { get; }

        IForgeTypeId Steradians { get; }

        IForgeTypeId Therms { get; }

        IForgeTypeId ThousandBritishThermalUnits { get; }

        IForgeTypeId ThousandBritishThermalUnitsPerHour { get; }

        IForgeTypeId TonneForceMeters { get; }

        IForgeTypeId TonneForceMetersPerMeter { get; }

        IForgeTypeId Tonnes { get; }

        /// <summary>
        /// These mirror the KilogramsCarbonDioxidePer block above in tonnes. A value of 2 under a
        /// tonnes member is the same amount as 2000 under the kilogram member with the matching
        /// denominator.
        /// </summary>
        IForgeTypeId TonnesCarbonDioxidePerBritishThermalUnit { get; }

        IForgeTypeId TonnesCarbonDioxidePerCubicFoot { get; }

        IForgeTypeId TonnesCarbonDioxidePerCubicMeter { get; }

        IForgeTypeId TonnesCarbonDioxidePerFoot { get; }

        IForgeTypeId TonnesCarbonDioxidePerItem { get; }

        IForgeTypeId TonnesCarbonDioxidePerKilogram { get; }

        IForgeTypeId TonnesCarbonDioxidePerKilowattHour { get; }

        IForgeTypeId TonnesCarbonDioxidePerMegawattHour { get; }

        IForgeTypeId TonnesCarbonDioxidePerMeter { get; }

        IForgeTypeId TonnesCarbonDioxidePerMillionBritishThermalUnits { get; }

        IForgeTypeId TonnesCarbonDioxidePerPoundMass { get; }

        IForgeTypeId TonnesCarbonDioxidePerSquareFoot { get; }

        IForgeTypeId TonnesCarbonDioxidePerSquareMeter { get; }

        IForgeTypeId TonnesCarbonDioxidePerThousandBritishThermalUnits { get; }

        IForgeTypeId TonnesForce { get; }

        IForgeTypeId TonnesForcePerMeter { get; }

        IForgeTypeId TonnesForcePerSquareMeter { get; }

        IForgeTypeId TonsOfRefrigeration { get; }

        IForgeTypeId UsGallons { get; }

        IForgeTypeId UsGallonsPerHour { get; }

        IForgeTypeId UsGallonsPerMinute { get; }

        /// <summary>
        /// UsSurveyFeet is a separate member from Feet. The US survey foot is 1200/3937 m, about
        /// 0.3048006 m, against exactly 0.3048 m for the international foot, so over 10,000 ft the
        /// two differ by about 2 ft.
        /// </summary>
        IForgeTypeId UsSurveyFeet { get; }

        /// <summary>
        /// UsTonnesForce and UsTonnesMass sit apart from TonnesForce and Tonnes. A US ton is 2000
        /// lb, about 907.18 kg, against 1000 kg for a tonne.
        /// </summary>
        IForgeTypeId UsTonnesForce { get; }

        IForgeTypeId UsTonnesMass { get; }

        IForgeTypeId VoltAmperes { get; }

        IForgeTypeId VoltAmperesPerSquareFoot { get; }

        IForgeTypeId VoltAmperesPerSquareMeter { get; }

        IForgeTypeId Volts { get; }

        IForgeTypeId Watts { get; }

        IForgeTypeId WattsPerCubicFoot { get; }

        IForgeTypeId WattsPerCubicFootPerMinute { get; }

        IForgeTypeId WattsPerCubicMeter { get; }

        IForgeTypeId WattsPerCubicMeterPerSecond { get; }

        IForgeTypeId WattsPerFoot { get; }

        IForgeTypeId WattsPerMeter { get; }

        IForgeTypeId WattsPerMeterKelvin { get; }

        IForgeTypeId WattsPerSquareFoot { get; }

        IForgeTypeId WattsPerSquareMeter { get; }

        /// <summary>
        /// Last member in the alphabetical order. Adding any member to this interface breaks
        /// compilation of every implementing class until that class supplies the new getter, since
        /// the interface declares no default bodies.
        /// </summary>
        IForgeTypeId WattsPerSquareMeterKelvin { get; }
    }
}
