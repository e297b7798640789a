/*
 * Exposes a fixed set of Revit parameter identifiers through the IParameterTypeId interface, with
 * one read-only property per identifier. Each getter builds a new ForgeTypeIdWrapper from a
 * literal string shaped as "autodesk.revit.parameter:" plus a name, a hyphen and a three-part
 * dotted number. Nothing is cached and no state is shared between properties or calls, so any
 * property can be read at any time and in any order. Because the class is partial, these members
 * join every other declaration of ParameterTypeIdWrapper to form a single type.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// This class is a wrapper for the ParameterTypeId class. It implements the IParameterTypeId interface.
    /// </summary>
    public partial class ParameterTypeIdWrapper : IParameterTypeId {
        /// <summary>
        /// Each property name is the name part of its identifier string with the first letter
        /// upper-cased. For example, "rbsElecPanelBranchCircuitApparentLoadPhasea" gives
        /// RbsElecPanelBranchCircuitApparentLoadPhasea. The property type is IForgeTypeId rather
        /// than the wrapper class, so callers depend only on the interface.
        /// </summary>
        public IForgeTypeId RbsElecPanelBranchCircuitApparentLoadPhasea {
            // The expression-bodied getter runs on every read and allocates a new wrapper each
            // time. Two reads of this property therefore give two distinct objects, and a
            // reference comparison between them is false even though both carry the same string.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitApparentLoadPhasea-2.0.0");
        }
        /// <summary>
        /// The phase b and phase c variants repeat the phase a pattern. Only the final letter of
        /// the name part changes, and the "-2.0.0" suffix stays the same across all three.
        /// </summary>
        public IForgeTypeId RbsElecPanelBranchCircuitApparentLoadPhaseb {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitApparentLoadPhaseb-2.0.0");
        }
        public IForgeTypeId RbsElecPanelBranchCircuitApparentLoadPhasec {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitApparentLoadPhasec-2.0.0");
        }
        /// <summary>
        /// Unlike the apparent-load group just above, the current-per-phase identifiers end in
        /// "-1.0.0". The suffix is copied verbatim into each literal, so neighbouring entries do
        /// not share a suffix by any rule, and each one must be checked on its own.
        /// </summary>
        public IForgeTypeId RbsElecPanelBranchCircuitCurrentPhasea {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitCurrentPhasea-1.0.0");
        }
        public IForgeTypeId RbsElecPanelBranchCircuitCurrentPhaseb {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitCurrentPhaseb-1.0.0");
        }
        public IForgeTypeId RbsElecPanelBranchCircuitCurrentPhasec {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBranchCircuitCurrentPhasec-1.0.0");
        }
        /// <summary>
        /// Panel-level identifiers from here onward follow the same one-literal-per-getter shape.
        /// Nothing links one property to another, so adding or removing one of them leaves the rest
        /// unchanged.
        /// </summary>
        public IForgeTypeId RbsElecPanelBussingParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelBussingParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelConfigurationParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelConfigurationParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelCurrentPhaseaParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelCurrentPhaseaParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelCurrentPhasebParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelCurrentPhasebParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelCurrentPhasecParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelCurrentPhasecParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelFeedParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedParam-1.0.0");
        }
        /// <summary>
        /// The feed-through-lug group mirrors the branch-circuit group. Apparent-load names end in
        /// "-2.0.0" and current names end in "-1.0.0", with the phase a, b, c order kept.
        /// </summary>
        public IForgeTypeId RbsElecPanelFeedThruLugsApparentLoadPhasea {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsApparentLoadPhasea-2.0.0");
        }
        public IForgeTypeId RbsElecPanelFeedThruLugsApparentLoadPhaseb {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsApparentLoadPhaseb-2.0.0");
        }
        public IForgeTypeId RbsElecPanelFeedThruLugsApparentLoadPhasec {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsApparentLoadPhasec-2.0.0");
        }
        public IForgeTypeId RbsElecPanelFeedThruLugsCurrentPhasea {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsCurrentPhasea-1.0.0");
        }
        public IForgeTypeId RbsElecPanelFeedThruLugsCurrentPhaseb {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsCurrentPhaseb-1.0.0");
        }
        public IForgeTypeId RbsElecPanelFeedThruLugsCurrentPhasec {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsCurrentPhasec-1.0.0");
        }
        /// <summary>
        /// This getter's name part has no phase letter, and it sits after the phased FeedThruLugs
        /// entries because "FeedThruLugsP" sorts after "FeedThruLugsCurrent".
        /// </summary>
        public IForgeTypeId RbsElecPanelFeedThruLugsParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelFeedThruLugsParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelGroundBusParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelGroundBusParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelLocationParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelLocationParam-1.0.0");
        }
        /// <summary>
        /// The lower-case "type" inside the name is kept exactly as it appears in the string.
        /// Upper-casing it in the property name would break the first-letter-only mapping between
        /// name and identifier.
        /// </summary>
        public IForgeTypeId RbsElecPanelMainstypeParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelMainstypeParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelMcbRatingParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelMcbRatingParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelName {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelName-1.0.0");
        }
        public IForgeTypeId RbsElecPanelNeutralBusParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelNeutralBusParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelNeutralRatingParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelNeutralRatingParam-1.0.0");
        }
        /// <summary>
        /// This entry ends in "-1.0.2" while RbsElecPanelNumwiresParam just below ends in "-1.0.0".
        /// Copying a neighbour's suffix would produce a different identifier string.
        /// </summary>
        public IForgeTypeId RbsElecPanelNumphasesParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelNumphasesParam-1.0.2");
        }
        public IForgeTypeId RbsElecPanelNumwiresParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelNumwiresParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelScheduleFooterNotesParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelScheduleFooterNotesParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelScheduleHeaderNotesParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelScheduleHeaderNotesParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelSubfeedLugsParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelSubfeedLugsParam-1.0.0");
        }
        public IForgeTypeId RbsElecPanelSupplyFromParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelSupplyFromParam-1.0.0");
        }
        /// <summary>
        /// The total connected current and total demand current identifiers both carry "-1.0.2".
        /// They differ from the "-1.0.0" of RbsElecPanelTotalDemandFactorParam, which comes right
        /// after them.
        /// </summary>
        public IForgeTypeId RbsElecPanelTotalConnectedCurrentParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalConnectedCurrentParam-1.0.2");
        }
        public IForgeTypeId RbsElecPanelTotalDemandCurrentParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalDemandCurrentParam-1.0.2");
        }
        public IForgeTypeId RbsElecPanelTotalDemandFactorParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalDemandFactorParam-1.0.0");
        }
        /// <summary>
        /// The five Totalestload entries and the five Totalload entries each form a run. Each run
        /// holds a general form plus Hvac, Light, Other and Power variants, and every member of
        /// both runs ends in "-2.0.0".
        /// </summary>
        public IForgeTypeId RbsElecPanelTotalestloadHvacParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalestloadHvacParam-2.0.0");
        }
        public IForgeTypeId RbsElecPanelTotalestloadLightParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalestloadLightParam-2.0.0");
        }
        public IForgeTypeId RbsElecPanelTotalestloadOtherParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalestloadOtherParam-2.0.0");
        }
        /// <summary>
        /// The general Totalestload entry comes after its Hvac, Light and Other variants and before
        /// Power. This follows from the names being compared letter by letter, where "P" of "Param"
        /// falls between "O" of "Other" and "P-o" of "Power".
        /// </summary>
        public IForgeTypeId RbsElecPanelTotalestloadParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalestloadParam-2.0.0");
        }
        public IForgeTypeId RbsElecPanelTotalestloadPowerParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalestloadPowerParam-2.0.0");
        }
        public IForgeTypeId RbsElecPanelTotalloadHvacParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalloadHvacParam-2.0.0");
        }
        public IForgeTypeId RbsElecPanelTotalloadLightParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalloadLightParam-2.0.0");
        }
        public IForgeTypeId RbsElecPanelTotalloadOtherParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalloadOtherParam-2.0.0");
        }
        public IForgeTypeId RbsElecPanelTotalloadParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalloadParam-2.0.0");
        }
        public IForgeTypeId RbsElecPanelTotalloadPowerParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPanelTotalloadPowerParam-2.0.0");
        }
        /// <summary>
        /// Entries ending in "-1.0.1" are scattered through the list, such as this one, the two
        /// room lighting-calc planes, voltage and wire elevation. No name prefix predicts which
        /// suffix an entry has.
        /// </summary>
        public IForgeTypeId RbsElecPowerFactor {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPowerFactor-1.0.1");
        }
        public IForgeTypeId RbsElecPowerFactorState {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecPowerFactorState-1.0.0");
        }
        /// <summary>
        /// The room-related identifiers keep the same single-literal getter. Their ceiling, floor
        /// and walls reflectivity variants appear in alphabetical rather than physical order.
        /// </summary>
        public IForgeTypeId RbsElecRoomAverageIllumination {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomAverageIllumination-1.0.0");
        }
        public IForgeTypeId RbsElecRoomCavityRatio {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomCavityRatio-1.0.0");
        }
        public IForgeTypeId RbsElecRoomLightingCalcLuminaireplane {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomLightingCalcLuminaireplane-1.0.1");
        }
        public IForgeTypeId RbsElecRoomLightingCalcWorkplane {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomLightingCalcWorkplane-1.0.1");
        }
        public IForgeTypeId RbsElecRoomReflectivityCeiling {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomReflectivityCeiling-1.0.0");
        }
        public IForgeTypeId RbsElecRoomReflectivityFloor {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomReflectivityFloor-1.0.0");
        }
        public IForgeTypeId RbsElecRoomReflectivityWalls {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecRoomReflectivityWalls-1.0.0");
        }
        /// <summary>
        /// The short-circuit rating ends in "-2.0.0". It is placed after the Room entries because
        /// "Sh" sorts after "Ro".
        /// </summary>
        public IForgeTypeId RbsElecShortCircuitRating {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecShortCircuitRating-2.0.0");
        }
        public IForgeTypeId RbsElecSwitchIdParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecSwitchIdParam-1.0.0");
        }
        /// <summary>
        /// RbsElectricalData sits between RbsElecSwitchIdParam and RbsElecTrueCurrentParam. This
        /// shows the list is ordered without regard to case: "electricaldata" sorts before
        /// "electruecurrent" because "i" precedes "u" after the shared "electr".
        /// </summary>
        public IForgeTypeId RbsElectricalData {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElectricalData-1.0.0");
        }
        public IForgeTypeId RbsElecTrueCurrentParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueCurrentParam-1.0.0");
        }
        /// <summary>
        /// The true-current per-phase identifiers follow the un-phased RbsElecTrueCurrentParam and
        /// use the "-1.0.0" suffix.
        /// </summary>
        public IForgeTypeId RbsElecTrueCurrentPhaseaParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueCurrentPhaseaParam-1.0.0");
        }
        public IForgeTypeId RbsElecTrueCurrentPhasebParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueCurrentPhasebParam-1.0.0");
        }
        public IForgeTypeId RbsElecTrueCurrentPhasecParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueCurrentPhasecParam-1.0.0");
        }
        public IForgeTypeId RbsElecTrueLoad {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoad-2.0.0");
        }
        /// <summary>
        /// The numbered variants Phase1 to Phase3 and the lettered variants Phasea to Phasec are
        /// six separate properties. Each getter passes its own distinct literal, so none of them is
        /// an alias of another.
        /// </summary>
        public IForgeTypeId RbsElecTrueLoadPhase1 {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhase1-2.0.0");
        }
        public IForgeTypeId RbsElecTrueLoadPhase2 {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhase2-2.0.0");
        }
        public IForgeTypeId RbsElecTrueLoadPhase3 {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhase3-2.0.0");
        }
        public IForgeTypeId RbsElecTrueLoadPhasea {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhasea-2.0.0");
        }
        public IForgeTypeId RbsElecTrueLoadPhaseb {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhaseb-2.0.0");
        }
        public IForgeTypeId RbsElecTrueLoadPhasec {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecTrueLoadPhasec-2.0.0");
        }
        /// <summary>
        /// The voltage and voltage-drop identifiers both end in "-1.0.1". Like every entry, each
        /// read returns a fresh wrapper built from that exact string.
        /// </summary>
        public IForgeTypeId RbsElecVoltage {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecVoltage-1.0.1");
        }
        public IForgeTypeId RbsElecVoltageDropParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecVoltageDropParam-1.0.1");
        }
        /// <summary>
        /// The wire-related run groups its entries by name. Ground, hot and neutral adjustments sit
        /// together, followed by the share-ground and share-neutral pair, tick-mark state and type.
        /// </summary>
        public IForgeTypeId RbsElecWireCircuits {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireCircuits-1.0.0");
        }
        public IForgeTypeId RbsElecWireElevation {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireElevation-1.0.1");
        }
        public IForgeTypeId RbsElecWireGroundAdjustment {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireGroundAdjustment-1.0.0");
        }
        public IForgeTypeId RbsElecWireHotAdjustment {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireHotAdjustment-1.0.0");
        }
        public IForgeTypeId RbsElecWireNeutralAdjustment {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireNeutralAdjustment-1.0.0");
        }
        public IForgeTypeId RbsElecWireShareGround {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireShareGround-1.0.0");
        }
        public IForgeTypeId RbsElecWireShareNeutral {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireShareNeutral-1.0.0");
        }
        public IForgeTypeId RbsElecWireTickmarkState {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireTickmarkState-1.0.1");
        }
        public IForgeTypeId RbsElecWireType {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecWireType-1.0.0");
        }
        /// <summary>
        /// Start and end entries are not paired by suffix. The level identifier ends in "-2.0.0"
        /// while the offset identifier just below ends in "-1.0.1".
        /// </summary>
        public IForgeTypeId RbsEndLevelParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEndLevelParam-2.0.0");
        }
        public IForgeTypeId RbsEndOffsetParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEndOffsetParam-1.0.1");
        }
        /// <summary>
        /// The three BuildingEnvelopeAnalytical entries are the only ones here ending in "-3.0.0".
        /// They precede BuildingEnvelopeDetermination because "Analytical" sorts before
        /// "Determination".
        /// </summary>
        public IForgeTypeId RbsEnergyAnalysisBuildingEnvelopeAnalyticalGridCellSize {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisBuildingEnvelopeAnalyticalGridCellSize-3.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisBuildingEnvelopeAnalyticalSpaceIdentificationResolution {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisBuildingEnvelopeAnalyticalSpaceIdentificationResolution-3.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisBuildingEnvelopeAnalyticalSurfaceIdentificationResolution {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisBuildingEnvelopeAnalyticalSurfaceIdentificationResolution-3.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisBuildingEnvelopeDeterminationParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisBuildingEnvelopeDeterminationParam-1.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisExportCategoryParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisExportCategoryParam-2.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisExportComplexityParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisExportComplexityParam-1.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisExportGbxmlDefaultsParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisExportGbxmlDefaultsParam-1.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisGroundPlaneParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisGroundPlaneParam-2.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisIncludeThermalProperties {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisIncludeThermalProperties-1.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisMode {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisMode-1.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisProjectPhaseParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisProjectPhaseParam-2.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisSliverSpaceTolerance {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSliverSpaceTolerance-1.0.1");
        }
        /// <summary>
        /// The two adjacent-space identifiers differ only in their trailing digit before the
        /// suffix. A typo in that digit would silently produce the other property's string.
        /// </summary>
        public IForgeTypeId RbsEnergyAnalysisSurfaceAdjacentSpaceId1 {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceAdjacentSpaceId1-1.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisSurfaceAdjacentSpaceId2 {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceAdjacentSpaceId2-1.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisSurfaceAzimuth {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceAzimuth-1.0.0");
        }
        public IForgeTypeId RbsEnergyAnalysisSurfaceCadobjectid {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEnergyAnalysisSurfaceCadobjectid-1.0.0");
        }
        public IForgeTypeId RbsEqDiameterParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsEqDiameterParam-1.0.1");
        }
        /// <summary>
        /// The family-content run mixes "-1.0.1", "-2.0.0" and "-1.0.0" suffixes. Each literal must
        /// be kept as written, since the getter does not derive the suffix.
        /// </summary>
        public IForgeTypeId RbsFamilyContentAnnotationDisplay {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentAnnotationDisplay-1.0.1");
        }
        public IForgeTypeId RbsFamilyContentDistributionSystem {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentDistributionSystem-2.0.0");
        }
        public IForgeTypeId RbsFamilyContentOffsetHeight {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentOffsetHeight-1.0.0");
        }
        public IForgeTypeId RbsFamilyContentOffsetWidth {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentOffsetWidth-1.0.0");
        }
        public IForgeTypeId RbsFamilyContentSecondaryDistribsys {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentSecondaryDistribsys-2.0.0");
        }
        public IForgeTypeId RbsFamilyContentTakeoffFixedLength {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentTakeoffFixedLength-1.0.0");
        }
        public IForgeTypeId RbsFamilyContentTakeoffLength {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentTakeoffLength-1.0.0");
        }
        public IForgeTypeId RbsFamilyContentTakeoffProjlength {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFamilyContentTakeoffProjlength-1.0.0");
        }
        /// <summary>
        /// The casing of each name follows its string exactly. "rbsFlexductRoundtypeParam" becomes
        /// RbsFlexductRoundtypeParam with a lower-case "d", while "rbsFlexDuctTypeParam" just below
        /// keeps the upper-case "D". This case-insensitive order puts "flexductr" ahead of
        /// "flexductt".
        /// </summary>
        public IForgeTypeId RbsFlexductRoundtypeParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlexductRoundtypeParam-2.0.0");
        }
        public IForgeTypeId RbsFlexDuctTypeParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlexDuctTypeParam-2.0.0");
        }
        public IForgeTypeId RbsFlexPatternParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlexPatternParam-1.0.0");
        }
        public IForgeTypeId RbsFlexPipeTypeParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlexPipeTypeParam-2.0.0");
        }
        public IForgeTypeId RbsFlowFactorParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlowFactorParam-1.0.0");
        }
        /// <summary>
        /// This getter returns a wrapper the same way as every other entry. Its name gives it no
        /// different behaviour in this code.
        /// </summary>
        public IForgeTypeId RbsFlowObsolete {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFlowObsolete-1.0.0");
        }
        /// <summary>
        /// The fire-protection entries close the list. They come after the Flow entries because
        /// "Fp" sorts after "Fl".
        /// </summary>
        public IForgeTypeId RbsFpSprinklerCoverageParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerCoverageParam-1.0.0");
        }
        /// <summary>
        /// This is the last identifier in this declaration. A new entry that sorts after
        /// "rbsFpSprinklerKFactorParam" would go below it to keep the case-insensitive name order
        /// used throughout.
        /// </summary>
        public IForgeTypeId RbsFpSprinklerKFactorParam {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsFpSprinklerKFactorParam-1.0.0");
        }
    }
}
