/*
 * Maps named Revit parameters to typed identifier objects: each read-only property builds a new
 * ForgeTypeIdWrapper from a fixed identifier string and hands it back as IForgeTypeId, which is
 * how this part of ParameterTypeIdWrapper meets IParameterTypeId. Every string has the same three
 * parts: the prefix "autodesk.revit.parameter:", the property's own name with its first letter
 * lowercased, and a hyphen followed by a three-part version number. The properties share no state
 * and have no required call order, so any of them can be read at any time and in any sequence.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The pattern behind every property, traced here: "MullionOffset" with its first letter
        /// lowercased gives "mullionOffset", the prefix goes in front and "-1.0.1" goes after.
        /// Since the body is an expression with new, each read builds a fresh wrapper, so two reads
        /// give two separate objects, and any comparison of them rests on ForgeTypeIdWrapper's own
        /// equality.
        /// </summary>
        public IForgeTypeId MullionOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionOffset-1.0.1");
        /// <summary>
        /// The version suffix differs from one property to the next (1.0.1 above, 2.0.0 here), so
        /// it cannot be derived from the name and has to be copied exactly, digit for digit, when
        /// an entry is added or edited.
        /// </summary>
        public IForgeTypeId MullionPosition => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionPosition-2.0.0");
        public IForgeTypeId MullionProfile => new ForgeTypeIdWrapper("autodesk.revit.parameter:mullionProfile-2.0.0");
        /// <summary>
        /// The properties follow case-insensitive alphabetical order of their names:
        /// "MultipleAlignment" comes before "MultiReference" because 'p' precedes 'r' once case is
        /// ignored.
        /// </summary>
        public IForgeTypeId MultipleAlignmentUiToggle => new ForgeTypeIdWrapper("autodesk.revit.parameter:multipleAlignmentUiToggle-1.0.0");
        /// <summary>
        /// The five MultiReferenceAnnotation entries differ in version: DimensionStyle,
        /// ReferenceCategory and TagType end in 2.0.0, while GroupTagHeads and ShowDimensionText
        /// end in 1.0.0.
        /// </summary>
        public IForgeTypeId MultiReferenceAnnotationDimensionStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:multiReferenceAnnotationDimensionStyle-2.0.0");
        public IForgeTypeId MultiReferenceAnnotationGroupTagHeads => new ForgeTypeIdWrapper("autodesk.revit.parameter:multiReferenceAnnotationGroupTagHeads-1.0.0");
        public IForgeTypeId MultiReferenceAnnotationReferenceCategory => new ForgeTypeIdWrapper("autodesk.revit.parameter:multiReferenceAnnotationReferenceCategory-2.0.0");
        public IForgeTypeId MultiReferenceAnnotationShowDimensionText => new ForgeTypeIdWrapper("autodesk.revit.parameter:multiReferenceAnnotationShowDimensionText-1.0.0");
        public IForgeTypeId MultiReferenceAnnotationTagType => new ForgeTypeIdWrapper("autodesk.revit.parameter:multiReferenceAnnotationTagType-2.0.0");
        /// <summary>
        /// "Multistory" sorts after "MultiReference" because 's' follows 'r', and the lowercase 's'
        /// keeps the same letter case in the string as in the property name.
        /// </summary>
        public IForgeTypeId MultistoryStairsActualTreadDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:multistoryStairsActualTreadDepth-1.0.1");
        public IForgeTypeId MultistoryStairsRefLevel => new ForgeTypeIdWrapper("autodesk.revit.parameter:multistoryStairsRefLevel-2.0.0");
        /// <summary>
        /// The names hold no hyphen, so the last hyphen in each string always marks where the name
        /// ends and the version begins; a name containing a hyphen would break that split.
        /// </summary>
        public IForgeTypeId NodeConnectionStatus => new ForgeTypeIdWrapper("autodesk.revit.parameter:nodeConnectionStatus-1.0.0");
        public IForgeTypeId NumberPartitionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberPartitionParam-1.0.0");
        /// <summary>
        /// All eight NumberSystem entries share the 1.0.0 suffix, and the only difference between
        /// their strings is the text after "numberSystem".
        /// </summary>
        public IForgeTypeId NumberSystemDisplayRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemDisplayRule-1.0.0");
        public IForgeTypeId NumberSystemJustify => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemJustify-1.0.0");
        public IForgeTypeId NumberSystemJustifyOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemJustifyOffset-1.0.0");
        public IForgeTypeId NumberSystemOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemOrientation-1.0.0");
        public IForgeTypeId NumberSystemReference => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemReference-1.0.0");
        public IForgeTypeId NumberSystemReferenceOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemReferenceOffset-1.0.0");
        public IForgeTypeId NumberSystemTagType => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemTagType-1.0.0");
        public IForgeTypeId NumberSystemTextSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:numberSystemTextSize-1.0.0");
        /// <summary>
        /// This one carries major version 3, so a lookup that trims or ignores the suffix would
        /// meet a different string than one that keeps all of it.
        /// </summary>
        public IForgeTypeId ObjectStyleMaterialIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:objectStyleMaterialIdParam-3.0.0");
        /// <summary>
        /// The name starts "Offsetfaces" with a lowercase 'f', and the string repeats that as
        /// "offsetfaces": only the first letter is lowercased, and the case of the rest is never
        /// normalised.
        /// </summary>
        public IForgeTypeId OffsetfacesShowShapeHandles => new ForgeTypeIdWrapper("autodesk.revit.parameter:offsetfacesShowShapeHandles-1.0.0");
        /// <summary>
        /// "OffsetFromReferenceBase" comes after "OffsetfacesShowShapeHandles" because, ignoring
        /// case, "offsetfa" comes before "offsetfr".
        /// </summary>
        public IForgeTypeId OffsetFromReferenceBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:offsetFromReferenceBase-1.0.1");
        public IForgeTypeId OptionName => new ForgeTypeIdWrapper("autodesk.revit.parameter:optionName-1.0.0");
        /// <summary>
        /// Of the three Option entries, only OptionSetId carries 2.0.0; OptionName and
        /// OptionSetName stay at 1.0.0.
        /// </summary>
        public IForgeTypeId OptionSetId => new ForgeTypeIdWrapper("autodesk.revit.parameter:optionSetId-2.0.0");
        public IForgeTypeId OptionSetName => new ForgeTypeIdWrapper("autodesk.revit.parameter:optionSetName-1.0.0");
        public IForgeTypeId OrdinateDimSetting => new ForgeTypeIdWrapper("autodesk.revit.parameter:ordinateDimSetting-1.0.0");
        public IForgeTypeId OrientByView => new ForgeTypeIdWrapper("autodesk.revit.parameter:orientByView-1.0.0");
        public IForgeTypeId OriginatingElementName => new ForgeTypeIdWrapper("autodesk.revit.parameter:originatingElementName-1.0.1");
        public IForgeTypeId OvalFramingHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:ovalFramingHeight-1.0.1");
        public IForgeTypeId OvalFramingWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:ovalFramingWidth-1.0.1");
        /// <summary>
        /// The Padding, Panel and PartMaker names sort by their third letter, 'd' before 'n' before
        /// 'r', which sets this run's order.
        /// </summary>
        public IForgeTypeId PaddingLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:paddingLength-1.0.1");
        public IForgeTypeId PanelId => new ForgeTypeIdWrapper("autodesk.revit.parameter:panelId-1.0.0");
        public IForgeTypeId PanelScheduleName => new ForgeTypeIdWrapper("autodesk.revit.parameter:panelScheduleName-1.0.0");
        public IForgeTypeId PartMakerDivisionProfileOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:partMakerDivisionProfileOffset-1.0.1");
        /// <summary>
        /// "PartmakerParamDivisionGap" has a lowercase 'm' but still sits between the PartMaker
        /// entries, because the sort ignores case; the string keeps the 'm' lowercase.
        /// </summary>
        public IForgeTypeId PartmakerParamDivisionGap => new ForgeTypeIdWrapper("autodesk.revit.parameter:partmakerParamDivisionGap-1.0.1");
        public IForgeTypeId PartMakerSplitterProfile => new ForgeTypeIdWrapper("autodesk.revit.parameter:partMakerSplitterProfile-2.0.0");
        public IForgeTypeId PartMakerSplitterProfileEdgeMatch => new ForgeTypeIdWrapper("autodesk.revit.parameter:partMakerSplitterProfileEdgeMatch-1.0.0");
        public IForgeTypeId PartMakerSplitterProfileFlipAcross => new ForgeTypeIdWrapper("autodesk.revit.parameter:partMakerSplitterProfileFlipAcross-1.0.0");
        public IForgeTypeId PartMakerSplitterProfileFlipAlong => new ForgeTypeIdWrapper("autodesk.revit.parameter:partMakerSplitterProfileFlipAlong-1.0.0");
        /// <summary>
        /// The PathOfTravel entries all end in 1.0.0; "Path" sorts after "Part" because 't' follows
        /// 'r'.
        /// </summary>
        public IForgeTypeId PathOfTravelFromRoom => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelFromRoom-1.0.0");
        public IForgeTypeId PathOfTravelLevelName => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelLevelName-1.0.0");
        public IForgeTypeId PathOfTravelSpeed => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelSpeed-1.0.0");
        public IForgeTypeId PathOfTravelTime => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelTime-1.0.0");
        public IForgeTypeId PathOfTravelToRoom => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelToRoom-1.0.0");
        public IForgeTypeId PathOfTravelViewName => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathOfTravelViewName-1.0.0");
        /// <summary>
        /// The PathRein run opens with "Addl", "Alternating" and "AltOffset", which sort by
        /// comparing "addl", "alte" and "alto" letter by letter.
        /// </summary>
        public IForgeTypeId PathReinAddlOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinAddlOffset-1.0.0");
        public IForgeTypeId PathReinAlternating => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinAlternating-1.0.0");
        public IForgeTypeId PathReinAltOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinAltOffset-1.0.0");
        /// <summary>
        /// Names ending in 1Slab, 1Wall, 2Slab and 2Wall form pairs: the digit is compared before
        /// the word, so both 1 entries come before both 2 entries.
        /// </summary>
        public IForgeTypeId PathReinEndHookOrient1Slab => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookOrient1Slab-1.0.0");
        public IForgeTypeId PathReinEndHookOrient1Wall => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookOrient1Wall-1.0.0");
        public IForgeTypeId PathReinEndHookOrient2Slab => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookOrient2Slab-1.0.0");
        public IForgeTypeId PathReinEndHookOrient2Wall => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookOrient2Wall-1.0.0");
        /// <summary>
        /// The numbered hook types ending in "Typen1" and "Typen2" use 2.0.0, while the end hook
        /// orientation entries just above use 1.0.0.
        /// </summary>
        public IForgeTypeId PathReinEndHookTypen1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookTypen1-2.0.0");
        public IForgeTypeId PathReinEndHookTypen2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndHookTypen2-2.0.0");
        public IForgeTypeId PathReinEndSpanhookAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndSpanhookAlt-1.0.0");
        public IForgeTypeId PathReinEndSpanhookPrim => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinEndSpanhookPrim-1.0.0");
        public IForgeTypeId PathReinFaceSlab => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinFaceSlab-1.0.0");
        public IForgeTypeId PathReinFaceWall => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinFaceWall-1.0.0");
        /// <summary>
        /// This run has no "End" in its names and matches the EndHook entries above, with the same
        /// digit and Slab/Wall suffixes, and each is a distinct property with its own string.
        /// </summary>
        public IForgeTypeId PathReinHookOrient1Slab => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookOrient1Slab-1.0.0");
        public IForgeTypeId PathReinHookOrient1Wall => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookOrient1Wall-1.0.0");
        public IForgeTypeId PathReinHookOrient2Slab => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookOrient2Slab-1.0.0");
        public IForgeTypeId PathReinHookOrient2Wall => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookOrient2Wall-1.0.0");
        public IForgeTypeId PathReinHookTypen1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookTypen1-2.0.0");
        public IForgeTypeId PathReinHookTypen2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinHookTypen2-2.0.0");
        /// <summary>
        /// The Lengthn, Shapen and Typen pairs are told apart only by their last digit; the length
        /// pair uses 1.0.0 and the shape and type pairs use 2.0.0.
        /// </summary>
        public IForgeTypeId PathReinLengthn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinLengthn1-1.0.0");
        public IForgeTypeId PathReinLengthn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinLengthn2-1.0.0");
        public IForgeTypeId PathReinNumberOfBars => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinNumberOfBars-1.0.0");
        public IForgeTypeId PathReinShapen1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinShapen1-2.0.0");
        public IForgeTypeId PathReinShapen2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinShapen2-2.0.0");
        public IForgeTypeId PathReinSpacing => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpacing-1.0.0");
        public IForgeTypeId PathReinSpanhookAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanhookAlt-1.0.0");
        public IForgeTypeId PathReinSpanhookPrim => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanhookPrim-1.0.0");
        /// <summary>
        /// The Spanlength entries sort by the word after "Spanlength": AltOffset, BarlengthAlt,
        /// BarlengthPrim, BottomAlt, BottomPrim, TopAlt.
        /// </summary>
        public IForgeTypeId PathReinSpanlengthAltOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthAltOffset-1.0.0");
        public IForgeTypeId PathReinSpanlengthBarlengthAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthBarlengthAlt-1.0.0");
        public IForgeTypeId PathReinSpanlengthBarlengthPrim => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthBarlengthPrim-1.0.0");
        public IForgeTypeId PathReinSpanlengthBottomAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthBottomAlt-1.0.0");
        public IForgeTypeId PathReinSpanlengthBottomPrim => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthBottomPrim-1.0.0");
        public IForgeTypeId PathReinSpanlengthTopAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSpanlengthTopAlt-1.0.0");
        /// <summary>
        /// "Summary" comes after every Spanlength entry because, ignoring case, "su" sorts after
        /// "sp".
        /// </summary>
        public IForgeTypeId PathReinSummary => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinSummary-1.0.0");
        public IForgeTypeId PathReinTypen1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinTypen1-2.0.0");
        public IForgeTypeId PathReinTypen2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:pathReinTypen2-2.0.0");
        /// <summary>
        /// "Pattern" sorts after all the "PathRein" entries because the fourth letter 't' follows
        /// 'h'; Indent1 and Indent2 sort by their digit.
        /// </summary>
        public IForgeTypeId PatternIndent1ForDivisionRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:patternIndent1ForDivisionRule-1.0.0");
        public IForgeTypeId PatternIndent2ForDivisionRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:patternIndent2ForDivisionRule-1.0.0");
        public IForgeTypeId PatternMirrorForDivisionRule => new ForgeTypeIdWrapper("autodesk.revit.parameter:patternMirrorForDivisionRule-1.0.0");
        /// <summary>
        /// The four Peak entries end in 1.0.0 and sit between "Pattern" and "Phase" because 'e'
        /// falls between 'a' and 'h'.
        /// </summary>
        public IForgeTypeId PeakAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:peakAirflowParam-1.0.0");
        public IForgeTypeId PeakCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:peakCoolingLoadParam-1.0.0");
        public IForgeTypeId PeakHeatingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:peakHeatingLoadParam-1.0.0");
        public IForgeTypeId PeakLatentCoolingLoad => new ForgeTypeIdWrapper("autodesk.revit.parameter:peakLatentCoolingLoad-1.0.0");
        /// <summary>
        /// PhaseCreated and PhaseDemolished carry 2.0.0, while PhaseName and PhaseSequenceNumber
        /// below stay at 1.0.0.
        /// </summary>
        public IForgeTypeId PhaseCreated => new ForgeTypeIdWrapper("autodesk.revit.parameter:phaseCreated-2.0.0");
        public IForgeTypeId PhaseDemolished => new ForgeTypeIdWrapper("autodesk.revit.parameter:phaseDemolished-2.0.0");
        public IForgeTypeId PhaseName => new ForgeTypeIdWrapper("autodesk.revit.parameter:phaseName-1.0.0");
        public IForgeTypeId PhaseSequenceNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:phaseSequenceNumber-1.0.0");
        /// <summary>
        /// The PhyMaterialParam entries run to the end, and their strings begin "phyMaterialParam"
        /// with only the 'p' lowercased.
        /// </summary>
        public IForgeTypeId PhyMaterialParamAverageModulus => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamAverageModulus-1.0.0");
        /// <summary>
        /// This is the one entry at major version 4, the highest in this list, so its suffix is
        /// easy to get wrong when copied from a neighbour.
        /// </summary>
        public IForgeTypeId PhyMaterialParamBehavior => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamBehavior-4.0.0");
        public IForgeTypeId PhyMaterialParamBending => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamBending-1.0.0");
        public IForgeTypeId PhyMaterialParamBendingReinforcement => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamBendingReinforcement-1.0.0");
        /// <summary>
        /// PhyMaterialParamClass carries 3.0.0, the only version 3 among the material entries.
        /// </summary>
        public IForgeTypeId PhyMaterialParamClass => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamClass-3.0.0");
        public IForgeTypeId PhyMaterialParamCompressionParallel => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamCompressionParallel-1.0.0");
        public IForgeTypeId PhyMaterialParamCompressionPerpendicular => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamCompressionPerpendicular-1.0.0");
        public IForgeTypeId PhyMaterialParamConcreteCompression => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamConcreteCompression-1.0.0");
        /// <summary>
        /// The ExpCoeff run sorts in ordinal character order: the bare name first, then 1, 2, 3,
        /// then n1 and n2, because digits sort before letters.
        /// </summary>
        public IForgeTypeId PhyMaterialParamExpCoeff => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeff-1.0.0");
        public IForgeTypeId PhyMaterialParamExpCoeff1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeff1-1.0.0");
        public IForgeTypeId PhyMaterialParamExpCoeff2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeff2-1.0.0");
        public IForgeTypeId PhyMaterialParamExpCoeff3 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeff3-1.0.0");
        public IForgeTypeId PhyMaterialParamExpCoeffn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeffn1-1.0.0");
        public IForgeTypeId PhyMaterialParamExpCoeffn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamExpCoeffn2-1.0.0");
        /// <summary>
        /// The string copies the property name's spelling letter for letter, so an edit to one has
        /// to be matched in the other or the name-to-string rule breaks.
        /// </summary>
        public IForgeTypeId PhyMaterialParamFivepercentModulusOfElacticity => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamFivepercentModulusOfElacticity-1.0.0");
        public IForgeTypeId PhyMaterialParamGrade => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamGrade-1.0.0");
        public IForgeTypeId PhyMaterialParamLightWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamLightWeight-1.0.0");
        public IForgeTypeId PhyMaterialParamMinimumTensileStrength => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamMinimumTensileStrength-1.0.0");
        public IForgeTypeId PhyMaterialParamMinimumYieldStress => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamMinimumYieldStress-1.0.0");
        /// <summary>
        /// The Poisson entries sort as strings, not numbers: Mod, Mod1, Mod12, Mod2, Mod23, Mod3,
        /// so "12" comes before "2" because '1' precedes '2'.
        /// </summary>
        public IForgeTypeId PhyMaterialParamPoissonMod => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod-1.0.0");
        public IForgeTypeId PhyMaterialParamPoissonMod1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod1-1.0.0");
        public IForgeTypeId PhyMaterialParamPoissonMod12 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod12-1.0.0");
        public IForgeTypeId PhyMaterialParamPoissonMod2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod2-1.0.0");
        public IForgeTypeId PhyMaterialParamPoissonMod23 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod23-1.0.0");
        public IForgeTypeId PhyMaterialParamPoissonMod3 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamPoissonMod3-1.0.0");
        /// <summary>
        /// ReductionFactor comes before ResistanceCalcStrength because, after "Re", 'd' precedes
        /// 's'.
        /// </summary>
        public IForgeTypeId PhyMaterialParamReductionFactor => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamReductionFactor-1.0.0");
        public IForgeTypeId PhyMaterialParamResistanceCalcStrength => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamResistanceCalcStrength-1.0.0");
        /// <summary>
        /// The ShearMod run mirrors the Poisson run's suffixes and order: Mod, Mod1, Mod12, Mod2,
        /// Mod3, with no Mod23 here.
        /// </summary>
        public IForgeTypeId PhyMaterialParamShearMod => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearMod-1.0.0");
        public IForgeTypeId PhyMaterialParamShearMod1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearMod1-1.0.0");
        public IForgeTypeId PhyMaterialParamShearMod12 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearMod12-1.0.0");
        public IForgeTypeId PhyMaterialParamShearMod2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearMod2-1.0.0");
        /// <summary>
        /// The list ends with ShearMod3 at 1.0.0, and like every entry above it builds a new
        /// wrapper on each read and keeps no state between calls.
        /// </summary>
        public IForgeTypeId PhyMaterialParamShearMod3 => new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearMod3-1.0.0");
    }
}
