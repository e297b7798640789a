/*
 * Supplies, in alphabetical order from RoomUpperOffset to SpacePeopleActivityLevelParam, a block
 * of parameter identifiers as read-only properties of the partial ParameterTypeIdWrapper class.
 * Each property passes one fixed string to a new ForgeTypeIdWrapper and returns it typed as
 * IForgeTypeId, so callers that work against the interface never handle the raw text. The getters
 * are expression-bodied and call new, so every read builds a fresh wrapper. Nothing is cached and
 * no state is shared, so the properties can be read in any order and any number of times.
 */
namespace Autodesk.ContentCatalog.Revit
{
    using Autodesk.ContentCatalog.RevitCommon;

    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The literal has three parts: the namespace "autodesk.revit.parameter" before the colon,
        /// then the camel-cased name "roomUpperOffset", then the version "1.0.1" after the last
        /// hyphen. The property name is that same name with its first letter upper-cased. A new
        /// entry should follow this pattern so that the property name and the string stay easy to
        /// match.
        /// </summary>
        public IForgeTypeId RoomUpperOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomUpperOffset-1.0.1");

        /// <summary>
        /// The version is part of the literal and must be copied exactly. RoomVolume ends in 1.0.0
        /// while RoomUpperOffset, just above, ends in 1.0.1. Entries in this block do not share one
        /// version, so a new entry cannot safely take its version from its neighbour.
        /// </summary>
        public IForgeTypeId RoomVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:roomVolume-1.0.0");

        /// <summary>
        /// Every read returns a new object. For example, object.ReferenceEquals(ids.RotateAngle,
        /// ids.RotateAngle) is false. Code that needs to compare identifiers has to rely on how
        /// ForgeTypeIdWrapper defines equality, not on object identity.
        /// </summary>
        public IForgeTypeId RotateAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rotateAngle-1.0.0");

        /// <summary>
        /// RotateCopy and RotateDisjoin, below it, differ only in the name segment and share
        /// version 1.0.0. Their order here follows the alphabet of the names.
        /// </summary>
        public IForgeTypeId RotateCopy => new ForgeTypeIdWrapper("autodesk.revit.parameter:rotateCopy-1.0.0");

        public IForgeTypeId RotateDisjoin => new ForgeTypeIdWrapper("autodesk.revit.parameter:rotateDisjoin-1.0.0");

        public IForgeTypeId RouteAnalysisSettingsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:routeAnalysisSettingsParam-1.0.0");

        /// <summary>
        /// RoutingPreferenceParam carries major version 2 (2.0.0), unlike the 1.x entries around
        /// it. Writing 1.0.0 here would give a different identifier string.
        /// </summary>
        public IForgeTypeId RoutingPreferenceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:routingPreferenceParam-2.0.0");

        /// <summary>
        /// The "Rvt" properties keep the lowercase "rvt" prefix of the string, with only the first
        /// letter raised. For example, rvtHostLevel becomes RvtHostLevel, and the version 2.0.0
        /// stays in the literal.
        /// </summary>
        public IForgeTypeId RvtHostLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtHostLevel-2.0.0");

        public IForgeTypeId RvtLevelOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLevelOffset-1.0.1");

        /// <summary>
        /// RvtLinkFileNameWithoutExt keeps the shortened "Ext" spelling exactly as it appears in
        /// the string. Renaming the property would not change the identifier, but changing the
        /// literal would.
        /// </summary>
        public IForgeTypeId RvtLinkFileNameWithoutExt => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLinkFileNameWithoutExt-1.0.0");

        public IForgeTypeId RvtLinkInstanceName => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLinkInstanceName-1.0.0");

        public IForgeTypeId RvtLinkInstanceProjectInformation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLinkInstanceProjectInformation-1.0.0");

        public IForgeTypeId RvtLinkPhaseMap => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLinkPhaseMap-1.0.0");

        public IForgeTypeId RvtLinkReferenceType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtLinkReferenceType-1.0.0");

        public IForgeTypeId RvtSourceLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:rvtSourceLevel-1.0.0");

