/*
 * Exposes a block of parameter identifiers as read-only properties, each getter building a new
 * ForgeTypeIdWrapper around one fixed string and returning it as IForgeTypeId. No fields are
 * declared and no getter reads another, so the properties can be read in any order and any number
 * of times. Each string is the same prefix up to the colon, then the property name with its first
 * letter lowercased, a hyphen and a dotted three-part suffix. Properties are listed alphabetically
 * by name, ignoring case.
 */
namespace Autodesk.ContentCatalog.Revit
{
    using Autodesk.ContentCatalog.RevitCommon;

    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Each read runs new, so two reads of one property give two distinct objects, and a
        /// comparison by reference treats them as different even though their strings match. Traced
        /// for this line: the shared prefix, then defaultConstructionExtWallUnderground, then
        /// -2.0.0. Because these are public instance properties of a class that implements
        /// IParameterTypeId, any of them whose name and IForgeTypeId type match a member of that
        /// interface implement it implicitly.
        /// </summary>
        public IForgeTypeId DefaultConstructionExtWallUnderground { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionExtWallUnderground-2.0.0"); } }
        public IForgeTypeId DefaultConstructionMassExteriorWall { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassExteriorWall-2.0.0"); } }
        public IForgeTypeId DefaultConstructionMassFloor { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassFloor-2.0.0"); } }
        public IForgeTypeId DefaultConstructionMassGlazing { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassGlazing-2.0.0"); } }
        public IForgeTypeId DefaultConstructionMassInteriorWall { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassInteriorWall-2.0.0"); } }
        public IForgeTypeId DefaultConstructionMassOpening { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassOpening-2.0.0"); } }
        public IForgeTypeId DefaultConstructionMassRoof { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassRoof-2.0.0"); } }
        public IForgeTypeId DefaultConstructionMassShade { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassShade-2.0.0"); } }
        public IForgeTypeId DefaultConstructionMassSkylight { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassSkylight-2.0.0"); } }
        public IForgeTypeId DefaultConstructionMassSlab { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultConstructionMassSlab-2.0.0"); } }
        /// <summary>
        /// The suffix drops to 1.0.0 here. The suffix is part of the string handed to the wrapper,
        /// so altering it produces a different identifier string, not a variant of the same one.
        /// </summary>
        public IForgeTypeId DefaultViewTemplate { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:defaultViewTemplate-1.0.0"); } }
        public IForgeTypeId DefinesConstantHeight { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:definesConstantHeight-1.0.0"); } }
        /// <summary>
        /// DesignOptionId uses 2.0.0 while DesignOptionParam on the next line uses 1.0.0, so
        /// related names do not share a suffix.
        /// </summary>
        public IForgeTypeId DesignOptionId { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:designOptionId-2.0.0"); } }
        public IForgeTypeId DesignOptionParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:designOptionParam-1.0.0"); } }
        /// <summary>
        /// Diameter entries sort before the Dim entries because dia precedes dim at the third
        /// letter. Keeping to this order makes any property quick to find and a duplicate easy to
        /// spot.
        /// </summary>
        public IForgeTypeId DiameterSymbolLocation { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:diameterSymbolLocation-1.0.0"); } }
        public IForgeTypeId DiameterSymbolText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:diameterSymbolText-1.0.0"); } }
        public IForgeTypeId DimDisplayEq { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimDisplayEq-1.0.0"); } }
        public IForgeTypeId DimIsreporting { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimIsreporting-1.0.0"); } }
        /// <summary>
        /// DimLabel carries 2.0.0 even though the three DimLabel properties after it carry 1.0.0.
        /// </summary>
        public IForgeTypeId DimLabel { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLabel-2.0.0"); } }
        public IForgeTypeId DimLabelGpShow { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLabelGpShow-1.0.0"); } }
        /// <summary>
        /// DimLabelIsInstance and DimLabelIsType are separate identifiers with separate strings,
        /// and neither getter is derived from the other.
        /// </summary>
        public IForgeTypeId DimLabelIsInstance { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLabelIsInstance-1.0.0"); } }
        public IForgeTypeId DimLabelIsType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLabelIsType-1.0.0"); } }
        public IForgeTypeId DimLeader { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLeader-1.0.0"); } }
        /// <summary>
        /// DimLeaderArrowhead is 2.0.0 while the other DimLeader entries around it are 1.0.0.
        /// </summary>
        public IForgeTypeId DimLeaderArrowhead { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLeaderArrowhead-2.0.0"); } }
        public IForgeTypeId DimLeaderDisplayCondition { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLeaderDisplayCondition-1.0.0"); } }
        public IForgeTypeId DimLeaderShoulderLength { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLeaderShoulderLength-1.0.0"); } }
        public IForgeTypeId DimLeaderType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLeaderType-1.0.0"); } }
        public IForgeTypeId DimLineExtension { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimLineExtension-1.0.0"); } }
        public IForgeTypeId DimNotModifiable { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimNotModifiable-1.0.0"); } }
        public IForgeTypeId DimPrefix { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimPrefix-1.0.0"); } }
        public IForgeTypeId DimReferenceCount { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimReferenceCount-1.0.0"); } }
        public IForgeTypeId DimStyleAngularUnits { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleAngularUnits-1.0.0"); } }
        public IForgeTypeId DimStyleAngularUnitsAlt { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleAngularUnitsAlt-1.0.0"); } }
        public IForgeTypeId DimStyleCenterlinePattern { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleCenterlinePattern-2.0.0"); } }
        public IForgeTypeId DimStyleCenterlineSymbol { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleCenterlineSymbol-2.0.0"); } }
        public IForgeTypeId DimStyleCenterlineTickMark { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleCenterlineTickMark-2.0.0"); } }
        public IForgeTypeId DimStyleDimLineSnapDist { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleDimLineSnapDist-1.0.0"); } }
        public IForgeTypeId DimStyleFlippedDimLineExtension { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleFlippedDimLineExtension-1.0.0"); } }
        public IForgeTypeId DimStyleInteriorTickMark { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleInteriorTickMark-2.0.0"); } }
        public IForgeTypeId DimStyleLeaderTickMark { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleLeaderTickMark-2.0.0"); } }
        public IForgeTypeId DimStyleLinearUnits { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleLinearUnits-1.0.0"); } }
        public IForgeTypeId DimStyleLinearUnitsAlt { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleLinearUnitsAlt-1.0.0"); } }
        public IForgeTypeId DimStyleReadConvention { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleReadConvention-1.0.0"); } }
        public IForgeTypeId DimStyleShowOpeningHt { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleShowOpeningHt-1.0.0"); } }
        public IForgeTypeId DimStyleSuppressSpaces { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimStyleSuppressSpaces-1.0.0"); } }
        public IForgeTypeId DimSuffix { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimSuffix-1.0.0"); } }
        public IForgeTypeId DimTextBackground { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimTextBackground-1.0.0"); } }
        public IForgeTypeId DimTextLocationForLeader { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimTextLocationForLeader-1.0.0"); } }
        /// <summary>
        /// DimToInserts comes before DimToInsertType because, ignoring case, s sorts before t at
        /// the first difference. Ordinal comparison would place InsertType first, since uppercase T
        /// has a lower code than lowercase s. That is why the list is ordered without regard to
        /// case.
        /// </summary>
        public IForgeTypeId DimToInserts { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimToInserts-1.0.0"); } }
        public IForgeTypeId DimToInsertType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimToInsertType-1.0.0"); } }
        public IForgeTypeId DimToIntersectingGrids { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimToIntersectingGrids-1.0.0"); } }
        public IForgeTypeId DimToIntersectingWalls { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimToIntersectingWalls-1.0.0"); } }
        public IForgeTypeId DimTotalLength { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimTotalLength-1.0.1"); } }
        public IForgeTypeId DimValueAngle { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimValueAngle-1.0.0"); } }
        public IForgeTypeId DimValueLength { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimValueLength-1.0.1"); } }
        public IForgeTypeId DimWitnsLineCntrl { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimWitnsLineCntrl-1.0.0"); } }
        public IForgeTypeId DimWitnsLineExtensionBelow { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dimWitnsLineExtensionBelow-1.0.0"); } }
        public IForgeTypeId Directcontext3dApplicationId { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:directcontext3dApplicationId-1.0.0"); } }
        public IForgeTypeId Directcontext3dLoaded { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:directcontext3dLoaded-1.0.0"); } }
        public IForgeTypeId Directcontext3dName { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:directcontext3dName-1.0.0"); } }
        public IForgeTypeId Directcontext3dServerId { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:directcontext3dServerId-1.0.0"); } }
        public IForgeTypeId Directcontext3dSourceId { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:directcontext3dSourceId-1.0.0"); } }
        public IForgeTypeId DisplacedElementDisplacementX { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:displacedElementDisplacementX-1.0.1"); } }
        public IForgeTypeId DisplacedElementDisplacementY { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:displacedElementDisplacementY-1.0.1"); } }
        public IForgeTypeId DisplacedElementDisplacementZ { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:displacedElementDisplacementZ-1.0.1"); } }
        public IForgeTypeId DisplacementPathDepth { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:displacementPathDepth-1.0.0"); } }
        /// <summary>
        /// DisplacementPathStyle carries 4.0.0, the highest suffix in this list, while
        /// DisplacementPathDepth just above it is 1.0.0.
        /// </summary>
        public IForgeTypeId DisplacementPathStyle { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:displacementPathStyle-4.0.0"); } }
        public IForgeTypeId DistanceToCutMark { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:distanceToCutMark-1.0.0"); } }
        /// <summary>
        /// The Dividedpath entries, with a lowercase p, sort ahead of the DividedSurface entries
        /// only under case-insensitive ordering, since ordinal comparison would put the uppercase S
        /// first. Within this run, BeginningIndent, Distance, EndIndent, MaxDistance, MinDistance
        /// and TotalPathLength use 1.0.1, and the rest use 1.0.0.
        /// </summary>
        public IForgeTypeId DividedpathBeginningIndent { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathBeginningIndent-1.0.1"); } }
        public IForgeTypeId DividedpathDisplayNodeNumbers { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathDisplayNodeNumbers-1.0.0"); } }
        /// <summary>
        /// DisplayNodeNumbers precedes DisplayNodes because n sorts before s at the first letter
        /// where they differ.
        /// </summary>
        public IForgeTypeId DividedpathDisplayNodes { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathDisplayNodes-1.0.0"); } }
        public IForgeTypeId DividedpathDisplayReferenceCurves { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathDisplayReferenceCurves-1.0.0"); } }
        public IForgeTypeId DividedpathDistance { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathDistance-1.0.1"); } }
        public IForgeTypeId DividedpathEndIndent { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathEndIndent-1.0.1"); } }
        public IForgeTypeId DividedpathFlipDirection { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathFlipDirection-1.0.0"); } }
        public IForgeTypeId DividedpathJustification { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathJustification-1.0.0"); } }
        public IForgeTypeId DividedpathLayout { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathLayout-1.0.0"); } }
        public IForgeTypeId DividedpathLayoutFixedNumPoint { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathLayoutFixedNumPoint-1.0.0"); } }
        public IForgeTypeId DividedpathMaxDistance { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathMaxDistance-1.0.1"); } }
        public IForgeTypeId DividedpathMeasurementType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathMeasurementType-1.0.0"); } }
        public IForgeTypeId DividedpathMergedPointNum { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathMergedPointNum-1.0.0"); } }
        public IForgeTypeId DividedpathMinDistance { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathMinDistance-1.0.1"); } }
        public IForgeTypeId DividedpathTotalPathLength { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedpathTotalPathLength-1.0.1"); } }
        public IForgeTypeId DividedSurfaceAllGridRotation { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceAllGridRotation-1.0.0"); } }
        public IForgeTypeId DividedSurfaceAllPoints { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceAllPoints-1.0.0"); } }
        public IForgeTypeId DividedSurfaceComponentTrimType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceComponentTrimType-1.0.0"); } }
        public IForgeTypeId DividedSurfaceCoverFaceCompletely { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceCoverFaceCompletely-1.0.0"); } }
        public IForgeTypeId DividedSurfaceDisplayComponents { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayComponents-1.0.0"); } }
        /// <summary>
        /// The name part is copied character for character, including the lowercase run of words.
        /// Renaming the property does not change the string, and editing the string does not rename
        /// the property, so the two have to be kept in step by hand.
        /// </summary>
        public IForgeTypeId DividedSurfaceDisplayDiscardeddivisionlines { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayDiscardeddivisionlines-1.0.0"); } }
        public IForgeTypeId DividedSurfaceDisplayGridlines { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayGridlines-1.0.0"); } }
        public IForgeTypeId DividedSurfaceDisplayNodes { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayNodes-1.0.0"); } }
        public IForgeTypeId DividedSurfaceDisplayOriginalSurface { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayOriginalSurface-1.0.0"); } }
        public IForgeTypeId DividedSurfaceDisplayPatternFill { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayPatternFill-1.0.0"); } }
        public IForgeTypeId DividedSurfaceDisplayPatternLines { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplayPatternLines-1.0.0"); } }
        public IForgeTypeId DividedSurfaceDisplaySurfaceOption { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceDisplaySurfaceOption-1.0.0"); } }
        public IForgeTypeId DividedSurfaceEdgeNumber { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceEdgeNumber-1.0.0"); } }
        public IForgeTypeId DividedSurfaceFacetNumber { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceFacetNumber-1.0.0"); } }
        public IForgeTypeId DividedSurfaceGridlinesStyle { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceGridlinesStyle-2.0.0"); } }
        public IForgeTypeId DividedSurfaceGridOptionParamn1 { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceGridOptionParamn1-1.0.0"); } }
        public IForgeTypeId DividedSurfaceGridOptionParamn2 { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceGridOptionParamn2-1.0.0"); } }
        public IForgeTypeId DividedSurfaceOffsetFromSurface { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceOffsetFromSurface-1.0.1"); } }
        public IForgeTypeId DividedSurfaceOriginalSurfaceMaterial { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceOriginalSurfaceMaterial-3.0.0"); } }
        public IForgeTypeId DividedSurfacePattern { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePattern-2.0.0"); } }
        public IForgeTypeId DividedSurfacePatternFillMaterial { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternFillMaterial-3.0.0"); } }
        public IForgeTypeId DividedSurfacePatternFlip { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternFlip-1.0.0"); } }
        public IForgeTypeId DividedSurfacePatternIndentn1 { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternIndentn1-1.0.0"); } }
        public IForgeTypeId DividedSurfacePatternIndentn2 { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternIndentn2-1.0.0"); } }
        public IForgeTypeId DividedSurfacePatternLinesStyle { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternLinesStyle-2.0.0"); } }
        public IForgeTypeId DividedSurfacePatternMirror { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternMirror-1.0.0"); } }
        public IForgeTypeId DividedSurfacePatternRotationAngle { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePatternRotationAngle-1.0.0"); } }
        public IForgeTypeId DividedSurfacePointNumber { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfacePointNumber-1.0.0"); } }
        /// <summary>
        /// Rule1Suspension and Rule2Suspension differ only in the digit inside the name part and
        /// share the 1.0.0 suffix.
        /// </summary>
        public IForgeTypeId DividedSurfaceRule1Suspension { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceRule1Suspension-1.0.0"); } }
        public IForgeTypeId DividedSurfaceRule2Suspension { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceRule2Suspension-1.0.0"); } }
        /// <summary>
        /// SurfaceArea stays at 1.0.0 while TotalEdgeLength two lines down is 1.0.1, another case
        /// where neighbouring suffixes cannot be inferred from one another.
        /// </summary>
        public IForgeTypeId DividedSurfaceSurfaceArea { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceSurfaceArea-1.0.0"); } }
        public IForgeTypeId DividedSurfaceTileBorder { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceTileBorder-1.0.0"); } }
        public IForgeTypeId DividedSurfaceTotalEdgeLength { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:dividedSurfaceTotalEdgeLength-1.0.1"); } }
        public IForgeTypeId DivisionPattern { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:divisionPattern-2.0.0"); } }
        public IForgeTypeId DivisionProfileWidth { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:divisionProfileWidth-1.0.1"); } }
        public IForgeTypeId DivisionRuleParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:divisionRuleParam-2.0.0"); } }
        public IForgeTypeId DivisionSketchCurveDivisionParamsOverrideParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:divisionSketchCurveDivisionParamsOverrideParam-1.0.0"); } }
        public IForgeTypeId DivisionSketchCurveExtentdToSilhParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:divisionSketchCurveExtentdToSilhParam-1.0.0"); } }
        public IForgeTypeId DoorConstructionType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:doorConstructionType-1.0.0"); } }
        public IForgeTypeId DoorCost { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:doorCost-1.0.0"); } }
        public IForgeTypeId DoorEvacuationExitType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:doorEvacuationExitType-1.0.0"); } }
        public IForgeTypeId DoorFinish { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:doorFinish-1.0.0"); } }
        public IForgeTypeId DoorFrameMaterial { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:doorFrameMaterial-1.0.0"); } }
        /// <summary>
        /// This is the last entry. A property added to this block should be placed according to its
        /// case-insensitive position among the others, so that the list stays ordered and a
        /// duplicate name shows up next to its twin.
        /// </summary>
        public IForgeTypeId DoorFrameType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:doorFrameType-1.0.0"); } }
    }
}
