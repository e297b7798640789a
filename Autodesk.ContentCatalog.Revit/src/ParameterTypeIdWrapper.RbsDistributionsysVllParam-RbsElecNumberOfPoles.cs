/*
 * Maps strongly named read-only properties to Revit parameter identifier strings of the form
 * "autodesk.revit.parameter:", then a camel-cased parameter name, a dash and a dotted three-part
 * suffix. Each getter wraps its fixed literal in a new ForgeTypeIdWrapper and returns it as
 * IForgeTypeId. The class is partial and implements IParameterTypeId, and this part holds the
 * property names from RbsDistributionsysVllParam to RbsElecNumberOfPoles, the span the file name
 * gives. No state is kept or shared between members, so callers may read any property in any
 * order.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The property name is the middle segment of the identifier with its first letter raised
        /// to upper case: rbsDistributionsysVllParam becomes RbsDistributionsysVllParam. The
        /// suffix, here 2.0.0, appears only inside the string. Because the getter runs new on every
        /// read, two reads of this property yield two distinct objects, so comparing them by
        /// reference gives false.
        /// </summary>
        public IForgeTypeId RbsDistributionsysVllParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDistributionsysVllParam-2.0.0"); }
        /// <summary>
        /// The suffix of each identifier is typed by hand and not derived from anything in this
        /// class. This one ends in 1.0.2 while the entry above ends in 2.0.0, so a copied or edited
        /// entry must carry its exact suffix, or the string it produces changes.
        /// </summary>
        public IForgeTypeId RbsDuctBottomElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctBottomElevation-1.0.2"); }
        public IForgeTypeId RbsDuctCalculatedSize { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctCalculatedSize-1.0.0"); }
        /// <summary>
        /// Names ending in Param get no special handling, since every getter uses the same one-line
        /// pattern and only the literal decides the result. This entry is one of those whose suffix
        /// is 4.0.0, as are the flow configuration, flow direction and system calculation entries
        /// below.
        /// </summary>
        public IForgeTypeId RbsDuctConnectorSystemClassificationParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctConnectorSystemClassificationParam-4.0.0"); }
        public IForgeTypeId RbsDuctFittingLossMethodParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFittingLossMethodParam-4.0.0"); }
        public IForgeTypeId RbsDuctFittingLossMethodServerParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFittingLossMethodServerParam-1.0.1"); }
        public IForgeTypeId RbsDuctFittingLossMethodSettings { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFittingLossMethodSettings-1.0.0"); }
        public IForgeTypeId RbsDuctFittingLossTableParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFittingLossTableParam-1.0.0"); }
        public IForgeTypeId RbsDuctFlowConfigurationParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFlowConfigurationParam-4.0.0"); }
        public IForgeTypeId RbsDuctFlowDirectionParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFlowDirectionParam-4.0.0"); }
        /// <summary>
        /// Members are ordered alphabetically with case ignored. RbsDuctFlowDirectionParam precedes
        /// RbsDuctFlowParam because, after the shared RbsDuctFlow, D sorts before P. Putting new
        /// names by the same rule keeps this part's first and last names matching the range in its
        /// file name.
        /// </summary>
        public IForgeTypeId RbsDuctFlowParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctFlowParam-1.0.1"); }
        public IForgeTypeId RbsDuctPipeSystemAbbreviationParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctPipeSystemAbbreviationParam-1.0.1"); }
        public IForgeTypeId RbsDuctPressureDrop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctPressureDrop-1.0.1"); }
        public IForgeTypeId RbsDuctRoutingPreferenceParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctRoutingPreferenceParam-1.0.0"); }
        public IForgeTypeId RbsDuctSizeFormattedParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctSizeFormattedParam-1.0.0"); }
        public IForgeTypeId RbsDuctSlope { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctSlope-1.0.0"); }
        public IForgeTypeId RbsDuctStaticPressure { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctStaticPressure-1.0.1"); }
        public IForgeTypeId RbsDuctSystemCalculationParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctSystemCalculationParam-4.0.0"); }
        public IForgeTypeId RbsDuctSystemTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctSystemTypeParam-2.0.0"); }
        public IForgeTypeId RbsDuctTopElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctTopElevation-1.0.2"); }
        public IForgeTypeId RbsDuctTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDuctTypeParam-2.0.0"); }
        /// <summary>
        /// The names switch here from the duct group to the electrical group, but the string scheme
        /// stays the same. The text autodesk.revit.parameter: is repeated literally in every
        /// getter, so nothing at compile time checks it, and a typo in one literal affects only
        /// that one property.
        /// </summary>
        public IForgeTypeId RbsElecAmbientTemperature { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAmbientTemperature-1.0.0"); }
        public IForgeTypeId RbsElecAnalyticalArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalArea-1.0.0"); }
        public IForgeTypeId RbsElecAnalyticalConnectedPhase { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalConnectedPhase-1.0.0"); }
        public IForgeTypeId RbsElecAnalyticalDownstreamConnectedPhases { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalDownstreamConnectedPhases-1.0.0"); }
        /// <summary>
        /// Each accessor is expression-bodied with no backing field, so there is no caching or lazy
        /// setup. The cost is one small allocation per read, and a caller that needs a stable
        /// instance has to keep the returned object itself.
        /// </summary>
        public IForgeTypeId RbsElecAnalyticalFeederLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalFeederLength-1.0.1"); }
        public IForgeTypeId RbsElecAnalyticalHighLegPhase { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalHighLegPhase-1.0.0"); }
        public IForgeTypeId RbsElecAnalyticalLevelId { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLevelId-2.0.0"); }
        public IForgeTypeId RbsElecAnalyticalLoadDensity { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadDensity-1.0.1"); }
        public IForgeTypeId RbsElecAnalyticalLoadNameParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadNameParam-1.0.1"); }
        /// <summary>
        /// This suffix, 1.1.0, differs from its neighbours only in the middle part, as does the
        /// next entry. No pattern such as a shared default suffix can be assumed when adding or
        /// checking entries.
        /// </summary>
        public IForgeTypeId RbsElecAnalyticalLoadSetOnDuty { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadSetOnDuty-1.1.0"); }
        public IForgeTypeId RbsElecAnalyticalLoadSetOnStandby { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadSetOnStandby-1.1.0"); }
        public IForgeTypeId RbsElecAnalyticalLoadSetOnTotal { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadSetOnTotal-1.0.0"); }
        public IForgeTypeId RbsElecAnalyticalLoadsInSet { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadsInSet-1.0.0"); }
        public IForgeTypeId RbsElecAnalyticalLoadTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalLoadTypeParam-2.0.0"); }
        public IForgeTypeId RbsElecAnalyticalNumphases { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalNumphases-1.0.0"); }
        public IForgeTypeId RbsElecAnalyticalSecondaryHighLegPhase { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalSecondaryHighLegPhase-1.0.0"); }
        public IForgeTypeId RbsElecAnalyticalTotalCoincidentLoad { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecAnalyticalTotalCoincidentLoad-1.0.0"); }
        public IForgeTypeId RbsElecApparentCurrentParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentCurrentParam-1.0.0"); }
        /// <summary>
        /// Phase letters are written in lower case directly after Phase, and both the property name
        /// and the string keep that spelling as it stands. The literal must keep its exact casing,
        /// because a string spelled with PhaseA is different text.
        /// </summary>
        public IForgeTypeId RbsElecApparentCurrentPhaseaParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentCurrentPhaseaParam-1.0.0"); }
        public IForgeTypeId RbsElecApparentCurrentPhasebParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentCurrentPhasebParam-1.0.0"); }
        public IForgeTypeId RbsElecApparentCurrentPhasecParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentCurrentPhasecParam-1.0.0"); }
        public IForgeTypeId RbsElecApparentLoad { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoad-2.0.0"); }
        /// <summary>
        /// The numbered entries (Phase1 to Phase3) and the lettered entries (Phasea to Phasec) are
        /// separate identifiers with separate literals. No getter here returns another's string, so
        /// neither family is an alias of the other in this code. Digits sort before letters, which
        /// is why the numbered entries come first.
        /// </summary>
        public IForgeTypeId RbsElecApparentLoadPhase1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhase1-2.0.0"); }
        public IForgeTypeId RbsElecApparentLoadPhase2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhase2-2.0.0"); }
        public IForgeTypeId RbsElecApparentLoadPhase3 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhase3-2.0.0"); }
        public IForgeTypeId RbsElecApparentLoadPhasea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhasea-2.0.0"); }
        public IForgeTypeId RbsElecApparentLoadPhaseb { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhaseb-2.0.0"); }
        public IForgeTypeId RbsElecApparentLoadPhasec { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentLoadPhasec-2.0.0"); }
        public IForgeTypeId RbsElecApparentPowerDensity { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecApparentPowerDensity-1.0.1"); }
        public IForgeTypeId RbsElecBalancedLoad { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecBalancedLoad-1.0.0"); }
        public IForgeTypeId RbsElecCalcCoefficientUtilization { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCalcCoefficientUtilization-1.0.0"); }
        public IForgeTypeId RbsElecCircuitCableSizeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitCableSizeParam-1.0.1"); }
        public IForgeTypeId RbsElecCircuitCableTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitCableTypeParam-1.0.1"); }
        /// <summary>
        /// Among the circuit entries, suffixes vary: this one and the path-mode and circuit-type
        /// entries carry 4.0.0, the wire type entry 2.0.0, and several others 1.0.1. The suffix is
        /// part of the literal, so two strings that differ only in it are different text.
        /// </summary>
        public IForgeTypeId RbsElecCircuitConnectionTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitConnectionTypeParam-4.0.0"); }
        public IForgeTypeId RbsElecCircuitCoreTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitCoreTypeParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitFrameParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitFrameParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitGroundConductorSizeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitGroundConductorSizeParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitHotConductorSizeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitHotConductorSizeParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitLengthParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitLengthParam-1.0.1"); }
        public IForgeTypeId RbsElecCircuitName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitName-1.0.0"); }
        public IForgeTypeId RbsElecCircuitNaming { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNaming-2.0.0"); }
        public IForgeTypeId RbsElecCircuitNamingIndex { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNamingIndex-1.0.0"); }
        public IForgeTypeId RbsElecCircuitNeutralConductorSizeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNeutralConductorSizeParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitNotesParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNotesParam-1.0.0"); }
        /// <summary>
        /// These three names show the ordering rule. Number is a prefix of the other two and so
        /// comes first. NumberingType precedes NumberOfElementsParam because i sorts before o when
        /// case is ignored, whereas in plain ordinal order upper-case O would come first.
        /// </summary>
        public IForgeTypeId RbsElecCircuitNumber { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNumber-1.0.1"); }
        public IForgeTypeId RbsElecCircuitNumberingType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNumberingType-1.0.0"); }
        public IForgeTypeId RbsElecCircuitNumberOfElementsParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitNumberOfElementsParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitOtherConductorSizeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitOtherConductorSizeParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitPanelParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitPanelParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitPathModeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitPathModeParam-4.0.0"); }
        public IForgeTypeId RbsElecCircuitPathOffsetParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitPathOffsetParam-1.0.1"); }
        public IForgeTypeId RbsElecCircuitPrefix { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitPrefix-1.0.0"); }
        public IForgeTypeId RbsElecCircuitPrefixSeparator { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitPrefixSeparator-1.0.0"); }
        public IForgeTypeId RbsElecCircuitRatingParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitRatingParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitSlotIndex { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitSlotIndex-1.0.0"); }
        public IForgeTypeId RbsElecCircuitStartSlot { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitStartSlot-1.0.0"); }
        public IForgeTypeId RbsElecCircuitState { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitState-1.0.0"); }
        public IForgeTypeId RbsElecCircuitType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitType-4.0.0"); }
        /// <summary>
        /// The WireNum entries (Grounds, Hots, Neutrals, Others, Runs) follow one naming shape with
        /// identical 1.0.0 suffixes. Each is still its own literal, so editing the shape in one
        /// entry does not carry over to the rest.
        /// </summary>
        public IForgeTypeId RbsElecCircuitWireNumGroundsParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireNumGroundsParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitWireNumHotsParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireNumHotsParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitWireNumNeutralsParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireNumNeutralsParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitWireNumOthersParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireNumOthersParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitWireNumRunsParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireNumRunsParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitWireSizeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireSizeParam-1.0.0"); }
        public IForgeTypeId RbsElecCircuitWireTypeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecCircuitWireTypeParam-2.0.0"); }
        public IForgeTypeId RbsElecDemandCurrentPhasea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandCurrentPhasea-1.0.0"); }
        public IForgeTypeId RbsElecDemandCurrentPhaseb { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandCurrentPhaseb-1.0.0"); }
        public IForgeTypeId RbsElecDemandCurrentPhasec { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandCurrentPhasec-1.0.0"); }
        /// <summary>
        /// The order here also depends on ignoring case. DemandfactorLoadclassificationParam comes
        /// before DemandfactorLoadParam because lower-case c is compared as C, ahead of P. The
        /// DemandLoad entries further down follow the Demandfactor ones because L sorts after f.
        /// </summary>
        public IForgeTypeId RbsElecDemandfactorDemandloadParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandfactorDemandloadParam-2.0.0"); }
        public IForgeTypeId RbsElecDemandfactorLoadclassificationParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandfactorLoadclassificationParam-1.0.0"); }
        public IForgeTypeId RbsElecDemandfactorLoadParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandfactorLoadParam-2.0.0"); }
        public IForgeTypeId RbsElecDemandLoadPhasea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandLoadPhasea-1.0.0"); }
        public IForgeTypeId RbsElecDemandLoadPhaseb { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandLoadPhaseb-1.0.0"); }
        public IForgeTypeId RbsElecDemandLoadPhasec { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDemandLoadPhasec-1.0.0"); }
        /// <summary>
        /// The DistributionNode group has SupplyFrom, SupplyFrom1 and SupplyFrom2 as three distinct
        /// strings. SupplyFrom sorts first as the shared prefix, and the digit-suffixed names
        /// follow. SupplyTo comes last because T sorts after F at the first differing letter.
        /// </summary>
        public IForgeTypeId RbsElecDistributionNodeLoadSet { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDistributionNodeLoadSet-2.0.0"); }
        public IForgeTypeId RbsElecDistributionNodeSupplyFrom { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDistributionNodeSupplyFrom-2.0.0"); }
        public IForgeTypeId RbsElecDistributionNodeSupplyFrom1 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDistributionNodeSupplyFrom1-2.0.0"); }
        public IForgeTypeId RbsElecDistributionNodeSupplyFrom2 { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDistributionNodeSupplyFrom2-2.0.0"); }
        public IForgeTypeId RbsElecDistributionNodeSupplyTo { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecDistributionNodeSupplyTo-2.0.0"); }
        public IForgeTypeId RbsElecEditCircuitNamingSettingsParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecEditCircuitNamingSettingsParam-1.0.0"); }
        public IForgeTypeId RbsElecEnclosure { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecEnclosure-1.0.0"); }
        /// <summary>
        /// This is the only identifier in the file with the suffix 3.0.0. It sorts ahead of the
        /// Loadsummary group because, after the shared RbsElecLoad, C precedes s when case is
        /// ignored.
        /// </summary>
        public IForgeTypeId RbsElecLoadClassification { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadClassification-3.0.0"); }
        public IForgeTypeId RbsElecLoadsummaryConnectedCurrentParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryConnectedCurrentParam-1.0.0"); }
        public IForgeTypeId RbsElecLoadsummaryConnectedLoadParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryConnectedLoadParam-2.0.0"); }
        public IForgeTypeId RbsElecLoadsummaryDemandCurrentParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryDemandCurrentParam-1.0.0"); }
        public IForgeTypeId RbsElecLoadsummaryDemandFactorParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryDemandFactorParam-1.0.0"); }
        /// <summary>
        /// DemandFactorParam precedes DemandFactorRuleParam because P sorts before R. In this
        /// group, only the connected-load and demand-load entries carry 2.0.0, and the other five
        /// carry 1.0.0.
        /// </summary>
        public IForgeTypeId RbsElecLoadsummaryDemandFactorRuleParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryDemandFactorRuleParam-1.0.0"); }
        public IForgeTypeId RbsElecLoadsummaryDemandLoadParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryDemandLoadParam-2.0.0"); }
        public IForgeTypeId RbsElecLoadsummaryLoadclassificationParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecLoadsummaryLoadclassificationParam-1.0.0"); }
        public IForgeTypeId RbsElecMains { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecMains-1.0.0"); }
        public IForgeTypeId RbsElecMaxCircuitsDataPanel { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecMaxCircuitsDataPanel-1.0.0"); }
        public IForgeTypeId RbsElecMaxPoleBreakers { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecMaxPoleBreakers-2.0.0"); }
        public IForgeTypeId RbsElecModifications { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecModifications-1.0.0"); }
        public IForgeTypeId RbsElecMounting { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecMounting-1.0.0"); }
        public IForgeTypeId RbsElecNumberOfCircuits { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecNumberOfCircuits-2.0.0"); }
        /// <summary>
        /// RbsElecNumberOfPoles is the last member and the end of the range the file name gives,
        /// which starts at RbsDistributionsysVllParam. Any name that sorts after NumberOfPoles with
        /// case ignored falls outside that range.
        /// </summary>
        public IForgeTypeId RbsElecNumberOfPoles { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsElecNumberOfPoles-1.0.0"); }
    }
}
