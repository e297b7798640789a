/*
 * Supplies one slice of the IParameterTypeId members as read-only properties, each building a
 * fresh ForgeTypeIdWrapper around a fixed identifier string and returning it as IForgeTypeId. No
 * field or cache is kept, so there is no shared state and no call order to respect, and every read
 * constructs a new object. Each identifier is the prefix "autodesk.revit.parameter:", then the
 * property name with its first letter lowered, a hyphen and a version. For example, DoorNumber
 * yields "autodesk.revit.parameter:doorNumber-1.0.0". Members run in alphabetical order that
 * ignores case, from DoorNumber to FabricationPartAngle.
 */
using Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Expression-bodied getter: each access runs the constructor again. Two reads therefore
        /// give two distinct objects, and comparing them by reference gives false. Any equality
        /// between reads has to come from how the wrapper or its callers compare values.
        /// </summary>
        public IForgeTypeId DoorNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:doorNumber-1.0.0");
        /// <summary>
        /// The string literal is the only input, and nothing here checks its format. A mistyped
        /// prefix, name or version still compiles and reaches the wrapper constructor exactly as
        /// written.
        /// </summary>
        public IForgeTypeId DoorOperationType => new ForgeTypeIdWrapper("autodesk.revit.parameter:doorOperationType-1.0.0");
        /// <summary>
        /// Members from here to DpartVolumeComputed share the dpart prefix. The identifier keeps
        /// the property name's casing after the first character, so DpartAreaComputed becomes
        /// dpartAreaComputed.
        /// </summary>
        public IForgeTypeId DpartAreaComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartAreaComputed-1.0.0");
        /// <summary>
        /// Versions differ per member and must be copied exactly. DpartBaseLevel carries 2.0.0
        /// while the next member, DpartBaseLevelByOriginal, carries 1.0.0, so deriving one
        /// identifier from its neighbour would give a different string.
        /// </summary>
        public IForgeTypeId DpartBaseLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartBaseLevel-2.0.0");
        public IForgeTypeId DpartBaseLevelByOriginal => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartBaseLevelByOriginal-1.0.0");
        public IForgeTypeId DpartCanHostRebar => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartCanHostRebar-1.0.0");
        public IForgeTypeId DpartExcluded => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartExcluded-1.0.0");
        /// <summary>
        /// The last version segment varies on its own as well. DpartHeightComputed ends in 1.0.1,
        /// as do DpartLayerWidth and DpartLengthComputed, while most Dpart members end in 1.0.0.
        /// </summary>
        public IForgeTypeId DpartHeightComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartHeightComputed-1.0.1");
        public IForgeTypeId DpartLayerConstruction => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartLayerConstruction-1.0.0");
        public IForgeTypeId DpartLayerFunction => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartLayerFunction-1.0.0");
        public IForgeTypeId DpartLayerIndex => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartLayerIndex-1.0.0");
        public IForgeTypeId DpartLayerWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartLayerWidth-1.0.1");
        public IForgeTypeId DpartLengthComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartLengthComputed-1.0.1");
        public IForgeTypeId DpartMaterialByOriginal => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartMaterialByOriginal-1.0.0");
        /// <summary>
        /// One of three members in this part at major version 3, together with ElemReferenceName
        /// and FabricationInsulationMaterialFinish.
        /// </summary>
        public IForgeTypeId DpartMaterialIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartMaterialIdParam-3.0.0");
        /// <summary>
        /// DpartOriginalCategory and DpartOriginalCategoryId are separate members with separate
        /// identifiers and versions, 1.0.0 and 2.0.0. The Id ending is part of the literal, not
        /// something appended at run time.
        /// </summary>
        public IForgeTypeId DpartOriginalCategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartOriginalCategory-1.0.0");
        public IForgeTypeId DpartOriginalCategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartOriginalCategoryId-2.0.0");
        public IForgeTypeId DpartOriginalFamily => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartOriginalFamily-1.0.0");
        public IForgeTypeId DpartOriginalType => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartOriginalType-1.0.0");
        public IForgeTypeId DpartPhaseCreatedByOriginal => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartPhaseCreatedByOriginal-1.0.0");
        public IForgeTypeId DpartPhaseDemolishedByOriginal => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartPhaseDemolishedByOriginal-1.0.0");
        public IForgeTypeId DpartShapeModified => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartShapeModified-1.0.0");
        public IForgeTypeId DpartVolumeComputed => new ForgeTypeIdWrapper("autodesk.revit.parameter:dpartVolumeComputed-1.0.0");
        /// <summary>
        /// Comes after the Dpart block because dr sorts after dp.
        /// </summary>
        public IForgeTypeId DrawForEachRun => new ForgeTypeIdWrapper("autodesk.revit.parameter:drawForEachRun-1.0.0");
        public IForgeTypeId DuctInsulationThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:ductInsulationThickness-1.0.0");
        public IForgeTypeId DuctRoughness => new ForgeTypeIdWrapper("autodesk.revit.parameter:ductRoughness-1.0.0");
        public IForgeTypeId DuctTerminalEngagementLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:ductTerminalEngagementLength-1.0.1");
        public IForgeTypeId EdgeLinework => new ForgeTypeIdWrapper("autodesk.revit.parameter:edgeLinework-2.0.0");
        public IForgeTypeId EditedBy => new ForgeTypeIdWrapper("autodesk.revit.parameter:editedBy-1.0.0");
        /// <summary>
        /// The identifier segment spells the name exactly as the property does,
        /// electicalEquipVoltage, and the same holds for the Wattage member below. Callers matching
        /// on the string need this exact spelling.
        /// </summary>
        public IForgeTypeId ElecticalEquipVoltage => new ForgeTypeIdWrapper("autodesk.revit.parameter:electicalEquipVoltage-2.0.0");
        public IForgeTypeId ElecticalEquipWattage => new ForgeTypeIdWrapper("autodesk.revit.parameter:electicalEquipWattage-2.0.0");
        /// <summary>
        /// ElemCategoryParam and ElemCategoryParamMt differ only by the Mt ending and have separate
        /// identifiers, both at 2.0.0.
        /// </summary>
        public IForgeTypeId ElemCategoryParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemCategoryParam-2.0.0");
        public IForgeTypeId ElemCategoryParamMt => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemCategoryParamMt-2.0.0");
        public IForgeTypeId ElemDeletableInFamily => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemDeletableInFamily-1.0.0");
        /// <summary>
        /// Sits between ElemDeletableInFamily and ElemFamilyAndTypeParam because the order ignores
        /// case: elemd, eleme, elemf. A case-sensitive ordinal sort would move ElementIsCutting and
        /// ElementLockedParam after every Elem member whose fifth letter is upper case.
        /// </summary>
        public IForgeTypeId ElementIsCutting => new ForgeTypeIdWrapper("autodesk.revit.parameter:elementIsCutting-1.0.0");
        public IForgeTypeId ElementLockedParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elementLockedParam-1.0.0");
        public IForgeTypeId ElemFamilyAndTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemFamilyAndTypeParam-2.0.0");
        public IForgeTypeId ElemFamilyParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemFamilyParam-2.0.0");
        public IForgeTypeId ElemIsReference => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemIsReference-1.0.0");
        public IForgeTypeId ElemPartitionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemPartitionParam-1.0.0");
        /// <summary>
        /// Major version 3 here, while its neighbour ElemReferenceName2dXz stays at 1.0.0.
        /// </summary>
        public IForgeTypeId ElemReferenceName => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemReferenceName-3.0.0");
        /// <summary>
        /// Digits and mixed case carry into the identifier unchanged: ElemReferenceName2dXz becomes
        /// elemReferenceName2dXz, and only the first character is lowered.
        /// </summary>
        public IForgeTypeId ElemReferenceName2dXz => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemReferenceName2dXz-1.0.0");
        /// <summary>
        /// ElemRoomId carries 2.0.0, while ElemRoomName and ElemRoomNumber carry 1.0.0.
        /// </summary>
        public IForgeTypeId ElemRoomId => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemRoomId-2.0.0");
        public IForgeTypeId ElemRoomName => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemRoomName-1.0.0");
        public IForgeTypeId ElemRoomNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemRoomNumber-1.0.0");
        public IForgeTypeId ElemTypeLabel => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemTypeLabel-2.0.0");
        public IForgeTypeId ElemTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:elemTypeParam-2.0.0");
        /// <summary>
        /// The Elev members run through ElevWidth. Only ElevAssocDatum and ElevSymbolId are at
        /// 2.0.0.
        /// </summary>
        public IForgeTypeId ElevArrowAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevArrowAngle-1.0.0");
        public IForgeTypeId ElevArrowFilled => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevArrowFilled-1.0.0");
        public IForgeTypeId ElevAssocDatum => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevAssocDatum-2.0.0");
        /// <summary>
        /// Placed after ElevAssocDatum and before ElevReferenceLabelPos because, ignoring case,
        /// elevas sorts before elevat and elevat before elevre.
        /// </summary>
        public IForgeTypeId ElevatnTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevatnTag-1.0.0");
        public IForgeTypeId ElevReferenceLabelPos => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevReferenceLabelPos-1.0.0");
        public IForgeTypeId ElevShape => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevShape-1.0.0");
        public IForgeTypeId ElevShowViewName => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevShowViewName-1.0.0");
        public IForgeTypeId ElevSymbolId => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevSymbolId-2.0.0");
        public IForgeTypeId ElevTextPos => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevTextPos-1.0.0");
        public IForgeTypeId ElevViewNamePos => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevViewNamePos-1.0.0");
        public IForgeTypeId ElevWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:elevWidth-1.0.0");
        /// <summary>
        /// The four Ellipse members all carry 1.0.0.
        /// </summary>
        public IForgeTypeId EllipseFocusMrkVisible => new ForgeTypeIdWrapper("autodesk.revit.parameter:ellipseFocusMrkVisible-1.0.0");
        public IForgeTypeId EllipseModificationKeepsRatio => new ForgeTypeIdWrapper("autodesk.revit.parameter:ellipseModificationKeepsRatio-1.0.0");
        public IForgeTypeId EllipseXParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ellipseXParam-1.0.0");
        public IForgeTypeId EllipseYParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:ellipseYParam-1.0.0");
        /// <summary>
        /// In the End group, EndExtension, EndJoinCutback and the two offset values carry 1.0.1.
        /// EndTreatment and the two justification members carry 1.0.0.
        /// </summary>
        public IForgeTypeId EndExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:endExtension-1.0.1");
        public IForgeTypeId EndJoinCutback => new ForgeTypeIdWrapper("autodesk.revit.parameter:endJoinCutback-1.0.1");
        public IForgeTypeId EndTreatment => new ForgeTypeIdWrapper("autodesk.revit.parameter:endTreatment-1.0.0");
        public IForgeTypeId EndYJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:endYJustification-1.0.0");
        public IForgeTypeId EndYOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:endYOffsetValue-1.0.1");
        public IForgeTypeId EndZJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:endZJustification-1.0.0");
        public IForgeTypeId EndZOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:endZOffsetValue-1.0.1");
        /// <summary>
        /// The EnergyAnalysis members run through EnergyAnalysisZoneDataJson. Most are at 1.0.0,
        /// with the exceptions noted below.
        /// </summary>
        public IForgeTypeId EnergyAnalysisAdvancedOptions => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisAdvancedOptions-1.0.0");
        public IForgeTypeId EnergyAnalysisBuildingOperatingSchedule => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisBuildingOperatingSchedule-1.0.0");
        public IForgeTypeId EnergyAnalysisConceptualConstruction => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisConceptualConstruction-1.0.0");
        public IForgeTypeId EnergyAnalysisConstructionJson => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisConstructionJson-1.0.0");
        public IForgeTypeId EnergyAnalysisCreateAnalyticalModel => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisCreateAnalyticalModel-1.0.0");
        public IForgeTypeId EnergyAnalysisCurrentViewOnly => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisCurrentViewOnly-1.0.0");
        public IForgeTypeId EnergyAnalysisGlazingIsShaded => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisGlazingIsShaded-1.0.0");
        public IForgeTypeId EnergyAnalysisHorizontalVoidThreshold => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisHorizontalVoidThreshold-1.0.0");
        public IForgeTypeId EnergyAnalysisHvacSystem => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisHvacSystem-1.0.0");
        /// <summary>
        /// Ends in 1.0.1, unlike the other Masszone members at 1.0.0.
        /// </summary>
        public IForgeTypeId EnergyAnalysisMasszoneCoreoffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisMasszoneCoreoffset-1.0.1");
        public IForgeTypeId EnergyAnalysisMasszoneDivideperimeter => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisMasszoneDivideperimeter-1.0.0");
        public IForgeTypeId EnergyAnalysisMasszoneUseenergydatasettings => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisMasszoneUseenergydatasettings-1.0.0");
        /// <summary>
        /// Follows the three Masszone members because comparing masszone with masszoni, ignoring
        /// case, puts e before i.
        /// </summary>
        public IForgeTypeId EnergyAnalysisMassZoning => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisMassZoning-1.0.0");
        public IForgeTypeId EnergyAnalysisOutdoorAirInformationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisOutdoorAirInformationParam-1.0.0");
        public IForgeTypeId EnergyAnalysisPercentageGlazing => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisPercentageGlazing-1.0.0");
        public IForgeTypeId EnergyAnalysisPercentageSkylights => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisPercentageSkylights-1.0.0");
        /// <summary>
        /// The only EnergyAnalysis member at 2.0.0.
        /// </summary>
        public IForgeTypeId EnergyAnalysisProjectPhase => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisProjectPhase-2.0.0");
        /// <summary>
        /// ShadeDepth, SillHeight, SkylightWidth and VerticalVoidThreshold carry 1.0.1.
        /// HorizontalVoidThreshold carries 1.0.0, so the two threshold members do not share a
        /// version.
        /// </summary>
        public IForgeTypeId EnergyAnalysisShadeDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisShadeDepth-1.0.1");
        public IForgeTypeId EnergyAnalysisSillHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisSillHeight-1.0.1");
        public IForgeTypeId EnergyAnalysisSkylightWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisSkylightWidth-1.0.1");
        public IForgeTypeId EnergyAnalysisSpaceBoundingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisSpaceBoundingParam-1.0.0");
        public IForgeTypeId EnergyAnalysisSpaceJson => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisSpaceJson-1.0.0");
        public IForgeTypeId EnergyAnalysisVerticalVoidThreshold => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisVerticalVoidThreshold-1.0.1");
        public IForgeTypeId EnergyAnalysisWindowTypeJson => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisWindowTypeJson-1.0.0");
        public IForgeTypeId EnergyAnalysisZoneDataJson => new ForgeTypeIdWrapper("autodesk.revit.parameter:energyAnalysisZoneDataJson-1.0.0");
        /// <summary>
        /// The four Equality members all carry 1.0.0.
        /// </summary>
        public IForgeTypeId EqualityFormula => new ForgeTypeIdWrapper("autodesk.revit.parameter:equalityFormula-1.0.0");
        public IForgeTypeId EqualityTextForAngularDim => new ForgeTypeIdWrapper("autodesk.revit.parameter:equalityTextForAngularDim-1.0.0");
        public IForgeTypeId EqualityTextForContinuousLinearDim => new ForgeTypeIdWrapper("autodesk.revit.parameter:equalityTextForContinuousLinearDim-1.0.0");
        public IForgeTypeId EqualityWitnessDisplay => new ForgeTypeIdWrapper("autodesk.revit.parameter:equalityWitnessDisplay-1.0.0");
        /// <summary>
        /// Excavation members come before the Exchange members because excav sorts before excha.
        /// All six carry 1.0.0.
        /// </summary>
        public IForgeTypeId ExcavationElementFamilyAndType => new ForgeTypeIdWrapper("autodesk.revit.parameter:excavationElementFamilyAndType-1.0.0");
        public IForgeTypeId ExcavationElementId => new ForgeTypeIdWrapper("autodesk.revit.parameter:excavationElementId-1.0.0");
        public IForgeTypeId ExcavationVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:excavationVolume-1.0.0");
        public IForgeTypeId ExcavationVolumeOnToposolid => new ForgeTypeIdWrapper("autodesk.revit.parameter:excavationVolumeOnToposolid-1.0.0");
        public IForgeTypeId ExchangeEntityId => new ForgeTypeIdWrapper("autodesk.revit.parameter:exchangeEntityId-1.0.0");
        public IForgeTypeId ExchangeId => new ForgeTypeIdWrapper("autodesk.revit.parameter:exchangeId-1.0.0");
        /// <summary>
        /// Among the Extrusion members, AutoParams and DepthParam carry 1.0.0, while EndParam,
        /// Length and StartParam carry 1.0.1.
        /// </summary>
        public IForgeTypeId ExtrusionAutoParams => new ForgeTypeIdWrapper("autodesk.revit.parameter:extrusionAutoParams-1.0.0");
        public IForgeTypeId ExtrusionDepthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:extrusionDepthParam-1.0.0");
        public IForgeTypeId ExtrusionEndParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:extrusionEndParam-1.0.1");
        public IForgeTypeId ExtrusionLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:extrusionLength-1.0.1");
        public IForgeTypeId ExtrusionStartParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:extrusionStartParam-1.0.1");
        /// <summary>
        /// The Fabrication members run to FabricationPartAngle, the last member of this part.
        /// </summary>
        public IForgeTypeId FabricationBottomElevationIncludeInsulationOfPart => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationBottomElevationIncludeInsulationOfPart-1.0.1");
        public IForgeTypeId FabricationBottomElevationOfPart => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationBottomElevationOfPart-1.0.1");
        /// <summary>
        /// One of two members in this part ending in 1.0.2; the other is FabricationOffsetParam.
        /// </summary>
        public IForgeTypeId FabricationBottomOfPart => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationBottomOfPart-1.0.2");
        public IForgeTypeId FabricationBranchSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationBranchSize-1.0.0");
        public IForgeTypeId FabricationChangeServiceParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationChangeServiceParam-1.0.0");
        public IForgeTypeId FabricationDoublewallMaterialAbbreviation => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationDoublewallMaterialAbbreviation-1.0.0");
        public IForgeTypeId FabricationDuctworkStiffenerSpec => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationDuctworkStiffenerSpec-1.0.0");
        public IForgeTypeId FabricationEndOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationEndOffsetParam-1.0.1");
        public IForgeTypeId FabricationEndSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationEndSize-1.0.0");
        public IForgeTypeId FabricationFittingDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationFittingDescription-1.0.0");
        public IForgeTypeId FabricationInsulationAbbreviation => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationInsulationAbbreviation-1.0.0");
        /// <summary>
        /// Major version 3, although the surrounding insulation members stay at 1.0.0.
        /// </summary>
        public IForgeTypeId FabricationInsulationMaterialFinish => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationInsulationMaterialFinish-3.0.0");
        public IForgeTypeId FabricationInsulationSpec => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationInsulationSpec-1.0.0");
        /// <summary>
        /// Follows FabricationInsulationSpec because a name that is a prefix of another sorts
        /// first.
        /// </summary>
        public IForgeTypeId FabricationInsulationSpecificationAbbreviation => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationInsulationSpecificationAbbreviation-1.0.0");
        /// <summary>
        /// The only Fabrication member here at 2.0.0.
        /// </summary>
        public IForgeTypeId FabricationLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationLevelParam-2.0.0");
        public IForgeTypeId FabricationMaterialAbbreviation => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationMaterialAbbreviation-1.0.0");
        public IForgeTypeId FabricationMaterialGauge => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationMaterialGauge-1.0.0");
        /// <summary>
        /// Ends in 1.0.2, while FabricationEndOffsetParam, a similar name, ends in 1.0.1.
        /// </summary>
        public IForgeTypeId FabricationOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationOffsetParam-1.0.2");
        public IForgeTypeId FabricationPartAlias => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartAlias-1.0.0");
        /// <summary>
        /// Last member, matching the end of the range in the file name. A new member that sorts
        /// after it falls outside the range this file's name describes.
        /// </summary>
        public IForgeTypeId FabricationPartAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartAngle-1.0.0");
    }
}
