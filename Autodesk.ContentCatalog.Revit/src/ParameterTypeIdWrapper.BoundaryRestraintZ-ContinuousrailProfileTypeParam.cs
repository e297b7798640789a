/*
 * Maps fixed Revit parameter identifiers onto IForgeTypeId values, one read-only property per
 * parameter. Each property builds a new ForgeTypeIdWrapper on every read from a constant string of
 * the form "autodesk.revit.parameter:" + name + "-" + version. No fields, state or call order are
 * involved, so the properties can be read in any order and any number of times. Callers get the
 * IForgeTypeId abstraction and never see the wrapper type.
 */
using Autodesk.ContentCatalog.RevitCommon;


namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The string is assembled by hand from three parts: the schema prefix, the property name
        /// with its first letter lowered (BoundaryRestraintZ becomes boundaryRestraintZ), and a
        /// hyphenated version, here 1.0.0. Because the getter is expression-bodied, the constructor
        /// runs again on every read and nothing is cached. Whether two reads compare equal
        /// therefore depends on how ForgeTypeIdWrapper defines equality.
        /// </summary>
        public IForgeTypeId BoundaryRestraintZ => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryRestraintZ-1.0.0");

        /// <summary>
        /// The Boundary group that follows covers the X, Y and Z axes, each with Rotation and
        /// Translation, and each of those with Fixed and Spring. That gives twelve identifiers in
        /// four per axis, all at version 1.0.0. Adding an axis or mode means adding a property and
        /// a literal together, because the text is never derived from the name.
        /// </summary>
        public IForgeTypeId BoundaryXRotationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryXRotationFixed-1.0.0");

        /// <summary>
        /// A Spring identifier differs from its Fixed neighbour only in the last word of the name,
        /// for example boundaryXRotationSpring against boundaryXRotationFixed. Copying a line and
        /// editing only the property name leaves the old literal behind, so both must be changed.
        /// </summary>
        public IForgeTypeId BoundaryXRotationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryXRotationSpring-1.0.0");

        public IForgeTypeId BoundaryXTranslationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryXTranslationFixed-1.0.0");

        public IForgeTypeId BoundaryXTranslationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryXTranslationSpring-1.0.0");

        /// <summary>
        /// The Y-axis block repeats the X-axis layout exactly, with only the axis letter changed
        /// inside both the property name and the literal.
        /// </summary>
        public IForgeTypeId BoundaryYRotationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryYRotationFixed-1.0.0");

        public IForgeTypeId BoundaryYRotationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryYRotationSpring-1.0.0");

        public IForgeTypeId BoundaryYTranslationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryYTranslationFixed-1.0.0");

        public IForgeTypeId BoundaryYTranslationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryYTranslationSpring-1.0.0");

        /// <summary>
        /// The Z-axis block closes the Boundary group and mirrors the X and Y blocks.
        /// BoundaryRestraintZ above stands apart from these four and has no X or Y counterpart
        /// here.
        /// </summary>
        public IForgeTypeId BoundaryZRotationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryZRotationFixed-1.0.0");

        public IForgeTypeId BoundaryZRotationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryZRotationSpring-1.0.0");

        public IForgeTypeId BoundaryZTranslationFixed => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryZTranslationFixed-1.0.0");

        public IForgeTypeId BoundaryZTranslationSpring => new ForgeTypeIdWrapper("autodesk.revit.parameter:boundaryZTranslationSpring-1.0.0");

        /// <summary>
        /// BrOrgFilter and BrOrgFolders keep their names exactly as written. The literal lowers
        /// only the first letter, giving brOrgFilter, and nothing else in the name is altered.
        /// </summary>
        public IForgeTypeId BrOrgFilter => new ForgeTypeIdWrapper("autodesk.revit.parameter:brOrgFilter-1.0.0");

        public IForgeTypeId BrOrgFolders => new ForgeTypeIdWrapper("autodesk.revit.parameter:brOrgFolders-1.0.0");

        public IForgeTypeId BuildingClosingTimeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingClosingTimeParam-1.0.0");

        /// <summary>
        /// This is the first identifier with version 2.0.0. The version is plain text inside the
        /// literal, so any code comparing identifier strings must match the whole text including
        /// this suffix. A string ending in -1.0.0 would not match.
        /// </summary>
        public IForgeTypeId BuildingCurveGstyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingCurveGstyle-2.0.0");

        /// <summary>
        /// This shares the buildingCurveGstyle stem and the 2.0.0 version with the property above
        /// but ends in PlusInvisible. It is therefore a separate identifier and not a variant of
        /// the same one.
        /// </summary>
        public IForgeTypeId BuildingCurveGstylePlusInvisible => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingCurveGstylePlusInvisible-2.0.0");

        public IForgeTypeId BuildingOpeningTimeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingOpeningTimeParam-1.0.0");

        /// <summary>
        /// Here the version is 1.0.1, the first entry with a non-zero last component. The suffix
        /// differs from property to property and cannot be assumed from its neighbours.
        /// </summary>
        public IForgeTypeId BuildingpadHeightabovelevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingpadHeightabovelevelParam-1.0.1");

        public IForgeTypeId BuildingpadThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingpadThickness-1.0.1");

        public IForgeTypeId BuildingUnoccupiedCoolingSetPointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:buildingUnoccupiedCoolingSetPointParam-1.0.0");

        /// <summary>
        /// The literal copies the property name letter for letter, including its spelling
        /// builidingPad. Renaming the property does not touch the string, which is a separate
        /// constant, so the two only stay in step if both are edited.
        /// </summary>
        public IForgeTypeId BuilidingPadStructureIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:builidingPadStructureIdParam-1.0.0");

        public IForgeTypeId CabletrayMinbendmultiplierParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:cabletrayMinbendmultiplierParam-1.0.0");

        public IForgeTypeId CalloutAttrHeadTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:calloutAttrHeadTag-2.0.0");

        public IForgeTypeId CalloutCornerSheetRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:calloutCornerSheetRadius-1.0.0");

        public IForgeTypeId CalloutSyncronizeBoundOffsetFar => new ForgeTypeIdWrapper("autodesk.revit.parameter:calloutSyncronizeBoundOffsetFar-1.0.0");

        public IForgeTypeId CalloutTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:calloutTag-1.0.0");

        public IForgeTypeId CameraFromLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:cameraFromLevel-1.0.0");

        public IForgeTypeId CameraOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:cameraOffset-1.0.0");

        /// <summary>
        /// These ten CarbonMaterialParam identifiers run from CategoryId through ProviderName and
        /// are all at version 1.0.0. The six CoefficientPer entries differ only in their last word:
        /// Area, Energy, Item, Length, Mass and Volume.
        /// </summary>
        public IForgeTypeId CarbonMaterialParamCategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:carbonMaterialParamCategoryId-1.0.0");

        public IForgeTypeId CarbonMaterialParamCategoryName => new ForgeTypeIdWrapper("autodesk.revit.parameter:carbonMaterialParamCategoryName-1.0.0");

        public IForgeTypeId CarbonMaterialParamCoefficientPerArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:carbonMaterialParamCoefficientPerArea-1.0.0");

        public IForgeTypeId CarbonMaterialParamCoefficientPerEnergy => new ForgeTypeIdWrapper("autodesk.revit.parameter:carbonMaterialParamCoefficientPerEnergy-1.0.0");

        public IForgeTypeId CarbonMaterialParamCoefficientPerItem => new ForgeTypeIdWrapper("autodesk.revit.parameter:carbonMaterialParamCoefficientPerItem-1.0.0");

        public IForgeTypeId CarbonMaterialParamCoefficientPerLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:carbonMaterialParamCoefficientPerLength-1.0.0");

        public IForgeTypeId CarbonMaterialParamCoefficientPerMass => new ForgeTypeIdWrapper("autodesk.revit.parameter:carbonMaterialParamCoefficientPerMass-1.0.0");

        public IForgeTypeId CarbonMaterialParamCoefficientPerVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:carbonMaterialParamCoefficientPerVolume-1.0.0");

        public IForgeTypeId CarbonMaterialParamProviderId => new ForgeTypeIdWrapper("autodesk.revit.parameter:carbonMaterialParamProviderId-1.0.0");

        public IForgeTypeId CarbonMaterialParamProviderName => new ForgeTypeIdWrapper("autodesk.revit.parameter:carbonMaterialParamProviderName-1.0.0");

        /// <summary>
        /// The Ceiling entries mix versions. Some are 1.0.1, such as CeilingAttrDefaultHeightParam
        /// and the spacing identifiers, and others are 1.0.0, such as the pattern and system name
        /// entries, so each suffix has to be checked on its own line.
        /// </summary>
        public IForgeTypeId CeilingAttrDefaultHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingAttrDefaultHeightParam-1.0.1");

        public IForgeTypeId CeilingAttrPatternParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingAttrPatternParam-1.0.0");

        public IForgeTypeId CeilingAttrSpacing1Param => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingAttrSpacing1Param-1.0.1");

        public IForgeTypeId CeilingAttrSpacing2Param => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingAttrSpacing2Param-1.0.1");

        public IForgeTypeId CeilingAttrSystemnameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingAttrSystemnameParam-1.0.0");

        public IForgeTypeId CeilingHasThicknessParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingHasThicknessParam-1.0.0");

        public IForgeTypeId CeilingHeightabovelevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingHeightabovelevelParam-1.0.1");

        public IForgeTypeId CeilingStructureIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingStructureIdParam-1.0.0");

        /// <summary>
        /// CeilingThickness and CeilingThicknessParam, two lines below, differ only by the Param
        /// ending and yield different strings: ceilingThickness-1.0.1 against
        /// ceilingThicknessParam-1.0.1. They are not interchangeable.
        /// </summary>
        public IForgeTypeId CeilingThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingThickness-1.0.1");

        public IForgeTypeId CeilingThicknessParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ceilingThicknessParam-1.0.1");

        public IForgeTypeId CenterMarkSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:centerMarkSize-1.0.0");

        public IForgeTypeId CircMullionRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:circMullionRadius-1.0.1");

        public IForgeTypeId CircuitLoadClassificationAbbreviationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:circuitLoadClassificationAbbreviationParam-1.0.0");

        public IForgeTypeId CircuitLoadClassificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:circuitLoadClassificationParam-1.0.0");

        public IForgeTypeId CircuitPhaseParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:circuitPhaseParam-1.0.0");

        public IForgeTypeId CircuitWaysParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:circuitWaysParam-1.0.0");

        public IForgeTypeId CircularFramingDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:circularFramingDiameter-1.0.1");

        public IForgeTypeId ClassificationCode => new ForgeTypeIdWrapper("autodesk.revit.parameter:classificationCode-1.0.0");

        public IForgeTypeId ClassificationDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:classificationDescription-1.0.0");

        /// <summary>
        /// The six ClearCover identifiers, plain, Bottom, Exterior, Interior, Other and Top, all
        /// carry version 2.0.0.
        /// </summary>
        public IForgeTypeId ClearCover => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCover-2.0.0");

        public IForgeTypeId ClearCoverBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCoverBottom-2.0.0");

        public IForgeTypeId ClearCoverExterior => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCoverExterior-2.0.0");

        public IForgeTypeId ClearCoverInterior => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCoverInterior-2.0.0");

        public IForgeTypeId ClearCoverOther => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCoverOther-2.0.0");

        public IForgeTypeId ClearCoverTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:clearCoverTop-2.0.0");

        public IForgeTypeId ClientName => new ForgeTypeIdWrapper("autodesk.revit.parameter:clientName-1.0.0");

        /// <summary>
        /// ClineSubcategory keeps its name as written. Its literal is clineSubcategory-2.0.0,
        /// following the same lower-first-letter rule.
        /// </summary>
        public IForgeTypeId ClineSubcategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:clineSubcategory-2.0.0");

        public IForgeTypeId CoarseScaleFillPatternColor => new ForgeTypeIdWrapper("autodesk.revit.parameter:coarseScaleFillPatternColor-1.0.0");

        public IForgeTypeId CoarseScaleFillPatternIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:coarseScaleFillPatternIdParam-2.0.0");

        public IForgeTypeId ColorFillFilteredParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:colorFillFilteredParam-1.0.0");

        public IForgeTypeId ColorFillSwatchHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:colorFillSwatchHeightParam-1.0.0");

        public IForgeTypeId ColorFillSwatchWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:colorFillSwatchWidthParam-1.0.0");

        public IForgeTypeId ColorSchemeLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:colorSchemeLocation-1.0.0");

        /// <summary>
        /// The Col prefix here is written in the property name and copied into the literal as
        /// colAttachJustificationComboParam. It is not lengthened to match the Column entries
        /// around it.
        /// </summary>
        public IForgeTypeId ColAttachJustificationComboParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:colAttachJustificationComboParam-1.0.0");

        public IForgeTypeId ColumnBaseAttachCutParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnBaseAttachCutParam-1.0.0");

        public IForgeTypeId ColumnBaseAttachedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnBaseAttachedParam-1.0.0");

        /// <summary>
        /// Version 4.0.0 appears here for the first time, and ColumnTopAttachJustificationParam
        /// below uses it too. The paired Base and Top properties otherwise share versions: Cut and
        /// Attached are at 1.0.0 and AttachmentOffset is at 1.0.1.
        /// </summary>
        public IForgeTypeId ColumnBaseAttachJustificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnBaseAttachJustificationParam-4.0.0");

        public IForgeTypeId ColumnBaseAttachmentOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnBaseAttachmentOffsetParam-1.0.1");

        public IForgeTypeId ColumnLocationMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnLocationMark-1.0.0");

        public IForgeTypeId ColumnTopAttachCutParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnTopAttachCutParam-1.0.0");

        public IForgeTypeId ColumnTopAttachedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnTopAttachedParam-1.0.0");

        public IForgeTypeId ColumnTopAttachJustificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnTopAttachJustificationParam-4.0.0");

        public IForgeTypeId ColumnTopAttachmentOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:columnTopAttachmentOffsetParam-1.0.1");

        /// <summary>
        /// This is the first identifier at 3.0.0, which shows the version suffix spans at least
        /// majors 1 through 4 in this class.
        /// </summary>
        public IForgeTypeId ConceptualConstructionMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:conceptualConstructionMaterial-3.0.0");

        public IForgeTypeId ConduitStandardTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:conduitStandardTypeParam-2.0.0");

        /// <summary>
        /// The Connector group mixes three versions. Size entries such as ConnectorDiameter,
        /// ConnectorHeight and ConnectorWidth are 1.0.1, the type entries GenderType, JointType and
        /// ProfileType are 4.0.0, and the rest are 1.0.0.
        /// </summary>
        public IForgeTypeId ConnectorAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorAngle-1.0.0");

        public IForgeTypeId ConnectorAngleOfDeflection => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorAngleOfDeflection-1.0.0");

        public IForgeTypeId ConnectorDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorDiameter-1.0.1");

        public IForgeTypeId ConnectorEngagementLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorEngagementLength-1.0.0");

        public IForgeTypeId ConnectorGenderType => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorGenderType-4.0.0");

        public IForgeTypeId ConnectorHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorHeight-1.0.1");

        public IForgeTypeId ConnectorIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorIndex-1.0.0");

        public IForgeTypeId ConnectorInsideDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorInsideDiameter-1.0.1");

        public IForgeTypeId ConnectorJointType => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorJointType-4.0.0");

        public IForgeTypeId ConnectorLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorLength-1.0.1");

        public IForgeTypeId ConnectorProfileType => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorProfileType-4.0.0");

        public IForgeTypeId ConnectorRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorRadius-1.0.1");

        /// <summary>
        /// ConnectorReferenceIndex and ConnectorIndex are separate identifiers whose strings differ
        /// by the Reference word, so one cannot stand in for the other.
        /// </summary>
        public IForgeTypeId ConnectorReferenceIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorReferenceIndex-1.0.0");

        public IForgeTypeId ConnectorUtilityParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorUtilityParam-1.0.0");

        public IForgeTypeId ConnectorVisibleSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorVisibleSize-1.0.1");

        public IForgeTypeId ConnectorWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:connectorWidth-1.0.1");

        public IForgeTypeId ConstructionIsSchematic => new ForgeTypeIdWrapper("autodesk.revit.parameter:constructionIsSchematic-1.0.0");

        public IForgeTypeId ConstructionName => new ForgeTypeIdWrapper("autodesk.revit.parameter:constructionName-1.0.0");

        /// <summary>
        /// In the ContinuousFooting group, the length and width style entries use 1.0.1, while
        /// BreakAtInsertsDisable and StructuralUsage use 1.0.0.
        /// </summary>
        public IForgeTypeId ContinuousFootingBearingWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingBearingWidth-1.0.1");

        public IForgeTypeId ContinuousFootingBottomHeel => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingBottomHeel-1.0.1");

        public IForgeTypeId ContinuousFootingBottomToe => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingBottomToe-1.0.1");

        public IForgeTypeId ContinuousFootingBreakAtInsertsDisable => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingBreakAtInsertsDisable-1.0.0");

        public IForgeTypeId ContinuousFootingDefaultEndExtensionLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingDefaultEndExtensionLength-1.0.1");

        public IForgeTypeId ContinuousFootingEccentricity => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingEccentricity-1.0.1");

        public IForgeTypeId ContinuousFootingLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingLength-1.0.1");

        public IForgeTypeId ContinuousFootingStructuralUsage => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingStructuralUsage-1.0.0");

        public IForgeTypeId ContinuousFootingTopHeel => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingTopHeel-1.0.1");

        public IForgeTypeId ContinuousFootingTopToe => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingTopToe-1.0.1");

        public IForgeTypeId ContinuousFootingWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousFootingWidth-1.0.1");

        /// <summary>
        /// The Continuousrail entries write rail in lower case in both the property name and the
        /// literal. Lowering the first letter therefore gives
        /// continuousrailBeginningTerminationAttachmentParam, with no capital R.
        /// </summary>
        public IForgeTypeId ContinuousrailBeginningTerminationAttachmentParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailBeginningTerminationAttachmentParam-1.0.0");

        /// <summary>
        /// The Beginning and End termination pairs match in version: AttachmentParam is 1.0.0 and
        /// TypeParam is 2.0.0. A change to one side of a pair does not update the other.
        /// </summary>
        public IForgeTypeId ContinuousrailBeginningTerminationTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailBeginningTerminationTypeParam-2.0.0");

        public IForgeTypeId ContinuousrailDefaultJoinTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailDefaultJoinTypeParam-1.0.0");

        public IForgeTypeId ContinuousrailEndExtensionLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailEndExtensionLengthParam-1.0.1");

        public IForgeTypeId ContinuousrailEndTerminationAttachmentParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailEndTerminationAttachmentParam-1.0.0");

        public IForgeTypeId ContinuousrailEndTerminationTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailEndTerminationTypeParam-2.0.0");

        public IForgeTypeId ContinuousrailExtensionLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailExtensionLengthParam-1.0.1");

        public IForgeTypeId ContinuousrailFilletRadiusParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailFilletRadiusParam-1.0.1");

        public IForgeTypeId ContinuousrailJoinTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailJoinTypeParam-1.0.0");

        public IForgeTypeId ContinuousrailLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailLengthParam-1.0.1");

        /// <summary>
        /// ContinuousrailMaterialsParam is at 3.0.0, the highest version in the Continuousrail
        /// group.
        /// </summary>
        public IForgeTypeId ContinuousrailMaterialsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailMaterialsParam-3.0.0");

        public IForgeTypeId ContinuousrailPlusTreadDepthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailPlusTreadDepthParam-1.0.0");

        /// <summary>
        /// This is the last property, and like the others it builds a new wrapper from its literal,
        /// continuousrailProfileTypeParam-2.0.0, on every read.
        /// </summary>
        public IForgeTypeId ContinuousrailProfileTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:continuousrailProfileTypeParam-2.0.0");
    }
}