        /// <summary>
        /// ScaleFactorParam sorts ahead of the Schedule entries because "Sca" comes before "Sch" in
        /// the alphabet.
        /// </summary>
        public IForgeTypeId ScaleFactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scaleFactorParam-1.0.0");

        /// <summary>
        /// The schedule level entries come in pairs: a level parameter with version 2.0.0 and an
        /// offset parameter with version 1.0.1. The same split appears again for the top level
        /// below, so the two halves of a pair do not share a version.
        /// </summary>
        public IForgeTypeId ScheduleBaseLevelOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleBaseLevelOffsetParam-1.0.1");

        public IForgeTypeId ScheduleBaseLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleBaseLevelParam-2.0.0");

        /// <summary>
        /// ScheduleCategory uses version 2.0.0, not the 1.0.0 carried by most of the Schedule
        /// entries that follow. The version has to be checked for each entry.
        /// </summary>
        public IForgeTypeId ScheduleCategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleCategory-2.0.0");

        public IForgeTypeId ScheduleEmbeddedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleEmbeddedParam-1.0.0");

        public IForgeTypeId ScheduleFieldsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleFieldsParam-1.0.0");

        public IForgeTypeId ScheduleFilterParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleFilterParam-1.0.0");

        public IForgeTypeId ScheduleFormatParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleFormatParam-1.0.0");

        public IForgeTypeId ScheduleGroupParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleGroupParam-1.0.0");

        public IForgeTypeId ScheduleLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleLevelParam-2.0.0");

        public IForgeTypeId ScheduleResizeRows => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleResizeRows-1.0.0");

        public IForgeTypeId ScheduleRotationOnSheet => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleRotationOnSheet-1.0.0");

        /// <summary>
        /// ScheduleRowHeightInput ends in 1.0.1, while ScheduleResizeRows and
        /// ScheduleRotationOnSheet, just above, end in 1.0.0.
        /// </summary>
        public IForgeTypeId ScheduleRowHeightInput => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleRowHeightInput-1.0.1");

        public IForgeTypeId ScheduleSheetAppearanceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleSheetAppearanceParam-1.0.0");

        public IForgeTypeId ScheduleTopLevelOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleTopLevelOffsetParam-1.0.1");

        public IForgeTypeId ScheduleTopLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleTopLevelParam-2.0.0");

        /// <summary>
        /// ScheduleTypeForBrowser carries major version 4 (4.0.0). In this block only
        /// SlantedColumnTypeParam and SpaceConditionType share that major version.
        /// </summary>
        public IForgeTypeId ScheduleTypeForBrowser => new ForgeTypeIdWrapper("autodesk.revit.parameter:scheduleTypeForBrowser-4.0.0");

        /// <summary>
        /// The head tag and tail tag identifiers use version 2.0.0. The tail length and tail width
        /// identifiers next to them use 1.0.0.
        /// </summary>
        public IForgeTypeId SectionAttrHeadTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionAttrHeadTag-2.0.0");

        public IForgeTypeId SectionAttrTailLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionAttrTailLength-1.0.0");

        public IForgeTypeId SectionAttrTailTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionAttrTailTag-2.0.0");

        public IForgeTypeId SectionAttrTailWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionAttrTailWidth-1.0.0");

        public IForgeTypeId SectionBrokenDisplayStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionBrokenDisplayStyle-1.0.0");

        /// <summary>
        /// Imperial and Metric are two separate identifiers, not one identifier with a unit option.
        /// A caller must pick the property that matches the unit system it needs.
        /// </summary>
        public IForgeTypeId SectionCoarserScalePulldownImperial => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionCoarserScalePulldownImperial-1.0.0");

        public IForgeTypeId SectionCoarserScalePulldownMetric => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionCoarserScalePulldownMetric-1.0.0");

        public IForgeTypeId SectionParentViewName => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionParentViewName-2.0.0");

        public IForgeTypeId SectionShowInOneViewOnly => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionShowInOneViewOnly-1.0.0");

        public IForgeTypeId SectionTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:sectionTag-1.0.0");

