/*
 * Returns Revit parameter identifiers for stairs, stair runs, supports, treads and risers, stair
 * types, winder patterns and a few start settings, each as an RCSC.IForgeTypeId. Every get
 * accessor builds a new ForgeTypeIdWrapper from one fixed string: "autodesk.revit.parameter:",
 * then a camel-cased name, a hyphen and a three-part number. No getter reads or writes state, so
 * the properties can be read in any order, any number of times, from any caller. The entries are
 * in case-insensitive alphabetical order by property name.
 */
using Autodesk.Revit.DB;
using RCSC = Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    

    public partial class ParameterTypeIdWrapper : RCSC.IParameterTypeId
    {
        

        /// <summary>
        /// Each read allocates a fresh wrapper. Two reads of this property give two distinct
        /// objects built from the same string, so a caller that wants one shared instance has to
        /// keep the first result itself.
        /// </summary>
        public RCSC.IForgeTypeId StairsRunBeginWithRiser { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunBeginWithRiser-1.0.0"); } }
        /// <summary>
        /// The suffix here is 1.0.1, while the entry above has 1.0.0. The number cannot be worked
        /// out from the name, so a new entry needs its full string copied exactly. Changing only
        /// the suffix still hands a different string to the wrapper.
        /// </summary>
        public RCSC.IForgeTypeId StairsRunBottomElevation { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunBottomElevation-1.0.1"); } }
        /// <summary>
        /// Trace of the naming rule: the property StairsRunCcw yields
        /// "autodesk.revit.parameter:stairsRunCcw-1.0.1". The text between the colon and the hyphen
        /// is the property name with its first letter lower-cased, and every entry in this file
        /// keeps that match.
        /// </summary>
        public RCSC.IForgeTypeId StairsRunCcw { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunCcw-1.0.1"); } }
        public RCSC.IForgeTypeId StairsRunCenterMarkVisible { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunCenterMarkVisible-1.0.0"); } }
        public RCSC.IForgeTypeId StairsRunCreateAutoLanding { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunCreateAutoLanding-1.0.1"); } }
        /// <summary>
        /// This entry and StairsRunBeginWithRiser are separate strings that differ only in Begin
        /// versus End. Swapping them in a caller compiles without error but yields the other
        /// identifier.
        /// </summary>
        public RCSC.IForgeTypeId StairsRunEndWithRiser { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunEndWithRiser-1.0.0"); } }
        public RCSC.IForgeTypeId StairsRunExtendBelowRiserBase { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunExtendBelowRiserBase-1.0.1"); } }
        public RCSC.IForgeTypeId StairsRunExtendBelowTreadBase { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunExtendBelowTreadBase-1.0.1"); } }
        public RCSC.IForgeTypeId StairsRunHeight { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunHeight-1.0.1"); } }
        /// <summary>
        /// The name part is spelled exactly as the property name, including "Justfication". The
        /// string is the only input the wrapper receives, so editing one side without the other
        /// breaks the property-to-string correspondence that the rest of the file keeps.
        /// </summary>
        public RCSC.IForgeTypeId StairsRunLocationpathJustfication { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunLocationpathJustfication-1.0.0"); } }
        public RCSC.IForgeTypeId StairsRunOverridden { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunOverridden-1.0.0"); } }
        public RCSC.IForgeTypeId StairsRunStructural { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunStructural-1.0.0"); } }
        public RCSC.IForgeTypeId StairsRunTopElevation { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunTopElevation-1.0.1"); } }
        /// <summary>
        /// "Runtype" has a lower-case t, as in its string. Because the sort ignores case, the
        /// Runtype entries fall between StairsRunTopElevation and StairsRunWidthMeasurement:
        /// "runto" sorts before "runty", and "runty" sorts before "runwi".
        /// </summary>
        public RCSC.IForgeTypeId StairsRuntypeHasMonolithicSupport { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeHasMonolithicSupport-1.0.0"); } }
        /// <summary>
        /// This is the first 3.0.0 suffix. The four Material entries here (run type, support type,
        /// riser and tread) all carry 3.0.0, while most other entries carry 1.0.x.
        /// </summary>
        public RCSC.IForgeTypeId StairsRuntypeRunMaterial { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeRunMaterial-3.0.0"); } }
        public RCSC.IForgeTypeId StairsRuntypeStructuralDepth { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeStructuralDepth-1.0.1"); } }
        public RCSC.IForgeTypeId StairsRuntypeStructure { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeStructure-1.0.0"); } }
        public RCSC.IForgeTypeId StairsRuntypeTotalDepth { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeTotalDepth-1.0.1"); } }
        public RCSC.IForgeTypeId StairsRuntypeUndersideSurfaceType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRuntypeUndersideSurfaceType-1.0.0"); } }
        public RCSC.IForgeTypeId StairsRunWidthMeasurement { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunWidthMeasurement-1.0.0"); } }
        public RCSC.IForgeTypeId StairsRunWinderBeginWithStraight { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunWinderBeginWithStraight-1.0.0"); } }
        public RCSC.IForgeTypeId StairsRunWinderEndWithStraight { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsRunWinderEndWithStraight-1.0.0"); } }
        public RCSC.IForgeTypeId StairsShowDownText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsShowDownText-1.0.0"); } }
        public RCSC.IForgeTypeId StairsShowUpText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsShowUpText-1.0.0"); } }
        /// <summary>
        /// The doubled "Stairs" in the property name is also present in the string
        /// "stairsStairsHeight". It sorts after StairsShowUpText because "sh" precedes "st".
        /// </summary>
        public RCSC.IForgeTypeId StairsStairsHeight { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsStairsHeight-1.0.1"); } }
        public RCSC.IForgeTypeId StairsStringersPresent { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsStringersPresent-1.0.0"); } }
        public RCSC.IForgeTypeId StairsSupportHorizontalOffset { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportHorizontalOffset-1.0.1"); } }
        public RCSC.IForgeTypeId StairsSupportLandingsupportType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportLandingsupportType-1.0.0"); } }
        public RCSC.IForgeTypeId StairsSupportLowerEndCut { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportLowerEndCut-1.0.0"); } }
        public RCSC.IForgeTypeId StairsSupportOverridden { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportOverridden-1.0.0"); } }
        /// <summary>
        /// StairsSupportTrimSupportUpper sorts before the StairsSupporttype entries because,
        /// ignoring case, "supporttr" precedes "supportty". StairsSupportUpperEndCut then follows
        /// them, since "u" comes after "t".
        /// </summary>
        public RCSC.IForgeTypeId StairsSupportTrimSupportUpper { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportTrimSupportUpper-1.0.0"); } }
        public RCSC.IForgeTypeId StairsSupporttypeFlipSectionProfile { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeFlipSectionProfile-1.0.0"); } }
        public RCSC.IForgeTypeId StairsSupporttypeMaterial { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeMaterial-3.0.0"); } }
        /// <summary>
        /// Profile entries use 2.0.0. This covers the support section profile and the nosing, riser
        /// and tread profiles below. StartSymbolType, StairsTextType and both top-level entries
        /// also carry 2.0.0.
        /// </summary>
        public RCSC.IForgeTypeId StairsSupporttypeSectionProfile { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeSectionProfile-2.0.0"); } }
        public RCSC.IForgeTypeId StairsSupporttypeStructuralDepth { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeStructuralDepth-1.0.1"); } }
        public RCSC.IForgeTypeId StairsSupporttypeStructuralDepthOnLanding { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeStructuralDepthOnLanding-1.0.1"); } }
        public RCSC.IForgeTypeId StairsSupporttypeStructuralDepthOnRun { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeStructuralDepthOnRun-1.0.1"); } }
        public RCSC.IForgeTypeId StairsSupporttypeTopsideSurface { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeTopsideSurface-1.0.0"); } }
        public RCSC.IForgeTypeId StairsSupporttypeTotalDepth { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeTotalDepth-1.0.1"); } }
        public RCSC.IForgeTypeId StairsSupporttypeUndersideSurface { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeUndersideSurface-1.0.0"); } }
        public RCSC.IForgeTypeId StairsSupporttypeWidth { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupporttypeWidth-1.0.1"); } }
        public RCSC.IForgeTypeId StairsSupportUpperEndCut { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportUpperEndCut-1.0.0"); } }
        public RCSC.IForgeTypeId StairsSupportVerticalOffset { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsSupportVerticalOffset-1.0.1"); } }
        public RCSC.IForgeTypeId StairsTextOrientation { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTextOrientation-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTextType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTextType-2.0.0"); } }
        /// <summary>
        /// StairsTopLevel and the next property StairsTopLevelParam are distinct strings with the
        /// same 2.0.0 suffix. Choosing one for the other raises no error and simply yields the
        /// other identifier.
        /// </summary>
        public RCSC.IForgeTypeId StairsTopLevel { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTopLevel-2.0.0"); } }
        public RCSC.IForgeTypeId StairsTopLevelParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTopLevelParam-2.0.0"); } }
        /// <summary>
        /// StairsTopOffset follows StairsTopLevelParam because "l" precedes "o".
        /// StairsTotalNumberOfRisers comes after it because "top" precedes "tot".
        /// </summary>
        public RCSC.IForgeTypeId StairsTopOffset { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTopOffset-1.0.1"); } }
        public RCSC.IForgeTypeId StairsTotalNumberOfRisers { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTotalNumberOfRisers-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTotalNumberOfTreads { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTotalNumberOfTreads-1.0.0"); } }
        /// <summary>
        /// The StairsTriser entries sort after the StairsTo entries because, ignoring case, "tr"
        /// follows "to". The StairsTrisertype entries from StairsTrisertypeBackNosing onward follow
        /// the plain StairsTriser ones because "triser" is a prefix of "trisertype".
        /// </summary>
        public RCSC.IForgeTypeId StairsTriserIsTypeOverridden { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserIsTypeOverridden-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTriserNumberBaseIndex { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserNumberBaseIndex-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTriserRiserMark { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserRiserMark-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTriserRiserNumber { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserRiserNumber-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTriserTreadMark { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserTreadMark-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTriserTreadNumber { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTriserTreadNumber-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeBackNosing { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeBackNosing-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeFrontNosing { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeFrontNosing-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeLeftNosing { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeLeftNosing-1.0.0"); } }
        /// <summary>
        /// StairsTrisertypeNosingLength carries 1.0.1, while the nosing-side entries around it
        /// (back, front, left, right) and StairsTrisertypeNosingPlacement carry 1.0.0. This is
        /// another case where neighbouring names do not share a suffix.
        /// </summary>
        public RCSC.IForgeTypeId StairsTrisertypeNosingLength { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeNosingLength-1.0.1"); } }
        public RCSC.IForgeTypeId StairsTrisertypeNosingPlacement { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeNosingPlacement-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeNosingProfile { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeNosingProfile-2.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeRightNosing { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRightNosing-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeRiser { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiser-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeRiserIsSlanted { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserIsSlanted-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeRiserMaterial { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserMaterial-3.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeRiserProfile { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserProfile-2.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeRiserStyle { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserStyle-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeRiserThickness { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserThickness-1.0.1"); } }
        public RCSC.IForgeTypeId StairsTrisertypeRiserTreadConnection { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeRiserTreadConnection-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeTread { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeTread-1.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeTreadMaterial { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeTreadMaterial-3.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeTreadProfile { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeTreadProfile-2.0.0"); } }
        public RCSC.IForgeTypeId StairsTrisertypeTreadThickness { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsTrisertypeTreadThickness-1.0.1"); } }
        /// <summary>
        /// The Stairstype group has a lower-case t and sorts after StairsTrisertype, since
        /// "stairsty" follows "stairstr" once case is ignored. The CalcRule entries come before
        /// StairstypeCalculationRules because "calcr" precedes "calcu".
        /// </summary>
        public RCSC.IForgeTypeId StairstypeCalcRuleMaxResult { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalcRuleMaxResult-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeCalcRuleMinResult { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalcRuleMinResult-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeCalcRuleRiserMultiplier { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalcRuleRiserMultiplier-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeCalcRuleTargetResult { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalcRuleTargetResult-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeCalcRuleTreadMultiplier { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalcRuleTreadMultiplier-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeCalculationRules { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCalculationRules-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeConstructionMethod { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeConstructionMethod-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeCutmarkType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeCutmarkType-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeGeomunjoinedEndCutStyle { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeGeomunjoinedEndCutStyle-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeHasIntermediateSupport { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeHasIntermediateSupport-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeHasLeftSupport { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeHasLeftSupport-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeHasRightSupport { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeHasRightSupport-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeIntermediateSupportType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeIntermediateSupportType-1.0.0"); } }
        /// <summary>
        /// StairstypeIsAssembledStairs, like every other getter here, has an empty-argument get
        /// accessor only. There is no setter, so the identifier cannot be replaced through this
        /// property.
        /// </summary>
        public RCSC.IForgeTypeId StairstypeIsAssembledStairs { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeIsAssembledStairs-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeLandingType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeLandingType-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeLeftSideSupportType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeLeftSideSupportType-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeLeftSupportLateralOffset { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeLeftSupportLateralOffset-1.0.1"); } }
        /// <summary>
        /// The entries from StairstypeMaximumRiserHeight to
        /// StairstypeMinimumTreadWidthInsideBoundary carry 1.0.1. Sorting is by characters, not
        /// meaning: "ma" precedes "mi", and "minimumr" precedes "minimumt".
        /// </summary>
        public RCSC.IForgeTypeId StairstypeMaximumRiserHeight { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeMaximumRiserHeight-1.0.1"); } }
        public RCSC.IForgeTypeId StairstypeMinimumRunWidth { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeMinimumRunWidth-1.0.1"); } }
        public RCSC.IForgeTypeId StairstypeMinimumTreadDepth { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeMinimumTreadDepth-1.0.1"); } }
        public RCSC.IForgeTypeId StairstypeMinimumTreadWidthInsideBoundary { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeMinimumTreadWidthInsideBoundary-1.0.1"); } }
        public RCSC.IForgeTypeId StairstypeNotchCustomWidth { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchCustomWidth-1.0.1"); } }
        public RCSC.IForgeTypeId StairstypeNotchExtension { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchExtension-1.0.1"); } }
        public RCSC.IForgeTypeId StairstypeNotchHorizontalGap { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchHorizontalGap-1.0.1"); } }
        public RCSC.IForgeTypeId StairstypeNotchThickness { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchThickness-1.0.1"); } }
        public RCSC.IForgeTypeId StairstypeNotchVerticalGap { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchVerticalGap-1.0.1"); } }
        /// <summary>
        /// StairstypeNotchWidth carries 1.0.0, while every other Notch entry above carries 1.0.1. A
        /// name that resembles its neighbours is no guide to its suffix.
        /// </summary>
        public RCSC.IForgeTypeId StairstypeNotchWidth { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNotchWidth-1.0.0"); } }
        /// <summary>
        /// StairstypeNumberOfIntermediateSupports is a separate identifier from
        /// StairstypeHasIntermediateSupport and StairstypeIntermediateSupportType further up. The
        /// three are not aliases of one another.
        /// </summary>
        public RCSC.IForgeTypeId StairstypeNumberOfIntermediateSupports { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeNumberOfIntermediateSupports-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeRightSideSupportType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeRightSideSupportType-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeRightSupportLateralOffset { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeRightSupportLateralOffset-1.0.1"); } }
        public RCSC.IForgeTypeId StairstypeRunType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeRunType-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeShowCutline { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeShowCutline-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeShowStairPath { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeShowStairPath-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeShowUpdown { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeShowUpdown-1.0.0"); } }
        public RCSC.IForgeTypeId StairstypeWinderStepFrontMeasurement { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairstypeWinderStepFrontMeasurement-1.0.0"); } }
        /// <summary>
        /// StairsUpText is a separate string from StairsShowUpText. It sits after all Stairstype
        /// entries because "u" follows "t".
        /// </summary>
        public RCSC.IForgeTypeId StairsUpText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsUpText-1.0.0"); } }
        /// <summary>
        /// The StairsWinderpattern group begins here. "Winderpattern" keeps its lower-case p as in
        /// the strings, and the group sorts after StairsUpText because "w" follows "u".
        /// </summary>
        public RCSC.IForgeTypeId StairsWinderpatternFilletInsideCorner { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternFilletInsideCorner-1.0.0"); } }
        public RCSC.IForgeTypeId StairsWinderpatternMinimumWidthCorner { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternMinimumWidthCorner-1.0.1"); } }
        public RCSC.IForgeTypeId StairsWinderpatternMinimumWidthInsideWalkline { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternMinimumWidthInsideWalkline-1.0.1"); } }
        /// <summary>
        /// The two NumberOfStraightSteps entries differ only in AtBegin versus AtEnd, and "atb"
        /// sorts before "ate". They are distinct from StairsRunWinderBeginWithStraight and
        /// StairsRunWinderEndWithStraight.
        /// </summary>
        public RCSC.IForgeTypeId StairsWinderpatternNumberOfStraightStepsAtBegin { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternNumberOfStraightStepsAtBegin-1.0.0"); } }
        public RCSC.IForgeTypeId StairsWinderpatternNumberOfStraightStepsAtEnd { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternNumberOfStraightStepsAtEnd-1.0.0"); } }
        public RCSC.IForgeTypeId StairsWinderpatternRadiusInterior { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternRadiusInterior-1.0.1"); } }
        public RCSC.IForgeTypeId StairsWinderpatternStairPathOffset { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternStairPathOffset-1.0.1"); } }
        public RCSC.IForgeTypeId StairsWinderpatternWinderStyle { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsWinderpatternWinderStyle-1.0.0"); } }
        /// <summary>
        /// The last five entries start with "Start" rather than "Stairs" but use the same
        /// "autodesk.revit.parameter:" prefix and the same construction. They come last because,
        /// ignoring case, "star" follows "stai".
        /// </summary>
        public RCSC.IForgeTypeId StartExtension { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:startExtension-1.0.1"); } }
        public RCSC.IForgeTypeId StartJoinCutback { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:startJoinCutback-1.0.1"); } }
        /// <summary>
        /// StartSymbolType is the only Start entry with 2.0.0. The other four carry 1.0.0 or 1.0.1
        /// as written in their own strings.
        /// </summary>
        public RCSC.IForgeTypeId StartSymbolType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:startSymbolType-2.0.0"); } }
        public RCSC.IForgeTypeId StartYJustification { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:startYJustification-1.0.0"); } }
        /// <summary>
        /// StartYOffsetValue is the last entry, after StartYJustification, because "yo" follows
        /// "yj". Its name and that of StairsRunBeginWithRiser, the first entry, form the file's
        /// path. A new entry placed before the first or after the last falls outside that named
        /// range.
        /// </summary>
        public RCSC.IForgeTypeId StartYOffsetValue { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:startYOffsetValue-1.0.1"); } }
    }
}
