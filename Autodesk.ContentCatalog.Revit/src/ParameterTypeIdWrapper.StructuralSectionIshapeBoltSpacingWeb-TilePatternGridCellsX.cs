/*
 * Supplies a fixed table of parameter identifiers as read-only properties, each built from a
 * constant string. Every getter in this declaration constructs a new ForgeTypeIdWrapper from a
 * string made of the prefix "autodesk.revit.parameter:", a camelCase name, a hyphen and a
 * three-part version. No state is held and no call order is needed: each property stands alone and
 * can be read at any time, any number of times. Each property name is its string's name with the
 * first letter upper-cased.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Expression-bodied, so the constructor runs on every read: two reads give two distinct
        /// objects, and ReferenceEquals between them is false. Callers reading one identifier
        /// inside a loop can hold it in a local. Worked example of the string:
        /// StructuralSectionIshapeBoltSpacingWeb lower-cases its first letter to get
        /// "structuralSectionIshapeBoltSpacingWeb", then "-1.0.0" is appended after the shared
        /// prefix.
        /// </summary>
        public IForgeTypeId StructuralSectionIshapeBoltSpacingWeb => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeBoltSpacingWeb-1.0.0");

        public IForgeTypeId StructuralSectionIshapeClearWebHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeClearWebHeight-1.0.0");

        /// <summary>
        /// The version suffix differs between neighbours: BoltSpacingWeb and ClearWebHeight end in
        /// 1.0.0, while Flangefillet ends in 1.0.1. Copy each suffix exactly as it stands rather
        /// than from the line above.
        /// </summary>
        public IForgeTypeId StructuralSectionIshapeFlangefillet => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeFlangefillet-1.0.1");

        /// <summary>
        /// Internal casing such as "Flangethickness" is kept exactly as it appears in the string.
        /// The property name follows the same casing, so normalising one without the other breaks
        /// the name-to-string match these properties keep.
        /// </summary>
        public IForgeTypeId StructuralSectionIshapeFlangethickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeFlangethickness-1.0.1");

        public IForgeTypeId StructuralSectionIshapeFlangethicknessLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeFlangethicknessLocation-1.0.1");

        /// <summary>
        /// FlangeToeOfFillet and WebToeOfFillet carry 1.0.0, unlike the 1.0.1 fillet and thickness
        /// entries around them. Bumping them to match would change the identifier string itself.
        /// </summary>
        public IForgeTypeId StructuralSectionIshapeFlangeToeOfFillet => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeFlangeToeOfFillet-1.0.0");

        public IForgeTypeId StructuralSectionIshapeWebfillet => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeWebfillet-1.0.1");

        public IForgeTypeId StructuralSectionIshapeWebheight => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeWebheight-1.0.1");

        public IForgeTypeId StructuralSectionIshapeWebthickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeWebthickness-1.0.1");

        public IForgeTypeId StructuralSectionIshapeWebthicknessLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeWebthicknessLocation-1.0.1");

        public IForgeTypeId StructuralSectionIshapeWebToeOfFillet => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIshapeWebToeOfFillet-1.0.0");

        /// <summary>
        /// The Iwelded group has four entries: top and bottom flange thickness and width. All four
        /// carry 1.0.1.
        /// </summary>
        public IForgeTypeId StructuralSectionIweldedBottomflangethickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIweldedBottomflangethickness-1.0.1");

        public IForgeTypeId StructuralSectionIweldedBottomflangewidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIweldedBottomflangewidth-1.0.1");

        public IForgeTypeId StructuralSectionIweldedTopflangethickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIweldedTopflangethickness-1.0.1");

        public IForgeTypeId StructuralSectionIweldedTopflangewidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionIweldedTopflangewidth-1.0.1");

        /// <summary>
        /// The Langle bolt entries all carry 1.0.0. They cover bolt diameter on the longer and the
        /// shorter flange, two bolt spacings on the longer flange and one spacing on the shorter
        /// flange.
        /// </summary>
        public IForgeTypeId StructuralSectionLangleBoltDiameterLongerFlange => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLangleBoltDiameterLongerFlange-1.0.0");

        public IForgeTypeId StructuralSectionLangleBoltDiameterShorterFlange => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLangleBoltDiameterShorterFlange-1.0.0");

        public IForgeTypeId StructuralSectionLangleBoltSpacing1LongerFlange => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLangleBoltSpacing1LongerFlange-1.0.0");

        public IForgeTypeId StructuralSectionLangleBoltSpacing2LongerFlange => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLangleBoltSpacing2LongerFlange-1.0.0");

        public IForgeTypeId StructuralSectionLangleBoltSpacingShorterFlange => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLangleBoltSpacingShorterFlange-1.0.0");

        /// <summary>
        /// LprofileLipLength uses "Lprofile" rather than the "Langle" spelling of the lines above.
        /// Both spellings are kept verbatim in the property name and in its string.
        /// </summary>
        public IForgeTypeId StructuralSectionLprofileLipLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionLprofileLipLength-1.0.1");

        /// <summary>
        /// NameKey has no shape prefix in its name, unlike most of its StructuralSection
        /// neighbours. Its string still follows the common pattern with version 1.0.0.
        /// </summary>
        public IForgeTypeId StructuralSectionNameKey => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionNameKey-1.0.0");

        /// <summary>
        /// The two pipe wall entries carry different versions: Walldesignthickness ends in 1.0.0
        /// and Wallnominalthickness in 1.0.1.
        /// </summary>
        public IForgeTypeId StructuralSectionPipestandardWalldesignthickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionPipestandardWalldesignthickness-1.0.0");

        public IForgeTypeId StructuralSectionPipestandardWallnominalthickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionPipestandardWallnominalthickness-1.0.1");

        /// <summary>
        /// Shape sits between the pipe and sigma entries. Property order here follows the names, so
        /// it does not group entries by version or by shape type.
        /// </summary>
        public IForgeTypeId StructuralSectionShape => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionShape-1.0.0");

        /// <summary>
        /// The three SigmaProfile bend widths (Bend, MiddleBend and TopBend) all end in 1.0.1.
        /// </summary>
        public IForgeTypeId StructuralSectionSigmaProfileBendWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionSigmaProfileBendWidth-1.0.1");

        public IForgeTypeId StructuralSectionSigmaProfileMiddleBendWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionSigmaProfileMiddleBendWidth-1.0.1");

        public IForgeTypeId StructuralSectionSigmaProfileTopBendWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionSigmaProfileTopBendWidth-1.0.1");

        /// <summary>
        /// The two sloped-angle entries, SlopedFlangeAngle and SlopedWebAngle, both carry 1.0.1.
        /// </summary>
        public IForgeTypeId StructuralSectionSlopedFlangeAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionSlopedFlangeAngle-1.0.1");

        public IForgeTypeId StructuralSectionSlopedWebAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionSlopedWebAngle-1.0.1");

        /// <summary>
        /// TopCutHeight and TopCutWidth carry 1.0.0, while TopWebFillet just after them carries
        /// 1.0.1.
        /// </summary>
        public IForgeTypeId StructuralSectionTopCutHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionTopCutHeight-1.0.0");

        public IForgeTypeId StructuralSectionTopCutWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionTopCutWidth-1.0.0");

        public IForgeTypeId StructuralSectionTopWebFillet => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionTopWebFillet-1.0.1");

        public IForgeTypeId StructuralSectionZprofileBottomFlangeLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralSectionZprofileBottomFlangeLength-1.0.1");

        /// <summary>
        /// StartRelease entries run Fx, Fy, Fz, then Mx, My, Mz, then Type. The six lettered
        /// entries end in 1.0.0; Type at the end of the run differs.
        /// </summary>
        public IForgeTypeId StructuralStartReleaseFx => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseFx-1.0.0");

        public IForgeTypeId StructuralStartReleaseFy => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseFy-1.0.0");

        public IForgeTypeId StructuralStartReleaseFz => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseFz-1.0.0");

        public IForgeTypeId StructuralStartReleaseMx => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseMx-1.0.0");

        public IForgeTypeId StructuralStartReleaseMy => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseMy-1.0.0");

        public IForgeTypeId StructuralStartReleaseMz => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseMz-1.0.0");

        /// <summary>
        /// StartReleaseType ends in "-4.0.0", not "-1.0.0" like the six entries above it. The built
        /// string is "autodesk.revit.parameter:structuralStartReleaseType-4.0.0".
        /// </summary>
        public IForgeTypeId StructuralStartReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStartReleaseType-4.0.0");

        /// <summary>
        /// StickSymbolLocation sits between the Start and Top release runs because of its name, not
        /// because it is part of either run.
        /// </summary>
        public IForgeTypeId StructuralStickSymbolLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralStickSymbolLocation-1.0.0");

        /// <summary>
        /// The TopRelease run mirrors the StartRelease run entry for entry. It has the same six
        /// lettered entries at 1.0.0 and a Type entry at a different version.
        /// </summary>
        public IForgeTypeId StructuralTopReleaseFx => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseFx-1.0.0");

        public IForgeTypeId StructuralTopReleaseFy => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseFy-1.0.0");

        public IForgeTypeId StructuralTopReleaseFz => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseFz-1.0.0");

        public IForgeTypeId StructuralTopReleaseMx => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseMx-1.0.0");

        public IForgeTypeId StructuralTopReleaseMy => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseMy-1.0.0");

        public IForgeTypeId StructuralTopReleaseMz => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseMz-1.0.0");

        /// <summary>
        /// TopReleaseType ends in 4.0.0, matching StartReleaseType rather than its own six
        /// neighbours.
        /// </summary>
        public IForgeTypeId StructuralTopReleaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralTopReleaseType-4.0.0");

        /// <summary>
        /// The three StructuralWall projection entries all carry 2.0.0: BottomProjectionPlane,
        /// ProjectionSurface and TopProjectionPlane.
        /// </summary>
        public IForgeTypeId StructuralWallBottomProjectionPlane => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralWallBottomProjectionPlane-2.0.0");

        public IForgeTypeId StructuralWallProjectionSurface => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralWallProjectionSurface-2.0.0");

        public IForgeTypeId StructuralWallTopProjectionPlane => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralWallTopProjectionPlane-2.0.0");

        /// <summary>
        /// The Support and Surface entries mix 1.0.0 and 1.0.1. For example, SurfaceArea ends in
        /// 1.0.0 while SurfaceName and SurfacePerimeter end in 1.0.1.
        /// </summary>
        public IForgeTypeId SupportHandClearance => new ForgeTypeIdWrapper("autodesk.revit.parameter:supportHandClearance-1.0.1");

        public IForgeTypeId SupportHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:supportHeight-1.0.1");

        public IForgeTypeId SurfaceArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:surfaceArea-1.0.0");

        public IForgeTypeId SurfaceName => new ForgeTypeIdWrapper("autodesk.revit.parameter:surfaceName-1.0.1");

        /// <summary>
        /// The "Param" suffix is part of the identifier name itself, so it appears in both the
        /// property name and its string: "surfacePatternIdParam-1.0.0".
        /// </summary>
        public IForgeTypeId SurfacePatternIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:surfacePatternIdParam-1.0.0");

        public IForgeTypeId SurfacePerimeter => new ForgeTypeIdWrapper("autodesk.revit.parameter:surfacePerimeter-1.0.1");

        /// <summary>
        /// Within the Sweep group, the two SubcategoryId entries carry 2.0.0, and the two offset
        /// entries carry 1.0.1. MaxSegAngle and TrajSegmented carry 1.0.0.
        /// </summary>
        public IForgeTypeId SweepBaseFloorSubcategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepBaseFloorSubcategoryId-2.0.0");

        public IForgeTypeId SweepBaseOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepBaseOffset-1.0.1");

        public IForgeTypeId SweepBaseRoofSubcategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepBaseRoofSubcategoryId-2.0.0");

        public IForgeTypeId SweepBaseVertOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepBaseVertOffset-1.0.1");

        public IForgeTypeId SweepMaxSegAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepMaxSegAngle-1.0.0");

        public IForgeTypeId SweepTrajSegmented => new ForgeTypeIdWrapper("autodesk.revit.parameter:sweepTrajSegmented-1.0.0");

        /// <summary>
        /// Among the four Symbol entries, only SymbolIdParam carries 2.0.0. The family, type and
        /// name entries end in 1.0.0.
        /// </summary>
        public IForgeTypeId SymbolFamilyAndTypeNamesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:symbolFamilyAndTypeNamesParam-1.0.0");

        public IForgeTypeId SymbolFamilyNameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:symbolFamilyNameParam-1.0.0");

        public IForgeTypeId SymbolIdParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:symbolIdParam-2.0.0");

        public IForgeTypeId SymbolNameParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:symbolNameParam-1.0.0");

        /// <summary>
        /// The System entries range from 1.0.0 to 4.0.0. SystemEquipmentSets is at 2.0.0 and
        /// SystemsAnalysisReportStyle is at 4.0.0, while the report folder stays at 1.0.0.
        /// </summary>
        public IForgeTypeId SystemEquipmentSets => new ForgeTypeIdWrapper("autodesk.revit.parameter:systemEquipmentSets-2.0.0");

        /// <summary>
        /// "Systems" is plural here but singular in the neighbouring System entries. Each spelling
        /// is reproduced exactly in its string.
        /// </summary>
        public IForgeTypeId SystemsAnalysisReportFolder => new ForgeTypeIdWrapper("autodesk.revit.parameter:systemsAnalysisReportFolder-1.0.0");

        public IForgeTypeId SystemsAnalysisReportStyle => new ForgeTypeIdWrapper("autodesk.revit.parameter:systemsAnalysisReportStyle-4.0.0");

        public IForgeTypeId SystemZoneArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:systemZoneArea-1.0.0");

        public IForgeTypeId SystemZoneVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:systemZoneVolume-1.0.0");

        /// <summary>
        /// SystemZoneLevelId follows SystemZoneVolume instead of coming before it alphabetically.
        /// Each property stands alone, so its position has no effect on the result, and it carries
        /// 2.0.0 unlike the other two zone entries.
        /// </summary>
        public IForgeTypeId SystemZoneLevelId => new ForgeTypeIdWrapper("autodesk.revit.parameter:systemZoneLevelId-2.0.0");

        /// <summary>
        /// The Tag entries are mostly at 1.0.0. The exceptions are TagElementCount, TagLeaderType
        /// and TagOrientationParam, which end in 1.0.1.
        /// </summary>
        public IForgeTypeId TagAngleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagAngleParam-1.0.0");

        public IForgeTypeId TagElementCount => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagElementCount-1.0.1");

        public IForgeTypeId TagElevationBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagElevationBase-1.0.0");

        public IForgeTypeId TagHeadAlignment => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagHeadAlignment-1.0.0");

        public IForgeTypeId TagHeadPosition => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagHeadPosition-1.0.0");

        public IForgeTypeId TagLeaderType => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagLeaderType-1.0.1");

        public IForgeTypeId TagNoBreakParamStrings => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagNoBreakParamStrings-1.0.0");

        public IForgeTypeId TagOnPlacementUi => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagOnPlacementUi-1.0.0");

        public IForgeTypeId TagOrientationBehavior => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagOrientationBehavior-1.0.0");

        public IForgeTypeId TagOrientationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagOrientationParam-1.0.1");

        public IForgeTypeId TagSampleText => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagSampleText-1.0.0");

        /// <summary>
        /// TagTag repeats the word as its name stands, giving the string
        /// "autodesk.revit.parameter:tagTag-1.0.0".
        /// </summary>
        public IForgeTypeId TagTag => new ForgeTypeIdWrapper("autodesk.revit.parameter:tagTag-1.0.0");

        public IForgeTypeId TemplateName => new ForgeTypeIdWrapper("autodesk.revit.parameter:templateName-1.0.0");

        /// <summary>
        /// TerminationExtensionLength carries 1.0.1 and sits alone between the Template and Text
        /// groups.
        /// </summary>
        public IForgeTypeId TerminationExtensionLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:terminationExtensionLength-1.0.1");

        /// <summary>
        /// TextAlignHorz and TextAlignVert end in 3.0.0. TextAlignment just below them ends in
        /// 1.0.0, so the three are distinct identifiers despite their similar names.
        /// </summary>
        public IForgeTypeId TextAlignHorz => new ForgeTypeIdWrapper("autodesk.revit.parameter:textAlignHorz-3.0.0");

        public IForgeTypeId TextAlignVert => new ForgeTypeIdWrapper("autodesk.revit.parameter:textAlignVert-3.0.0");

        public IForgeTypeId TextAlignment => new ForgeTypeIdWrapper("autodesk.revit.parameter:textAlignment-1.0.0");

        /// <summary>
        /// Every Text entry from TextAlignment down to TextWidthScale carries 1.0.0.
        /// </summary>
        public IForgeTypeId TextBackground => new ForgeTypeIdWrapper("autodesk.revit.parameter:textBackground-1.0.0");

        public IForgeTypeId TextBoxVisibility => new ForgeTypeIdWrapper("autodesk.revit.parameter:textBoxVisibility-1.0.0");

        public IForgeTypeId TextColor => new ForgeTypeIdWrapper("autodesk.revit.parameter:textColor-1.0.0");

        public IForgeTypeId TextDistToLine => new ForgeTypeIdWrapper("autodesk.revit.parameter:textDistToLine-1.0.0");

        public IForgeTypeId TextFont => new ForgeTypeIdWrapper("autodesk.revit.parameter:textFont-1.0.0");

        public IForgeTypeId TextPosition => new ForgeTypeIdWrapper("autodesk.revit.parameter:textPosition-1.0.0");

        public IForgeTypeId TextSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:textSize-1.0.0");

        /// <summary>
        /// TextStyle entries (Bold, Font, Italic, Size, Underline) are separate identifiers from
        /// TextFont and TextSize above. Each has its own string, and one cannot be used in place of
        /// another.
        /// </summary>
        public IForgeTypeId TextStyleBold => new ForgeTypeIdWrapper("autodesk.revit.parameter:textStyleBold-1.0.0");

        public IForgeTypeId TextStyleFont => new ForgeTypeIdWrapper("autodesk.revit.parameter:textStyleFont-1.0.0");

        public IForgeTypeId TextStyleItalic => new ForgeTypeIdWrapper("autodesk.revit.parameter:textStyleItalic-1.0.0");

        public IForgeTypeId TextStyleSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:textStyleSize-1.0.0");

        public IForgeTypeId TextStyleUnderline => new ForgeTypeIdWrapper("autodesk.revit.parameter:textStyleUnderline-1.0.0");

        public IForgeTypeId TextTabSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:textTabSize-1.0.0");

        /// <summary>
        /// TextText doubles the word as the name stands, giving "textText-1.0.0".
        /// </summary>
        public IForgeTypeId TextText => new ForgeTypeIdWrapper("autodesk.revit.parameter:textText-1.0.0");

        public IForgeTypeId TextWidthScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:textWidthScale-1.0.0");

        /// <summary>
        /// The ThermalMaterial group runs from here to ThermalMaterialThickness, and every entry
        /// carries 1.0.0. Some names include "Param" after "ThermalMaterial" and some do not. That
        /// word is part of each string, so it cannot be added or dropped.
        /// </summary>
        public IForgeTypeId ThermalMaterialConductivity => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialConductivity-1.0.0");

        public IForgeTypeId ThermalMaterialDensity => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialDensity-1.0.0");

        public IForgeTypeId ThermalMaterialDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialDescription-1.0.0");

        public IForgeTypeId ThermalMaterialName => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialName-1.0.0");

        /// <summary>
        /// The "Param" entries run from Compressibility to VaporPressure in name order.
        /// SpecificHeatCapacity follows them without the "Param" word.
        /// </summary>
        public IForgeTypeId ThermalMaterialParamCompressibility => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamCompressibility-1.0.0");

        public IForgeTypeId ThermalMaterialParamElectricalResistivity => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamElectricalResistivity-1.0.0");

        public IForgeTypeId ThermalMaterialParamEmissivity => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamEmissivity-1.0.0");

        public IForgeTypeId ThermalMaterialParamGasViscosity => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamGasViscosity-1.0.0");

        public IForgeTypeId ThermalMaterialParamLiquidViscosity => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamLiquidViscosity-1.0.0");

        public IForgeTypeId ThermalMaterialParamPermeability => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamPermeability-1.0.0");

        public IForgeTypeId ThermalMaterialParamPorosity => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamPorosity-1.0.0");

        public IForgeTypeId ThermalMaterialParamReflectivity => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamReflectivity-1.0.0");

        public IForgeTypeId ThermalMaterialParamSpecificHeatOfVaporization => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamSpecificHeatOfVaporization-1.0.0");

        public IForgeTypeId ThermalMaterialParamTransmitsLight => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamTransmitsLight-1.0.0");

        public IForgeTypeId ThermalMaterialParamVaporPressure => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialParamVaporPressure-1.0.0");

        public IForgeTypeId ThermalMaterialSpecificHeatCapacity => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialSpecificHeatCapacity-1.0.0");

        public IForgeTypeId ThermalMaterialThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:thermalMaterialThickness-1.0.0");

        /// <summary>
        /// TickMarkPen is a single entry between the Thermal and TilePattern groups, at 1.0.0.
        /// </summary>
        public IForgeTypeId TickMarkPen => new ForgeTypeIdWrapper("autodesk.revit.parameter:tickMarkPen-1.0.0");

        /// <summary>
        /// "Famref" is kept as written in both the property name and the string.
        /// </summary>
        public IForgeTypeId TilePatternFamrefComponentExtents => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilePatternFamrefComponentExtents-1.0.0");

        /// <summary>
        /// TilePatternGridCellsX closes this declaration and, like
        /// TilePatternFamrefComponentExtents above it, builds its wrapper afresh on each read from
        /// a 1.0.0 string.
        /// </summary>
        public IForgeTypeId TilePatternGridCellsX => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilePatternGridCellsX-1.0.0");
    }
}