        /// <summary>
        /// SeekItemId and SelectionEditableOnly sit between the Section and Sheet groups purely by
        /// alphabetical order. "See" and "Sel" sort after "Sec" and before "She".
        /// </summary>
        public IForgeTypeId SeekItemId => new ForgeTypeIdWrapper("autodesk.revit.parameter:seekItemId-1.0.0");

        public IForgeTypeId SelectionEditableOnly => new ForgeTypeIdWrapper("autodesk.revit.parameter:selectionEditableOnly-1.0.0");

        public IForgeTypeId SheetApprovedBy => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetApprovedBy-1.0.0");

        /// <summary>
        /// The doubled "AssemblyAssembly" in SheetAssemblyAssemblyCode mirrors the literal
        /// "sheetAssemblyAssemblyCode" exactly. The same holds for SheetAssemblyAssemblyDescription
        /// below.
        /// </summary>
        public IForgeTypeId SheetAssemblyAssemblyCode => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyAssemblyCode-1.0.0");

        public IForgeTypeId SheetAssemblyAssemblyDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyAssemblyDescription-1.0.0");

        public IForgeTypeId SheetAssemblyCost => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyCost-1.0.0");

        public IForgeTypeId SheetAssemblyDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyDescription-1.0.0");

        public IForgeTypeId SheetAssemblyKeynote => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyKeynote-1.0.0");

        public IForgeTypeId SheetAssemblyManufacturer => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyManufacturer-1.0.0");

        public IForgeTypeId SheetAssemblyModel => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyModel-1.0.0");

        public IForgeTypeId SheetAssemblyName => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyName-1.0.0");

        public IForgeTypeId SheetAssemblyTypeComments => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyTypeComments-1.0.0");

        public IForgeTypeId SheetAssemblyTypeMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyTypeMark-1.0.0");

        public IForgeTypeId SheetAssemblyUrl => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetAssemblyUrl-1.0.0");

        public IForgeTypeId SheetCheckedBy => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCheckedBy-1.0.0");

        public IForgeTypeId SheetCollection => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCollection-1.0.0");

        /// <summary>
        /// SheetCollectionName ends in 1.0.1, while SheetCollection, just above, ends in 1.0.0. The
        /// two names share a prefix but have separate versions.
        /// </summary>
        public IForgeTypeId SheetCollectionName => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCollectionName-1.0.1");

        public IForgeTypeId SheetCurrentRevision => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevision-1.0.0");

        public IForgeTypeId SheetCurrentRevisionDate => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevisionDate-1.0.0");

        public IForgeTypeId SheetCurrentRevisionDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevisionDescription-1.0.0");

        public IForgeTypeId SheetCurrentRevisionIssued => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevisionIssued-1.0.0");

        public IForgeTypeId SheetCurrentRevisionIssuedBy => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevisionIssuedBy-1.0.0");

        public IForgeTypeId SheetCurrentRevisionIssuedTo => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetCurrentRevisionIssuedTo-1.0.0");

        public IForgeTypeId SheetDate => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetDate-1.0.0");

        public IForgeTypeId SheetDesignedBy => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetDesignedBy-1.0.0");

        public IForgeTypeId SheetDrawnBy => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetDrawnBy-1.0.0");

        public IForgeTypeId SheetFilePath => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetFilePath-1.0.0");

        /// <summary>
        /// SheetGuideGrid is the only Sheet entry with major version 2 (2.0.0).
        /// </summary>
        public IForgeTypeId SheetGuideGrid => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetGuideGrid-2.0.0");

        /// <summary>
        /// SheetHeight and SheetWidth are the only entries in this block whose version ends in
        /// patch 2 (1.0.2).
        /// </summary>
        public IForgeTypeId SheetHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetHeight-1.0.2");

        public IForgeTypeId SheetIssueDate => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetIssueDate-1.0.0");

        public IForgeTypeId SheetKeyNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetKeyNumber-1.0.0");

        public IForgeTypeId SheetName => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetName-1.0.0");

        public IForgeTypeId SheetNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetNumber-1.0.0");

