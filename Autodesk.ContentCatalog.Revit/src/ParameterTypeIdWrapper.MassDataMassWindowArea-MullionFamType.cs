/*
 * Maps Revit parameter names to versioned identifier strings, each exposed as a read-only property
 * that builds a new ForgeTypeIdWrapper on every read. Each string is "autodesk.revit.parameter:"
 * followed by the property name with its first letter lowered, a dash and a three-part version;
 * for example, MassDataShadeDepth gives "autodesk.revit.parameter:massDataShadeDepth-1.0.1". The
 * properties share no fields or caches, so callers can read them in any order. The class is
 * declared partial, and the properties here run alphabetically, ignoring case, from
 * MassDataMassWindowArea to MullionFamType.
 */
using Autodesk.Revit.DB;

using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wrapper over the Revit API ParameterTypeId class
    /// that can be used in individual version add-ins
    /// </summary>
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The getter is expression-bodied, so it constructs the wrapper on each access and stores
        /// nothing. Two reads of the same property therefore give different objects, and
        /// ReferenceEquals between them is false. Any comparison has to go through the wrapper's
        /// own equality or its string, not object identity.
        /// </summary>
        public IForgeTypeId MassDataMassWindowArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataMassWindowArea-1.0.0");

        /// <summary>
        /// The suffix after the last dash is part of the literal handed to the wrapper, so it has
        /// to be copied exactly. Here it is 1.0.0, while the nearby MassDataShadeDepth uses 1.0.1.
        /// </summary>
        public IForgeTypeId MassDataPercentageGlazing => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataPercentageGlazing-1.0.0");

        public IForgeTypeId MassDataPercentageSkylights => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataPercentageSkylights-1.0.0");

        /// <summary>
        /// MassDataShadeDepth, MassDataSillHeight and MassDataSkylightWidth carry 1.0.1, while the
        /// other MassData entries carry 1.0.0 or 2.0.0. A version cannot be inferred from the group
        /// a property belongs to.
        /// </summary>
        public IForgeTypeId MassDataShadeDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataShadeDepth-1.0.1");

        public IForgeTypeId MassDataSillHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataSillHeight-1.0.1");

        public IForgeTypeId MassDataSkylightWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataSkylightWidth-1.0.1");

        public IForgeTypeId MassDataSlab => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataSlab-1.0.0");

        /// <summary>
        /// The major version is 2 here. Nothing in the class derives this number, so changing it
        /// affects only this one property.
        /// </summary>
        public IForgeTypeId MassDataSubcategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataSubcategory-2.0.0");

        public IForgeTypeId MassDataSurfaceDataSource => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataSurfaceDataSource-1.0.0");

        public IForgeTypeId MassDataUnderground => new ForgeTypeIdWrapper("autodesk.revit.parameter:massDataUnderground-1.0.0");

        /// <summary>
        /// The Mass prefixes without Data start here. Because ordering ignores case,
        /// MassingIntegrationLevel sits between MassGrossVolume and MassSurfacedataMaterial.
        /// </summary>
        public IForgeTypeId MassFloorAreaLevels => new ForgeTypeIdWrapper("autodesk.revit.parameter:massFloorAreaLevels-1.0.0");

        public IForgeTypeId MassGrossArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:massGrossArea-1.0.0");

        public IForgeTypeId MassGrossSurfaceArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:massGrossSurfaceArea-1.0.0");

        public IForgeTypeId MassGrossVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:massGrossVolume-1.0.0");

        public IForgeTypeId MassingIntegrationLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:massingIntegrationLevel-1.0.0");

        /// <summary>
        /// The property keeps the lower-case "data" of its string "massSurfacedataMaterial", so the
        /// name and the string differ only in their first letter. New entries should keep that
        /// one-letter rule rather than re-casing words.
        /// </summary>
        public IForgeTypeId MassSurfacedataMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:massSurfacedataMaterial-3.0.0");

        /// <summary>
        /// This entry is at 4.0.0, while MassZoneMaterial uses 3.0.0 and MassZoneSpaceTypeParam
        /// uses 2.0.0. Each MassZone entry carries its own version.
        /// </summary>
        public IForgeTypeId MassZoneConditionTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:massZoneConditionTypeParam-4.0.0");

        public IForgeTypeId MassZoneFloorArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:massZoneFloorArea-1.0.0");

        public IForgeTypeId MassZoneMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:massZoneMaterial-3.0.0");

        public IForgeTypeId MassZoneSpaceTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:massZoneSpaceTypeParam-2.0.0");

        public IForgeTypeId MassZoneVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:massZoneVolume-1.0.0");

        /// <summary>
        /// Both Matchline offsets use 1.0.1 and both planes use 2.0.0. Bottom and Top match each
        /// other, offset with offset and plane with plane.
        /// </summary>
        public IForgeTypeId MatchlineBottomOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:matchlineBottomOffset-1.0.1");

        public IForgeTypeId MatchlineBottomPlane => new ForgeTypeIdWrapper("autodesk.revit.parameter:matchlineBottomPlane-2.0.0");

        public IForgeTypeId MatchlineTopOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:matchlineTopOffset-1.0.1");

        public IForgeTypeId MatchlineTopPlane => new ForgeTypeIdWrapper("autodesk.revit.parameter:matchlineTopPlane-2.0.0");

        /// <summary>
        /// The Material entries start here. Every one of them uses version 1.0.0 except
        /// MaterialIdParam, which uses 3.0.0.
        /// </summary>
        public IForgeTypeId MaterialArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialArea-1.0.0");

        public IForgeTypeId MaterialAspaint => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAspaint-1.0.0");

        /// <summary>
        /// The MaterialAssetParam group runs through MaterialAssetParamSourceUrl.
        /// MaterialAssetParamSource sorts before it because its name is a prefix of that one.
        /// </summary>
        public IForgeTypeId MaterialAssetParamAssetLibId => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAssetParamAssetLibId-1.0.0");

        public IForgeTypeId MaterialAssetParamCommonSharedAsset => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAssetParamCommonSharedAsset-1.0.0");

        public IForgeTypeId MaterialAssetParamExternalMaterialId => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAssetParamExternalMaterialId-1.0.0");

        public IForgeTypeId MaterialAssetParamSource => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAssetParamSource-1.0.0");

        public IForgeTypeId MaterialAssetParamSourceUrl => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialAssetParamSourceUrl-1.0.0");

        public IForgeTypeId MaterialIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialIdParam-3.0.0");

        public IForgeTypeId MaterialName => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialName-1.0.0");

        public IForgeTypeId MaterialParamColor => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialParamColor-1.0.0");

        public IForgeTypeId MaterialParamGlow => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialParamGlow-1.0.0");

        public IForgeTypeId MaterialParamShininess => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialParamShininess-1.0.0");

        public IForgeTypeId MaterialParamSmoothness => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialParamSmoothness-1.0.0");

        public IForgeTypeId MaterialParamTransparency => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialParamTransparency-1.0.0");

        public IForgeTypeId MaterialVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:materialVolume-1.0.0");

        public IForgeTypeId MeasureFromStructure => new ForgeTypeIdWrapper("autodesk.revit.parameter:measureFromStructure-1.0.0");

        /// <summary>
        /// This entry is at 2.0.0, and the other MechanicalEquipmentSet entries are at 1.0.0. The
        /// MechanicalEquipmentSet entries sort ahead of the Mep block because "c" precedes "p".
        /// </summary>
        public IForgeTypeId MechanicalEquipmentSetIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:mechanicalEquipmentSetIdParam-2.0.0");

        public IForgeTypeId MechanicalEquipmentSetName => new ForgeTypeIdWrapper("autodesk.revit.parameter:mechanicalEquipmentSetName-1.0.0");

        public IForgeTypeId MechanicalEquipmentSetOnDuty => new ForgeTypeIdWrapper("autodesk.revit.parameter:mechanicalEquipmentSetOnDuty-1.0.0");

        public IForgeTypeId MechanicalEquipmentSetOnStandby => new ForgeTypeIdWrapper("autodesk.revit.parameter:mechanicalEquipmentSetOnStandby-1.0.0");

        /// <summary>
        /// The Mep block starts here and is the largest run of names in the class. Its versions
        /// range from 1.0.0 to 4.0.0.
        /// </summary>
        public IForgeTypeId MepAirloopFantype => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAirloopFantype-1.0.0");

        public IForgeTypeId MepAirloopHeatexchangerType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAirloopHeatexchangerType-1.0.0");

        /// <summary>
        /// This entry is at 4.0.0, the same as MepCoolingCoilType and MepHeatingCoilType further
        /// down. MepReheatCoilType stays at 1.0.0.
        /// </summary>
        public IForgeTypeId MepAirloopPreheatCoiltype => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAirloopPreheatCoiltype-4.0.0");

        /// <summary>
        /// The MepAnalytical entries use 1.0.0 or 1.0.1, except MepAnalyticalElecCurrentRating,
        /// which alone is at 1.0.2.
        /// </summary>
        public IForgeTypeId MepAnalyticalCriticalpathParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalCriticalpathParam-1.0.0");

        public IForgeTypeId MepAnalyticalCriticalsequence => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalCriticalsequence-1.0.1");

        public IForgeTypeId MepAnalyticalElecApparentPowerRating => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalElecApparentPowerRating-1.0.0");

        public IForgeTypeId MepAnalyticalElecCurrent => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalElecCurrent-1.0.1");

        public IForgeTypeId MepAnalyticalElecCurrentRating => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalElecCurrentRating-1.0.2");

        public IForgeTypeId MepAnalyticalElecVoltage => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalElecVoltage-1.0.1");

        public IForgeTypeId MepAnalyticalEquipmentName => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalEquipmentName-1.0.0");

        public IForgeTypeId MepAnalyticalHeadersegment => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalHeadersegment-1.0.1");

        public IForgeTypeId MepAnalyticalHydraulicloop => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalHydraulicloop-1.0.1");

        public IForgeTypeId MepAnalyticalLoopBoundaryParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalLoopBoundaryParam-1.0.0");

        public IForgeTypeId MepAnalyticalLoopName => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalLoopName-1.0.0");

        public IForgeTypeId MepAnalyticalNetwork => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalNetwork-1.0.1");

        public IForgeTypeId MepAnalyticalPipeDesignflow => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepAnalyticalPipeDesignflow-1.0.0");

        /// <summary>
        /// This entry and the other properties whose names end in a capital-L "Loop" (chilled,
        /// condenser, hot water, VRF and zone air) all use 2.0.0. MepAnalyticalHydraulicloop,
        /// ending in lower-case "loop", uses 1.0.1.
        /// </summary>
        public IForgeTypeId MepChilledWaterLoop => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepChilledWaterLoop-2.0.0");

        public IForgeTypeId MepCondenserWaterLoop => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepCondenserWaterLoop-2.0.0");

        public IForgeTypeId MepCoolingCoilType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepCoolingCoilType-4.0.0");

        /// <summary>
        /// MepElecZoneEquipmentType, MepEquipmentClassification and MepZoneEquipmentType all carry
        /// 4.0.0.
        /// </summary>
        public IForgeTypeId MepElecZoneEquipmentType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepElecZoneEquipmentType-4.0.0");

        public IForgeTypeId MepEquipmentCalcPipingflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepEquipmentCalcPipingflowParam-1.0.0");

        public IForgeTypeId MepEquipmentCalcPipingpressuredropParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepEquipmentCalcPipingpressuredropParam-1.0.0");

        public IForgeTypeId MepEquipmentClassification => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepEquipmentClassification-4.0.0");

        public IForgeTypeId MepHeatingCoilType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepHeatingCoilType-4.0.0");

        public IForgeTypeId MepHeatingHotwaterLoop => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepHeatingHotwaterLoop-2.0.0");

        public IForgeTypeId MepHorizontailOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepHorizontailOffset-1.0.0");

        public IForgeTypeId MepIgnoreFlowAnalysis => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepIgnoreFlowAnalysis-1.0.0");

        /// <summary>
        /// The MepLower elevation entries are at 1.0.2, except
        /// MepLowerTopElevationIncludeInsulation at 1.0.1. Every MepUpper counterpart is at 1.0.2,
        /// so the Lower and Upper sets are not interchangeable copies.
        /// </summary>
        public IForgeTypeId MepLowerBottomElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepLowerBottomElevation-1.0.2");

        public IForgeTypeId MepLowerBottomElevationIncludeInsulation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepLowerBottomElevationIncludeInsulation-1.0.2");

        public IForgeTypeId MepLowerCenterlineElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepLowerCenterlineElevation-1.0.2");

        public IForgeTypeId MepLowerTopElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepLowerTopElevation-1.0.2");

        /// <summary>
        /// This is the single MepLower entry at 1.0.1. Keep it that way when copying from the
        /// MepUpper block.
        /// </summary>
        public IForgeTypeId MepLowerTopElevationIncludeInsulation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepLowerTopElevationIncludeInsulation-1.0.1");

        /// <summary>
        /// All four invert and obvert entries are at 1.0.2. Lower and Upper alternate here as the
        /// alphabetical order demands.
        /// </summary>
        public IForgeTypeId MepPipeLowerInvertElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepPipeLowerInvertElevation-1.0.2");

        public IForgeTypeId MepPipeLowerObvertElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepPipeLowerObvertElevation-1.0.2");

        public IForgeTypeId MepPipeUpperInvertElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepPipeUpperInvertElevation-1.0.2");

        public IForgeTypeId MepPipeUpperObvertElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepPipeUpperObvertElevation-1.0.2");

        public IForgeTypeId MepPreheatHotwaterLoop => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepPreheatHotwaterLoop-2.0.0");

        public IForgeTypeId MepProfileTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepProfileTypeParam-1.0.0");

        public IForgeTypeId MepReheatCoilType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepReheatCoilType-1.0.0");

        public IForgeTypeId MepReheatHotwaterLoop => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepReheatHotwaterLoop-2.0.0");

        /// <summary>
        /// In the MepSegment group, MepSegmentElementTypename and MepSegmentFlowCharacteristic use
        /// 1.0.0, and the other four use 1.0.1.
        /// </summary>
        public IForgeTypeId MepSegmentElementTypename => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSegmentElementTypename-1.0.0");

        public IForgeTypeId MepSegmentFamilyname => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSegmentFamilyname-1.0.1");

        public IForgeTypeId MepSegmentFlowCharacteristic => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSegmentFlowCharacteristic-1.0.0");

        public IForgeTypeId MepSegmentLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSegmentLength-1.0.1");

        public IForgeTypeId MepSegmentOverride => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSegmentOverride-1.0.1");

        public IForgeTypeId MepSegmentSystemorservice => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSegmentSystemorservice-1.0.1");

        /// <summary>
        /// Every MepSpot elevation entry is at 1.0.1. That is one patch below every MepUpper entry
        /// and all but one MepLower entry.
        /// </summary>
        public IForgeTypeId MepSpotBottomElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSpotBottomElevation-1.0.1");

        public IForgeTypeId MepSpotBottomElevationIncludeInsulation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSpotBottomElevationIncludeInsulation-1.0.1");

        public IForgeTypeId MepSpotCenterlineElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSpotCenterlineElevation-1.0.1");

        public IForgeTypeId MepSpotTopElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSpotTopElevation-1.0.1");

        public IForgeTypeId MepSpotTopElevationIncludeInsulation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSpotTopElevationIncludeInsulation-1.0.1");

        /// <summary>
        /// The fill and line graphics override entries share version 1.0.0, and their names differ
        /// only in Fill versus Line.
        /// </summary>
        public IForgeTypeId MepSystemFillGraphicsOverridesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSystemFillGraphicsOverridesParam-1.0.0");

        public IForgeTypeId MepSystemLineGraphicsOverridesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepSystemLineGraphicsOverridesParam-1.0.0");

        /// <summary>
        /// All five MepUpper entries carry 1.0.2, including both IncludeInsulation variants.
        /// </summary>
        public IForgeTypeId MepUpperBottomElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepUpperBottomElevation-1.0.2");

        public IForgeTypeId MepUpperBottomElevationIncludeInsulation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepUpperBottomElevationIncludeInsulation-1.0.2");

        public IForgeTypeId MepUpperCenterlineElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepUpperCenterlineElevation-1.0.2");

        public IForgeTypeId MepUpperTopElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepUpperTopElevation-1.0.2");

        public IForgeTypeId MepUpperTopElevationIncludeInsulation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepUpperTopElevationIncludeInsulation-1.0.2");

        public IForgeTypeId MepVrfLoop => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepVrfLoop-2.0.0");

        /// <summary>
        /// The two MepWaterloop entries sort after MepVrfLoop and before the MepZone entries, and
        /// both are at 1.0.0.
        /// </summary>
        public IForgeTypeId MepWaterloopChillertype => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepWaterloopChillertype-1.0.0");

        public IForgeTypeId MepWaterloopType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepWaterloopType-1.0.0");

        public IForgeTypeId MepZoneAirLoop => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneAirLoop-2.0.0");

        public IForgeTypeId MepZoneEquipment => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneEquipment-2.0.0");

        /// <summary>
        /// MepZoneEquipmentBehavior and MepZoneEquipmentDrawVentilation sit between
        /// MepZoneEquipment and MepZoneEquipmentType. After their shared prefix they continue with
        /// B, D and T.
        /// </summary>
        public IForgeTypeId MepZoneEquipmentBehavior => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneEquipmentBehavior-1.0.0");

        public IForgeTypeId MepZoneEquipmentDrawVentilation => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneEquipmentDrawVentilation-1.0.0");

        public IForgeTypeId MepZoneEquipmentType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneEquipmentType-4.0.0");

        public IForgeTypeId MepZoneHotwaterLoop => new ForgeTypeIdWrapper("autodesk.revit.parameter:mepZoneHotwaterLoop-2.0.0");

        /// <summary>
        /// The Mep block ends before this entry. The Mirror, Model, Move and Mullion prefixes
        /// follow in that order.
        /// </summary>
        public IForgeTypeId MirrorCopy => new ForgeTypeIdWrapper("autodesk.revit.parameter:mirrorCopy-1.0.0");

        /// <summary>
        /// ModelCategoryIdParam and ModelGraphicsStyle carry 2.0.0. The other Model entries carry
        /// 1.0.0, apart from ModelTextSize at 1.0.1.
        /// </summary>
        public IForgeTypeId ModelCategoryIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:modelCategoryIdParam-2.0.0");

        public IForgeTypeId ModelGraphicsStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:modelGraphicsStyle-2.0.0");

        public IForgeTypeId ModelGraphicsStyleAnonDraft => new ForgeTypeIdWrapper("autodesk.revit.parameter:modelGraphicsStyleAnonDraft-1.0.0");

        public IForgeTypeId ModelOrSymbolic => new ForgeTypeIdWrapper("autodesk.revit.parameter:modelOrSymbolic-1.0.0");

        public IForgeTypeId ModelTextSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:modelTextSize-1.0.1");

        public IForgeTypeId MoveConstrain => new ForgeTypeIdWrapper("autodesk.revit.parameter:moveConstrain-1.0.0");

        public IForgeTypeId MoveDisjoin => new ForgeTypeIdWrapper("autodesk.revit.parameter:moveDisjoin-1.0.0");

        public IForgeTypeId MoveMultiple => new ForgeTypeIdWrapper("autodesk.revit.parameter:moveMultiple-1.0.0");

        /// <summary>
        /// This entry uses 1.0.1, while the three Move entries above it use 1.0.0. It sorts after
        /// MoveMultiple because "s" follows "m" once case is ignored.
        /// </summary>
        public IForgeTypeId MovesWithGridParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:movesWithGridParam-1.0.1");

        /// <summary>
        /// The Mullion entries close the alphabetical run.
        /// </summary>
        public IForgeTypeId MullionAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionAngle-1.0.0");

        public IForgeTypeId MullionCornerType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionCornerType-1.0.0");

        public IForgeTypeId MullionDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionDepth-1.0.1");

        /// <summary>
        /// The digit suffix carries into the string unchanged, as "mullionDepth1". This entry
        /// shares MullionDepth's 1.0.1.
        /// </summary>
        public IForgeTypeId MullionDepth1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionDepth1-1.0.1");

        public IForgeTypeId MullionDepth2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionDepth2-1.0.1");

        /// <summary>
        /// This entry is at 1.0.0, like MullionAngle and MullionCornerType and unlike the 1.0.1 of
        /// the three MullionDepth entries.
        /// </summary>
        public IForgeTypeId MullionFamType => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionFamType-1.0.0");
    }
}
