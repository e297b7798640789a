/*
 * Maps one alphabetical slice of Revit parameter names, from PhyMaterialParamShearParallel to
 * PropertyArea, to their Forge schema identifiers as RevitCommon.IForgeTypeId values through the
 * partial RevitCommon.IParameterTypeId class. Each property is an expression-bodied getter that
 * passes a fixed identifier string to ForgeTypeIdWrapper. The identifier is
 * "autodesk.revit.parameter:", then the property name with its first letter lowercased, then a
 * dash and a three-part version. The members share no state and need no call order. Entries are
 * sorted case-insensitively by property name, so PlaneShowParam comes before PlanRegionViewRange
 * even though an ordinal sort would put the uppercase R first.
 */
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : RevitCommon.IParameterTypeId
    {
        /// <summary>
        /// The getter runs its expression on every read, so each access allocates a fresh
        /// ForgeTypeIdWrapper. Two reads of the same property are therefore never the same
        /// reference, and a caller that compares identifiers must use the wrapper's own equality or
        /// the identifier text rather than reference identity.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialParamShearParallel => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearParallel-1.0.0");
        /// <summary>
        /// This entry ends in 1.0.1 while its shear neighbours end in 1.0.0. The suffix is part of
        /// the identifier text, so it must be kept exactly; aligning it with the neighbours would
        /// produce a different identifier.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialParamShearPerpendicular => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearPerpendicular-1.0.1");
        public RevitCommon.IForgeTypeId PhyMaterialParamShearReinforcement => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearReinforcement-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamShearStrengthReduction => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamShearStrengthReduction-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamSpecies => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamSpecies-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamStructuralDensity => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamStructuralDensity-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamStructuralSpecificHeat => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamStructuralSpecificHeat-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamStructuralThermalTreated => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamStructuralThermalTreated-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamSubclass => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamSubclass-1.0.0");
        /// <summary>
        /// Tension, like shear and thermal conductivity below, is split into separate directional
        /// entries (parallel and perpendicular here). Each direction has its own identifier string
        /// and none is derived from another.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialParamTensionParallel => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamTensionParallel-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamTensionPerpendicular => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamTensionPerpendicular-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamThermalConductivity => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamThermalConductivity-1.0.0");
        /// <summary>
        /// The X, Y and Z conductivity entries are three independent identifiers beside the plain
        /// PhyMaterialParamThermalConductivity above. For example, reading
        /// PhyMaterialParamThermalConductivityY yields the text
        /// "autodesk.revit.parameter:phyMaterialParamThermalConductivityY-1.0.0", with the capital
        /// Y kept from the property name.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialParamThermalConductivityX => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamThermalConductivityX-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamThermalConductivityY => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamThermalConductivityY-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamThermalConductivityZ => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamThermalConductivityZ-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamType => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamType-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamUnitWeight => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamUnitWeight-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamWoodConstruction => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamWoodConstruction-1.0.0");
        /// <summary>
        /// Six Young's modulus entries follow: an unnumbered one, three numbered 1 to 3, and two
        /// with an "n" prefix before the digit. Each maps to its own string, and the suffix after
        /// YoungMod is copied verbatim into the identifier.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungMod => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungMod-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungMod1 => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungMod1-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungMod2 => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungMod2-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungMod3 => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungMod3-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungModn1 => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungModn1-1.0.0");
        public RevitCommon.IForgeTypeId PhyMaterialParamYoungModn2 => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialParamYoungModn2-1.0.0");
        /// <summary>
        /// This is the last entry with the phyMaterial prefix. The pipe and piping entries that
        /// follow start a new name group but use the same prefix and construction.
        /// </summary>
        public RevitCommon.IForgeTypeId PhyMaterialProperties => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:phyMaterialProperties-1.0.0");
        public RevitCommon.IForgeTypeId PipeInsulationThickness => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pipeInsulationThickness-1.0.0");
        public RevitCommon.IForgeTypeId PipeRoughness => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pipeRoughness-1.0.0");
        public RevitCommon.IForgeTypeId PipeVelocityPressure => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pipeVelocityPressure-1.0.0");
        public RevitCommon.IForgeTypeId PipingConnectionType => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pipingConnectionType-1.0.0");
        public RevitCommon.IForgeTypeId PipingGenderType => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pipingGenderType-1.0.0");
        /// <summary>
        /// The placement entries end in 1.0.1 except PlacementParamsShow, which ends in 1.0.0.
        /// Adding or editing a placement entry therefore needs the version checked per name, not
        /// copied from a neighbour.
        /// </summary>
        public RevitCommon.IForgeTypeId PlacementBottom => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:placementBottom-1.0.1");
        public RevitCommon.IForgeTypeId PlacementCenterX => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:placementCenterX-1.0.1");
        public RevitCommon.IForgeTypeId PlacementCenterY => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:placementCenterY-1.0.1");
        public RevitCommon.IForgeTypeId PlacementLeft => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:placementLeft-1.0.1");
        public RevitCommon.IForgeTypeId PlacementParamsShow => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:placementParamsShow-1.0.0");
        public RevitCommon.IForgeTypeId PlacementRight => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:placementRight-1.0.1");
        public RevitCommon.IForgeTypeId PlacementTop => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:placementTop-1.0.1");
        /// <summary>
        /// Under the case-insensitive order, the two Plane entries sort before the PlanRegion and
        /// PlanView entries because "plane" sorts before "planr" and "planv".
        /// </summary>
        public RevitCommon.IForgeTypeId PlaneSelectionParam => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:planeSelectionParam-1.0.0");
        public RevitCommon.IForgeTypeId PlaneShowParam => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:planeShowParam-1.0.0");
        public RevitCommon.IForgeTypeId PlanRegionViewRange => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:planRegionViewRange-1.0.0");
        /// <summary>
        /// Plan view entries carry mixed versions: this one and PlanViewTopClipHeight end in 1.0.1,
        /// PlanViewNorth ends in 4.0.0, and the others end in 1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId PlanViewCutPlaneHeight => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewCutPlaneHeight-1.0.1");
        public RevitCommon.IForgeTypeId PlanViewLevel => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewLevel-1.0.0");
        /// <summary>
        /// The major part of this suffix is 4 rather than 1. A lookup built from the name plus
        /// "-1.0.0" would not match this entry; the full string must be used as written.
        /// </summary>
        public RevitCommon.IForgeTypeId PlanViewNorth => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewNorth-4.0.0");
        public RevitCommon.IForgeTypeId PlanViewRange => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewRange-1.0.0");
        public RevitCommon.IForgeTypeId PlanViewTopClipHeight => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewTopClipHeight-1.0.1");
        public RevitCommon.IForgeTypeId PlanViewViewDir => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:planViewViewDir-1.0.0");
        /// <summary>
        /// The plumbing fixture entries all end in 1.0.0 and differ only in the name segment. Cw
        /// and Hw keep their lowercase second letter in both the property name and the identifier.
        /// </summary>
        public RevitCommon.IForgeTypeId PlumbingFixturesCwConnection => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesCwConnection-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesDrain => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesDrain-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesHwConnection => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesHwConnection-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesSupplyFitting => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesSupplyFitting-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesSupplyPipe => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesSupplyPipe-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesTrap => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesTrap-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesVentConnection => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesVentConnection-1.0.0");
        public RevitCommon.IForgeTypeId PlumbingFixturesWasteConnection => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:plumbingFixturesWasteConnection-1.0.0");
        /// <summary>
        /// This identifier ends in 3.0.0. The name segment is the property name with only its first
        /// letter lowercased, giving "pocheMatId".
        /// </summary>
        public RevitCommon.IForgeTypeId PocheMatId => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pocheMatId-3.0.0");
        /// <summary>
        /// Adaptive point entries: this one ends in 4.0.0 and the other four in 1.0.0.
        /// PointFlexible further down has matching Constrained, NumParam, OrientationType and
        /// ShowNumber entries but no TypeParam counterpart.
        /// </summary>
        public RevitCommon.IForgeTypeId PointAdaptiveConstrained => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointAdaptiveConstrained-4.0.0");
        public RevitCommon.IForgeTypeId PointAdaptiveNumParam => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointAdaptiveNumParam-1.0.0");
        public RevitCommon.IForgeTypeId PointAdaptiveOrientationType => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointAdaptiveOrientationType-1.0.0");
        public RevitCommon.IForgeTypeId PointAdaptiveShowNumber => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointAdaptiveShowNumber-1.0.0");
        public RevitCommon.IForgeTypeId PointAdaptiveTypeParam => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointAdaptiveTypeParam-1.0.0");
        /// <summary>
        /// The point cloud entries keep "cloudinstance" and "cloudtype" run together with lowercase
        /// letters. Since the identifier mirrors the property name, the two must stay identical
        /// apart from the first letter.
        /// </summary>
        public RevitCommon.IForgeTypeId PointcloudinstanceName => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointcloudinstanceName-1.0.0");
        public RevitCommon.IForgeTypeId PointcloudtypeScale => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointcloudtypeScale-1.0.0");
        public RevitCommon.IForgeTypeId PointElementAngle => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementAngle-1.0.0");
        /// <summary>
        /// PointElementChordLength and PointElementSegmentLength both end in 1.0.2, the highest
        /// patch part in this slice. PointElementNormalizedSegmentLength, by contrast, ends in
        /// 1.0.1.
        /// </summary>
        public RevitCommon.IForgeTypeId PointElementChordLength => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementChordLength-1.0.2");
        public RevitCommon.IForgeTypeId PointElementDriven => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementDriven-1.0.0");
        public RevitCommon.IForgeTypeId PointElementDriving => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementDriving-1.0.0");
        /// <summary>
        /// The face U and V entries, along with the offset, curve parameter and normalized length
        /// entries below, end in 1.0.1. The plain driven, driving and hosted entries end in 1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId PointElementHostedOnFaceUParam => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementHostedOnFaceUParam-1.0.1");
        public RevitCommon.IForgeTypeId PointElementHostedOnFaceVParam => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementHostedOnFaceVParam-1.0.1");
        public RevitCommon.IForgeTypeId PointElementHostedParam => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementHostedParam-1.0.0");
        /// <summary>
        /// PointElementMeasureFrom and PointElementMeasurementType both end in 4.0.0, unlike the
        /// 1.x.x suffixes around them.
        /// </summary>
        public RevitCommon.IForgeTypeId PointElementMeasureFrom => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementMeasureFrom-4.0.0");
        public RevitCommon.IForgeTypeId PointElementMeasurementType => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementMeasurementType-4.0.0");
        public RevitCommon.IForgeTypeId PointElementMirrored => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementMirrored-1.0.0");
        /// <summary>
        /// The identifier text repeats the property name character for character, apart from the
        /// lowercased first letter. The string must stay exactly as written, because changing
        /// either side alone breaks the match between the name and the identifier.
        /// </summary>
        public RevitCommon.IForgeTypeId PointElementNonNormalizedCurveParamater => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementNonNormalizedCurveParamater-1.0.1");
        public RevitCommon.IForgeTypeId PointElementNormalizedCurveParamater => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementNormalizedCurveParamater-1.0.1");
        public RevitCommon.IForgeTypeId PointElementNormalizedSegmentLength => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementNormalizedSegmentLength-1.0.1");
        public RevitCommon.IForgeTypeId PointElementOffset => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementOffset-1.0.1");
        public RevitCommon.IForgeTypeId PointElementRotationAngle => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementRotationAngle-1.0.0");
        public RevitCommon.IForgeTypeId PointElementSegmentLength => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementSegmentLength-1.0.2");
        public RevitCommon.IForgeTypeId PointElementShowNormalPlaneOnly => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementShowNormalPlaneOnly-1.0.0");
        public RevitCommon.IForgeTypeId PointElementShowPlanes => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementShowPlanes-1.0.0");
        public RevitCommon.IForgeTypeId PointElementZflipped => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElementZflipped-1.0.0");
        public RevitCommon.IForgeTypeId PointElevation => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointElevation-1.0.1");
        /// <summary>
        /// PointFlexibleConstrained ends in 4.0.0, matching PointAdaptiveConstrained. The rest of
        /// the flexible group ends in 1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId PointFlexibleConstrained => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointFlexibleConstrained-4.0.0");
        public RevitCommon.IForgeTypeId PointFlexibleNumParam => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointFlexibleNumParam-1.0.0");
        public RevitCommon.IForgeTypeId PointFlexibleOrientationType => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointFlexibleOrientationType-1.0.0");
        public RevitCommon.IForgeTypeId PointFlexibleShowNumber => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointFlexibleShowNumber-1.0.0");
        public RevitCommon.IForgeTypeId PointNameParam => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointNameParam-1.0.0");
        public RevitCommon.IForgeTypeId PointVisibilityParam => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:pointVisibilityParam-1.0.0");
        /// <summary>
        /// The two UI filter entries keep the "Ui" casing in both the name and the identifier.
        /// </summary>
        public RevitCommon.IForgeTypeId PreferDimSideUiFilter => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:preferDimSideUiFilter-1.0.0");
        public RevitCommon.IForgeTypeId PreferPatternAlignUiFilter => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:preferPatternAlignUiFilter-1.0.0");
        /// <summary>
        /// This identifier ends in 2.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId PrimaryOptionId => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:primaryOptionId-2.0.0");
        /// <summary>
        /// Three parallel profile sets follow: Profile1, Profile2 and an unnumbered Profile. In
        /// each set, FamType ends in 2.0.0, OffsetX and OffsetY end in 1.0.1, and Angle and
        /// FlippedHor end in 1.0.0. Keep that pattern when reading or adding a set.
        /// </summary>
        public RevitCommon.IForgeTypeId Profile1Angle => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profile1Angle-1.0.0");
        public RevitCommon.IForgeTypeId Profile1FamType => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profile1FamType-2.0.0");
        public RevitCommon.IForgeTypeId Profile1FlippedHor => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profile1FlippedHor-1.0.0");
        public RevitCommon.IForgeTypeId Profile1OffsetX => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profile1OffsetX-1.0.1");
        public RevitCommon.IForgeTypeId Profile1OffsetY => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profile1OffsetY-1.0.1");
        public RevitCommon.IForgeTypeId Profile2Angle => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profile2Angle-1.0.0");
        public RevitCommon.IForgeTypeId Profile2FamType => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profile2FamType-2.0.0");
        public RevitCommon.IForgeTypeId Profile2FlippedHor => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profile2FlippedHor-1.0.0");
        public RevitCommon.IForgeTypeId Profile2OffsetX => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profile2OffsetX-1.0.1");
        public RevitCommon.IForgeTypeId Profile2OffsetY => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profile2OffsetY-1.0.1");
        public RevitCommon.IForgeTypeId ProfileAngle => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profileAngle-1.0.0");
        public RevitCommon.IForgeTypeId ProfileFamType => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profileFamType-2.0.0");
        /// <summary>
        /// This entry exists only in the unnumbered profile set. Profile1 and Profile2 have no
        /// PlusNone counterpart.
        /// </summary>
        public RevitCommon.IForgeTypeId ProfileFamTypePlusNone => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profileFamTypePlusNone-2.0.0");
        public RevitCommon.IForgeTypeId ProfileFlippedHor => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profileFlippedHor-1.0.0");
        public RevitCommon.IForgeTypeId ProfileOffsetX => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profileOffsetX-1.0.1");
        public RevitCommon.IForgeTypeId ProfileOffsetY => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profileOffsetY-1.0.1");
        /// <summary>
        /// This is the last profile entry. It ends in 1.0.0 and has no numbered variant.
        /// </summary>
        public RevitCommon.IForgeTypeId ProfileParamAlongPath => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:profileParamAlongPath-1.0.0");
        /// <summary>
        /// Project information entries start here. ProjectAddress and ProjectBuildingType end in
        /// 2.0.0 and the rest end in 1.0.0.
        /// </summary>
        public RevitCommon.IForgeTypeId ProjectAddress => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectAddress-2.0.0");
        public RevitCommon.IForgeTypeId ProjectAuthor => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectAuthor-1.0.0");
        public RevitCommon.IForgeTypeId ProjectBuildingName => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectBuildingName-1.0.0");
        public RevitCommon.IForgeTypeId ProjectBuildingType => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectBuildingType-2.0.0");
        /// <summary>
        /// ProjectedSurfaceArea and ProjectionType fall between ProjectBuildingType and
        /// ProjectIssueDate because the sort ignores case: "projectb" comes before "projecte", then
        /// "projecti" with "o" before "s".
        /// </summary>
        public RevitCommon.IForgeTypeId ProjectedSurfaceArea => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectedSurfaceArea-1.0.0");
        public RevitCommon.IForgeTypeId ProjectionType => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectionType-1.0.0");
        public RevitCommon.IForgeTypeId ProjectIssueDate => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectIssueDate-1.0.0");
        public RevitCommon.IForgeTypeId ProjectName => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectName-1.0.0");
        public RevitCommon.IForgeTypeId ProjectNumber => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectNumber-1.0.0");
        public RevitCommon.IForgeTypeId ProjectOrganizationDescription => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectOrganizationDescription-1.0.0");
        public RevitCommon.IForgeTypeId ProjectOrganizationName => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectOrganizationName-1.0.0");
        public RevitCommon.IForgeTypeId ProjectPostalCode => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectPostalCode-1.0.0");
        /// <summary>
        /// The revision entries share the "projectRevision" prefix. Most of them repeat "Revision"
        /// once more in the name, and that repeated text appears in both the property name and the
        /// identifier.
        /// </summary>
        public RevitCommon.IForgeTypeId ProjectRevisionEnumeration => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionEnumeration-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionDate => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionDate-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionDescription => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionDescription-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionIssued => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionIssued-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionIssuedBy => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionIssuedBy-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionIssuedTo => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionIssuedTo-1.0.0");
        public RevitCommon.IForgeTypeId ProjectRevisionRevisionNum => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionRevisionNum-1.0.0");
        /// <summary>
        /// ProjectRevisionSequenceNum has no repeated Revision segment, unlike
        /// ProjectRevisionRevisionNum above. These are two distinct identifiers.
        /// </summary>
        public RevitCommon.IForgeTypeId ProjectRevisionSequenceNum => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectRevisionSequenceNum-1.0.0");
        public RevitCommon.IForgeTypeId ProjectStatus => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:projectStatus-1.0.0");
        /// <summary>
        /// This is the last entry in this slice. It builds
        /// "autodesk.revit.parameter:propertyArea-1.0.0" the same way as the others, with a new
        /// wrapper on every read.
        /// </summary>
        public RevitCommon.IForgeTypeId PropertyArea => 
            new ForgeTypeIdWrapper("autodesk.revit.parameter:propertyArea-1.0.0");
    }
}