        public IForgeTypeId SheetPrimaryTitleBlock => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetPrimaryTitleBlock-1.0.0");

        public IForgeTypeId SheetRevisionsOnSheet => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetRevisionsOnSheet-1.0.0");

        /// <summary>
        /// SheetScale ends in 1.0.1, while SheetScaleOverride ends in 1.0.0. Only the scale value
        /// itself carries the bumped patch number.
        /// </summary>
        public IForgeTypeId SheetScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetScale-1.0.1");

        public IForgeTypeId SheetScaleOverride => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetScaleOverride-1.0.0");

        public IForgeTypeId SheetScheduled => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetScheduled-1.0.0");

        public IForgeTypeId SheetWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:sheetWidth-1.0.2");

        public IForgeTypeId ShowArrowheadToCutMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:showArrowheadToCutMark-1.0.0");

        public IForgeTypeId ShowIconParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:showIconParam-1.0.0");

        public IForgeTypeId ShowTitle => new ForgeTypeIdWrapper("autodesk.revit.parameter:showTitle-1.0.0");

        public IForgeTypeId SketchGridSpacingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:sketchGridSpacingParam-1.0.1");

        public IForgeTypeId SketchPlaneParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:sketchPlaneParam-1.0.0");

        /// <summary>
        /// SlabEdgeMaterialParam is the only entry here with major version 3 (3.0.0).
        /// SlabEdgeProfileParam, next to it, is at 2.0.0.
        /// </summary>
        public IForgeTypeId SlabEdgeMaterialParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:slabEdgeMaterialParam-3.0.0");

        public IForgeTypeId SlabEdgeProfileParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:slabEdgeProfileParam-2.0.0");

        public IForgeTypeId SlantedColumnBaseCutStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnBaseCutStyle-1.0.0");

        /// <summary>
        /// The two extension entries, SlantedColumnBaseExtension and SlantedColumnTopExtension, end
        /// in 1.0.1. The cut-style and geometry-treatment entries around them end in 1.0.0.
        /// </summary>
        public IForgeTypeId SlantedColumnBaseExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnBaseExtension-1.0.1");

        public IForgeTypeId SlantedColumnGeometryTreatmentBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnGeometryTreatmentBase-1.0.0");

        public IForgeTypeId SlantedColumnGeometryTreatmentTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnGeometryTreatmentTop-1.0.0");

        public IForgeTypeId SlantedColumnTopCutStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnTopCutStyle-1.0.0");

        public IForgeTypeId SlantedColumnTopExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnTopExtension-1.0.1");

        /// <summary>
        /// SlantedColumnTypeParam carries version 4.0.0, the highest major version in the Slanted
        /// group.
        /// </summary>
        public IForgeTypeId SlantedColumnTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:slantedColumnTypeParam-4.0.0");

        /// <summary>
        /// SlopeArrowLevelEnd and SlopeArrowLevelStart use 2.0.0. SlopeEndHeight and
        /// SlopeStartHeight use 1.0.1. Each start/end pair shares a version.
        /// </summary>
        public IForgeTypeId SlopeArrowLevelEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:slopeArrowLevelEnd-2.0.0");

        public IForgeTypeId SlopeArrowLevelStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:slopeArrowLevelStart-2.0.0");

        public IForgeTypeId SlopeEndHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:slopeEndHeight-1.0.1");

        public IForgeTypeId SlopeStartHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:slopeStartHeight-1.0.1");

        public IForgeTypeId SpaceAirChangesPerHour => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceAirChangesPerHour-1.0.0");

        public IForgeTypeId SpaceAirflowPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceAirflowPerAreaParam-1.0.0");

        /// <summary>
        /// SpaceArea ends in 1.0.1, while SpaceAirChangesPerHour and SpaceAirflowPerAreaParam,
        /// above it, end in 1.0.0.
        /// </summary>
        public IForgeTypeId SpaceArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceArea-1.0.1");

        public IForgeTypeId SpaceAreaPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceAreaPerPersonParam-1.0.0");

