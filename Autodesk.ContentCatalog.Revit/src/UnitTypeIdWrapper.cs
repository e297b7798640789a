/*
 * Maps readable property names to unit identifier strings, each wrapped as an IForgeTypeId, so
 * code that works with unit types can ask for a unit by name instead of writing its string by
 * hand. The class holds no fields and shares no state, so instances are interchangeable, and the
 * properties can be read in any order and any number of times. Every getter passes one fixed
 * literal to the ForgeTypeIdWrapper constructor and returns the result through the interface, so
 * callers depend only on IForgeTypeId. The literals all share the prefix "autodesk.unit.unit:" and
 * end in a hyphen and a suffix of either 1.0.0 or 1.0.1.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
	/// <summary>
	/// Implements IUnitTypeId with one expression-bodied getter per unit and no constructor logic.
	/// Because each getter uses "=&gt;" with "new", every read allocates a fresh wrapper and
	/// nothing is cached: two reads of the same property give two distinct objects. Whether those
	/// objects compare equal depends on ForgeTypeIdWrapper's equality, not on this class, so
	/// compare identifiers through that type's members rather than by reference. Members are listed
	/// in alphabetical order by name; the order has no effect on behavior and only helps in finding
	/// an entry or placing a new one.
	/// </summary>
	public class UnitTypeIdWrapper : IUnitTypeId
	{
		/// <summary>
		/// A getter is a pure lookup. Reading Acres twice runs the constructor twice with
		/// "autodesk.unit.unit:acres-1.0.1". Whatever checks or parsing ForgeTypeIdWrapper applies
		/// to its argument repeats on each read. A caller that reads a unit inside a loop can store
		/// the returned IForgeTypeId once and reuse it.
		/// </summary>
		public IForgeTypeId Acres => new ForgeTypeIdWrapper("autodesk.unit.unit:acres-1.0.1");

		/// <summary>
		/// The suffix is part of the literal and differs between entries. Amperes ends in 1.0.0
		/// while Acres ends in 1.0.1. Any code that matches these identifiers as text must use the
		/// full string, suffix included, because "amperes-1.0.0" and "amperes-1.0.1" are different
		/// strings.
		/// </summary>
		public IForgeTypeId Amperes => new ForgeTypeIdWrapper("autodesk.unit.unit:amperes-1.0.0");

		public IForgeTypeId Atmospheres => new ForgeTypeIdWrapper("autodesk.unit.unit:atmospheres-1.0.1");

		public IForgeTypeId Bars => new ForgeTypeIdWrapper("autodesk.unit.unit:bars-1.0.1");

		/// <summary>
		/// The British thermal unit entries from here on all build their identifier the same way:
		/// the property name with its first letter lowered becomes the text after the colon. For
		/// example, BritishThermalUnitsPerHour yields
		/// "autodesk.unit.unit:britishThermalUnitsPerHour-1.0.1". Entries that break this pattern
		/// are noted where they appear.
		/// </summary>
		public IForgeTypeId BritishThermalUnits => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnits-1.0.1");

		public IForgeTypeId BritishThermalUnitsPerDegreeFahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerDegreeFahrenheit-1.0.1");

		public IForgeTypeId BritishThermalUnitsPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerHour-1.0.1");

		public IForgeTypeId BritishThermalUnitsPerHourCubicFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerHourCubicFoot-1.0.1");

		public IForgeTypeId BritishThermalUnitsPerHourFootDegreeFahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerHourFootDegreeFahrenheit-1.0.1");

		public IForgeTypeId BritishThermalUnitsPerHourSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerHourSquareFoot-1.0.1");

		public IForgeTypeId BritishThermalUnitsPerHourSquareFootDegreeFahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerHourSquareFootDegreeFahrenheit-1.0.1");

		public IForgeTypeId BritishThermalUnitsPerPound => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerPound-1.0.1");

		public IForgeTypeId BritishThermalUnitsPerPoundDegreeFahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerPoundDegreeFahrenheit-1.0.1");

		public IForgeTypeId BritishThermalUnitsPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerSecond-1.0.1");

		/// <summary>
		/// This entry ends in 1.0.0, unlike the BritishThermalUnits entries just above, which end
		/// in 1.0.1. The suffix cannot be inferred from the group a unit belongs to, so check the
		/// literal when adding a unit next to similar ones.
		/// </summary>
		public IForgeTypeId BritishThermalUnitsPerSquareFootDegreeFahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:britishThermalUnitsPerSquareFootDegreeFahrenheit-1.0.0");

		public IForgeTypeId Calories => new ForgeTypeIdWrapper("autodesk.unit.unit:calories-1.0.1");

		public IForgeTypeId CaloriesPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:caloriesPerSecond-1.0.1");

		public IForgeTypeId Candelas => new ForgeTypeIdWrapper("autodesk.unit.unit:candelas-1.0.0");

		public IForgeTypeId CandelasPerSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:candelasPerSquareFoot-1.0.0");

		public IForgeTypeId CandelasPerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:candelasPerSquareMeter-1.0.1");

		/// <summary>
		/// Celsius and CelsiusInterval resolve to separate identifiers, "celsius" and
		/// "celsiusInterval". Code that picks one of them for a value gets a wrapper for a
		/// different string. The same split exists for Fahrenheit, Kelvin and Rankine.
		/// </summary>
		public IForgeTypeId Celsius => new ForgeTypeIdWrapper("autodesk.unit.unit:celsius-1.0.1");

		public IForgeTypeId CelsiusInterval => new ForgeTypeIdWrapper("autodesk.unit.unit:celsiusInterval-1.0.1");

		public IForgeTypeId Centimeters => new ForgeTypeIdWrapper("autodesk.unit.unit:centimeters-1.0.1");

		public IForgeTypeId CentimetersPerMinute => new ForgeTypeIdWrapper("autodesk.unit.unit:centimetersPerMinute-1.0.1");

		public IForgeTypeId CentimetersToTheFourthPower => new ForgeTypeIdWrapper("autodesk.unit.unit:centimetersToTheFourthPower-1.0.1");

		public IForgeTypeId CentimetersToTheSixthPower => new ForgeTypeIdWrapper("autodesk.unit.unit:centimetersToTheSixthPower-1.0.1");

		/// <summary>
		/// Names in the identifier keep the exact casing of the property after the first letter.
		/// Centipoises becomes "centipoises" and CubicCentimeters becomes "cubicCentimeters", so a
		/// text lookup that changes case will not match these strings.
		/// </summary>
		public IForgeTypeId Centipoises => new ForgeTypeIdWrapper("autodesk.unit.unit:centipoises-1.0.1");

		public IForgeTypeId CubicCentimeters => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicCentimeters-1.0.1");

		public IForgeTypeId CubicFeet => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeet-1.0.1");

		public IForgeTypeId CubicFeetPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerHour-1.0.0");

		public IForgeTypeId CubicFeetPerKip => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerKip-1.0.1");

		public IForgeTypeId CubicFeetPerMinute => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerMinute-1.0.1");

		public IForgeTypeId CubicFeetPerMinuteCubicFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerMinuteCubicFoot-1.0.1");

		/// <summary>
		/// Long compound names are carried into the identifier as written. This property yields
		/// "cubicFeetPerMinutePerBritishThermalUnitPerHour-1.0.0", with the word "Per" appearing
		/// twice, and no separators are added between the parts.
		/// </summary>
		public IForgeTypeId CubicFeetPerMinutePerBritishThermalUnitPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerMinutePerBritishThermalUnitPerHour-1.0.0");

		public IForgeTypeId CubicFeetPerMinuteSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerMinuteSquareFoot-1.0.1");

		public IForgeTypeId CubicFeetPerMinuteTonOfRefrigeration => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerMinuteTonOfRefrigeration-1.0.1");

		public IForgeTypeId CubicFeetPerPoundMass => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicFeetPerPoundMass-1.0.0");

		public IForgeTypeId CubicInches => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicInches-1.0.1");

		public IForgeTypeId CubicMeters => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMeters-1.0.1");

		public IForgeTypeId CubicMetersPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerHour-1.0.1");

		public IForgeTypeId CubicMetersPerHourCubicMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerHourCubicMeter-1.0.0");

		public IForgeTypeId CubicMetersPerHourSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerHourSquareMeter-1.0.0");

		public IForgeTypeId CubicMetersPerKilogram => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerKilogram-1.0.0");

		public IForgeTypeId CubicMetersPerKilonewton => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerKilonewton-1.0.1");

		public IForgeTypeId CubicMetersPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerSecond-1.0.1");

		public IForgeTypeId CubicMetersPerWattSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMetersPerWattSecond-1.0.0");

		public IForgeTypeId CubicMillimeters => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicMillimeters-1.0.1");

		public IForgeTypeId CubicYards => new ForgeTypeIdWrapper("autodesk.unit.unit:cubicYards-1.0.1");

		/// <summary>
		/// Currency and the entries after it that name currency carry no country or symbol in their
		/// identifier. Only the fixed literal reaches the wrapper, so any currency symbol or
		/// formatting has to be supplied by other code.
		/// </summary>
		public IForgeTypeId Currency => new ForgeTypeIdWrapper("autodesk.unit.unit:currency-1.0.0");

		public IForgeTypeId CurrencyPerBritishThermalUnit => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerBritishThermalUnit-1.0.1");

		public IForgeTypeId CurrencyPerBritishThermalUnitPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerBritishThermalUnitPerHour-1.0.1");

		public IForgeTypeId CurrencyPerSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerSquareFoot-1.0.1");

		public IForgeTypeId CurrencyPerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerSquareMeter-1.0.1");

		public IForgeTypeId CurrencyPerWatt => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerWatt-1.0.1");

		public IForgeTypeId CurrencyPerWattHour => new ForgeTypeIdWrapper("autodesk.unit.unit:currencyPerWattHour-1.0.1");

		/// <summary>
		/// Custom is an ordinary entry with the identifier "custom-1.0.0". Its getter has no
		/// special branch and builds its wrapper the same way as the measured units around it.
		/// </summary>
		public IForgeTypeId Custom => new ForgeTypeIdWrapper("autodesk.unit.unit:custom-1.0.0");

		public IForgeTypeId CyclesPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:cyclesPerSecond-1.0.1");

		public IForgeTypeId Decimeters => new ForgeTypeIdWrapper("autodesk.unit.unit:decimeters-1.0.1");

		/// <summary>
		/// Degrees ends in 1.0.1, while Radians further down ends in 1.0.0. Two related angle units
		/// can differ in suffix, so copying the suffix from a neighbouring unit can produce a
		/// string that is not in this list.
		/// </summary>
		public IForgeTypeId Degrees => new ForgeTypeIdWrapper("autodesk.unit.unit:degrees-1.0.1");

		/// <summary>
		/// DegreesMinutes is a separate identifier from Degrees, "degreesMinutes-1.0.0". Choosing
		/// between the two selects a different string, not a flag on the same one.
		/// </summary>
		public IForgeTypeId DegreesMinutes => new ForgeTypeIdWrapper("autodesk.unit.unit:degreesMinutes-1.0.0");

		public IForgeTypeId DekanewtonMeters => new ForgeTypeIdWrapper("autodesk.unit.unit:dekanewtonMeters-1.0.1");

		public IForgeTypeId DekanewtonMetersPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:dekanewtonMetersPerMeter-1.0.1");

		public IForgeTypeId Dekanewtons => new ForgeTypeIdWrapper("autodesk.unit.unit:dekanewtons-1.0.1");

		public IForgeTypeId DekanewtonsPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:dekanewtonsPerMeter-1.0.1");

		public IForgeTypeId DekanewtonsPerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:dekanewtonsPerSquareMeter-1.0.1");

		public IForgeTypeId Fahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:fahrenheit-1.0.1");

		public IForgeTypeId FahrenheitInterval => new ForgeTypeIdWrapper("autodesk.unit.unit:fahrenheitInterval-1.0.1");

		public IForgeTypeId Feet => new ForgeTypeIdWrapper("autodesk.unit.unit:feet-1.0.1");

		/// <summary>
		/// FeetFractionalInches and FractionalInches further down both end in 1.0.0, while Feet and
		/// Inches end in 1.0.1. Each is a distinct identifier, not a variant of Feet or Inches.
		/// </summary>
		public IForgeTypeId FeetFractionalInches => new ForgeTypeIdWrapper("autodesk.unit.unit:feetFractionalInches-1.0.0");

		/// <summary>
		/// The property name uses an underscore because a C# identifier cannot contain a dot, but
		/// the identifier string keeps the dot: "feetOfWater39.2DegreesFahrenheit". Anyone building
		/// these strings from property names by rule must turn "39_2" back into "39.2", or the text
		/// will not match.
		/// </summary>
		public IForgeTypeId FeetOfWater39_2DegreesFahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:feetOfWater39.2DegreesFahrenheit-1.0.1");

		/// <summary>
		/// This follows the same underscore-to-dot rule as the entry above and adds "Per100Feet".
		/// The digits stay in the string, giving
		/// "feetOfWater39.2DegreesFahrenheitPer100Feet-1.0.1".
		/// </summary>
		public IForgeTypeId FeetOfWater39_2DegreesFahrenheitPer100Feet => new ForgeTypeIdWrapper("autodesk.unit.unit:feetOfWater39.2DegreesFahrenheitPer100Feet-1.0.1");

		public IForgeTypeId FeetPerKip => new ForgeTypeIdWrapper("autodesk.unit.unit:feetPerKip-1.0.0");

		public IForgeTypeId FeetPerMinute => new ForgeTypeIdWrapper("autodesk.unit.unit:feetPerMinute-1.0.1");

		public IForgeTypeId FeetPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:feetPerSecond-1.0.1");

		public IForgeTypeId FeetPerSecondSquared => new ForgeTypeIdWrapper("autodesk.unit.unit:feetPerSecondSquared-1.0.1");

		public IForgeTypeId FeetToTheFourthPower => new ForgeTypeIdWrapper("autodesk.unit.unit:feetToTheFourthPower-1.0.1");

		public IForgeTypeId FeetToTheSixthPower => new ForgeTypeIdWrapper("autodesk.unit.unit:feetToTheSixthPower-1.0.1");

		/// <summary>
		/// Fixed and General are plain entries like the others. Each returns a wrapper for its own
		/// literal, "fixed-1.0.1" and "general-1.0.1", and nothing in this class treats them as
		/// defaults or fallbacks.
		/// </summary>
		public IForgeTypeId Fixed => new ForgeTypeIdWrapper("autodesk.unit.unit:fixed-1.0.1");

		public IForgeTypeId Footcandles => new ForgeTypeIdWrapper("autodesk.unit.unit:footcandles-1.0.1");

		public IForgeTypeId Footlamberts => new ForgeTypeIdWrapper("autodesk.unit.unit:footlamberts-1.0.1");

		public IForgeTypeId FractionalInches => new ForgeTypeIdWrapper("autodesk.unit.unit:fractionalInches-1.0.0");

		public IForgeTypeId General => new ForgeTypeIdWrapper("autodesk.unit.unit:general-1.0.1");

		public IForgeTypeId Gigajoules => new ForgeTypeIdWrapper("autodesk.unit.unit:gigajoules-1.0.0");

		public IForgeTypeId Gradians => new ForgeTypeIdWrapper("autodesk.unit.unit:gradians-1.0.1");

		public IForgeTypeId GrainsPerHourSquareFootInchMercury => new ForgeTypeIdWrapper("autodesk.unit.unit:grainsPerHourSquareFootInchMercury-1.0.1");

		public IForgeTypeId Hectares => new ForgeTypeIdWrapper("autodesk.unit.unit:hectares-1.0.1");

		public IForgeTypeId Hertz => new ForgeTypeIdWrapper("autodesk.unit.unit:hertz-1.0.1");

		public IForgeTypeId Horsepower => new ForgeTypeIdWrapper("autodesk.unit.unit:horsepower-1.0.1");

		public IForgeTypeId Hours => new ForgeTypeIdWrapper("autodesk.unit.unit:hours-1.0.1");

		/// <summary>
		/// This entry comes after Hours because it is sorted by its full name. It still begins with
		/// "hour", and its identifier is
		/// "hourSquareFootDegreesFahrenheitPerBritishThermalUnit-1.0.1".
		/// </summary>
		public IForgeTypeId HourSquareFootDegreesFahrenheitPerBritishThermalUnit => new ForgeTypeIdWrapper("autodesk.unit.unit:hourSquareFootDegreesFahrenheitPerBritishThermalUnit-1.0.1");

		public IForgeTypeId Inches => new ForgeTypeIdWrapper("autodesk.unit.unit:inches-1.0.1");

		/// <summary>
		/// Digits in the middle of a name pass into the identifier unchanged, here the "32" of
		/// "inchesOfMercury32DegreesFahrenheit". No dot is needed because the number is whole,
		/// unlike the 39.2 entries.
		/// </summary>
		public IForgeTypeId InchesOfMercury32DegreesFahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesOfMercury32DegreesFahrenheit-1.0.1");

		public IForgeTypeId InchesOfWater60DegreesFahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesOfWater60DegreesFahrenheit-1.0.1");

		public IForgeTypeId InchesOfWater60DegreesFahrenheitPer100Feet => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesOfWater60DegreesFahrenheitPer100Feet-1.0.1");

		public IForgeTypeId InchesPerSecondSquared => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesPerSecondSquared-1.0.1");

		public IForgeTypeId InchesToTheFourthPower => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesToTheFourthPower-1.0.1");

		public IForgeTypeId InchesToTheSixthPower => new ForgeTypeIdWrapper("autodesk.unit.unit:inchesToTheSixthPower-1.0.1");

		public IForgeTypeId InverseDegreesCelsius => new ForgeTypeIdWrapper("autodesk.unit.unit:inverseDegreesCelsius-1.0.1");

		public IForgeTypeId InverseDegreesFahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:inverseDegreesFahrenheit-1.0.1");

		public IForgeTypeId InverseKilonewtons => new ForgeTypeIdWrapper("autodesk.unit.unit:inverseKilonewtons-1.0.0");

		public IForgeTypeId InverseKips => new ForgeTypeIdWrapper("autodesk.unit.unit:inverseKips-1.0.0");

		public IForgeTypeId Joules => new ForgeTypeIdWrapper("autodesk.unit.unit:joules-1.0.1");

		public IForgeTypeId JoulesPerGram => new ForgeTypeIdWrapper("autodesk.unit.unit:joulesPerGram-1.0.1");

		public IForgeTypeId JoulesPerGramDegreeCelsius => new ForgeTypeIdWrapper("autodesk.unit.unit:joulesPerGramDegreeCelsius-1.0.1");

		public IForgeTypeId JoulesPerKelvin => new ForgeTypeIdWrapper("autodesk.unit.unit:joulesPerKelvin-1.0.1");

		public IForgeTypeId JoulesPerKilogramDegreeCelsius => new ForgeTypeIdWrapper("autodesk.unit.unit:joulesPerKilogramDegreeCelsius-1.0.1");

		public IForgeTypeId JoulesPerSquareMeterKelvin => new ForgeTypeIdWrapper("autodesk.unit.unit:joulesPerSquareMeterKelvin-1.0.0");

		/// <summary>
		/// Kelvin and KelvinInterval both end in 1.0.0, while Celsius and Fahrenheit with their
		/// intervals end in 1.0.1. The suffixes of matching temperature pairs therefore differ
		/// between scales.
		/// </summary>
		public IForgeTypeId Kelvin => new ForgeTypeIdWrapper("autodesk.unit.unit:kelvin-1.0.0");

		public IForgeTypeId KelvinInterval => new ForgeTypeIdWrapper("autodesk.unit.unit:kelvinInterval-1.0.0");

		public IForgeTypeId Kiloamperes => new ForgeTypeIdWrapper("autodesk.unit.unit:kiloamperes-1.0.1");

		public IForgeTypeId Kilocalories => new ForgeTypeIdWrapper("autodesk.unit.unit:kilocalories-1.0.1");

		public IForgeTypeId KilocaloriesPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:kilocaloriesPerSecond-1.0.1");

		public IForgeTypeId KilogramForceMeters => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramForceMeters-1.0.1");

		public IForgeTypeId KilogramForceMetersPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramForceMetersPerMeter-1.0.1");

		public IForgeTypeId Kilograms => new ForgeTypeIdWrapper("autodesk.unit.unit:kilograms-1.0.0");

		/// <summary>
		/// The kilogram carbon dioxide entries all end in 1.0.0. Each is its own literal and not
		/// built from a shared base string, so changing one does not affect the others.
		/// </summary>
		public IForgeTypeId KilogramsCarbonDioxidePerBritishThermalUnit => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerBritishThermalUnit-1.0.0");

		public IForgeTypeId KilogramsCarbonDioxidePerCubicFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerCubicFoot-1.0.0");

		public IForgeTypeId KilogramsCarbonDioxidePerCubicMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerCubicMeter-1.0.0");

		public IForgeTypeId KilogramsCarbonDioxidePerFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerFoot-1.0.0");

		/// <summary>
		/// The property is named with "PerItem", but its identifier is
		/// "kilogramsCarbonDioxide-1.0.0" and contains no "PerItem". Deriving the string from the
		/// property name would give text that does not occur in this class.
		/// </summary>
		public IForgeTypeId KilogramsCarbonDioxidePerItem => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxide-1.0.0");

		public IForgeTypeId KilogramsCarbonDioxidePerKilogram => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerKilogram-1.0.0");

		public IForgeTypeId KilogramsCarbonDioxidePerKilowattHour => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerKilowattHour-1.0.0");

		public IForgeTypeId KilogramsCarbonDioxidePerMegawattHour => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerMegawattHour-1.0.0");

		public IForgeTypeId KilogramsCarbonDioxidePerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerMeter-1.0.0");

		public IForgeTypeId KilogramsCarbonDioxidePerMillionBritishThermalUnits => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerMillionBritishThermalUnits-1.0.0");

		/// <summary>
		/// This property ends in "PerPound", and its identifier is
		/// "kilogramsCarbonDioxidePerPound-1.0.0". The matching tonnes entry is named
		/// TonnesCarbonDioxidePerPoundMass with "PerPoundMass" in its string, so the two families
		/// do not share one ending.
		/// </summary>
		public IForgeTypeId KilogramsCarbonDioxidePerPound => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerPound-1.0.0");

		public IForgeTypeId KilogramsCarbonDioxidePerSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerSquareFoot-1.0.0");

		public IForgeTypeId KilogramsCarbonDioxidePerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerSquareMeter-1.0.0");

		public IForgeTypeId KilogramsCarbonDioxidePerThousandBritishThermalUnits => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsCarbonDioxidePerThousandBritishThermalUnits-1.0.0");

		/// <summary>
		/// The force entries from here on, KilogramsForce and the ones after it, are separate from
		/// Kilograms. For example, "kilogramsForce-1.0.1" and "kilograms-1.0.0" differ in both text
		/// and suffix.
		/// </summary>
		public IForgeTypeId KilogramsForce => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsForce-1.0.1");

		public IForgeTypeId KilogramsForcePerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsForcePerMeter-1.0.1");

		public IForgeTypeId KilogramsForcePerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsForcePerSquareMeter-1.0.1");

		public IForgeTypeId KilogramsPerCubicMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerCubicMeter-1.0.1");

		public IForgeTypeId KilogramsPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerHour-1.0.0");

		public IForgeTypeId KilogramsPerKilogramKelvin => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerKilogramKelvin-1.0.0");

		public IForgeTypeId KilogramsPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerMeter-1.0.1");

		public IForgeTypeId KilogramsPerMeterHour => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerMeterHour-1.0.0");

		public IForgeTypeId KilogramsPerMeterSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerMeterSecond-1.0.0");

		public IForgeTypeId KilogramsPerMinute => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerMinute-1.0.0");

		public IForgeTypeId KilogramsPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerSecond-1.0.0");

		public IForgeTypeId KilogramsPerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilogramsPerSquareMeter-1.0.1");

		public IForgeTypeId Kilojoules => new ForgeTypeIdWrapper("autodesk.unit.unit:kilojoules-1.0.1");

		public IForgeTypeId KilojoulesPerKelvin => new ForgeTypeIdWrapper("autodesk.unit.unit:kilojoulesPerKelvin-1.0.1");

		public IForgeTypeId KilojoulesPerSquareMeterKelvin => new ForgeTypeIdWrapper("autodesk.unit.unit:kilojoulesPerSquareMeterKelvin-1.0.0");

		public IForgeTypeId KilometersPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:kilometersPerHour-1.0.1");

		public IForgeTypeId KilometersPerSecondSquared => new ForgeTypeIdWrapper("autodesk.unit.unit:kilometersPerSecondSquared-1.0.1");

		public IForgeTypeId KilonewtonMeters => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonMeters-1.0.1");

		/// <summary>
		/// Compound rates stack "Per" parts in order. KilonewtonMetersPerDegreePerMeter yields
		/// "kilonewtonMetersPerDegreePerMeter-1.0.1", so the order of the parts in the name is the
		/// order in the string.
		/// </summary>
		public IForgeTypeId KilonewtonMetersPerDegree => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonMetersPerDegree-1.0.1");

		public IForgeTypeId KilonewtonMetersPerDegreePerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonMetersPerDegreePerMeter-1.0.1");

		public IForgeTypeId KilonewtonMetersPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonMetersPerMeter-1.0.1");

		public IForgeTypeId Kilonewtons => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtons-1.0.1");

		public IForgeTypeId KilonewtonsPerCubicMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonsPerCubicMeter-1.0.1");

		public IForgeTypeId KilonewtonsPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonsPerMeter-1.0.1");

		public IForgeTypeId KilonewtonsPerSquareCentimeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonsPerSquareCentimeter-1.0.1");

		public IForgeTypeId KilonewtonsPerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonsPerSquareMeter-1.0.1");

		public IForgeTypeId KilonewtonsPerSquareMillimeter => new ForgeTypeIdWrapper("autodesk.unit.unit:kilonewtonsPerSquareMillimeter-1.0.1");

		public IForgeTypeId Kilopascals => new ForgeTypeIdWrapper("autodesk.unit.unit:kilopascals-1.0.1");

		public IForgeTypeId KilovoltAmperes => new ForgeTypeIdWrapper("autodesk.unit.unit:kilovoltAmperes-1.0.1");

		public IForgeTypeId Kilovolts => new ForgeTypeIdWrapper("autodesk.unit.unit:kilovolts-1.0.1");

		public IForgeTypeId KilowattHours => new ForgeTypeIdWrapper("autodesk.unit.unit:kilowattHours-1.0.1");

		public IForgeTypeId Kilowatts => new ForgeTypeIdWrapper("autodesk.unit.unit:kilowatts-1.0.1");

		public IForgeTypeId KipFeet => new ForgeTypeIdWrapper("autodesk.unit.unit:kipFeet-1.0.1");

		public IForgeTypeId KipFeetPerDegree => new ForgeTypeIdWrapper("autodesk.unit.unit:kipFeetPerDegree-1.0.1");

		public IForgeTypeId KipFeetPerDegreePerFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:kipFeetPerDegreePerFoot-1.0.1");

		public IForgeTypeId KipFeetPerFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:kipFeetPerFoot-1.0.1");

		public IForgeTypeId Kips => new ForgeTypeIdWrapper("autodesk.unit.unit:kips-1.0.1");

		public IForgeTypeId KipsPerCubicFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerCubicFoot-1.0.1");

		public IForgeTypeId KipsPerCubicInch => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerCubicInch-1.0.1");

		public IForgeTypeId KipsPerFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerFoot-1.0.1");

		public IForgeTypeId KipsPerInch => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerInch-1.0.1");

		public IForgeTypeId KipsPerSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerSquareFoot-1.0.1");

		public IForgeTypeId KipsPerSquareInch => new ForgeTypeIdWrapper("autodesk.unit.unit:kipsPerSquareInch-1.0.1");

		/// <summary>
		/// Liters and the liters-per rates that follow all end in 1.0.1. They are independent
		/// literals, so changing the suffix of one does not change any other.
		/// </summary>
		public IForgeTypeId Liters => new ForgeTypeIdWrapper("autodesk.unit.unit:liters-1.0.1");

		public IForgeTypeId LitersPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerHour-1.0.1");

		public IForgeTypeId LitersPerMinute => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerMinute-1.0.1");

		public IForgeTypeId LitersPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerSecond-1.0.1");

		public IForgeTypeId LitersPerSecondCubicMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerSecondCubicMeter-1.0.1");

		public IForgeTypeId LitersPerSecondKilowatt => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerSecondKilowatt-1.0.1");

		public IForgeTypeId LitersPerSecondSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:litersPerSecondSquareMeter-1.0.1");

		public IForgeTypeId Lumens => new ForgeTypeIdWrapper("autodesk.unit.unit:lumens-1.0.1");

		public IForgeTypeId LumensPerWatt => new ForgeTypeIdWrapper("autodesk.unit.unit:lumensPerWatt-1.0.1");

		public IForgeTypeId Lux => new ForgeTypeIdWrapper("autodesk.unit.unit:lux-1.0.1");

		public IForgeTypeId Megajoules => new ForgeTypeIdWrapper("autodesk.unit.unit:megajoules-1.0.0");

		public IForgeTypeId MeganewtonMeters => new ForgeTypeIdWrapper("autodesk.unit.unit:meganewtonMeters-1.0.1");

		public IForgeTypeId MeganewtonMetersPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:meganewtonMetersPerMeter-1.0.1");

		public IForgeTypeId Meganewtons => new ForgeTypeIdWrapper("autodesk.unit.unit:meganewtons-1.0.1");

		public IForgeTypeId MeganewtonsPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:meganewtonsPerMeter-1.0.1");

		public IForgeTypeId MeganewtonsPerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:meganewtonsPerSquareMeter-1.0.1");

		public IForgeTypeId Megapascals => new ForgeTypeIdWrapper("autodesk.unit.unit:megapascals-1.0.1");

		public IForgeTypeId Megawatts => new ForgeTypeIdWrapper("autodesk.unit.unit:megawatts-1.0.0");

		/// <summary>
		/// Meters ends in 1.0.0, while Millimeters, Centimeters and Decimeters end in 1.0.1. The
		/// base length unit and its fractions do not share a suffix.
		/// </summary>
		public IForgeTypeId Meters => new ForgeTypeIdWrapper("autodesk.unit.unit:meters-1.0.0");

		/// <summary>
		/// MetersCentimeters is its own identifier, "metersCentimeters-1.0.0", just as
		/// FeetFractionalInches is. It is not built by combining the Meters and Centimeters
		/// entries.
		/// </summary>
		public IForgeTypeId MetersCentimeters => new ForgeTypeIdWrapper("autodesk.unit.unit:metersCentimeters-1.0.0");

		public IForgeTypeId MetersOfWaterColumn => new ForgeTypeIdWrapper("autodesk.unit.unit:metersOfWaterColumn-1.0.0");

		public IForgeTypeId MetersOfWaterColumnPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:metersOfWaterColumnPerMeter-1.0.0");

		public IForgeTypeId MetersPerKilonewton => new ForgeTypeIdWrapper("autodesk.unit.unit:metersPerKilonewton-1.0.0");

		public IForgeTypeId MetersPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:metersPerSecond-1.0.1");

		public IForgeTypeId MetersPerSecondSquared => new ForgeTypeIdWrapper("autodesk.unit.unit:metersPerSecondSquared-1.0.1");

		public IForgeTypeId MetersToTheFourthPower => new ForgeTypeIdWrapper("autodesk.unit.unit:metersToTheFourthPower-1.0.1");

		public IForgeTypeId MetersToTheSixthPower => new ForgeTypeIdWrapper("autodesk.unit.unit:metersToTheSixthPower-1.0.1");

		public IForgeTypeId MicroinchesPerInchDegreeFahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:microinchesPerInchDegreeFahrenheit-1.0.1");

		public IForgeTypeId MicrometersPerMeterDegreeCelsius => new ForgeTypeIdWrapper("autodesk.unit.unit:micrometersPerMeterDegreeCelsius-1.0.1");

		public IForgeTypeId MilesPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:milesPerHour-1.0.1");

		public IForgeTypeId MilesPerSecondSquared => new ForgeTypeIdWrapper("autodesk.unit.unit:milesPerSecondSquared-1.0.1");

		public IForgeTypeId Milliamperes => new ForgeTypeIdWrapper("autodesk.unit.unit:milliamperes-1.0.1");

		public IForgeTypeId Millimeters => new ForgeTypeIdWrapper("autodesk.unit.unit:millimeters-1.0.1");

		public IForgeTypeId MillimetersOfMercury => new ForgeTypeIdWrapper("autodesk.unit.unit:millimetersOfMercury-1.0.1");

		public IForgeTypeId MillimetersOfWaterColumn => new ForgeTypeIdWrapper("autodesk.unit.unit:millimetersOfWaterColumn-1.0.0");

		public IForgeTypeId MillimetersOfWaterColumnPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:millimetersOfWaterColumnPerMeter-1.0.0");

		public IForgeTypeId MillimetersToTheFourthPower => new ForgeTypeIdWrapper("autodesk.unit.unit:millimetersToTheFourthPower-1.0.1");

		public IForgeTypeId MillimetersToTheSixthPower => new ForgeTypeIdWrapper("autodesk.unit.unit:millimetersToTheSixthPower-1.0.1");

		public IForgeTypeId MillionBritishThermalUnits => new ForgeTypeIdWrapper("autodesk.unit.unit:millionBritishThermalUnits-1.0.0");

		/// <summary>
		/// Milliseconds ends in 1.0.1, while Seconds ends in 1.0.0 and Minutes and Hours end in
		/// 1.0.1. This is one more place where the suffix changes within a single family.
		/// </summary>
		public IForgeTypeId Milliseconds => new ForgeTypeIdWrapper("autodesk.unit.unit:milliseconds-1.0.1");

		public IForgeTypeId Millivolts => new ForgeTypeIdWrapper("autodesk.unit.unit:millivolts-1.0.1");

		public IForgeTypeId Minutes => new ForgeTypeIdWrapper("autodesk.unit.unit:minutes-1.0.1");

		public IForgeTypeId NanogramsPerPascalSecondSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:nanogramsPerPascalSecondSquareMeter-1.0.1");

		public IForgeTypeId NewtonMeters => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonMeters-1.0.1");

		public IForgeTypeId NewtonMetersPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonMetersPerMeter-1.0.1");

		public IForgeTypeId Newtons => new ForgeTypeIdWrapper("autodesk.unit.unit:newtons-1.0.1");

		public IForgeTypeId NewtonSecondsPerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonSecondsPerSquareMeter-1.0.0");

		public IForgeTypeId NewtonsPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonsPerMeter-1.0.1");

		public IForgeTypeId NewtonsPerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonsPerSquareMeter-1.0.1");

		public IForgeTypeId NewtonsPerSquareMillimeter => new ForgeTypeIdWrapper("autodesk.unit.unit:newtonsPerSquareMillimeter-1.0.1");

		public IForgeTypeId OhmMeters => new ForgeTypeIdWrapper("autodesk.unit.unit:ohmMeters-1.0.1");

		/// <summary>
		/// The property name cannot start with a digit, so it is spelled OneToRatio, while the
		/// identifier begins with the digit: "1ToRatio-1.0.1". This is the only entry whose string
		/// starts with a number after the colon.
		/// </summary>
		public IForgeTypeId OneToRatio => new ForgeTypeIdWrapper("autodesk.unit.unit:1ToRatio-1.0.1");

		public IForgeTypeId Pascals => new ForgeTypeIdWrapper("autodesk.unit.unit:pascals-1.0.1");

		public IForgeTypeId PascalSeconds => new ForgeTypeIdWrapper("autodesk.unit.unit:pascalSeconds-1.0.1");

		public IForgeTypeId PascalsPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:pascalsPerMeter-1.0.1");

		public IForgeTypeId Percentage => new ForgeTypeIdWrapper("autodesk.unit.unit:percentage-1.0.1");

		/// <summary>
		/// Percentage and PerMille are plain identifiers, "percentage-1.0.1" and "perMille-1.0.1".
		/// No scale factor is stored here; the class only returns the identifier.
		/// </summary>
		public IForgeTypeId PerMille => new ForgeTypeIdWrapper("autodesk.unit.unit:perMille-1.0.1");

		/// <summary>
		/// Pi is an entry like the rest, returning a wrapper for "pi-1.0.0". This class holds no
		/// numeric constant for it.
		/// </summary>
		public IForgeTypeId Pi => new ForgeTypeIdWrapper("autodesk.unit.unit:pi-1.0.0");

		public IForgeTypeId PoundForceFeet => new ForgeTypeIdWrapper("autodesk.unit.unit:poundForceFeet-1.0.1");

		public IForgeTypeId PoundForceFeetPerFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:poundForceFeetPerFoot-1.0.1");

		public IForgeTypeId PoundForceSecondsPerSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:poundForceSecondsPerSquareFoot-1.0.0");

		public IForgeTypeId PoundsForce => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsForce-1.0.1");

		public IForgeTypeId PoundsForcePerCubicFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsForcePerCubicFoot-1.0.1");

		public IForgeTypeId PoundsForcePerFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsForcePerFoot-1.0.1");

		public IForgeTypeId PoundsForcePerSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsForcePerSquareFoot-1.0.1");

		public IForgeTypeId PoundsForcePerSquareInch => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsForcePerSquareInch-1.0.1");

		public IForgeTypeId PoundsMass => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMass-1.0.1");

		public IForgeTypeId PoundsMassPerCubicFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerCubicFoot-1.0.1");

		public IForgeTypeId PoundsMassPerCubicInch => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerCubicInch-1.0.1");

		public IForgeTypeId PoundsMassPerFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerFoot-1.0.1");

		public IForgeTypeId PoundsMassPerFootHour => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerFootHour-1.0.1");

		public IForgeTypeId PoundsMassPerFootSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerFootSecond-1.0.1");

		public IForgeTypeId PoundsMassPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerHour-1.0.0");

		public IForgeTypeId PoundsMassPerMinute => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerMinute-1.0.0");

		public IForgeTypeId PoundsMassPerPoundDegreeFahrenheit => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerPoundDegreeFahrenheit-1.0.0");

		public IForgeTypeId PoundsMassPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerSecond-1.0.0");

		public IForgeTypeId PoundsMassPerSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:poundsMassPerSquareFoot-1.0.1");

		public IForgeTypeId Radians => new ForgeTypeIdWrapper("autodesk.unit.unit:radians-1.0.0");

		public IForgeTypeId RadiansPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:radiansPerSecond-1.0.1");

		public IForgeTypeId Rankine => new ForgeTypeIdWrapper("autodesk.unit.unit:rankine-1.0.1");

		public IForgeTypeId RankineInterval => new ForgeTypeIdWrapper("autodesk.unit.unit:rankineInterval-1.0.1");

		/// <summary>
		/// The RatioTo entries keep their number as digits in both the name and the string.
		/// RatioTo1 ends in 1.0.0, while RatioTo10 and RatioTo12 end in 1.0.1.
		/// </summary>
		public IForgeTypeId RatioTo1 => new ForgeTypeIdWrapper("autodesk.unit.unit:ratioTo1-1.0.0");

		public IForgeTypeId RatioTo10 => new ForgeTypeIdWrapper("autodesk.unit.unit:ratioTo10-1.0.1");

		public IForgeTypeId RatioTo12 => new ForgeTypeIdWrapper("autodesk.unit.unit:ratioTo12-1.0.1");

		public IForgeTypeId RevolutionsPerMinute => new ForgeTypeIdWrapper("autodesk.unit.unit:revolutionsPerMinute-1.0.0");

		public IForgeTypeId RevolutionsPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:revolutionsPerSecond-1.0.0");

		/// <summary>
		/// The RiseDividedBy entries keep their digits and unit word as written, for example
		/// "riseDividedBy1000Millimeters". Because they are sorted as text, 1000 comes before 10,
		/// 120 and 12, and that order has no effect on behavior.
		/// </summary>
		public IForgeTypeId RiseDividedBy1000Millimeters => new ForgeTypeIdWrapper("autodesk.unit.unit:riseDividedBy1000Millimeters-1.0.1");

		public IForgeTypeId RiseDividedBy10Feet => new ForgeTypeIdWrapper("autodesk.unit.unit:riseDividedBy10Feet-1.0.1");

		public IForgeTypeId RiseDividedBy120Inches => new ForgeTypeIdWrapper("autodesk.unit.unit:riseDividedBy120Inches-1.0.1");

		public IForgeTypeId RiseDividedBy12Inches => new ForgeTypeIdWrapper("autodesk.unit.unit:riseDividedBy12Inches-1.0.1");

		public IForgeTypeId RiseDividedBy1Foot => new ForgeTypeIdWrapper("autodesk.unit.unit:riseDividedBy1Foot-1.0.1");

		public IForgeTypeId Seconds => new ForgeTypeIdWrapper("autodesk.unit.unit:seconds-1.0.0");

		/// <summary>
		/// Shaku is a single-word identifier, "shaku-1.0.0", built in the same way as the other
		/// length entries.
		/// </summary>
		public IForgeTypeId Shaku => new ForgeTypeIdWrapper("autodesk.unit.unit:shaku-1.0.0");

		/// <summary>
		/// SlopeDegrees is a separate identifier from Degrees, so choosing it gives a wrapper for
		/// "slopeDegrees-1.0.0" and not for "degrees-1.0.1".
		/// </summary>
		public IForgeTypeId SlopeDegrees => new ForgeTypeIdWrapper("autodesk.unit.unit:slopeDegrees-1.0.0");

		public IForgeTypeId SquareCentimeters => new ForgeTypeIdWrapper("autodesk.unit.unit:squareCentimeters-1.0.1");

		public IForgeTypeId SquareCentimetersPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:squareCentimetersPerMeter-1.0.1");

		public IForgeTypeId SquareFeet => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeet-1.0.1");

		public IForgeTypeId SquareFeetPer1000BritishThermalUnitsPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeetPer1000BritishThermalUnitsPerHour-1.0.1");

		public IForgeTypeId SquareFeetPerFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeetPerFoot-1.0.1");

		public IForgeTypeId SquareFeetPerKip => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeetPerKip-1.0.1");

		public IForgeTypeId SquareFeetPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeetPerSecond-1.0.0");

		public IForgeTypeId SquareFeetPerTonOfRefrigeration => new ForgeTypeIdWrapper("autodesk.unit.unit:squareFeetPerTonOfRefrigeration-1.0.1");

		public IForgeTypeId SquareInches => new ForgeTypeIdWrapper("autodesk.unit.unit:squareInches-1.0.1");

		public IForgeTypeId SquareInchesPerFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:squareInchesPerFoot-1.0.1");

		public IForgeTypeId SquareMeterKelvinsPerWatt => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMeterKelvinsPerWatt-1.0.1");

		public IForgeTypeId SquareMeters => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMeters-1.0.1");

		public IForgeTypeId SquareMetersPerKilonewton => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMetersPerKilonewton-1.0.1");

		public IForgeTypeId SquareMetersPerKilowatt => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMetersPerKilowatt-1.0.1");

		public IForgeTypeId SquareMetersPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMetersPerMeter-1.0.1");

		public IForgeTypeId SquareMetersPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMetersPerSecond-1.0.0");

		public IForgeTypeId SquareMillimeters => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMillimeters-1.0.1");

		public IForgeTypeId SquareMillimetersPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:squareMillimetersPerMeter-1.0.1");

		/// <summary>
		/// The three Stationing entries each have their own literal ending in 1.0.0.
		/// StationingSurveyFeet is not derived from StationingFeet or from UsSurveyFeet.
		/// </summary>
		public IForgeTypeId StationingFeet => new ForgeTypeIdWrapper("autodesk.unit.unit:stationingFeet-1.0.0");

		public IForgeTypeId StationingMeters => new ForgeTypeIdWrapper("autodesk.unit.unit:stationingMeters-1.0.0");

		public IForgeTypeId StationingSurveyFeet => new ForgeTypeIdWrapper("autodesk.unit.unit:stationingSurveyFeet-1.0.0");

		public IForgeTypeId Steradians => new ForgeTypeIdWrapper("autodesk.unit.unit:steradians-1.0.0");

		public IForgeTypeId Therms => new ForgeTypeIdWrapper("autodesk.unit.unit:therms-1.0.1");

		public IForgeTypeId ThousandBritishThermalUnits => new ForgeTypeIdWrapper("autodesk.unit.unit:thousandBritishThermalUnits-1.0.0");

		public IForgeTypeId ThousandBritishThermalUnitsPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:thousandBritishThermalUnitsPerHour-1.0.0");

		public IForgeTypeId TonneForceMeters => new ForgeTypeIdWrapper("autodesk.unit.unit:tonneForceMeters-1.0.1");

		public IForgeTypeId TonneForceMetersPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:tonneForceMetersPerMeter-1.0.1");

		public IForgeTypeId Tonnes => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnes-1.0.1");

		public IForgeTypeId TonnesCarbonDioxidePerBritishThermalUnit => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerBritishThermalUnit-1.0.0");

		public IForgeTypeId TonnesCarbonDioxidePerCubicFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerCubicFoot-1.0.0");

		public IForgeTypeId TonnesCarbonDioxidePerCubicMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerCubicMeter-1.0.0");

		public IForgeTypeId TonnesCarbonDioxidePerFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerFoot-1.0.0");

		/// <summary>
		/// As with the kilogram version, the name says "PerItem" but the identifier is
		/// "tonnesCarbonDioxide-1.0.0" with no "PerItem". Code that maps names to strings needs
		/// these two as explicit cases.
		/// </summary>
		public IForgeTypeId TonnesCarbonDioxidePerItem => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxide-1.0.0");

		public IForgeTypeId TonnesCarbonDioxidePerKilogram => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerKilogram-1.0.0");

		public IForgeTypeId TonnesCarbonDioxidePerKilowattHour => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerKilowattHour-1.0.0");

		public IForgeTypeId TonnesCarbonDioxidePerMegawattHour => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerMegawattHour-1.0.0");

		public IForgeTypeId TonnesCarbonDioxidePerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerMeter-1.0.0");

		public IForgeTypeId TonnesCarbonDioxidePerMillionBritishThermalUnits => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerMillionBritishThermalUnits-1.0.0");

		/// <summary>
		/// This entry ends in "PerPoundMass" in both the name and the string, unlike
		/// KilogramsCarbonDioxidePerPound. A lookup that assumes the two carbon dioxide families
		/// match term for term will miss one of them.
		/// </summary>
		public IForgeTypeId TonnesCarbonDioxidePerPoundMass => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerPoundMass-1.0.0");

		public IForgeTypeId TonnesCarbonDioxidePerSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerSquareFoot-1.0.0");

		public IForgeTypeId TonnesCarbonDioxidePerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerSquareMeter-1.0.0");

		public IForgeTypeId TonnesCarbonDioxidePerThousandBritishThermalUnits => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesCarbonDioxidePerThousandBritishThermalUnits-1.0.0");

		public IForgeTypeId TonnesForce => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesForce-1.0.1");

		public IForgeTypeId TonnesForcePerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesForcePerMeter-1.0.1");

		public IForgeTypeId TonnesForcePerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:tonnesForcePerSquareMeter-1.0.1");

		public IForgeTypeId TonsOfRefrigeration => new ForgeTypeIdWrapper("autodesk.unit.unit:tonsOfRefrigeration-1.0.1");

		/// <summary>
		/// The "Us" prefix is written with only the first letter capitalized and becomes "us" in
		/// the string, as in "usGallons-1.0.1". The same rule applies to UsSurveyFeet,
		/// UsTonnesForce and UsTonnesMass.
		/// </summary>
		public IForgeTypeId UsGallons => new ForgeTypeIdWrapper("autodesk.unit.unit:usGallons-1.0.1");

		public IForgeTypeId UsGallonsPerHour => new ForgeTypeIdWrapper("autodesk.unit.unit:usGallonsPerHour-1.0.1");

		public IForgeTypeId UsGallonsPerMinute => new ForgeTypeIdWrapper("autodesk.unit.unit:usGallonsPerMinute-1.0.1");

		public IForgeTypeId UsSurveyFeet => new ForgeTypeIdWrapper("autodesk.unit.unit:usSurveyFeet-1.0.0");

		/// <summary>
		/// UsTonnesForce and UsTonnesMass are two separate identifiers, apart from Tonnes and
		/// TonnesForce. Each is a fixed literal ending in 1.0.1.
		/// </summary>
		public IForgeTypeId UsTonnesForce => new ForgeTypeIdWrapper("autodesk.unit.unit:usTonnesForce-1.0.1");

		public IForgeTypeId UsTonnesMass => new ForgeTypeIdWrapper("autodesk.unit.unit:usTonnesMass-1.0.1");

		public IForgeTypeId VoltAmperes => new ForgeTypeIdWrapper("autodesk.unit.unit:voltAmperes-1.0.1");

		public IForgeTypeId VoltAmperesPerSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:voltAmperesPerSquareFoot-1.0.0");

		public IForgeTypeId VoltAmperesPerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:voltAmperesPerSquareMeter-1.0.0");

		public IForgeTypeId Volts => new ForgeTypeIdWrapper("autodesk.unit.unit:volts-1.0.1");

		public IForgeTypeId Watts => new ForgeTypeIdWrapper("autodesk.unit.unit:watts-1.0.1");

		public IForgeTypeId WattsPerCubicFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerCubicFoot-1.0.1");

		/// <summary>
		/// This entry and WattsPerCubicMeterPerSecond further down end in 1.0.0, while their plain
		/// neighbours WattsPerCubicFoot and WattsPerCubicMeter end in 1.0.1. Adding a "Per" part
		/// can change the suffix.
		/// </summary>
		public IForgeTypeId WattsPerCubicFootPerMinute => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerCubicFootPerMinute-1.0.0");

		public IForgeTypeId WattsPerCubicMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerCubicMeter-1.0.1");

		public IForgeTypeId WattsPerCubicMeterPerSecond => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerCubicMeterPerSecond-1.0.0");

		public IForgeTypeId WattsPerFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerFoot-1.0.0");

		public IForgeTypeId WattsPerMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerMeter-1.0.0");

		public IForgeTypeId WattsPerMeterKelvin => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerMeterKelvin-1.0.1");

		public IForgeTypeId WattsPerSquareFoot => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerSquareFoot-1.0.1");

		public IForgeTypeId WattsPerSquareMeter => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerSquareMeter-1.0.1");

		/// <summary>
		/// This is the last getter and, like every one above it, builds a new wrapper on each read
		/// from a single literal. To add a unit, add a property of the same form, in alphabetical
		/// position, with its exact identifier string and suffix.
		/// </summary>
		public IForgeTypeId WattsPerSquareMeterKelvin => new ForgeTypeIdWrapper("autodesk.unit.unit:wattsPerSquareMeterKelvin-1.0.1");
	}
}
