/*
 * Supplies one alphabetical slice of the stair-related members that the partial
 * ParameterTypeIdWrapper class implements for IParameterTypeId, running from
 * StairsAttrLandingCarriage to StairsRunActualTreadDepth. Each getter returns a ForgeTypeIdWrapper
 * built from a fixed literal. The literal is "autodesk.revit.parameter:" followed by the property
 * name with its first letter lowered, a hyphen and a three-part number. The getters share no
 * fields and call one another nowhere, so they can be read in any order and any number of times.
 * Each read builds and returns a new wrapper.
 */
using Autodesk.Revit.DB;
#pragma warning disable 1591
namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : Autodesk.ContentCatalog.RevitCommon.IParameterTypeId
    {

    #region IParameterTypeId Members

        /// <summary>
        /// Implements the interface member of the same name. The declared type is the IForgeTypeId
        /// interface, so callers see only that interface and not the concrete wrapper built in the
        /// getter. Renaming this property, or any other in this file, would leave the matching
        /// IParameterTypeId member without an implementation here, and the class would no longer
        /// satisfy its interface.
        /// </summary>
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrLandingCarriage

        {
        // A new wrapper is allocated on every read, so two reads of this property give two
        // distinct objects. Code that needs the same object across reads must keep the first
        // result. The literal is the wrapper's only input, and every character counts, including
        // the trailing 1.0.1. Changing any of it changes what the wrapper is built from.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrLandingCarriage-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrLandingsOverlapping

        {
        // Built the same way as the member above; only the literal differs. Worked example: the
        // property StairsAttrLandingsOverlapping gives the name part
        // stairsAttrLandingsOverlapping, with only the first letter lowered. With the shared
        // prefix and the suffix 1.0.1, that forms the full string passed in.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrLandingsOverlapping-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrLastRiser

        {
        // The suffix here is 1.0.0, while its neighbours above use 1.0.1. The number differs from
        // member to member and follows no rule visible in this file. An edited or new entry must
        // therefore use its own exact number, not one copied from an adjacent line.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrLastRiser-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrLeftSideStringer

        {
        // The left-side and right-side stringer members are separate properties with separate
        // literals further apart in the list. Sorting is by full name, so
        // StairsAttrRightSideStringer lands several entries below this one rather than next to it.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrLeftSideStringer-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrMaxRiserHeight

        {
        // Suffix 1.0.1, like the minimum tread depth member that follows. Reading either property
        // yields a wrapper over its own string only; nothing here relates the two values or checks
        // one against the other.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrMaxRiserHeight-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrMinimumTreadDepth

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrMinimumTreadDepth-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrMonolithicStairs

        {
        // The suffix is 1.0.0, and the name part stairsAttrMonolithicStairs keeps the same casing
        // as the property apart from the first letter. The string is matched character for
        // character, so casing inside the name part must stay as written.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrMonolithicStairs-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrNosingLength

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrNosingLength-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrNosingPlacement

        {
        // Nosing length, just above, has suffix 1.0.1, and this nosing placement member has 1.0.0.
        // Two members with similar names can still differ in their suffix, so each literal has to
        // be checked on its own.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrNosingPlacement-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrNumMidStringers

        {
        // The abbreviation NumMidStringers appears unchanged in both the property name and the
        // literal. Expanding it in either place would break the interface match or change the
        // identifier string.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrNumMidStringers-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrRightSideStringer

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRightSideStringer-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrRiserAngle

        {
        // An angle-named member with suffix 1.0.0. Its getter is built exactly like the
        // length-named getters around it; nothing in this file treats members differently by what
        // kind of value they name.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserAngle-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrRiserMaterial

        {
        // Suffix 3.0.0. StairsAttrStringerMaterial, StairsAttrTreadMaterial and
        // StairsLandingtypeLandingMaterial further down carry the same number, so every
        // material-named member in this file uses 3.0.0.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserMaterial-3.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrRiserMult

        {
        // Worked example of the whole string: the prefix autodesk.revit.parameter: plus
        // stairsAttrRiserMult, then a hyphen and 1.0.0, gives the one literal passed to the
        // wrapper. No other part is added at run time.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserMult-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrRisersPresent

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRisersPresent-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrRiserThickness

        {
        // Suffix 1.0.1. The riser-tread connect and riser type members below use 1.0.0, so riser
        // members do not share a common number.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserThickness-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrRiserTreadConnect

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserTreadConnect-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrRiserType

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrRiserType-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrSideStringerTypeParam

        {
        // The name part ends in TypeParam, carried over unchanged from the property name. It is
        // still a separate member and literal, not linked to the left-side or right-side stringer
        // members.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrSideStringerTypeParam-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrStairCalculator

        {
        // A single fixed literal like every other getter. The getter performs no calculation; it
        // only wraps the string.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStairCalculator-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrStairsBottom

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStairsBottom-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrStairsCutOffset

        {
        // StairsAttrStairsCutOffset takes 1.0.1, while StairsAttrStairsBottom, just above, takes
        // 1.0.0. Members with the same StairsAttrStairs start still differ in their suffix.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStairsCutOffset-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrStringerCarriage

        {
        // Stringer members from here through StairsAttrStringerThickness mostly use 1.0.1, with
        // the material member as the 3.0.0 exception. Sorting keeps them together by name.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStringerCarriage-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrStringerHeight

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStringerHeight-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrStringerMaterial

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStringerMaterial-3.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrStringerOffset

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStringerOffset-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrStringerThickness

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrStringerThickness-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrTextFont

        {
        // Text font and text size are separate properties. Both carry suffix 1.0.0 and are
        // unrelated to the nosing or tread members nearby.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTextFont-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrTextSize

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTextSize-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrTreadFrontProfile

        {
        // Suffix 2.0.0, the only 2.x number among the StairsAttr members in this file. Copying the
        // 1.0.x pattern from a neighbour would give a different string.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTreadFrontProfile-2.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrTreadMaterial

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTreadMaterial-3.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrTreadMult

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTreadMult-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrTreadThickness

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTreadThickness-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrTreadWidth

        {
        // The last StairsAttr members end at StairsAttrTrimTop below. After that, sorting moves on
        // to the StairsBase names, so the prefix group changes with no marker in the code.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTreadWidth-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsAttrTrimTop

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrTrimTop-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsBaseLevel

        {
        // StairsBaseLevel and StairsBaseLevelParam, just below, are two members with different
        // literals, both at 2.0.0. This code does not treat either one as an alias of the other,
        // and merging them would remove an interface member.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsBaseLevel-2.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsBaseLevelParam

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsBaseLevelParam-2.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsBaseOffset

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsBaseOffset-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsCurveType

        {
        // After the base members comes the StairsDbg group, which runs from
        // StairsDbgShowAnnotationCutMark to StairsDbgShowTriserGeom. Every member in that group
        // carries suffix 1.0.0.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsCurveType-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowAnnotationCutMark

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowAnnotationCutMark-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowBoundary2d

        {
        // The 2d and 3d boundary members are separate entries. The digit-and-letter ending is part
        // of both the property name and the literal, and it sorts 2d before 3d.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowBoundary2d-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowBoundary3d

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowBoundary3d-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowLandingBoundary

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowLandingBoundary-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowLandingFaces

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowLandingFaces-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowLandingPath

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowLandingPath-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowLeftRunBoundary2d

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowLeftRunBoundary2d-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowLeftRunBoundary3d

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowLeftRunBoundary3d-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowMonolithicSupportCorseGeom

        {
        // The spelling Corse is the same in the property name and in the literal, and it must stay
        // that way in both. Changing one without the other would break the interface match or the
        // identifier.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowMonolithicSupportCorseGeom-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowMonolithicSupportGeom

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowMonolithicSupportGeom-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowRightRunBoundary2d

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRightRunBoundary2d-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowRightRunBoundary3d

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRightRunBoundary3d-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowRunCorseGeom

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunCorseGeom-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowRunGeom

        {
        // Run geometry, nosing, outline, path and riser members each wrap their own literal.
        // Path2d and Path3d are distinct entries, just like the boundary pairs earlier.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunGeom-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowRunNosing

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunNosing-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowRunOutlineForPlan

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunOutlineForPlan-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowRunPath2d

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunPath2d-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowRunPath3d

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunPath3d-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowRunRiser

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowRunRiser-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowSupportPath

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowSupportPath-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowTreadFaces

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowTreadFaces-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowTriserCorseGeom

        {
        // Triser is spelled the same way in both names here and in the next member. Because
        // sorting is by full name, the Triser pair closes the StairsDbg group.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowTriserCorseGeom-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDbgShowTriserGeom

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDbgShowTriserGeom-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDesiredNumberOfRisers

        {
        // StairsDesiredNumberOfRisers and StairsDesiredNumRisers, just below, are two separate
        // members with two separate literals. The shorter spelling is its own identifier, not a
        // shorthand this code maps to the longer one.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDesiredNumberOfRisers-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDesiredNumRisers

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDesiredNumRisers-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsDownText

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsDownText-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsEnableCalculationRuleChecking

        {
        // Calculation rule checking wraps its own literal, just like every other member. The
        // getter does no checking of its own.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsEnableCalculationRuleChecking-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsInstAlwaysUp

        {
        // The StairsInst group runs through StairsInstUpLabelText. In that group, the up and down
        // variants of arrow, label and label text each get their own member, all at 1.0.0.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstAlwaysUp-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsInstDownArrowOn

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstDownArrowOn-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsInstDownLabelOn

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstDownLabelOn-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsInstDownLabelText

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstDownLabelText-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsInstUpArrowOn

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstUpArrowOn-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsInstUpLabelOn

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstUpLabelOn-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsInstUpLabelText

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsInstUpLabelText-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsLandingBaseElevation

        {
        // Suffix 1.0.1. The overridden and structural landing members below use 1.0.0.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingBaseElevation-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsLandingOverridden

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingOverridden-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsLandingStructural

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingStructural-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsLandingThickness

        {
        // StairsLandingThickness and StairsLandingtypeThickness, further down, both carry 1.0.1
        // but are distinct members. Landingtype keeps its lowercase t in both the property name
        // and the literal.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingThickness-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsLandingtypeHasMonolithicSupport

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeHasMonolithicSupport-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsLandingtypeLandingMaterial

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeLandingMaterial-3.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsLandingtypeStructure

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeStructure-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsLandingtypeThickness

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeThickness-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsLandingtypeTreadriserType

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeTreadriserType-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsLandingtypeUseSameTriserAsRun

        {
        // TriserAsRun repeats the Triser spelling in the name part. The type-name and literal
        // rules above apply here unchanged.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsLandingtypeUseSameTriserAsRun-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsMinAutomaticLandingDepth

        {
        // Suffix 1.0.1. This is the only StairsMin member, and it sorts between the landing-type
        // members and the multistory members.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsMinAutomaticLandingDepth-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsMultistoryTopLevelParam

        {
        // Both multistory members use 2.0.0, like StairsBaseLevel, StairsBaseLevelParam and
        // StairsRailingBaseLevelParam. Every level-named member in this file carries that number.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsMultistoryTopLevelParam-2.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsMultistoryUpToLevel

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsMultistoryUpToLevel-2.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsPathFullStepArrow

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsPathFullStepArrow-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsPathStartExtension

        {
        // The StairsPath group holds three members, all at 1.0.0, including this extension member.
        // Sorting places them before the StairsRailing group.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsPathStartExtension-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsPathStartFromRiser

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsPathStartFromRiser-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingAngledConnection

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingAngledConnection-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterBottomAngle

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterBottomAngle-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterFamily

        {
        // StairsRailingBalusterFamily uses 2.0.0, while the other baluster members around it use
        // 1.0.0 or 1.0.1. Check this number directly before changing the line.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterFamily-2.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterHeight

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterHeight-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterIsPost

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterIsPost-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterLength

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterLength-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterOffset

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterOffset-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterPlacement

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterPlacement-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterShape

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterShape-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterSlopeAngle

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterSlopeAngle-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterSpacing

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterSpacing-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterSpacingType

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterSpacingType-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalustersPerTread

        {
        // BalustersPerTread, with a plural s, sorts after BalusterSpacingType and before
        // BalusterTopAngle, because the order goes by the full name.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalustersPerTread-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterTopAngle

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterTopAngle-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBalusterWidth

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBalusterWidth-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingBaseLevelParam

        {
        // Suffix 2.0.0, in line with the other level-named members. The getter itself matches
        // every other railing getter.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingBaseLevelParam-2.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingConnection

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingConnection-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingHeight

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingHeight-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingHeightOffset

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingHeightOffset-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingHeightShiftType

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingHeightShiftType-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingHeightShiftVal

        {
        // HeightShiftVal has 1.0.1, while HeightShiftType, just above, has 1.0.0. The two are
        // paired by name only; this code does not link their values.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingHeightShiftVal-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingPlacementOffset

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingPlacementOffset-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingRailHeight

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingRailHeight-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingRailName

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingRailName-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingRailOffset

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingRailOffset-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingRailStructure

        {
        // Railing structure, shape and tangent connection each wrap their own fixed literal.
        // Reading them in any order gives the same strings.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingRailStructure-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingShape

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingShape-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingTangentConnection

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingTangentConnection-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingThickness

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingThickness-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRailingWidth

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRailingWidth-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRunActualNumberOfRisers

        {
        // The StairsRun group closes the file. The two count-named members use 1.0.0, and the
        // three that follow use 1.0.1.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunActualNumberOfRisers-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRunActualNumberOfTreads

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunActualNumberOfTreads-1.0.0"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRunActualRiserHeight

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunActualRiserHeight-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRunActualRunWidth

        {
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunActualRunWidth-1.0.1"); }
        }
        public Autodesk.ContentCatalog.RevitCommon.IForgeTypeId StairsRunActualTreadDepth

        {
        // This is the last member in the slice, matching the end of the range in the file name.
        // Its literal follows the same rule: stairsRunActualTreadDepth with suffix 1.0.1.
        get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunActualTreadDepth-1.0.1"); }
        }
    #endregion
    }
}