        public IForgeTypeId SpaceAssocRoomName => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceAssocRoomName-1.0.0");

        public IForgeTypeId SpaceAssocRoomNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceAssocRoomNumber-1.0.0");

        public IForgeTypeId SpaceCarpetingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceCarpetingParam-1.0.0");

        /// <summary>
        /// The lowercase "n" in SpaceComposednameParam matches the literal
        /// "spaceComposednameParam". Changing its case in the string would produce a different
        /// identifier text.
        /// </summary>
        public IForgeTypeId SpaceComposednameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceComposednameParam-1.0.0");

        /// <summary>
        /// SpaceConditionType uses version 4.0.0, unlike the 1.x versions used by the other Space
        /// entries.
        /// </summary>
        public IForgeTypeId SpaceConditionType => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceConditionType-4.0.0");

        /// <summary>
        /// The four set-point identifiers (cooling, dehumidification, heating and humidification)
        /// all end in 1.0.1.
        /// </summary>
        public IForgeTypeId SpaceCoolingSetPoint => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceCoolingSetPoint-1.0.1");

        public IForgeTypeId SpaceDehumidificationSetPoint => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceDehumidificationSetPoint-1.0.1");

        public IForgeTypeId SpaceElecEquipmentRadiantPercentageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceElecEquipmentRadiantPercentageParam-1.0.0");

        public IForgeTypeId SpaceHeatingSetPoint => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceHeatingSetPoint-1.0.1");

        public IForgeTypeId SpaceHumidificationSetPoint => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceHumidificationSetPoint-1.0.1");

        public IForgeTypeId SpaceInfiltrationAirflow => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceInfiltrationAirflow-1.0.0");

        public IForgeTypeId SpaceInfiltrationAirflowPerArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceInfiltrationAirflowPerArea-1.0.0");

        public IForgeTypeId SpaceInfiltrationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceInfiltrationParam-1.0.0");

        public IForgeTypeId SpaceIsOccupiable => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceIsOccupiable-1.0.0");

        public IForgeTypeId SpaceIsPlenum => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceIsPlenum-1.0.0");

        /// <summary>
        /// SpaceLightingLoadParam ends in 1.0.1, while SpaceLightingLoadPerAreaParam ends in 1.0.0.
        /// </summary>
        public IForgeTypeId SpaceLightingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceLightingLoadParam-1.0.1");

        public IForgeTypeId SpaceLightingLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceLightingLoadPerAreaParam-1.0.0");

        public IForgeTypeId SpaceLightingScheduleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceLightingScheduleParam-1.0.0");

        /// <summary>
        /// SpaceNameParam ends in 1.0.1, while SpaceNumberParam ends in 1.0.0.
        /// </summary>
        public IForgeTypeId SpaceNameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceNameParam-1.0.1");

        public IForgeTypeId SpaceNumberOfPeople => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceNumberOfPeople-1.0.0");

        public IForgeTypeId SpaceNumberParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceNumberParam-1.0.0");

        public IForgeTypeId SpaceOccupancyScheduleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceOccupancyScheduleParam-1.0.0");

        /// <summary>
        /// The three outdoor airflow identifiers share the "spaceOutdoorAirflow" stem and version
        /// 1.0.0. They differ only in their suffix: none, PerArea or PerPerson.
        /// </summary>
        public IForgeTypeId SpaceOutdoorAirflow => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceOutdoorAirflow-1.0.0");

        public IForgeTypeId SpaceOutdoorAirflowPerArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceOutdoorAirflowPerArea-1.0.0");

        public IForgeTypeId SpaceOutdoorAirflowPerPerson => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceOutdoorAirflowPerPerson-1.0.0");

        /// <summary>
        /// SpacePeopleActivityLevelParam closes the alphabetical range named in the file path. An
        /// entry that sorts after it belongs after this line, and the range in the file name would
        /// need to follow.
        /// </summary>
        public IForgeTypeId SpacePeopleActivityLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePeopleActivityLevelParam-1.0.0");
    }
}
