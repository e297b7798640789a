/*
 * Exposes a fixed catalogue of Revit parameter identifiers through the IParameterTypeId interface,
 * one read-only property per parameter. Each getter builds a ForgeTypeIdWrapper from a literal
 * string made of the prefix "autodesk.revit.parameter:", a camel-case name, a dash and a
 * three-part version, so callers receive an IForgeTypeId and never handle the raw text. The class
 * holds no fields or shared state and caches nothing, so every read allocates a new wrapper and
 * the properties can be read in any order and as often as needed.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper:IParameterTypeId
    {
        /// <summary>
        /// Property names are the id name with its first letter raised to upper case, so
        /// "actualMaxRidgeHeightParam" becomes ActualMaxRidgeHeightParam. The suffix here is 1.0.1,
        /// not 1.0.0. Copying the version from a neighbouring member when adding a new one would
        /// therefore produce a different id string.
        /// </summary>
        public IForgeTypeId ActualMaxRidgeHeightParam
        {
            // Two reads of this property give two separate objects that hold the same text. Code
            // that compares results must rely on whatever equality the wrapper defines, not on
            // reference identity.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:actualMaxRidgeHeightParam-1.0.1"); }
        }
        /// <summary>
        /// The alignment station label members share the prefix "alignmentStationLabel" and are at
        /// 1.0.0, except SetOffset, which is at 1.0.1.
        /// </summary>
        public IForgeTypeId AlignmentStationLabelDistance
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelDistance-1.0.0"); }
        }
        public IForgeTypeId AlignmentStationLabelIncludeStation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelIncludeStation-1.0.0"); }
        }
        /// <summary>
        /// IndStation is kept exactly as the id spells it. Apart from its first character, the
        /// property name mirrors the string segment letter for letter.
        /// </summary>
        public IForgeTypeId AlignmentStationLabelIndStation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelIndStation-1.0.0"); }
        }
        public IForgeTypeId AlignmentStationLabelSetEndStation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelSetEndStation-1.0.0"); }
        }
        public IForgeTypeId AlignmentStationLabelSetInterval
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelSetInterval-1.0.0"); }
        }
        public IForgeTypeId AlignmentStationLabelSetOffset
        {
            // This member is at 1.0.1, unlike the 1.0.0 start, end and interval members around it.
            // Copy the whole string when editing, because the suffix is part of the text passed to
            // the wrapper.
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelSetOffset-1.0.1"); }
        }
        public IForgeTypeId AlignmentStationLabelSetStartStation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelSetStartStation-1.0.0"); }
        }
        public IForgeTypeId AlignmentStationLabelStationValue
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationLabelStationValue-1.0.0"); }
        }
        /// <summary>
        /// The prefix and suffix members drop the "Label" segment and so sort after every
        /// AlignmentStationLabel member. Entries in this class follow the case-insensitive
        /// alphabetical order of the id name.
        /// </summary>
        public IForgeTypeId AlignmentStationPrefix
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationPrefix-1.0.0"); }
        }
        public IForgeTypeId AlignmentStationSuffix
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alignmentStationSuffix-1.0.0"); }
        }
        /// <summary>
        /// AllGridRotationForDivisionRule sorts before the AllModel group because "allG" precedes
        /// "allM" when letters are compared without regard to case. Keeping this order lets a
        /// reader find a member by scanning.
        /// </summary>
        public IForgeTypeId AllGridRotationForDivisionRule
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:allGridRotationForDivisionRule-1.0.0"); }
        }
        public IForgeTypeId AllModelDescription
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelDescription-1.0.0"); }
        }
        /// <summary>
        /// AllModelImage and AllModelTypeImage are at major version 2. Description, manufacturer,
        /// model, type comments and URL are at 1.0.0, and instance comments alone is at 1.0.1.
        /// </summary>
        public IForgeTypeId AllModelImage
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelImage-2.0.0"); }
        }
        public IForgeTypeId AllModelInstanceComments
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelInstanceComments-1.0.1"); }
        }
        public IForgeTypeId AllModelManufacturer
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelManufacturer-1.0.0"); }
        }
        /// <summary>
        /// AllModelModel repeats the word exactly as the id segment "allModelModel" does, so the
        /// name must not be shortened.
        /// </summary>
        public IForgeTypeId AllModelModel
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelModel-1.0.0"); }
        }
        public IForgeTypeId AllModelTypeComments
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelTypeComments-1.0.0"); }
        }
        public IForgeTypeId AllModelTypeImage
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelTypeImage-2.0.0"); }
        }
        /// <summary>
        /// The id spells this "allModelUrl" with lower-case "rl". The property therefore keeps Url
        /// rather than URL, since only the first letter changes case.
        /// </summary>
        public IForgeTypeId AllModelUrl
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:allModelUrl-1.0.0"); }
        }
        /// <summary>
        /// Each getter body is a single expression with no argument checks or branches. Any failure
        /// on a malformed string would come from the wrapper constructor, not from this class.
        /// </summary>
        public IForgeTypeId AllowAutoEmbed
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:allowAutoEmbed-1.0.0"); }
        }
        public IForgeTypeId AllowMultipleSelection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:allowMultipleSelection-1.0.0"); }
        }
        /// <summary>
        /// AlternateUnits, AlternateUnitsPrefix and AlternateUnitsSuffix share a stem, but each has
        /// its own full literal. Changing the stem means editing all three strings by hand.
        /// </summary>
        public IForgeTypeId AlternateUnits
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alternateUnits-1.0.0"); }
        }
        public IForgeTypeId AlternateUnitsPrefix
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alternateUnitsPrefix-1.0.0"); }
        }
        public IForgeTypeId AlternateUnitsSuffix
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alternateUnitsSuffix-1.0.0"); }
        }
        /// <summary>
        /// AlwaysZeroLength, at 1.0.1, is the last member before the analytical block, because
        /// "alw" sorts after "alt" and before "ana".
        /// </summary>
        public IForgeTypeId AlwaysZeroLength
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:alwaysZeroLength-1.0.1"); }
        }
        /// <summary>
        /// The analytical members begin here and form the largest block. Versions within it include
        /// 1.0.0, 1.0.1, 1.0.2, 2.0.0 and 4.0.0, and neighbouring members often differ, so read
        /// each suffix from its own line.
        /// </summary>
        public IForgeTypeId AnalyticalAbsorptance
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalAbsorptance-1.0.0"); }
        }
        public IForgeTypeId AnalyticalAdjacentSpace
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalAdjacentSpace-2.0.0"); }
        }
        /// <summary>
        /// Worked example of the string layout:
        /// "autodesk.revit.parameter:analyticalDefineThermalPropertiesBy-4.0.0" splits at the colon
        /// into the prefix "autodesk.revit.parameter" and the rest. The rest splits at its last
        /// dash into the name "analyticalDefineThermalPropertiesBy" and the version "4.0.0".
        /// </summary>
        public IForgeTypeId AnalyticalDefineThermalPropertiesBy
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalDefineThermalPropertiesBy-4.0.0"); }
        }
        public IForgeTypeId AnalyticalElementHasAssociation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalElementHasAssociation-1.0.0"); }
        }
        public IForgeTypeId AnalyticalElementPhysicalAsset
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalElementPhysicalAsset-1.0.1"); }
        }
        /// <summary>
        /// AnalyticalElementStructuralRole is at 4.0.0, while the neighbouring HasAssociation and
        /// PhysicalAsset members are at 1.0.0 and 1.0.1.
        /// </summary>
        public IForgeTypeId AnalyticalElementStructuralRole
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalElementStructuralRole-4.0.0"); }
        }
        public IForgeTypeId AnalyticalGeometryIsValid
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalGeometryIsValid-1.0.0"); }
        }
        public IForgeTypeId AnalyticalHeatTransferCoefficient
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalHeatTransferCoefficient-4.0.0"); }
        }
        /// <summary>
        /// The six link release members cover rotation and translation along X, Y and Z. They
        /// differ only in the last word and the axis letter, and all six are at 1.0.0.
        /// </summary>
        public IForgeTypeId AnalyticalLinkReleaseRotationX
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseRotationX-1.0.0"); }
        }
        public IForgeTypeId AnalyticalLinkReleaseRotationY
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseRotationY-1.0.0"); }
        }
        public IForgeTypeId AnalyticalLinkReleaseRotationZ
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseRotationZ-1.0.0"); }
        }
        public IForgeTypeId AnalyticalLinkReleaseTranslationX
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseTranslationX-1.0.0"); }
        }
        public IForgeTypeId AnalyticalLinkReleaseTranslationY
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseTranslationY-1.0.0"); }
        }
        public IForgeTypeId AnalyticalLinkReleaseTranslationZ
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalLinkReleaseTranslationZ-1.0.0"); }
        }
        /// <summary>
        /// The member force entries come in an end set and a start set. Each set has an AllNonZero
        /// member at 1.0.1, followed by Fx, Fy, Fz, Mx, My and Mz at 1.0.0, and the end set comes
        /// first because "End" sorts before "Start".
        /// </summary>
        public IForgeTypeId AnalyticalMemberForceEndAllNonZero
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndAllNonZero-1.0.1"); }
        }
        public IForgeTypeId AnalyticalMemberForceEndFx
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndFx-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberForceEndFy
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndFy-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberForceEndFz
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndFz-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberForceEndMx
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndMx-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberForceEndMy
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndMy-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberForceEndMz
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceEndMz-1.0.0"); }
        }
        /// <summary>
        /// This is the start-side counterpart of the end-side AllNonZero member and has the same
        /// 1.0.1 suffix. Both sides are separate literals, so changing one leaves the other
        /// untouched.
        /// </summary>
        public IForgeTypeId AnalyticalMemberForceStartAllNonZero
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartAllNonZero-1.0.1"); }
        }
        public IForgeTypeId AnalyticalMemberForceStartFx
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartFx-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberForceStartFy
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartFy-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberForceStartFz
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartFz-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberForceStartMx
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartMx-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberForceStartMy
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartMy-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberForceStartMz
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberForceStartMz-1.0.0"); }
        }
        /// <summary>
        /// The offset members are ordered End X, Y, Z and then Start X, Y, Z, in the same pattern
        /// as the force members, and all six are at 1.0.0.
        /// </summary>
        public IForgeTypeId AnalyticalMemberOffsetEndX
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberOffsetEndX-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberOffsetEndY
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberOffsetEndY-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberOffsetEndZ
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberOffsetEndZ-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberOffsetStartX
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberOffsetStartX-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberOffsetStartY
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberOffsetStartY-1.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberOffsetStartZ
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberOffsetStartZ-1.0.0"); }
        }
        /// <summary>
        /// AnalyticalMemberRotation is at 1.0.1, while AnalyticalModelRotation further down is at
        /// 1.0.0. The two ids differ in both name and version and are not interchangeable.
        /// </summary>
        public IForgeTypeId AnalyticalMemberRotation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberRotation-1.0.1"); }
        }
        /// <summary>
        /// AnalyticalMemberSectionType is at major version 2 within a run of otherwise 1.x member
        /// entries.
        /// </summary>
        public IForgeTypeId AnalyticalMemberSectionType
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberSectionType-2.0.0"); }
        }
        public IForgeTypeId AnalyticalMemberUseOffsetInAnalysis
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalMemberUseOffsetInAnalysis-1.0.0"); }
        }
        /// <summary>
        /// The AnalyticalModel run starts here with area at 1.0.0. Most projection ids in this run
        /// are at 2.0.0, except the two ProjectionOrthogonal members, which are at 1.0.0.
        /// </summary>
        public IForgeTypeId AnalyticalModelArea
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelArea-1.0.0"); }
        }
        public IForgeTypeId AnalyticalModelBaseAlignmentMethod
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelBaseAlignmentMethod-4.0.0"); }
        }
        public IForgeTypeId AnalyticalModelBaseExtensionMethod
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelBaseExtensionMethod-4.0.0"); }
        }
        public IForgeTypeId AnalyticalModelBaseYProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelBaseYProjection-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelBaseZProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelBaseZProjection-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelCodeChecking
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelCodeChecking-1.0.0"); }
        }
        /// <summary>
        /// Column base and top extension are at 2.0.0, unlike the base and top extension method
        /// members at 4.0.0, so these similar names do not share a version.
        /// </summary>
        public IForgeTypeId AnalyticalModelColumnBaseExtension
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelColumnBaseExtension-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelColumnTopExtension
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelColumnTopExtension-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelEndAlignmentMethod
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelEndAlignmentMethod-4.0.0"); }
        }
        /// <summary>
        /// EndProjectionOrthogonal is at 1.0.0, although the Y and Z projection members beside it
        /// are at 2.0.0. The start side repeats the same split.
        /// </summary>
        public IForgeTypeId AnalyticalModelEndProjectionOrthogonal
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelEndProjectionOrthogonal-1.0.0"); }
        }
        public IForgeTypeId AnalyticalModelEndYProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelEndYProjection-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelEndZProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelEndZProjection-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelFloorAlignmentMethod
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelFloorAlignmentMethod-4.0.0"); }
        }
        public IForgeTypeId AnalyticalModelFloorProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelFloorProjection-2.0.0"); }
        }
        /// <summary>
        /// The mark members (foundations, nodes, stick elements and surface elements) are all at
        /// 1.0.0. Alphabetical order scatters them through the block instead of grouping them.
        /// </summary>
        public IForgeTypeId AnalyticalModelFoundationsMark
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelFoundationsMark-1.0.0"); }
        }
        public IForgeTypeId AnalyticalModelHeightParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelHeightParam-1.0.0"); }
        }
        /// <summary>
        /// Length and perimeter are both at 1.0.1, while the area member at the top of the
        /// AnalyticalModel run is at 1.0.0.
        /// </summary>
        public IForgeTypeId AnalyticalModelLength
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelLength-1.0.1"); }
        }
        public IForgeTypeId AnalyticalModelManuallyAdjusted
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelManuallyAdjusted-1.0.0"); }
        }
        public IForgeTypeId AnalyticalModelNodesMark
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelNodesMark-1.0.0"); }
        }
        public IForgeTypeId AnalyticalModelPerimeter
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelPerimeter-1.0.1"); }
        }
        /// <summary>
        /// AnalyticalModelPhysicalType is at 2.0.0 and sits between perimeter and rotation by
        /// alphabetical order.
        /// </summary>
        public IForgeTypeId AnalyticalModelPhysicalType
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelPhysicalType-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelRotation
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelRotation-1.0.0"); }
        }
        /// <summary>
        /// Every AlignmentMethod member in this class is at 4.0.0, including base, end, floor,
        /// sketch, start, top and wall.
        /// </summary>
        public IForgeTypeId AnalyticalModelSketchAlignmentMethod
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelSketchAlignmentMethod-4.0.0"); }
        }
        public IForgeTypeId AnalyticalModelSketchProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelSketchProjection-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelStartAlignmentMethod
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelStartAlignmentMethod-4.0.0"); }
        }
        public IForgeTypeId AnalyticalModelStartProjectionOrthogonal
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelStartProjectionOrthogonal-1.0.0"); }
        }
        public IForgeTypeId AnalyticalModelStartYProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelStartYProjection-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelStartZProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelStartZProjection-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelStickElementsMark
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelStickElementsMark-1.0.0"); }
        }
        public IForgeTypeId AnalyticalModelSurfaceElementsMark
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelSurfaceElementsMark-1.0.0"); }
        }
        /// <summary>
        /// The top alignment method and top extension method are at 4.0.0, and the top Y and Z
        /// projections are at 2.0.0. The base side above follows the same split.
        /// </summary>
        public IForgeTypeId AnalyticalModelTopAlignmentMethod
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelTopAlignmentMethod-4.0.0"); }
        }
        public IForgeTypeId AnalyticalModelTopExtensionMethod
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelTopExtensionMethod-4.0.0"); }
        }
        public IForgeTypeId AnalyticalModelTopYProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelTopYProjection-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelTopZProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelTopZProjection-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelWallAlignmentMethod
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelWallAlignmentMethod-4.0.0"); }
        }
        /// <summary>
        /// The wall projection members are base, plain and top, all at 2.0.0. "WallBaseProjection"
        /// sorts before "WallProjection" because "B" precedes "P".
        /// </summary>
        public IForgeTypeId AnalyticalModelWallBaseProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelWallBaseProjection-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelWallProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelWallProjection-2.0.0"); }
        }
        public IForgeTypeId AnalyticalModelWallTopProjection
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalModelWallTopProjection-2.0.0"); }
        }
        /// <summary>
        /// Of the node members, CanBeHosted and ConnectionStatus are at 1.0.0 and NodeType is at
        /// 4.0.0.
        /// </summary>
        public IForgeTypeId AnalyticalNodeCanBeHosted
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalNodeCanBeHosted-1.0.0"); }
        }
        public IForgeTypeId AnalyticalNodeConnectionStatus
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalNodeConnectionStatus-1.0.0"); }
        }
        public IForgeTypeId AnalyticalNodeType
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalNodeType-4.0.0"); }
        }
        public IForgeTypeId AnalyticalOpeningHeight
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalOpeningHeight-1.0.0"); }
        }
        public IForgeTypeId AnalyticalOpeningWidth
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalOpeningWidth-1.0.0"); }
        }
        /// <summary>
        /// AnalyticalPanelThickness is the only member in this class with patch version 2, at
        /// 1.0.2.
        /// </summary>
        public IForgeTypeId AnalyticalPanelThickness
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalPanelThickness-1.0.2"); }
        }
        public IForgeTypeId AnalyticalRoughness
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalRoughness-1.0.0"); }
        }
        /// <summary>
        /// Absorptance, roughness, solar heat gain coefficient, thermal mass, thermal resistance
        /// and visual light transmittance are at 1.0.0. Heat transfer coefficient and
        /// DefineThermalPropertiesBy are at 4.0.0.
        /// </summary>
        public IForgeTypeId AnalyticalSolarHeatGainCoefficient
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalSolarHeatGainCoefficient-1.0.0"); }
        }
        /// <summary>
        /// AnalyticalSpace is at 2.0.0, like AnalyticalAdjacentSpace, while AnalyticalZone and
        /// AnalyticalZoneName are at 1.0.0.
        /// </summary>
        public IForgeTypeId AnalyticalSpace
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalSpace-2.0.0"); }
        }
        /// <summary>
        /// Surface, surface height and surface width are at 1.0.0, the same as the opening height
        /// and width members above.
        /// </summary>
        public IForgeTypeId AnalyticalSurface
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalSurface-1.0.0"); }
        }
        public IForgeTypeId AnalyticalSurfaceHeight
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalSurfaceHeight-1.0.0"); }
        }
        public IForgeTypeId AnalyticalSurfaceWidth
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalSurfaceWidth-1.0.0"); }
        }
        public IForgeTypeId AnalyticalThermalMass
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalThermalMass-1.0.0"); }
        }
        public IForgeTypeId AnalyticalThermalResistance
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalThermalResistance-1.0.0"); }
        }
        public IForgeTypeId AnalyticalVisualLightTransmittance
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalVisualLightTransmittance-1.0.0"); }
        }
        public IForgeTypeId AnalyticalZone
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalZone-1.0.0"); }
        }
        public IForgeTypeId AnalyticalZoneName
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticalZoneName-1.0.0"); }
        }
        /// <summary>
        /// AnalyticConstruction lacks the "al" of the Analytical prefix, as its id does, and so
        /// sorts after AnalyticalZoneName. It is at 2.0.0, while its Gbxml and lookup table
        /// siblings are at 1.0.0.
        /// </summary>
        public IForgeTypeId AnalyticConstruction
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticConstruction-2.0.0"); }
        }
        /// <summary>
        /// Typeid keeps a lower-case "id" to match the string segment
        /// "analyticConstructionGbxmlTypeid" exactly.
        /// </summary>
        public IForgeTypeId AnalyticConstructionGbxmlTypeid
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticConstructionGbxmlTypeid-1.0.0"); }
        }
        public IForgeTypeId AnalyticConstructionLookupTable
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:analyticConstructionLookupTable-1.0.0"); }
        }
        /// <summary>
        /// AnyPatternIdParam is at 3.0.0, the only major version 3 in this class, and
        /// AnyPatternIdParamNoNo is at 2.0.0. The two names differ, so they are separate ids rather
        /// than versions of one another.
        /// </summary>
        public IForgeTypeId AnyPatternIdParam
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:anyPatternIdParam-3.0.0"); }
        }
        public IForgeTypeId AnyPatternIdParamNoNo
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:anyPatternIdParamNoNo-2.0.0"); }
        }
        /// <summary>
        /// ArcCenterMark, at 1.0.0, is last in alphabetical order. A new entry whose id name sorts
        /// after "arcCenterMark" belongs below it.
        /// </summary>
        public IForgeTypeId ArcCenterMark
        {
            get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:arcCenterMark-1.0.0"); }
        }
    }
}
