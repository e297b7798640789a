/*
 * Maps a run of parameter names, from LayerElemTopConstraint to MassDataMassSkylightArea, to fixed
 * identifier strings, as one part of the partial ParameterTypeIdWrapper that implements the
 * IParameterTypeId interface. Every property here is get-only and builds a new ForgeTypeIdWrapper
 * from a string literal on each read, so no state is kept or shared and the properties can be read
 * in any order. Every literal has the same shape: the prefix "autodesk.revit.parameter:", a
 * camel-case name, a dash and a three-part version. Callers see the result only through the
 * IForgeTypeId type.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : ContentCatalog.RevitCommon.IParameterTypeId
    {
        /// <summary>
        /// Because the getter uses new, two reads of this property give two distinct objects
        /// carrying the same text, so a reference comparison between them is false. Nothing is
        /// cached, so reading it inside a loop allocates a wrapper on every pass.
        /// </summary>
        public IForgeTypeId LayerElemTopConstraint { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemTopConstraint-1.0.0"); }
        /// <summary>
        /// The version part differs between neighbours: the line above ends in 1.0.0 and this one
        /// in 1.0.1. An added or edited entry has to carry its exact suffix, because no default is
        /// applied anywhere in this code.
        /// </summary>
        public IForgeTypeId LayerElemTopExtensionDis { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemTopExtensionDis-1.0.1"); }
        public IForgeTypeId LayerElemVolumeComputed { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemVolumeComputed-1.0.1"); }
        /// <summary>
        /// The suffix here is 2.0.0 while LayerTypeThickness below has 1.0.1. The public member
        /// carries no version, so changing the suffix in this literal changes the identifier
        /// returned to every caller with no change to the property's signature.
        /// </summary>
        public IForgeTypeId LayerTypeMaterials { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerTypeMaterials-2.0.0"); }
        public IForgeTypeId LayerTypeThickness { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerTypeThickness-1.0.1"); }
        /// <summary>
        /// In every entry here the text after the colon is the property name with only its first
        /// letter lowered, so LayoutnodeCurvetypeParam becomes layoutnodeCurvetypeParam and the
        /// inner lower-case "node" and "type" stay as written. The compiler does not enforce this
        /// match: renaming a property leaves its string unchanged until the literal is edited as
        /// well.
        /// </summary>
        public IForgeTypeId LayoutnodeCurvetypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:layoutnodeCurvetypeParam-2.0.0"); }
        public IForgeTypeId LeaderAngle { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderAngle-1.0.0"); }
        /// <summary>
        /// Members are sorted alphabetically with case ignored: LeaderArrowhead comes before
        /// LeaderArrowWidth because "h" follows "w" only in an ordinal, case-sensitive order.
        /// Keeping that order when adding a member makes a duplicate name or a gap easy to spot.
        /// </summary>
        public IForgeTypeId LeaderArrowhead { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderArrowhead-2.0.0"); }
        public IForgeTypeId LeaderArrowWidth { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderArrowWidth-1.0.0"); }
        /// <summary>
        /// LeaderLeftAttachment and LeaderRightAttachment both end in 3.0.0, the highest suffix
        /// among the Leader entries; the other seven end in 1.0.0 or 2.0.0.
        /// </summary>
        public IForgeTypeId LeaderLeftAttachment { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderLeftAttachment-3.0.0"); }
        public IForgeTypeId LeaderLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderLength-1.0.0"); }
        public IForgeTypeId LeaderLine { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderLine-1.0.0"); }
        public IForgeTypeId LeaderOffsetSheet { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderOffsetSheet-1.0.0"); }
        public IForgeTypeId LeaderOrientation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderOrientation-1.0.0"); }
        public IForgeTypeId LeaderRightAttachment { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:leaderRightAttachment-3.0.0"); }
        public IForgeTypeId LegendComponent { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:legendComponent-2.0.0"); }
        public IForgeTypeId LegendComponentDetailLevel { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:legendComponentDetailLevel-1.0.0"); }
        public IForgeTypeId LegendComponentLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:legendComponentLength-1.0.1"); }
        /// <summary>
        /// One of three entries in this block whose version starts with 4, together with
        /// LoadUseLocalCoordinateSystem and MarkupsStatus; the other LegendComponent entries end in
        /// 2.0.0, 1.0.0 and 1.0.1.
        /// </summary>
        public IForgeTypeId LegendComponentView { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:legendComponentView-4.0.0"); }
        public IForgeTypeId LevelAttrRoomComputationAutomatic { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelAttrRoomComputationAutomatic-1.0.0"); }
        /// <summary>
        /// LevelAttrRoomComputationHeight and LevelRoomComputationHeight are separate members whose
        /// strings differ only by "Attr" and share the suffix 1.0.1. Picking the wrong one still
        /// compiles and returns a valid-looking identifier, so the name must be checked by eye.
        /// </summary>
        public IForgeTypeId LevelAttrRoomComputationHeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelAttrRoomComputationHeight-1.0.1"); }
        public IForgeTypeId LevelDataFloorArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataFloorArea-1.0.0"); }
        public IForgeTypeId LevelDataFloorPerimeter { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataFloorPerimeter-1.0.1"); }
        /// <summary>
        /// LevelDataMassFamilyAndTypeParam and LevelDataMassFamilyParam are distinct identifiers;
        /// the longer name sorts first because "A" comes before "P" once case is ignored.
        /// </summary>
        public IForgeTypeId LevelDataMassFamilyAndTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassFamilyAndTypeParam-1.0.0"); }
        public IForgeTypeId LevelDataMassFamilyParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassFamilyParam-1.0.0"); }
        public IForgeTypeId LevelDataMassInstanceComments { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassInstanceComments-1.0.0"); }
        public IForgeTypeId LevelDataMassTypeComments { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassTypeComments-1.0.0"); }
        public IForgeTypeId LevelDataMassTypeDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassTypeDescription-1.0.0"); }
        public IForgeTypeId LevelDataMassTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataMassTypeParam-1.0.0"); }
        public IForgeTypeId LevelDataOwningLevel { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataOwningLevel-1.0.0"); }
        public IForgeTypeId LevelDataSpaceUsage { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataSpaceUsage-1.0.0"); }
        public IForgeTypeId LevelDataSurfaceArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataSurfaceArea-1.0.0"); }
        public IForgeTypeId LevelDataVolume { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelDataVolume-1.0.0"); }
        public IForgeTypeId LevelElev { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelElev-1.0.1"); }
        public IForgeTypeId LevelHeadTag { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelHeadTag-2.0.0"); }
        public IForgeTypeId LevelIsBuildingStory { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelIsBuildingStory-1.0.0"); }
        public IForgeTypeId LevelIsGroundPlane { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelIsGroundPlane-1.0.0"); }
        public IForgeTypeId LevelIsStructural { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelIsStructural-1.0.0"); }
        public IForgeTypeId LevelName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelName-1.0.0"); }
        /// <summary>
        /// LevelParam and LevelUpToLevel both use 2.0.0, while most Level entries around them end
        /// in 1.0.0 and LevelElev ends in 1.0.1.
        /// </summary>
        public IForgeTypeId LevelParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelParam-2.0.0"); }
        public IForgeTypeId LevelRelativeBaseType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelRelativeBaseType-1.0.0"); }
        public IForgeTypeId LevelRoomComputationHeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelRoomComputationHeight-1.0.1"); }
        public IForgeTypeId LevelUpToLevel { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:levelUpToLevel-2.0.0"); }
        public IForgeTypeId LightingFixtureLamp { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lightingFixtureLamp-1.0.0"); }
        public IForgeTypeId LightingFixtureLightEmitter { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lightingFixtureLightEmitter-1.0.0"); }
        public IForgeTypeId LightingFixtureWattage { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lightingFixtureWattage-1.0.0"); }
        /// <summary>
        /// LinearDimType and LinearFramingLength sort ahead of LineColor because "linea" comes
        /// before "linec"; the sort looks at whole names, not at the word boundaries the capitals
        /// suggest.
        /// </summary>
        public IForgeTypeId LinearDimType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:linearDimType-1.0.0"); }
        public IForgeTypeId LinearFramingLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:linearFramingLength-1.0.1"); }
        public IForgeTypeId LineColor { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lineColor-1.0.0"); }
        public IForgeTypeId LinePattern { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:linePattern-2.0.0"); }
        public IForgeTypeId LinePen { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:linePen-1.0.0"); }
        public IForgeTypeId LineShapeAtCorner { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lineShapeAtCorner-1.0.0"); }
        /// <summary>
        /// The digit in LoadAllNon0Loads is kept as written in the string, loadAllNon0Loads; only
        /// the first letter changes case.
        /// </summary>
        public IForgeTypeId LoadAllNon0Loads { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAllNon0Loads-1.0.0"); }
        public IForgeTypeId LoadAreaArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaArea-1.0.0"); }
        /// <summary>
        /// The nine LoadAreaForce properties cover Fx, Fy and Fz with the indices 1, 2 and 3, all
        /// at 1.0.0. The trailing digit belongs to the name, not to the version, so
        /// LoadAreaForceFx1 maps to "loadAreaForceFx1-1.0.0".
        /// </summary>
        public IForgeTypeId LoadAreaForceFx1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFx1-1.0.0"); }
        public IForgeTypeId LoadAreaForceFx2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFx2-1.0.0"); }
        public IForgeTypeId LoadAreaForceFx3 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFx3-1.0.0"); }
        public IForgeTypeId LoadAreaForceFy1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFy1-1.0.0"); }
        public IForgeTypeId LoadAreaForceFy2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFy2-1.0.0"); }
        public IForgeTypeId LoadAreaForceFy3 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFy3-1.0.0"); }
        public IForgeTypeId LoadAreaForceFz1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFz1-1.0.0"); }
        public IForgeTypeId LoadAreaForceFz2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFz2-1.0.0"); }
        public IForgeTypeId LoadAreaForceFz3 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaForceFz3-1.0.0"); }
        public IForgeTypeId LoadAreaIsProjected { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAreaIsProjected-1.0.0"); }
        public IForgeTypeId LoadArrowSeparation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadArrowSeparation-1.0.0"); }
        /// <summary>
        /// In the LoadAttr group the four scale-factor entries end in 1.0.0, while
        /// LoadAttrForceArrowType, LoadAttrMomentArrowArc and LoadAttrMomentArrowLine end in 2.0.0.
        /// </summary>
        public IForgeTypeId LoadAttrAreaForceScaleFactor { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrAreaForceScaleFactor-1.0.0"); }
        public IForgeTypeId LoadAttrForceArrowType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrForceArrowType-2.0.0"); }
        public IForgeTypeId LoadAttrForceScaleFactor { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrForceScaleFactor-1.0.0"); }
        public IForgeTypeId LoadAttrLinearForceScaleFactor { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrLinearForceScaleFactor-1.0.0"); }
        public IForgeTypeId LoadAttrMomentArrowArc { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrMomentArrowArc-2.0.0"); }
        public IForgeTypeId LoadAttrMomentArrowLine { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrMomentArrowLine-2.0.0"); }
        public IForgeTypeId LoadAttrMomentScaleFactor { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadAttrMomentScaleFactor-1.0.0"); }
        /// <summary>
        /// LoadCaseId and LoadCaseNumber are different identifiers with different suffixes, 2.0.0
        /// and 1.0.0. Across the LoadCase group Id, Nature, NatureText and Subcategory use 2.0.0,
        /// and Name and Number use 1.0.0.
        /// </summary>
        public IForgeTypeId LoadCaseId { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseId-2.0.0"); }
        public IForgeTypeId LoadCaseName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseName-1.0.0"); }
        public IForgeTypeId LoadCaseNature { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseNature-2.0.0"); }
        public IForgeTypeId LoadCaseNatureText { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseNatureText-2.0.0"); }
        public IForgeTypeId LoadCaseNumber { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseNumber-1.0.0"); }
        public IForgeTypeId LoadCaseSubcategory { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCaseSubcategory-2.0.0"); }
        public IForgeTypeId LoadCombinationFactor { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCombinationFactor-1.0.0"); }
        public IForgeTypeId LoadCombinationName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadCombinationName-1.0.0"); }
        public IForgeTypeId LoadComments { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadComments-1.0.0"); }
        public IForgeTypeId LoadDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadDescription-1.0.0"); }
        /// <summary>
        /// These three unindexed force entries are separate from the indexed LoadAreaForce and
        /// LoadLinearForce members; swapping LoadForceFx for LoadLinearForceFx1 yields a different
        /// string, "loadForceFx-1.0.0" instead of "loadLinearForceFx1-1.0.0".
        /// </summary>
        public IForgeTypeId LoadForceFx { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadForceFx-1.0.0"); }
        public IForgeTypeId LoadForceFy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadForceFy-1.0.0"); }
        public IForgeTypeId LoadForceFz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadForceFz-1.0.0"); }
        public IForgeTypeId LoadIsConstrainedOnHost { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadIsConstrainedOnHost-1.0.0"); }
        public IForgeTypeId LoadIsHosted { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadIsHosted-1.0.0"); }
        /// <summary>
        /// LoadIsProjected and LoadAreaIsProjected are two members with different strings, so code
        /// that handles both kinds has to ask for each one by name.
        /// </summary>
        public IForgeTypeId LoadIsProjected { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadIsProjected-1.0.0"); }
        public IForgeTypeId LoadIsReaction { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadIsReaction-1.0.0"); }
        public IForgeTypeId LoadIsUniform { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadIsUniform-1.0.0"); }
        /// <summary>
        /// The linear-force members use only the indices 1 and 2, six members in all, against three
        /// indices for the area-force members.
        /// </summary>
        public IForgeTypeId LoadLinearForceFx1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFx1-1.0.0"); }
        public IForgeTypeId LoadLinearForceFx2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFx2-1.0.0"); }
        public IForgeTypeId LoadLinearForceFy1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFy1-1.0.0"); }
        public IForgeTypeId LoadLinearForceFy2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFy2-1.0.0"); }
        public IForgeTypeId LoadLinearForceFz1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFz1-1.0.0"); }
        public IForgeTypeId LoadLinearForceFz2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearForceFz2-1.0.0"); }
        /// <summary>
        /// LoadLinearLength ends in 1.0.1, unlike the 1.0.0 of the LoadLinearForce entries just
        /// above it.
        /// </summary>
        public IForgeTypeId LoadLinearLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadLinearLength-1.0.1"); }
        /// <summary>
        /// The moment members come in threes per axis, unindexed first and then 1 and 2 (Mx, Mx1,
        /// Mx2), because a name that is a prefix of another sorts ahead of it.
        /// </summary>
        public IForgeTypeId LoadMomentMx { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMx-1.0.0"); }
        public IForgeTypeId LoadMomentMx1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMx1-1.0.0"); }
        public IForgeTypeId LoadMomentMx2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMx2-1.0.0"); }
        public IForgeTypeId LoadMomentMy { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMy-1.0.0"); }
        public IForgeTypeId LoadMomentMy1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMy1-1.0.0"); }
        public IForgeTypeId LoadMomentMy2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMy2-1.0.0"); }
        public IForgeTypeId LoadMomentMz { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMz-1.0.0"); }
        public IForgeTypeId LoadMomentMz1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMz1-1.0.0"); }
        public IForgeTypeId LoadMomentMz2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadMomentMz2-1.0.0"); }
        /// <summary>
        /// LoadNatureName is separate from LoadCaseNature and LoadCaseNatureText; the three strings
        /// share no common prefix beyond "load".
        /// </summary>
        public IForgeTypeId LoadNatureName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadNatureName-1.0.0"); }
        public IForgeTypeId LoadUsageName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadUsageName-1.0.0"); }
        public IForgeTypeId LoadUseLocalCoordinateSystem { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:loadUseLocalCoordinateSystem-4.0.0"); }
        /// <summary>
        /// The inner capitals of LockAlignmentUiToggle stay as they are, giving
        /// lockAlignmentUiToggle.
        /// </summary>
        public IForgeTypeId LockAlignmentUiToggle { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lockAlignmentUiToggle-1.0.0"); }
        /// <summary>
        /// The four Locked offsets do not share a suffix: Base and Top end in 1.0.1, End and Start
        /// in 1.0.0.
        /// </summary>
        public IForgeTypeId LockedBaseOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lockedBaseOffset-1.0.1"); }
        public IForgeTypeId LockedEndOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lockedEndOffset-1.0.0"); }
        public IForgeTypeId LockedStartOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lockedStartOffset-1.0.0"); }
        public IForgeTypeId LockedTopOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lockedTopOffset-1.0.1"); }
        public IForgeTypeId LowestAssociatedLevel { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lowestAssociatedLevel-2.0.0"); }
        /// <summary>
        /// LvMullionLeg1 and LvMullionLeg2 differ only in their final digit and both end in 1.0.1;
        /// the leading "Lv" becomes "lv".
        /// </summary>
        public IForgeTypeId LvMullionLeg1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lvMullionLeg1-1.0.1"); }
        public IForgeTypeId LvMullionLeg2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:lvMullionLeg2-1.0.1"); }
        public IForgeTypeId MakeSurfaceFromClosedLoops { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:makeSurfaceFromClosedLoops-1.0.0"); }
        /// <summary>
        /// Of the eight Markups entries, MarkupsStatus alone ends in 4.0.0 and the other seven end
        /// in 1.0.0.
        /// </summary>
        public IForgeTypeId MarkupsCreated { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsCreated-1.0.0"); }
        public IForgeTypeId MarkupsCreator { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsCreator-1.0.0"); }
        public IForgeTypeId MarkupsHistory { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsHistory-1.0.0"); }
        public IForgeTypeId MarkupsLabel { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsLabel-1.0.0"); }
        public IForgeTypeId MarkupsModified { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsModified-1.0.0"); }
        public IForgeTypeId MarkupsNotes { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsNotes-1.0.0"); }
        public IForgeTypeId MarkupsPrivate { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsPrivate-1.0.0"); }
        public IForgeTypeId MarkupsStatus { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:markupsStatus-4.0.0"); }
        /// <summary>
        /// MassDataConceptualConstruction ends in 2.0.0, and the six MassData entries after it end
        /// in 1.0.0.
        /// </summary>
        public IForgeTypeId MassDataConceptualConstruction { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataConceptualConstruction-2.0.0"); }
        public IForgeTypeId MassDataGlazingIsShaded { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataGlazingIsShaded-1.0.0"); }
        public IForgeTypeId MassDataMassExteriorWallArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassExteriorWallArea-1.0.0"); }
        public IForgeTypeId MassDataMassInteriorWallArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassInteriorWallArea-1.0.0"); }
        public IForgeTypeId MassDataMassOpeningArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassOpeningArea-1.0.0"); }
        public IForgeTypeId MassDataMassRoofArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassRoofArea-1.0.0"); }
        /// <summary>
        /// The last member in the block; like every other one it returns a new wrapper on each read
        /// and holds no field, so adding or removing a member here changes no other property's
        /// result.
        /// </summary>
        public IForgeTypeId MassDataMassSkylightArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassSkylightArea-1.0.0"); }

    }
}
