/*
 * Unit tests for three static helpers of the shared library. ValueHelper turns lengths in decimal
 * feet into imperial text, inch decimals and other units; ParameterHelper maps group names and
 * type codes to enum values and disciplines; FTHelper classifies ForgeTypeId strings and adds or
 * removes their versions. Each test checks fixed inputs against exact expected strings or enum
 * values, so the expected text fixes the formatting. ForgeId at the end is a small IForgeTypeId
 * built from a plain string, which the tests pass into the helpers.
 */
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Helpers;
using Xunit;

namespace RevitCommon.Tests
{
    public class ValueHelperTests
    {
        [Fact]
        public void FeetBecomeFeetAndFractionalInches()
        {
            // Inputs are decimal feet as text. 1.5625 ft is 18.75 in, which splits into 1 foot and
            // 6.75 in, shown as 6 3/4. A whole number of feet drops the inch part. The double form
            // gives total inches to three decimals.
            Assert.Equal("1' 6 3/4\"", ValueHelper.ReturnLengthStringValue("1.5625"));
            Assert.Equal("2'", ValueHelper.ReturnLengthStringValue("2"));
            Assert.Equal("18.750", ValueHelper.ReturnLengthDoubleStringValue("1.5625"));
            Assert.Equal("24.000", ValueHelper.ReturnLengthDoubleStringValue("2"));
        }

        [Fact]
        public void ValuesUnderAnInchAndZeroGiveInches()
        {
            // Below one foot the foot part is left out: 0.0625 ft is 0.75 in, so only 3/4"
            // remains. Zero gives a bare 0 with no unit mark.
            Assert.Equal("3/4\"", ValueHelper.ReturnLengthStringValue("0.0625"));
            Assert.Equal("0.750", ValueHelper.ReturnLengthDoubleStringValue("0.0625"));
            // 1.0625 ft is 12 + 0.75 = 12.75 in, so the double form folds the feet into the inch
            // total.
            Assert.Equal("12.750", ValueHelper.ReturnLengthDoubleStringValue("1.0625"));
            Assert.Equal("0", ValueHelper.ReturnLengthStringValue("0"));
            Assert.Equal("0.000", ValueHelper.ReturnLengthDoubleStringValue("0"));
        }

        [Fact]
        public void InternalLengthsShowInTheAskedUnit()
        {
            // One internal unit is one foot, or 0.3048 m. The inches unit id gives null instead of
            // a value.
            Assert.Equal("0.3048", ValueHelper.ConvertInteralValueToUnitTypeIdLengthValue(1, new ForgeId("autodesk.unit.unit:meters-1.0.0")));
            Assert.Null(ValueHelper.ConvertInteralValueToUnitTypeIdLengthValue(1, new ForgeId("autodesk.unit.unit:inches-1.0.0")));
            // Nominal sizes also take feet: 0.125 ft is 1.5 in, written 1 1/2", and 1 ft becomes
            // 12".
            Assert.Equal("1 1/2\"", ValueHelper.NominalDiameterSizeString("0.125"));
            Assert.Equal("12\"", ValueHelper.NominalDiameterSizeString("1"));
        }
    }

    public class ParameterHelperTests
    {
        [Fact]
        public void GroupNamesMapToGroupsAndUnknownNamesToOther()
        {
            // Spaces around the name are trimmed, but case must match. The lower-case name and
            // null both fall through to INVALID.
            Assert.Equal(BuiltInParameterGroup.PG_CONSTRAINTS, ParameterHelper.MapParameterGroup(" Constraints "));
            Assert.Equal(BuiltInParameterGroup.INVALID, ParameterHelper.MapParameterGroup("constraints"));
            Assert.Equal(BuiltInParameterGroup.INVALID, ParameterHelper.MapParameterGroup(null));
        }

        [Fact]
        public void TypeCodesMapToTypesAndDisciplines()
        {
            // A lower-case code with spaces around it still maps to its type. An unknown code
            // gives null rather than a default.
            Assert.Equal(ParameterType.HVACAirflow, ParameterHelper.MapParameterType(" hvac_air_flow "));
            Assert.Null(ParameterHelper.MapParameterType("NO_SUCH_TYPE"));
            // Only some codes carry a discipline; SPEED has none and gives null.
            Assert.Equal("Structural", ParameterHelper.GetParameterTypeDiscipline("ACCELERATION"));
            Assert.Null(ParameterHelper.GetParameterTypeDiscipline("SPEED"));
        }

        [Fact]
        public void OrderedGroupsListEachGroupOnceWithOtherAndIdentityDataLast()
        {
            var groups = ParameterHelper.OrderedParameterGroups();
            Assert.Equal(BuiltInParameterGroup.PG_CONSTRAINTS, groups.First());
            // INVALID stands for the Other group here and sits just before Identity Data at the
            // end of the list.
            Assert.Equal(new[] { BuiltInParameterGroup.INVALID, BuiltInParameterGroup.PG_IDENTITY_DATA }, groups.Skip(groups.Count - 2).ToArray());
            // If the count equals the distinct count, no group appears twice.
            Assert.Equal(groups.Count, groups.Distinct().Count());
        }
    }

    public class FTHelperTests
    {
        [Fact]
        public void SpecsAreToldFromDisciplinesAndNonMeasurableSpecs()
        {
            // Length is a measurable spec and material is not. A discipline id is recognized as a
            // discipline but not as a spec.
            Assert.True(FTHelper.IsMeasurableSpec(new ForgeId("autodesk.spec.aec:length-2.0.0")));
            Assert.False(FTHelper.IsMeasurableSpec(new ForgeId("autodesk.spec.aec:material-1.0.0")));
            Assert.True(FTHelper.IsSpec(new ForgeId("autodesk.spec:spec.bool-1.0.0")));
            Assert.True(FTHelper.IsDiscipline(new ForgeId("autodesk.spec.discipline:hvac-1.0.0")));
            Assert.False(FTHelper.IsSpec(new ForgeId("autodesk.spec.discipline:hvac-1.0.0")));
            Assert.True(FTHelper.IsBuiltInGroup(new ForgeId("autodesk.revit.group:alternateUnits-1.0.0")));
        }

        [Fact]
        public void VersionsAreRemovedAndAdded()
        {
            // NoVersion strips the trailing version. AddVersion appends -1.0.0 only when no
            // version is present, and turns null into an empty string.
            Assert.Equal("autodesk.spec:length", FTHelper.NoVersion("autodesk.spec:length-2.0.0"));
            Assert.Equal("autodesk.spec:length-1.0.0", FTHelper.AddVersion("autodesk.spec:length"));
            Assert.Equal("autodesk.spec:length-2.0.0", FTHelper.AddVersion("autodesk.spec:length-2.0.0"));
            Assert.Equal("", FTHelper.AddVersion(null));
        }
    }

    /// <summary>
    /// NameEquals compares ids with their versions removed, while StrictlyEquals compares them
    /// exactly. Clear returns a new empty id and leaves this one unchanged.
    /// </summary>
    internal class ForgeId : IForgeTypeId
    {
        public ForgeId(string typeId)
        {
            TypeId = typeId;
        }

        public string TypeId { get; set; }

        public IForgeTypeId Clear() => new ForgeId("");

        public bool Empty() => string.IsNullOrEmpty(TypeId);

        public bool NameEquals(IForgeTypeId other) => FTHelper.NoVersion(TypeId) == FTHelper.NoVersion(other.TypeId);

        public bool StrictlyEquals(IForgeTypeId other) => TypeId == other.TypeId;
    }
}
