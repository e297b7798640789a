/*
 * Tests UnitsHelper, which translates Revit's enums for parameter types, unit types, display
 * units, unit symbols and parameter groups to and from string ids of the form prefix:name-version.
 * Reading an id ignores its version suffix, so a 1.0.0 length id maps to the same member that is
 * written out with 2.0.1. An id with no match gives the enum's invalid, undefined or none member,
 * and a member with no id gives an empty string.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using Xunit;

namespace RevitCommon.Tests
{
    public class UnitsHelperTests
    {
        [Fact]
        public void ParameterTypeAndSpecMapBothWaysWhateverTheVersion()
        {
            // Writing Length produces version 2.0.1, while the next line reads a 1.0.0 id for the
            // same spec, so only the part before the version decides the match.
            Assert.Equal("autodesk.spec.aec:length-2.0.1", UnitsHelper.ParameterToSpec(ParameterType.Length));
            Assert.Equal(ParameterType.Length, UnitsHelper.SpecToParameter("autodesk.spec.aec:length-1.0.0"));
            // The round trips check that each direction undoes the other for members whose id is
            // not spelled out here.
            Assert.Equal(ParameterType.HVACAirflow, UnitsHelper.SpecToParameter(UnitsHelper.ParameterToSpec(ParameterType.HVACAirflow)));
            Assert.Equal(UnitType.UT_Length, UnitsHelper.SpecToUnit(UnitsHelper.UnitToSpec(UnitType.UT_Length)));
        }

        [Fact]
        public void UnitsSymbolsAndGroupsMapBothWays()
        {
            Assert.Equal(DisplayUnitType.DUT_METERS, UnitsHelper.UnitToDisplayUnit("autodesk.unit.unit:meters-1.0.0"));
            Assert.Equal("autodesk.unit.unit:feetFractionalInches-1.0.0", UnitsHelper.DisplayUnitToUnit(DisplayUnitType.DUT_FEET_FRACTIONAL_INCHES));
            Assert.Equal(UnitSymbolType.UST_METER, UnitsHelper.SymbolToUnitSymbol(UnitsHelper.UnitSymbolToSymbol(UnitSymbolType.UST_METER)));
            Assert.Equal("autodesk.parameter.group:constraints-1.0.0", UnitsHelper.ParameterGroupToGroup(BuiltInParameterGroup.PG_CONSTRAINTS));
            Assert.Equal(BuiltInParameterGroup.PG_IDENTITY_DATA, UnitsHelper.GroupToParameterGroup("autodesk.parameter.group:identityData-1.0.0"));
        }

        [Fact]
        public void UnknownIdsGiveTheUndefinedMemberAndUnmappedMembersAnEmptyId()
        {
            // Every failed lookup falls back to a fixed member of its enum instead of throwing,
            // and empty and null input are treated like an unknown id.
            Assert.Equal(ParameterType.Invalid, UnitsHelper.SpecToParameter("autodesk.spec.aec:noSuchSpec-2.0.0"));
            Assert.Equal(DisplayUnitType.DUT_UNDEFINED, UnitsHelper.UnitToDisplayUnit("autodesk.unit.unit:furlongs-1.0.0"));
            Assert.Equal(BuiltInParameterGroup.INVALID, UnitsHelper.GroupToParameterGroup(""));
            Assert.Equal(UnitSymbolType.UST_NONE, UnitsHelper.SymbolToUnitSymbol(null));
            Assert.Equal("", UnitsHelper.ParameterToSpec(ParameterType.FamilyType));
        }
    }
}
