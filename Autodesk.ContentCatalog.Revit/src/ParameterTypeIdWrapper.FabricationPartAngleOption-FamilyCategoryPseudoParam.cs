/*
 * Maps each IParameterTypeId property in this alphabetical range to a fixed Revit parameter
 * identifier string and hands that string to a new ForgeTypeIdWrapper each time the property is
 * read. Every getter builds the same kind of string: the prefix "autodesk.revit.parameter:", then
 * the property name with its first letter lowercased, then a hyphen and a version suffix. The
 * class part has no fields and keeps no state between calls, so the properties can be read in any
 * order, by any caller, with no setup first. The entries run alphabetically with case ignored,
 * which makes a missing or duplicated identifier easy to spot when the list is edited.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Each read constructs a fresh ForgeTypeIdWrapper, so two reads of the same property give
        /// two distinct objects. Whether those objects count as equal depends on
        /// ForgeTypeIdWrapper's own equality, not on reference identity. Nothing here checks the
        /// text against a known list, so a misspelled identifier still compiles. The string and the
        /// property name have to be kept in step by hand.
        /// </summary>
        public IForgeTypeId FabricationPartAngleOption { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartAngleOption-1.0.0"); }
		public IForgeTypeId FabricationPartBoughtOut { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartBoughtOut-1.0.0"); }
		public IForgeTypeId FabricationPartCutType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartCutType-1.0.0"); }
		public IForgeTypeId FabricationPartDepthIn { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDepthIn-1.0.0"); }
		/// <summary>
		/// The plain value and its Option companion get two separate identifiers, as do the In and
		/// Out variants of depth, diameter and width further down. Editing the string of one member
		/// of a pair leaves the other untouched. Any change therefore has to be made once per
		/// property, not once per pair.
		/// </summary>
		public IForgeTypeId FabricationPartDepthInOption { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDepthInOption-1.0.0"); }
		public IForgeTypeId FabricationPartDepthOut { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDepthOut-1.0.0"); }
		public IForgeTypeId FabricationPartDepthOutOption { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDepthOutOption-1.0.0"); }
		public IForgeTypeId FabricationPartDiameterIn { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDiameterIn-1.0.0"); }
		public IForgeTypeId FabricationPartDiameterInOption { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDiameterInOption-1.0.0"); }
		public IForgeTypeId FabricationPartDiameterOut { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDiameterOut-1.0.0"); }
		public IForgeTypeId FabricationPartDiameterOutOption { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDiameterOutOption-1.0.0"); }
		/// <summary>
		/// The three Doublewall entries share a stem but differ in the trailing word. Each string
		/// must carry the same trailing word as its property name, for example Area in both the
		/// name and "fabricationPartDoublewallMaterialArea". A mismatch here would silently point
		/// one property at another parameter's identifier.
		/// </summary>
		public IForgeTypeId FabricationPartDoublewallMaterial { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDoublewallMaterial-1.0.0"); }
		public IForgeTypeId FabricationPartDoublewallMaterialArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDoublewallMaterialArea-1.0.0"); }
		public IForgeTypeId FabricationPartDoublewallMaterialThickness { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartDoublewallMaterialThickness-1.0.0"); }
		public IForgeTypeId FabricationPartInsulationArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartInsulationArea-1.0.0"); }
		public IForgeTypeId FabricationPartItemNumber { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartItemNumber-1.0.0"); }
		/// <summary>
		/// This identifier ends in 1.0.1, where its neighbours end in 1.0.0. The suffix is part of
		/// the exact text handed to the wrapper. It must be copied as written and not normalised to
		/// match the entries around it.
		/// </summary>
		public IForgeTypeId FabricationPartLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartLength-1.0.1"); }
		public IForgeTypeId FabricationPartLengthOption { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartLengthOption-1.0.0"); }
		public IForgeTypeId FabricationPartLiningArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartLiningArea-1.0.0"); }
		public IForgeTypeId FabricationPartMaterial { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartMaterial-1.0.0"); }
		/// <summary>
		/// Also 1.0.1 rather than 1.0.0, while FabricationPartMaterial just above uses 1.0.0.
		/// Adjacent entries with a shared stem can carry different suffixes, so no entry's version
		/// can be inferred from its neighbour.
		/// </summary>
		public IForgeTypeId FabricationPartMaterialThickness { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartMaterialThickness-1.0.1"); }
		public IForgeTypeId FabricationPartNotes { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartNotes-1.0.0"); }
		public IForgeTypeId FabricationPartPatNo { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartPatNo-1.0.0"); }
		public IForgeTypeId FabricationPartSheetmetalArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartSheetmetalArea-1.0.0"); }
		public IForgeTypeId FabricationPartTakeoffDialogParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartTakeoffDialogParam-1.0.0"); }
		public IForgeTypeId FabricationPartWeight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartWeight-1.0.0"); }
		public IForgeTypeId FabricationPartWidthIn { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartWidthIn-1.0.0"); }
		public IForgeTypeId FabricationPartWidthInOption { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartWidthInOption-1.0.0"); }
		public IForgeTypeId FabricationPartWidthOut { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartWidthOut-1.0.0"); }
		public IForgeTypeId FabricationPartWidthOutOption { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPartWidthOutOption-1.0.0"); }
		/// <summary>
		/// "Part" sorts before "Pipe" because r comes before i is false; the order holds because a
		/// comes before i in "pa" versus "pi". This entry also carries the 1.0.1 suffix rather than
		/// 1.0.0.
		/// </summary>
		public IForgeTypeId FabricationPipeInvertElevation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPipeInvertElevation-1.0.1"); }
		public IForgeTypeId FabricationPrimarySize { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationPrimarySize-1.0.0"); }
		public IForgeTypeId FabricationProductCode { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductCode-1.0.0"); }
		public IForgeTypeId FabricationProductDataFinishDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataFinishDescription-1.0.0"); }
		public IForgeTypeId FabricationProductDataInstallType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataInstallType-1.0.0"); }
		public IForgeTypeId FabricationProductDataItemDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataItemDescription-1.0.0"); }
		public IForgeTypeId FabricationProductDataLongDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataLongDescription-1.0.0"); }
		public IForgeTypeId FabricationProductDataMaterialDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataMaterialDescription-1.0.0"); }
		public IForgeTypeId FabricationProductDataOem { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataOem-1.0.0"); }
		public IForgeTypeId FabricationProductDataProduct { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataProduct-1.0.0"); }
		public IForgeTypeId FabricationProductDataRange { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataRange-1.0.0"); }
		public IForgeTypeId FabricationProductDataSizeDescription { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataSizeDescription-1.0.0"); }
		public IForgeTypeId FabricationProductDataSpecification { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductDataSpecification-1.0.0"); }
		/// <summary>
		/// ProductEntry comes after the ProductData group because, with case ignored, "productd"
		/// sorts before "producte". New ProductData identifiers belong above this line to keep the
		/// run alphabetical.
		/// </summary>
		public IForgeTypeId FabricationProductEntry { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationProductEntry-1.0.0"); }
		public IForgeTypeId FabricationRelativeFilename { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationRelativeFilename-1.0.0"); }
		public IForgeTypeId FabricationRoutingSolutionsUiParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationRoutingSolutionsUiParam-1.0.0"); }
		public IForgeTypeId FabricationSecondarySize { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSecondarySize-1.0.0"); }
		public IForgeTypeId FabricationServiceAbbreviation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationServiceAbbreviation-1.0.0"); }
		public IForgeTypeId FabricationServiceName { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationServiceName-1.0.0"); }
		public IForgeTypeId FabricationServiceParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationServiceParam-1.0.0"); }
		/// <summary>
		/// SetUpDownTag and SetUpDownTagFromBottom are distinct identifiers, not one identifier
		/// with an option. The longer name sorts directly after its prefix. Each keeps its own
		/// string ending in 1.0.0.
		/// </summary>
		public IForgeTypeId FabricationSetUpDownTag { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSetUpDownTag-1.0.0"); }
		public IForgeTypeId FabricationSetUpDownTagFromBottom { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSetUpDownTagFromBottom-1.0.0"); }
		public IForgeTypeId FabricationSlopeParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSlopeParam-1.0.0"); }
		public IForgeTypeId FabricationSpecification { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSpecification-1.0.0"); }
		public IForgeTypeId FabricationSpecificationAbbreviation { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationSpecificationAbbreviation-1.0.0"); }
		/// <summary>
		/// From here through FabricationTopOfPart the suffixes vary. StartOffsetParam, the two
		/// TopElevation entries and many nearby lines use 1.0.1, and TopOfPart below is the only
		/// identifier in this range ending in 1.0.2. Copy each suffix individually when adding or
		/// moving lines.
		/// </summary>
		public IForgeTypeId FabricationStartOffsetParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationStartOffsetParam-1.0.1"); }
		public IForgeTypeId FabricationTopElevationIncludeInsulationOfPart { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationTopElevationIncludeInsulationOfPart-1.0.1"); }
		public IForgeTypeId FabricationTopElevationOfPart { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationTopElevationOfPart-1.0.1"); }
		/// <summary>
		/// The only 1.0.2 suffix in this block. Changing it to match its neighbours would hand the
		/// wrapper a different identifier string.
		/// </summary>
		public IForgeTypeId FabricationTopOfPart { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationTopOfPart-1.0.2"); }
		public IForgeTypeId FabricationVendor { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationVendor-1.0.0"); }
		public IForgeTypeId FabricationVendorCode { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricationVendorCode-1.0.0"); }
		/// <summary>
		/// The Fabrication entries sort before this one because the order ignores case. Comparing
		/// "fabrica" with "fabricb" character by character, a comes before b. That places every
		/// Fabrication name ahead of FabricBendDiameter, even though a case-sensitive ordinal sort
		/// would put the capital B first.
		/// </summary>
		public IForgeTypeId FabricBendDiameter { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricBendDiameter-1.0.0"); }
		/// <summary>
		/// Uses 1.0.1 while FabricBendDiameter just above uses 1.0.0.
		/// </summary>
		public IForgeTypeId FabricNumber { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricNumber-1.0.1"); }
		public IForgeTypeId FabricParamCoverOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamCoverOffset-1.0.0"); }
		public IForgeTypeId FabricParamCutByHost { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamCutByHost-1.0.0"); }
		public IForgeTypeId FabricParamCutOverallLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamCutOverallLength-1.0.0"); }
		public IForgeTypeId FabricParamCutOverallWidth { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamCutOverallWidth-1.0.0"); }
		public IForgeTypeId FabricParamCutSheetMass { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamCutSheetMass-1.0.0"); }
		public IForgeTypeId FabricParamLapsplicePosition { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamLapsplicePosition-1.0.0"); }
		public IForgeTypeId FabricParamLocationGeneric { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamLocationGeneric-1.0.0"); }
		public IForgeTypeId FabricParamLocationSlab { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamLocationSlab-1.0.0"); }
		/// <summary>
		/// Among the three Location entries, only Wall ends in 1.0.1; Generic and Slab end in
		/// 1.0.0.
		/// </summary>
		public IForgeTypeId FabricParamLocationWall { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamLocationWall-1.0.1"); }
		public IForgeTypeId FabricParamMajorLapspliceLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamMajorLapspliceLength-1.0.0"); }
		public IForgeTypeId FabricParamMinorLapspliceLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamMinorLapspliceLength-1.0.0"); }
		public IForgeTypeId FabricParamRounding { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamRounding-1.0.0"); }
		public IForgeTypeId FabricParamSharedFamilyKey { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSharedFamilyKey-1.0.0"); }
		/// <summary>
		/// The first 2.0.0 suffix in this range. Entries with a leading 2 appear among 1.0.x
		/// entries throughout, so the leading number cannot be assumed from the group an entry
		/// belongs to.
		/// </summary>
		public IForgeTypeId FabricParamSheetType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSheetType-2.0.0"); }
		public IForgeTypeId FabricParamSpanSymBottom { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymBottom-1.0.0"); }
		/// <summary>
		/// The SpanSymD entries sit between SpanSymBottom and SpanSymLeft because B comes before D
		/// and D before L with case ignored. The D variants are separate identifiers from the plain
		/// Bottom, Left, Right and Top ones.
		/// </summary>
		public IForgeTypeId FabricParamSpanSymDBottom { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymDBottom-1.0.0"); }
		public IForgeTypeId FabricParamSpanSymDLeft { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymDLeft-1.0.0"); }
		public IForgeTypeId FabricParamSpanSymDRight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymDRight-1.0.0"); }
		public IForgeTypeId FabricParamSpanSymDTop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymDTop-1.0.0"); }
		public IForgeTypeId FabricParamSpanSymLeft { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymLeft-1.0.0"); }
		public IForgeTypeId FabricParamSpanSymRight { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymRight-1.0.0"); }
		public IForgeTypeId FabricParamSpanSymTop { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanSymTop-1.0.0"); }
		public IForgeTypeId FabricParamSpanTagComponentReference { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamSpanTagComponentReference-1.0.0"); }
		/// <summary>
		/// Carries 2.0.0, like FabricParamSheetType above, while the surrounding FabricParam
		/// entries use 1.0.0.
		/// </summary>
		public IForgeTypeId FabricParamTagView { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamTagView-2.0.0"); }
		public IForgeTypeId FabricParamTotalSheetMass { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamTotalSheetMass-1.0.0"); }
		public IForgeTypeId FabricParamWiresAtCover { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricParamWiresAtCover-1.0.0"); }
		public IForgeTypeId FabricSheetDefaultMajorLapspliceLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetDefaultMajorLapspliceLength-1.0.0"); }
		public IForgeTypeId FabricSheetDefaultMinorLapspliceLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetDefaultMinorLapspliceLength-1.0.0"); }
		public IForgeTypeId FabricSheetLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetLength-1.0.0"); }
		/// <summary>
		/// Within the Major group, only the wire-type identifier ends in 2.0.0. The matching Minor
		/// entry below does the same, so paired Major and Minor entries share their suffix here.
		/// </summary>
		public IForgeTypeId FabricSheetMajorDirectionWireType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorDirectionWireType-2.0.0"); }
		public IForgeTypeId FabricSheetMajorEndOverhang { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorEndOverhang-1.0.0"); }
		public IForgeTypeId FabricSheetMajorLayoutPattern { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorLayoutPattern-1.0.0"); }
		public IForgeTypeId FabricSheetMajorNumberOfWires { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorNumberOfWires-1.0.0"); }
		public IForgeTypeId FabricSheetMajorReinforcementArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorReinforcementArea-1.0.0"); }
		public IForgeTypeId FabricSheetMajorSpacing { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorSpacing-1.0.0"); }
		public IForgeTypeId FabricSheetMajorStartOverhang { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMajorStartOverhang-1.0.0"); }
		public IForgeTypeId FabricSheetMass { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMass-1.0.0"); }
		/// <summary>
		/// The lowercase u in "Massunit" appears in both the property name and the string. The
		/// string follows the property name exactly apart from its first letter, so capitalising
		/// one without the other would break that correspondence.
		/// </summary>
		public IForgeTypeId FabricSheetMassunit { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMassunit-1.0.0"); }
		/// <summary>
		/// Mirrors FabricSheetMajorDirectionWireType, including its 2.0.0 suffix.
		/// </summary>
		public IForgeTypeId FabricSheetMinorDirectionWireType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorDirectionWireType-2.0.0"); }
		public IForgeTypeId FabricSheetMinorEndOverhang { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorEndOverhang-1.0.0"); }
		public IForgeTypeId FabricSheetMinorLayoutPattern { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorLayoutPattern-1.0.0"); }
		public IForgeTypeId FabricSheetMinorNumberOfWires { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorNumberOfWires-1.0.0"); }
		public IForgeTypeId FabricSheetMinorReinforcementArea { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorReinforcementArea-1.0.0"); }
		public IForgeTypeId FabricSheetMinorSpacing { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorSpacing-1.0.0"); }
		public IForgeTypeId FabricSheetMinorStartOverhang { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetMinorStartOverhang-1.0.0"); }
		public IForgeTypeId FabricSheetOverallLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetOverallLength-1.0.0"); }
		public IForgeTypeId FabricSheetOverallWidth { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetOverallWidth-1.0.0"); }
		public IForgeTypeId FabricSheetPhysicalMaterialAsset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetPhysicalMaterialAsset-1.0.0"); }
		public IForgeTypeId FabricSheetWidth { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricSheetWidth-1.0.0"); }
		public IForgeTypeId FabricWireDiameter { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricWireDiameter-1.0.0"); }
		public IForgeTypeId FabricWireDistance { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricWireDistance-1.0.0"); }
		public IForgeTypeId FabricWireLength { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricWireLength-1.0.0"); }
		public IForgeTypeId FabricWireOffset { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricWireOffset-1.0.0"); }
		/// <summary>
		/// FabricWireType ends in 2.0.0, unlike the other FabricWire entries, which end in 1.0.0.
		/// </summary>
		public IForgeTypeId FabricWireType { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:fabricWireType-2.0.0"); }
		/// <summary>
		/// Faceroof follows FabricWire because "fabricw" sorts before "facer" when b is compared
		/// with c. The level parameter uses 2.0.0, and the offset parameter on the next line uses
		/// 1.0.1.
		/// </summary>
		public IForgeTypeId FaceroofLevelParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:faceroofLevelParam-2.0.0"); }
		public IForgeTypeId FaceroofOffsetParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:faceroofOffsetParam-1.0.1"); }
		/// <summary>
		/// The Family entries keep alphabetical order with case ignored: "all" sorts before "alw",
		/// which sorts before "aut", giving AllowCutWithVoids, AlwaysVertical, Autojoin.
		/// </summary>
		public IForgeTypeId FamilyAllowCutWithVoids { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyAllowCutWithVoids-1.0.0"); }
		public IForgeTypeId FamilyAlwaysVertical { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyAlwaysVertical-1.0.0"); }
		public IForgeTypeId FamilyAutojoin { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyAutojoin-1.0.0"); }
		/// <summary>
		/// BaseLevelOffsetParam sorts before BaseLevelParam because o comes before p. The two
		/// adjacent entries also differ in suffix: 1.0.1 here and 2.0.0 on the next line.
		/// </summary>
		public IForgeTypeId FamilyBaseLevelOffsetParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyBaseLevelOffsetParam-1.0.1"); }
		public IForgeTypeId FamilyBaseLevelParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyBaseLevelParam-2.0.0"); }
		public IForgeTypeId FamilyCanHostRebar { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCanHostRebar-1.0.0"); }
		/// <summary>
		/// The last identifier in this alphabetical range. A new property whose name sorts after
		/// FamilyCategoryPseudoParam goes below this line, built the same way: the
		/// lowercased-first-letter name, a hyphen and its own exact version suffix.
		/// </summary>
		public IForgeTypeId FamilyCategoryPseudoParam { get => new ForgeTypeIdWrapper("autodesk.revit.parameter:familyCategoryPseudoParam-1.0.0"); }
	}
}
