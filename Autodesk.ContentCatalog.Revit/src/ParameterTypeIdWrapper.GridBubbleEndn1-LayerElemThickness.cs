/*
 * Exposes a fixed set of Revit parameter identifiers as read-only properties that implement
 * members of IParameterTypeId, each returning an IForgeTypeId. Every getter builds a fresh
 * ForgeTypeIdWrapper around one constant string, so no state is shared between properties and they
 * can be read in any order. Each string follows one pattern: the namespace
 * "autodesk.revit.parameter", a colon, the property name with its first letter lowercased, a
 * hyphen, and a three-part version. The entries are sorted alphabetically without regard to case,
 * from GridBubbleEndn1 through LayerElemThickness.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper :  IParameterTypeId
    {
        /// <summary>
        /// The expression body runs on every read, so each access allocates a new wrapper. Two
        /// reads of the same property give distinct objects, and comparing them by reference is
        /// false. Callers that cache or compare ids should work from the wrapped string rather than
        /// the object instance. Parsing this id at its last hyphen gives the name "gridBubbleEndn1"
        /// and the version "1.0.0".
        /// </summary>
        public IForgeTypeId GridBubbleEndn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBubbleEndn1-1.0.0");

        /// <summary>
        /// Differs from GridBubbleEndn1 only by its trailing digit, both in the property name and
        /// in the string. When copying or editing one of the pair, check that the digit in the
        /// string still matches the property, or both properties end up returning the same id.
        /// </summary>
        public IForgeTypeId GridBubbleEndn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBubbleEndn2-1.0.0");

        public IForgeTypeId GridBubbleLinePen => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridBubbleLinePen-1.0.0");

        public IForgeTypeId GridCenterSegmentColor => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridCenterSegmentColor-1.0.0");

        /// <summary>
        /// Unlike its neighbours, this id carries major version 2. The suffix is part of the
        /// literal, so "gridCenterSegmentPattern-2.0.0" and "gridCenterSegmentPattern-1.0.0" are
        /// different strings. Anything that matches ids as whole strings treats them as separate
        /// identifiers.
        /// </summary>
        public IForgeTypeId GridCenterSegmentPattern => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridCenterSegmentPattern-2.0.0");

        public IForgeTypeId GridCenterSegmentStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridCenterSegmentStyle-1.0.0");

        public IForgeTypeId GridCenterSegmentWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridCenterSegmentWeight-1.0.0");

        public IForgeTypeId GridEndSegmentColor => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridEndSegmentColor-1.0.0");

        public IForgeTypeId GridEndSegmentPattern => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridEndSegmentPattern-2.0.0");

        /// <summary>
        /// The plural "Segments" places this entry ahead of GridEndSegmentWeight: compared without
        /// case, "segmentsl" comes before "segmentw". The version 1.0.1 shows that the last part of
        /// the suffix can be non-zero.
        /// </summary>
        public IForgeTypeId GridEndSegmentsLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridEndSegmentsLength-1.0.1");

        public IForgeTypeId GridEndSegmentWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridEndSegmentWeight-1.0.0");

        public IForgeTypeId GridHeadTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridHeadTag-2.0.0");

        /// <summary>
        /// "Gridline" is written with a lowercase "l" here, and the string keeps it, giving
        /// "gridlineSpecStatus". Under case-insensitive sorting this puts the entry after
        /// GridHeadTag and before GridNetLocationMark.
        /// </summary>
        public IForgeTypeId GridlineSpecStatus => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridlineSpecStatus-1.0.0");

        public IForgeTypeId GridNetLocationMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:gridNetLocationMark-1.0.1");

        public IForgeTypeId GroupAllowedViewTypes => new ForgeTypeIdWrapper("autodesk.revit.parameter:groupAllowedViewTypes-1.0.0");

        public IForgeTypeId GroupAttachedParentName => new ForgeTypeIdWrapper("autodesk.revit.parameter:groupAttachedParentName-1.0.0");

        public IForgeTypeId GroupLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:groupLevel-2.0.0");

        /// <summary>
        /// The lowercase "n" in "GroupnameParam" is kept exactly in the string "groupnameParam".
        /// The string is the property name with only its first letter lowercased, so altering the
        /// inner casing of either one would break that rule for this entry.
        /// </summary>
        public IForgeTypeId GroupnameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:groupnameParam-1.0.0");

        public IForgeTypeId GroupOffsetFromLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:groupOffsetFromLevel-1.0.1");

        public IForgeTypeId GuideGridNameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:guideGridNameParam-1.0.0");

        public IForgeTypeId GuideGridSpacingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:guideGridSpacingParam-1.0.0");

        /// <summary>
        /// One of two entries in this set at major version 3; InstanceLengthParam is the other.
        /// Editing the suffix while changing nothing else still gives a different identifier
        /// string.
        /// </summary>
        public IForgeTypeId GutterMaterialParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:gutterMaterialParam-3.0.0");

        public IForgeTypeId GutterProfileParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:gutterProfileParam-2.0.0");

        public IForgeTypeId HandrailHandClearanceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailHandClearanceParam-1.0.1");

        public IForgeTypeId HandrailHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailHeightParam-1.0.1");

        public IForgeTypeId HandrailProjectionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailProjectionParam-1.0.1");

        public IForgeTypeId HandrailSupportsJustificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailSupportsJustificationParam-1.0.0");

        public IForgeTypeId HandrailSupportsLayoutParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailSupportsLayoutParam-1.0.0");

        public IForgeTypeId HandrailSupportsNumberParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailSupportsNumberParam-1.0.0");

        public IForgeTypeId HandrailSupportsSpacingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailSupportsSpacingParam-1.0.1");

        public IForgeTypeId HandrailSupportsTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:handrailSupportsTypeParam-2.0.0");

        /// <summary>
        /// Sorted after the Handrail entries because "hand" precedes "head". New properties should
        /// keep this case-insensitive order so that an entry can be found by scanning the list.
        /// </summary>
        public IForgeTypeId HeadOnPlacementMethod => new ForgeTypeIdWrapper("autodesk.revit.parameter:headOnPlacementMethod-1.0.1");

        public IForgeTypeId HeavyEndPen => new ForgeTypeIdWrapper("autodesk.revit.parameter:heavyEndPen-1.0.0");

        public IForgeTypeId HeavyTickMarkPen => new ForgeTypeIdWrapper("autodesk.revit.parameter:heavyTickMarkPen-1.0.0");

        public IForgeTypeId HighestAssociatedLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:highestAssociatedLevel-2.0.0");

        public IForgeTypeId HostAreaComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:hostAreaComputed-1.0.0");

        /// <summary>
        /// The shortest name in the set. It shows that the namespace and version parts are present
        /// even when no "Param" or "Computed" ending is used.
        /// </summary>
        public IForgeTypeId Hosted => new ForgeTypeIdWrapper("autodesk.revit.parameter:hosted-1.0.0");

        /// <summary>
        /// The string is built from this property's own name, "hostIdParam", with version 2.0.0,
        /// and is separate from the IdParam entry further down.
        /// </summary>
        public IForgeTypeId HostIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:hostIdParam-2.0.0");

        public IForgeTypeId HostPanelScheduleAsPanelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:hostPanelScheduleAsPanelParam-1.0.0");

        /// <summary>
        /// The only Host entry here with a non-zero last version part among the computed trio;
        /// HostAreaComputed and HostVolumeComputed stay at 1.0.0. Each version is written per
        /// entry, so nearby properties do not have to match.
        /// </summary>
        public IForgeTypeId HostPerimeterComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:hostPerimeterComputed-1.0.1");

        public IForgeTypeId HostSseCurvedEdgeConditionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:hostSseCurvedEdgeConditionParam-1.0.0");

        public IForgeTypeId HostVolumeComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:hostVolumeComputed-1.0.0");

        public IForgeTypeId IconIndexParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:iconIndexParam-1.0.0");

        /// <summary>
        /// Placed after IconIndexParam because "ic" sorts before "id". The version here is 2.0.0.
        /// </summary>
        public IForgeTypeId IdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:idParam-2.0.0");

        public IForgeTypeId IfcApplicationName => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcApplicationName-1.0.0");

        public IForgeTypeId IfcApplicationVersion => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcApplicationVersion-1.0.0");

        public IForgeTypeId IfcBuildingGuid => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcBuildingGuid-1.0.0");

        /// <summary>
        /// The four IfcExportElement entries share a prefix and are told apart only by the "As",
        /// "Type" and "TypeAs" endings. Each of them uses 1.0.1, so a wrong ending in the string
        /// would be the only sign of a mix-up.
        /// </summary>
        public IForgeTypeId IfcExportElement => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportElement-1.0.1");

        public IForgeTypeId IfcExportElementAs => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportElementAs-1.0.1");

        public IForgeTypeId IfcExportElementType => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportElementType-1.0.1");

        public IForgeTypeId IfcExportElementTypeAs => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportElementTypeAs-1.0.1");

        /// <summary>
        /// The lowercase "type" in "Predefinedtype" is kept as written in the string.
        /// IfcExportPredefinedtypeType below adds a capitalised "Type" after it.
        /// </summary>
        public IForgeTypeId IfcExportPredefinedtype => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportPredefinedtype-1.0.0");

        public IForgeTypeId IfcExportPredefinedtypeType => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcExportPredefinedtypeType-1.0.0");

        /// <summary>
        /// The Ifc entries that carry 1.0.1 here are IfcGuid and IfcTypeGuid, while
        /// IfcBuildingGuid, IfcProjectGuid and IfcSiteGuid carry 1.0.0.
        /// </summary>
        public IForgeTypeId IfcGuid => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcGuid-1.0.1");

        public IForgeTypeId IfcImportMaterialName => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcImportMaterialName-1.0.0");

        public IForgeTypeId IfcOrganization => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcOrganization-1.0.0");

        public IForgeTypeId IfcProjectGuid => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcProjectGuid-1.0.0");

        public IForgeTypeId IfcSiteGuid => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcSiteGuid-1.0.0");

        public IForgeTypeId IfcTypeGuid => new ForgeTypeIdWrapper("autodesk.revit.parameter:ifcTypeGuid-1.0.1");

        /// <summary>
        /// First of the ImportAdt block. Its members end in "ComponentsDesc" or start with
        /// "Entity", which keeps the Entity entries together when sorted.
        /// </summary>
        public IForgeTypeId ImportAdtComponentsDesc => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtComponentsDesc-1.0.0");

        public IForgeTypeId ImportAdtEntityHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityHeight-1.0.1");

        public IForgeTypeId ImportAdtEntityLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityLength-1.0.1");

        public IForgeTypeId ImportAdtEntityRoll => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityRoll-1.0.0");

        public IForgeTypeId ImportAdtEntityStructType => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityStructType-1.0.0");

        public IForgeTypeId ImportAdtEntityStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityStyle-1.0.0");

        public IForgeTypeId ImportAdtEntityThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityThickness-1.0.1");

        public IForgeTypeId ImportAdtEntityType => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityType-1.0.0");

        public IForgeTypeId ImportAdtEntityWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:importAdtEntityWidth-1.0.1");

        public IForgeTypeId ImportBackground => new ForgeTypeIdWrapper("autodesk.revit.parameter:importBackground-1.0.0");

        public IForgeTypeId ImportBaseLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:importBaseLevel-2.0.0");

        /// <summary>
        /// One of two entries in this set whose version ends in .2; the other is
        /// InstanceHeadHeightParam. Its string is "importBaseLevelOffset-1.0.2", while the
        /// ImportBaseLevel entry just above uses 2.0.0.
        /// </summary>
        public IForgeTypeId ImportBaseLevelOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:importBaseLevelOffset-1.0.2");

        public IForgeTypeId ImportDisplayUnits => new ForgeTypeIdWrapper("autodesk.revit.parameter:importDisplayUnits-1.0.0");

        public IForgeTypeId ImportInstanceCuttingInView => new ForgeTypeIdWrapper("autodesk.revit.parameter:importInstanceCuttingInView-1.0.1");

        public IForgeTypeId ImportInstanceScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:importInstanceScale-1.0.0");

        public IForgeTypeId ImportScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:importScale-1.0.0");

        public IForgeTypeId ImportSymbolName => new ForgeTypeIdWrapper("autodesk.revit.parameter:importSymbolName-1.0.0");

        /// <summary>
        /// Follows the Import entries because "imp" sorts before "ind". The name and string
        /// otherwise follow the usual pattern.
        /// </summary>
        public IForgeTypeId IndividualExcavationVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:individualExcavationVolume-1.0.0");

        public IForgeTypeId InfrastructureAlignmentDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:infrastructureAlignmentDescription-1.0.0");

        public IForgeTypeId InfrastructureAlignmentDisplayedEndStation => new ForgeTypeIdWrapper("autodesk.revit.parameter:infrastructureAlignmentDisplayedEndStation-1.0.0");

        public IForgeTypeId InfrastructureAlignmentDisplayedStartStation => new ForgeTypeIdWrapper("autodesk.revit.parameter:infrastructureAlignmentDisplayedStartStation-1.0.0");

        public IForgeTypeId InfrastructureAlignmentName => new ForgeTypeIdWrapper("autodesk.revit.parameter:infrastructureAlignmentName-1.0.0");

        /// <summary>
        /// Major version 4, the highest in the set, which it shares with InstanceStructUsageParam.
        /// It sorts ahead of every Instance entry because "inse" comes before "inst".
        /// </summary>
        public IForgeTypeId InsertOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:insertOrientation-4.0.0");

        public IForgeTypeId InstanceElevationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceElevationParam-1.0.1");

        public IForgeTypeId InstanceFreeHostOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceFreeHostOffsetParam-1.0.1");

        public IForgeTypeId InstanceFreeHostParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceFreeHostParam-1.0.0");

        public IForgeTypeId InstanceHeadHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceHeadHeightParam-1.0.2");

        public IForgeTypeId InstanceLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceLengthParam-3.0.0");

        public IForgeTypeId InstanceMoveBaseWithGrids => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceMoveBaseWithGrids-1.0.0");

        /// <summary>
        /// "Moves" in this name sorts between InstanceMoveBaseWithGrids and
        /// InstanceMoveTopWithGrids, since "moveb" &lt; "moves" &lt; "movet". Keep that in mind if
        /// any of the three is renamed.
        /// </summary>
        public IForgeTypeId InstanceMovesWithGridParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceMovesWithGridParam-1.0.0");

        public IForgeTypeId InstanceMoveTopWithGrids => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceMoveTopWithGrids-1.0.0");

        public IForgeTypeId InstanceOffsetPosParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceOffsetPosParam-1.0.0");

        public IForgeTypeId InstanceReferenceLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceReferenceLevelParam-2.0.0");

        public IForgeTypeId InstanceScheduleOnlyLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceScheduleOnlyLevelParam-2.0.0");

        public IForgeTypeId InstanceSillHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceSillHeightParam-1.0.1");

        /// <summary>
        /// Second of the two major-version-4 entries. Any code that pins expected suffixes has to
        /// allow 4.0.0 here.
        /// </summary>
        public IForgeTypeId InstanceStructUsageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:instanceStructUsageParam-4.0.0");

        public IForgeTypeId InsulationScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:insulationScale-1.0.0");

        public IForgeTypeId InsulationWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:insulationWidth-1.0.1");

        public IForgeTypeId InteriorTickDisplay => new ForgeTypeIdWrapper("autodesk.revit.parameter:interiorTickDisplay-1.0.0");

        public IForgeTypeId IsVisibleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:isVisibleParam-1.0.1");

        /// <summary>
        /// JoinStrengthOrder comes before JointGapParam because "joins" sorts before "joint". The
        /// prefixes look alike, so check the string letter by letter when adding more Join entries.
        /// </summary>
        public IForgeTypeId JoinStrengthOrder => new ForgeTypeIdWrapper("autodesk.revit.parameter:joinStrengthOrder-1.0.0");

        public IForgeTypeId JointGapParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:jointGapParam-1.0.0");

        public IForgeTypeId JoistSystemClearSpacingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemClearSpacingParam-1.0.1");

        public IForgeTypeId JoistSystemElemTagNewMembersView => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemElemTagNewMembersView-2.0.0");

        public IForgeTypeId JoistSystemFixedSpacingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemFixedSpacingParam-1.0.1");

        public IForgeTypeId JoistSystemJustificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemJustificationParam-1.0.0");

        public IForgeTypeId JoistSystemLayoutRuleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemLayoutRuleParam-1.0.0");

        public IForgeTypeId JoistSystemMaximumSpacingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemMaximumSpacingParam-1.0.1");

        /// <summary>
        /// The string keeps "NoFamName" exactly as written and sorts before
        /// JoistSystemNewBeamTypeParam because "n" &lt; "p". Both use 2.0.0.
        /// </summary>
        public IForgeTypeId JoistSystemNewBeamTypeNoFamNameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemNewBeamTypeNoFamNameParam-2.0.0");

        public IForgeTypeId JoistSystemNewBeamTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemNewBeamTypeParam-2.0.0");

        public IForgeTypeId JoistSystemNumBeamsSameType => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemNumBeamsSameType-1.0.0");

        /// <summary>
        /// Sorted after JoistSystemNumBeamsSameType because "numbeams" and "numberof" first differ
        /// at "a" versus "r".
        /// </summary>
        public IForgeTypeId JoistSystemNumberOfLinesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemNumberOfLinesParam-1.0.0");

        public IForgeTypeId JoistSystemSpacingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:joistSystemSpacingParam-1.0.1");

        /// <summary>
        /// KeepReadable sits ahead of the Keynote entries because "kee" &lt; "key". The Keynote
        /// entries are followed in turn by KeySourceParam and KeyValue.
        /// </summary>
        public IForgeTypeId KeepReadable => new ForgeTypeIdWrapper("autodesk.revit.parameter:keepReadable-1.0.0");

        public IForgeTypeId KeynoteNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:keynoteNumber-1.0.0");

        public IForgeTypeId KeynoteParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:keynoteParam-1.0.0");

        public IForgeTypeId KeynoteText => new ForgeTypeIdWrapper("autodesk.revit.parameter:keynoteText-1.0.0");

        public IForgeTypeId KeySourceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:keySourceParam-1.0.0");

        public IForgeTypeId KeyValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:keyValue-1.0.0");

        /// <summary>
        /// Start of the LayerElem block, which ends with LayerElemThickness and so closes the set.
        /// Entries with distance-style names such as this one, BaseExtensionDis, OffsetFromHost and
        /// Thickness use 1.0.1, and the rest use 1.0.0 except LayerElemMaterials.
        /// </summary>
        public IForgeTypeId LayerElemAreaComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemAreaComputed-1.0.1");

        public IForgeTypeId LayerElemBaseConstraint => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemBaseConstraint-1.0.0");

        public IForgeTypeId LayerElemBaseExtensionDis => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemBaseExtensionDis-1.0.1");

        public IForgeTypeId LayerElemCompoundElemFamily => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemCompoundElemFamily-1.0.0");

        public IForgeTypeId LayerElemCompoundElemType => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemCompoundElemType-1.0.0");

        public IForgeTypeId LayerElemFunction => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemFunction-1.0.0");

        public IForgeTypeId LayerElemIsCoreLayer => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemIsCoreLayer-1.0.0");

        public IForgeTypeId LayerElemIsStructuralMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemIsStructuralMaterial-1.0.0");

        public IForgeTypeId LayerElemIsVariable => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemIsVariable-1.0.0");

        /// <summary>
        /// The only LayerElem entry at major version 2. Its string is "layerElemMaterials-2.0.0".
        /// </summary>
        public IForgeTypeId LayerElemMaterials => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemMaterials-2.0.0");

        public IForgeTypeId LayerElemOffsetFromHost => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemOffsetFromHost-1.0.1");

        public IForgeTypeId LayerElemScheduleFamily => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemScheduleFamily-1.0.0");

        /// <summary>
        /// The last entry in the sorted order. A property whose name sorts later would go after it,
        /// with a string built by the same pattern.
        /// </summary>
        public IForgeTypeId LayerElemThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:layerElemThickness-1.0.1");
    }
}
