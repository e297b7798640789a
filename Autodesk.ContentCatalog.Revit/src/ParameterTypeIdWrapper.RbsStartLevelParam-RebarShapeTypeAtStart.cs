/*
 * Maps named parameter properties to fixed Forge type identifier strings, handing each back as an
 * IForgeTypeId wrapped in a new ForgeTypeIdWrapper. Every getter here is expression-bodied and
 * builds its wrapper on each read, so nothing is cached or shared between calls and no call order
 * matters. Each string has the same form: the "autodesk.revit.parameter:" prefix, then the
 * property name with only its first letter lowercased, then a hyphen and a three-part version.
 * Entries are ordered by name without regard to case, running from RbsStartLevelParam to
 * RebarShapeTypeAtStart.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// The wrapper used to provide implementations for the CDS parameter types
    /// </summary>
    public partial class ParameterTypeIdWrapper: IParameterTypeId
    {
        /// <summary>
        /// The version suffix belongs to the identifier itself, so "rbsStartLevelParam-2.0.0" and
        /// the same name ending in "-1.0.0" are different strings; editing the suffix changes which
        /// identifier this property hands out. Where IParameterTypeId declares a property of this
        /// name and type, this public getter implements it implicitly, so renaming it would break
        /// that match.
        /// </summary>
        public IForgeTypeId RbsStartLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsStartLevelParam-2.0.0");

        /// <summary>
        /// Because `new` runs on every get, two reads of RbsStartOffsetParam return two separate
        /// objects that carry the same string. Reference comparison between them is false, so any
        /// equality between them rests on ForgeTypeIdWrapper, not on object identity.
        /// </summary>
        public IForgeTypeId RbsStartOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsStartOffsetParam-1.0.1");

        /// <summary>
        /// Worked example of the naming rule: RbsSystemAbbreviationParam lowercases only its first
        /// character to give rbsSystemAbbreviationParam, then appends "-1.0.0", giving
        /// "autodesk.revit.parameter:rbsSystemAbbreviationParam-1.0.0".
        /// </summary>
        public IForgeTypeId RbsSystemAbbreviationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemAbbreviationParam-1.0.0");

        /// <summary>
        /// The declared return type is IForgeTypeId, so callers see only the interface and never
        /// the ForgeTypeIdWrapper type that each getter constructs.
        /// </summary>
        public IForgeTypeId RbsSystemBaseElementParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemBaseElementParam-1.0.0");

        public IForgeTypeId RbsSystemClassificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemClassificationParam-1.0.0");

        public IForgeTypeId RbsSystemFlowConversionMethodParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemFlowConversionMethodParam-1.0.0");

        public IForgeTypeId RbsSystemNameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemNameParam-1.0.0");

        public IForgeTypeId RbsSystemNumElementsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemNumElementsParam-1.0.0");

        /// <summary>
        /// Lowercase runs after digits, such as "1linedropsymbol", are kept exactly as written in
        /// both the property name and the string, so the name segment matches the property name
        /// character for character apart from the first letter.
        /// </summary>
        public IForgeTypeId RbsSystemRisedrop1linedropsymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop1linedropsymbolParam-1.0.1");

        public IForgeTypeId RbsSystemRisedrop1linerisesymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop1linerisesymbolParam-1.0.1");

        public IForgeTypeId RbsSystemRisedrop1lineteedownsymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop1lineteedownsymbolParam-1.0.1");

        public IForgeTypeId RbsSystemRisedrop1lineteeupsymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop1lineteeupsymbolParam-1.0.1");

        /// <summary>
        /// The two-line variants follow the same pattern as the one-line ones above, each with its
        /// own fixed 1.0.1 identifier.
        /// </summary>
        public IForgeTypeId RbsSystemRisedrop2linedropsymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop2linedropsymbolParam-1.0.1");

        public IForgeTypeId RbsSystemRisedrop2linerisesymbolParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedrop2linerisesymbolParam-1.0.1");

        /// <summary>
        /// RbsSystemRisedropParam sorts after every RbsSystemRisedrop1… and RbsSystemRisedrop2…
        /// entry, because its next character, 'P', comes after the digits when case is ignored.
        /// </summary>
        public IForgeTypeId RbsSystemRisedropParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsSystemRisedropParam-1.0.1");

        /// <summary>
        /// Each read allocates a new wrapper, so a caller that uses one identifier many times can
        /// keep the returned instance instead of reading the property again.
        /// </summary>
        public IForgeTypeId RbsVelocity => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsVelocity-1.0.1");

        public IForgeTypeId RbsVelocityPressure => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsVelocityPressure-1.0.1");

        /// <summary>
        /// The three voltage entries each map to their own identifier string at version 1.0.0; none
        /// of them is derived from another.
        /// </summary>
        public IForgeTypeId RbsVoltagetypeMaxvoltageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsVoltagetypeMaxvoltageParam-1.0.0");

        public IForgeTypeId RbsVoltagetypeMinvoltageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsVoltagetypeMinvoltageParam-1.0.0");

        public IForgeTypeId RbsVoltagetypeVoltageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsVoltagetypeVoltageParam-1.0.0");

        public IForgeTypeId RbsWireCircuitDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireCircuitDescription-1.0.0");

        public IForgeTypeId RbsWireCircuitLoadName => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireCircuitLoadName-1.0.0");

        public IForgeTypeId RbsWireConduitTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireConduitTypeParam-1.0.0");

        /// <summary>
        /// RbsWireInsulationParam and RbsWireMaterialParam carry version 2.0.0 while the wire
        /// entries around them carry 1.0.0. Versions are set for each parameter and do not follow
        /// position, so a new entry's version has to be taken from its own identifier, not copied
        /// from the line above.
        /// </summary>
        public IForgeTypeId RbsWireInsulationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireInsulationParam-2.0.0");

        public IForgeTypeId RbsWireMaterialParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireMaterialParam-2.0.0");

        public IForgeTypeId RbsWireMaxConductorSizeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireMaxConductorSizeParam-1.0.0");

        public IForgeTypeId RbsWireNeutralIncludedInBalancedLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireNeutralIncludedInBalancedLoadParam-1.0.0");

        public IForgeTypeId RbsWireNeutralModeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireNeutralModeParam-1.0.0");

        public IForgeTypeId RbsWireNeutralMultiplierParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireNeutralMultiplierParam-1.0.0");

        public IForgeTypeId RbsWireNumConductorsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireNumConductorsParam-1.0.0");

        /// <summary>
        /// RbsWireTemperatureRatingParam is the last Rbs entry and uses version 2.0.0.
        /// </summary>
        public IForgeTypeId RbsWireTemperatureRatingParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsWireTemperatureRatingParam-2.0.0");

        /// <summary>
        /// Rbs entries come before Rebar entries because, ignoring case, "rb" sorts before "re".
        /// </summary>
        public IForgeTypeId RebarAlignmentOptions => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarAlignmentOptions-1.0.0");

        public IForgeTypeId RebarBarCrankLengths => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarCrankLengths-1.0.0");

        public IForgeTypeId RebarBarDeformationType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarDeformationType-1.0.0");

        /// <summary>
        /// RebarBarDiameter is one of several diameter properties, alongside
        /// RebarInstanceBarDiameter, RebarInstanceBarModelDiameter and RebarModelBarDiameter. Each
        /// has its own distinct identifier string.
        /// </summary>
        public IForgeTypeId RebarBarDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarDiameter-1.0.0");

        public IForgeTypeId RebarBarHookLengths => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarHookLengths-1.0.0");

        public IForgeTypeId RebarBarMaximumBendRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarMaximumBendRadius-1.0.1");

        public IForgeTypeId RebarBarSpliceLengths => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarSpliceLengths-1.0.0");

        public IForgeTypeId RebarBarStirrupBendDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarStirrupBendDiameter-1.0.0");

        /// <summary>
        /// RebarBarStyle uses version 2.0.0, unlike the neighbouring RebarBar entries, which use
        /// 1.0.0 or 1.0.1.
        /// </summary>
        public IForgeTypeId RebarBarStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarBarStyle-2.0.0");

        public IForgeTypeId RebarConstraintsStatus => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarConstraintsStatus-1.0.0");

        public IForgeTypeId RebarContainerBarType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarContainerBarType-2.0.0");

        /// <summary>
        /// The crank start and end entries form pairs with separate identifiers, and their order
        /// (AtEnd before AtStart) follows the sorting rule rather than any logical sequence.
        /// </summary>
        public IForgeTypeId RebarCrankAtEndType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarCrankAtEndType-1.0.0");

        public IForgeTypeId RebarCrankAtStartType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarCrankAtStartType-1.0.0");

        public IForgeTypeId RebarCrankLengthMultiplier => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarCrankLengthMultiplier-1.0.0");

        public IForgeTypeId RebarCrankLengthOverride => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarCrankLengthOverride-1.0.1");

        public IForgeTypeId RebarCrankOffsetMultiplier => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarCrankOffsetMultiplier-1.0.0");

        public IForgeTypeId RebarCrankRatio => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarCrankRatio-1.0.0");

        public IForgeTypeId RebarDistributionType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarDistributionType-1.0.0");

        public IForgeTypeId RebarElemBarSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemBarSpacing-1.0.0");

        /// <summary>
        /// The two Endtreatment entries both use version 2.0.0. Under the ordering rule, "End"
        /// sorts before "Start" here, just as it does for the other start/end pairs.
        /// </summary>
        public IForgeTypeId RebarElemEndtreatmentEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemEndtreatmentEnd-2.0.0");

        public IForgeTypeId RebarElemEndtreatmentStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemEndtreatmentStart-2.0.0");

        public IForgeTypeId RebarElementRounding => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElementRounding-1.0.0");

        public IForgeTypeId RebarElementVisibility => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElementVisibility-1.0.0");

        /// <summary>
        /// The order ignores case, which is why RebarElementRounding and RebarElementVisibility
        /// come before RebarElemHookEndType: after "Elem", lowercase 'e' is compared as if it were
        /// 'h' would be, and 'e' sorts first. A strict ordinal sort would put uppercase 'H' first.
        /// </summary>
        public IForgeTypeId RebarElemHookEndType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemHookEndType-2.0.0");

        public IForgeTypeId RebarElemHookStartType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemHookStartType-2.0.0");

        public IForgeTypeId RebarElemHookStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemHookStyle-1.0.0");

        public IForgeTypeId RebarElemHostMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemHostMark-1.0.0");

        /// <summary>
        /// RebarElemLayoutRule is the only entry in this file at version 3.0.0.
        /// </summary>
        public IForgeTypeId RebarElemLayoutRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemLayoutRule-3.0.0");

        public IForgeTypeId RebarElemLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemLength-1.0.0");

        public IForgeTypeId RebarElemQuantityOfBars => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemQuantityOfBars-1.0.0");

        public IForgeTypeId RebarElemScheduleMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemScheduleMark-1.0.0");

        public IForgeTypeId RebarElemTerminationEndOrient => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemTerminationEndOrient-1.0.0");

        public IForgeTypeId RebarElemTerminationStartOrient => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemTerminationStartOrient-1.0.0");

        public IForgeTypeId RebarElemTotalLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarElemTotalLength-1.0.0");

        public IForgeTypeId RebarGeometryType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarGeometryType-1.0.0");

        public IForgeTypeId RebarHookAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookAngle-1.0.0");

        /// <summary>
        /// RebarHookLengthOverride uses version 1.0.1, while RebarHookAngle and
        /// RebarHookLineLenFactor next to it use 1.0.0.
        /// </summary>
        public IForgeTypeId RebarHookLengthOverride => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookLengthOverride-1.0.1");

        public IForgeTypeId RebarHookLineLenFactor => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookLineLenFactor-1.0.0");

        public IForgeTypeId RebarHookStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHookStyle-1.0.0");

        public IForgeTypeId RebarHostCategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarHostCategory-1.0.0");

        public IForgeTypeId RebarIncludeFirstBar => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarIncludeFirstBar-1.0.0");

        public IForgeTypeId RebarIncludeLastBar => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarIncludeLastBar-1.0.0");

        public IForgeTypeId RebarInstanceBarDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInstanceBarDiameter-1.0.0");

        public IForgeTypeId RebarInstanceBarModelDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInstanceBarModelDiameter-1.0.0");

        public IForgeTypeId RebarInstanceBendDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInstanceBendDiameter-1.0.0");

        public IForgeTypeId RebarInstanceStirrupTieAttachment => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInstanceStirrupTieAttachment-1.0.0");

        /// <summary>
        /// The RebarInternalMultiplanar entries start with the plain name, which sorts first as a
        /// prefix; the variants after it (ArcConnector, Duplicate, EndConnector, StartConnector)
        /// follow in alphabetical order.
        /// </summary>
        public IForgeTypeId RebarInternalMultiplanar => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInternalMultiplanar-1.0.0");

        public IForgeTypeId RebarInternalMultiplanarArcConnector => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInternalMultiplanarArcConnector-1.0.0");

        public IForgeTypeId RebarInternalMultiplanarDuplicate => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInternalMultiplanarDuplicate-1.0.0");

        public IForgeTypeId RebarInternalMultiplanarEndConnector => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInternalMultiplanarEndConnector-1.0.0");

        public IForgeTypeId RebarInternalMultiplanarStartConnector => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarInternalMultiplanarStartConnector-1.0.0");

        /// <summary>
        /// RebarMaximSuffix comes before RebarMaximumNumber and RebarMaxLength because comparing
        /// "maxims", "maximu" and "maxl" ignoring case puts them in that order. RebarMinimSuffix,
        /// RebarMinimumNumber and RebarMinLength below follow the same pattern.
        /// </summary>
        public IForgeTypeId RebarMaximSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarMaximSuffix-2.0.0");

        public IForgeTypeId RebarMaximumNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarMaximumNumber-1.0.0");

        public IForgeTypeId RebarMaxLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarMaxLength-1.0.1");

        /// <summary>
        /// Both suffix entries use version 2.0.0, while the number and length entries beside them
        /// use 1.0.0 or 1.0.1.
        /// </summary>
        public IForgeTypeId RebarMinimSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarMinimSuffix-2.0.0");

        public IForgeTypeId RebarMinimumNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarMinimumNumber-1.0.0");

        public IForgeTypeId RebarMinLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarMinLength-1.0.1");

        public IForgeTypeId RebarModelBarDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarModelBarDiameter-1.0.0");

        public IForgeTypeId RebarModifiedSet => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarModifiedSet-1.0.0");

        public IForgeTypeId RebarNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarNumber-1.0.1");

        public IForgeTypeId RebarNumberSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarNumberSuffix-1.0.0");

        /// <summary>
        /// The identifier repeats the name segment exactly as the property spells it, so
        /// RebarQuanityByDistrib maps to "rebarQuanityByDistrib-1.0.0".
        /// </summary>
        public IForgeTypeId RebarQuanityByDistrib => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarQuanityByDistrib-1.0.0");

        /// <summary>
        /// RebarShape, at version 2.0.0, comes before every RebarShape… entry because a shorter
        /// prefix sorts first.
        /// </summary>
        public IForgeTypeId RebarShape => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShape-2.0.0");

        public IForgeTypeId RebarShapeAllowedBarTypes => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeAllowedBarTypes-1.0.0");

        /// <summary>
        /// The RebarShapeCrankEnd entries and the RebarShapeCrankStart entries below them match
        /// name for name (AngledLength, Length, Offset, Ratio, StraightLength), and every one of
        /// the ten is at version 1.0.0.
        /// </summary>
        public IForgeTypeId RebarShapeCrankEndAngledLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeCrankEndAngledLength-1.0.0");

        public IForgeTypeId RebarShapeCrankEndLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeCrankEndLength-1.0.0");

        public IForgeTypeId RebarShapeCrankEndOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeCrankEndOffset-1.0.0");

        public IForgeTypeId RebarShapeCrankEndRatio => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeCrankEndRatio-1.0.0");

        public IForgeTypeId RebarShapeCrankEndStraightLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeCrankEndStraightLength-1.0.0");

        public IForgeTypeId RebarShapeCrankStartAngledLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeCrankStartAngledLength-1.0.0");

        public IForgeTypeId RebarShapeCrankStartLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeCrankStartLength-1.0.0");

        public IForgeTypeId RebarShapeCrankStartOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeCrankStartOffset-1.0.0");

        public IForgeTypeId RebarShapeCrankStartRatio => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeCrankStartRatio-1.0.0");

        public IForgeTypeId RebarShapeCrankStartStraightLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeCrankStartStraightLength-1.0.0");

        public IForgeTypeId RebarShapeEndHookLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeEndHookLength-1.0.0");

        public IForgeTypeId RebarShapeEndHookOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeEndHookOffset-1.0.0");

        public IForgeTypeId RebarShapeHookStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeHookStyle-1.0.0");

        /// <summary>
        /// RebarShapeImage uses version 2.0.0, while RebarShapeHookStyle and RebarShapeName beside
        /// it use 1.0.0.
        /// </summary>
        public IForgeTypeId RebarShapeImage => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeImage-2.0.0");

        public IForgeTypeId RebarShapeName => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeName-1.0.0");

        public IForgeTypeId RebarShapeOutOfPlaneBendDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeOutOfPlaneBendDiameter-1.0.0");

        public IForgeTypeId RebarShapeParamEndHookTanLen => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeParamEndHookTanLen-1.0.0");

        public IForgeTypeId RebarShapeParamStartHookTanLen => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeParamStartHookTanLen-1.0.0");

        /// <summary>
        /// The spiral entries are four separate identifiers (BaseFinishingTurns, Height, Pitch,
        /// TopFinishingTurns), all at version 1.0.0.
        /// </summary>
        public IForgeTypeId RebarShapeSpiralBaseFinishingTurns => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeSpiralBaseFinishingTurns-1.0.0");

        public IForgeTypeId RebarShapeSpiralHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeSpiralHeight-1.0.0");

        public IForgeTypeId RebarShapeSpiralPitch => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeSpiralPitch-1.0.0");

        public IForgeTypeId RebarShapeSpiralTopFinishingTurns => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeSpiralTopFinishingTurns-1.0.0");

        /// <summary>
        /// RebarShapeStartHookLength uses version 1.0.1, while RebarShapeEndHookLength uses 1.0.0,
        /// so the versions of matching start and end properties can differ and have to be checked
        /// one by one.
        /// </summary>
        public IForgeTypeId RebarShapeStartHookLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeStartHookLength-1.0.1");

        public IForgeTypeId RebarShapeStartHookOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeStartHookOffset-1.0.0");

        public IForgeTypeId RebarShapeStirrupTieAttachment => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeStirrupTieAttachment-1.0.0");

        public IForgeTypeId RebarShapeTerminationRotationAtEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeTerminationRotationAtEnd-1.0.0");

        /// <summary>
        /// RebarShapeTerminationRotationAtStart comes after RebarShapeTerminationRotationAtEnd
        /// because "End" sorts before "Start".
        /// </summary>
        public IForgeTypeId RebarShapeTerminationRotationAtStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeTerminationRotationAtStart-1.0.0");

        public IForgeTypeId RebarShapeTypeAtEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeTypeAtEnd-1.0.0");

        /// <summary>
        /// RebarShapeTypeAtStart is the last entry in this file. It follows RebarShapeTypeAtEnd for
        /// the same reason, and any new name that sorts later goes after it.
        /// </summary>
        public IForgeTypeId RebarShapeTypeAtStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:rebarShapeTypeAtStart-1.0.0");
    }
}
