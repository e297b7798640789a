/*
 * Maps each listed parameter property of IParameterTypeId, from StartZJustification through
 * StructuralAnalyticalHardPoints, to a ForgeTypeIdWrapper built from a fixed string literal. Each
 * property is expression-bodied, so every read constructs a new wrapper around the same literal.
 * No state is shared between properties or between reads, and no call order is required. Every
 * literal has the prefix "autodesk.revit.parameter:", then the property name with its first letter
 * lowered, a dash, and a three-part version.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The literal follows the naming rule exactly: StartZJustification becomes
        /// "startZJustification", and "-1.0.0" is appended. A reader can therefore check any entry
        /// against its property name at a glance, and a mismatch in a single letter would yield a
        /// different identifier string.
        /// </summary>
        public IForgeTypeId StartZJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:startZJustification-1.0.0");
        /// <summary>
        /// This entry is at 1.0.1 while the one above is at 1.0.0, so versions are not uniform and
        /// cannot be filled in by pattern. Changing "-1.0.1" to "-1.0.0" would pass a different
        /// string to the wrapper.
        /// </summary>
        public IForgeTypeId StartZOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:startZOffsetValue-1.0.1");

        /// <summary>
        /// Entries run in ordinal order of property name: "Start" sorts before "Steel" because 'a'
        /// precedes 'e'. A new parameter belongs at its sorted position rather than at the end.
        /// </summary>
        public IForgeTypeId SteelElemAnchorAssembly => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorAssembly-1.0.0");
        /// <summary>
        /// Nothing in this class records a unit or storage type for values such as diameter, length
        /// or weight. The property yields only the identifier wrapper.
        /// </summary>
        public IForgeTypeId SteelElemAnchorDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorDiameter-1.0.0");
        public IForgeTypeId SteelElemAnchorGrade => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorGrade-1.0.0");
        public IForgeTypeId SteelElemAnchorLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorLength-1.0.0");
        public IForgeTypeId SteelElemAnchorOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorOrientation-1.0.0");
        public IForgeTypeId SteelElemAnchorStandard => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorStandard-1.0.0");
        public IForgeTypeId SteelElemAnchorTotalWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemAnchorTotalWeight-1.0.0");
        /// <summary>
        /// Each read runs new, so two reads of SteelElemBoltAssembly return two distinct objects,
        /// and a reference-equality check between them is false. Code that needs one shared
        /// instance should read the property once and keep the result.
        /// </summary>
        public IForgeTypeId SteelElemBoltAssembly => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltAssembly-1.0.0");
        public IForgeTypeId SteelElemBoltCoating => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltCoating-1.0.0");
        public IForgeTypeId SteelElemBoltDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltDiameter-1.0.0");
        public IForgeTypeId SteelElemBoltFinishCalculationAtGap => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltFinishCalculationAtGap-1.0.0");
        public IForgeTypeId SteelElemBoltGrade => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltGrade-1.0.0");
        /// <summary>
        /// GripLength and GripLengthIncrease are at 1.0.1, while most neighbouring bolt entries are
        /// at 1.0.0. A batch edit of version suffixes across the bolt entries would alter these
        /// identifiers.
        /// </summary>
        public IForgeTypeId SteelElemBoltGripLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltGripLength-1.0.1");
        public IForgeTypeId SteelElemBoltGripLengthIncrease => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltGripLengthIncrease-1.0.1");
        public IForgeTypeId SteelElemBoltInverted => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltInverted-1.0.0");
        public IForgeTypeId SteelElemBoltLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltLength-1.0.1");
        public IForgeTypeId SteelElemBoltLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltLocation-1.0.0");
        public IForgeTypeId SteelElemBoltStandard => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltStandard-1.0.0");
        public IForgeTypeId SteelElemBoltTotalWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemBoltTotalWeight-1.0.0");
        /// <summary>
        /// SteelElemCoating is at 1.0.0, but the contour distance and gap entries just below are at
        /// 1.0.1. Versions must be copied per parameter, not per group.
        /// </summary>
        public IForgeTypeId SteelElemCoating => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCoating-1.0.0");
        public IForgeTypeId SteelElemContourGapWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemContourGapWidth-1.0.1");
        public IForgeTypeId SteelElemContourSide1dist => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemContourSide1dist-1.0.1");
        public IForgeTypeId SteelElemContourSide2dist => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemContourSide2dist-1.0.1");
        /// <summary>
        /// Within the cope entries, AroundAxis, AxisAngle, XAngle and ZAngle are at 1.0.0, while
        /// DistanceAxis and Widthx are at 1.0.1. The lower-case x in "steelElemCopeWidthx" is kept
        /// in both the property name and the literal. It also sorts before XAngle, since 'W'
        /// precedes 'X'.
        /// </summary>
        public IForgeTypeId SteelElemCopeAroundAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeAroundAxis-1.0.0");
        public IForgeTypeId SteelElemCopeAxisAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeAxisAngle-1.0.0");
        public IForgeTypeId SteelElemCopeDistanceAxis => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeDistanceAxis-1.0.1");
        public IForgeTypeId SteelElemCopeWidthx => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeWidthx-1.0.1");
        public IForgeTypeId SteelElemCopeXAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeXAngle-1.0.0");
        public IForgeTypeId SteelElemCopeZAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCopeZAngle-1.0.0");
        /// <summary>
        /// SteelElemCutLength is one of four entries here at patch 2 (1.0.2). The others are
        /// HoleDepth, HoleDepthOfBoltHead and HoleSlotLength.
        /// </summary>
        public IForgeTypeId SteelElemCutLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCutLength-1.0.2");
        public IForgeTypeId SteelElemCutType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemCutType-1.0.0");
        public IForgeTypeId SteelElemExactWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemExactWeight-1.0.0");
        /// <summary>
        /// Hole entries mix three versions. Alpha and Angle are at 1.0.0, Diameter and HeadDiameter
        /// at 1.0.1, and Depth at 1.0.2. Each literal must therefore be taken as written rather
        /// than inferred from the entry above it.
        /// </summary>
        public IForgeTypeId SteelElemHoleAlpha => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleAlpha-1.0.0");
        public IForgeTypeId SteelElemHoleAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleAngle-1.0.0");
        public IForgeTypeId SteelElemHoleBackTaperThread => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleBackTaperThread-1.0.1");
        public IForgeTypeId SteelElemHoleDefinition => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleDefinition-1.0.0");
        /// <summary>
        /// "steelElemHoleDepth-1.0.2" splits at its last dash into name "steelElemHoleDepth" and
        /// version "1.0.2". Only the final part differs from a 1.0.0 entry.
        /// </summary>
        public IForgeTypeId SteelElemHoleDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleDepth-1.0.2");
        public IForgeTypeId SteelElemHoleDepthOfBoltHead => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleDepthOfBoltHead-1.0.2");
        public IForgeTypeId SteelElemHoleDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleDiameter-1.0.1");
        public IForgeTypeId SteelElemHoleHeadDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleHeadDiameter-1.0.1");
        public IForgeTypeId SteelElemHoleSlotDirection => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleSlotDirection-1.0.0");
        public IForgeTypeId SteelElemHoleSlotLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleSlotLength-1.0.2");
        public IForgeTypeId SteelElemHoleTapping => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleTapping-1.0.0");
        public IForgeTypeId SteelElemHoleTappingHole => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleTappingHole-1.0.1");
        public IForgeTypeId SteelElemHoleType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemHoleType-1.0.0");
        public IForgeTypeId SteelElemMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemMark-1.0.0");
        public IForgeTypeId SteelElemPaintArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPaintArea-1.0.0");
        /// <summary>
        /// "Boringout" keeps its lower-case o in the literal. The string must match character for
        /// character, since "steelElemParamBoringOut" would be a different identifier.
        /// </summary>
        public IForgeTypeId SteelElemParamBoringout => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemParamBoringout-1.0.0");
        public IForgeTypeId SteelElemParamRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemParamRadius-1.0.1");
        /// <summary>
        /// All ten pattern entries, EdgeDistanceX through TotalWidth, carry version 1.0.1. This is
        /// the largest run of a single version in the list.
        /// </summary>
        public IForgeTypeId SteelElemPatternEdgeDistanceX => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternEdgeDistanceX-1.0.1");
        public IForgeTypeId SteelElemPatternEdgeDistanceY => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternEdgeDistanceY-1.0.1");
        public IForgeTypeId SteelElemPatternIntermediateDistanceX => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternIntermediateDistanceX-1.0.1");
        public IForgeTypeId SteelElemPatternIntermediateDistanceY => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternIntermediateDistanceY-1.0.1");
        public IForgeTypeId SteelElemPatternNumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternNumber-1.0.1");
        public IForgeTypeId SteelElemPatternNumberX => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternNumberX-1.0.1");
        public IForgeTypeId SteelElemPatternNumberY => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternNumberY-1.0.1");
        public IForgeTypeId SteelElemPatternRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternRadius-1.0.1");
        public IForgeTypeId SteelElemPatternTotalLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternTotalLength-1.0.1");
        public IForgeTypeId SteelElemPatternTotalWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPatternTotalWidth-1.0.1");
        /// <summary>
        /// Plate entries are split between versions. Area, ExactWeight, Justification, PaintArea,
        /// ShortenAngle, ShortenCutstraight, Type and Volume are at 1.0.0. Length, ShortenSuction,
        /// Thickness, Weight and Width are at 1.0.1. PlateWeight at 1.0.1 next to PlateExactWeight
        /// at 1.0.0 shows that similar names do not share a version.
        /// </summary>
        public IForgeTypeId SteelElemPlateArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateArea-1.0.0");
        public IForgeTypeId SteelElemPlateExactWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateExactWeight-1.0.0");
        public IForgeTypeId SteelElemPlateJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateJustification-1.0.0");
        public IForgeTypeId SteelElemPlateLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateLength-1.0.1");
        public IForgeTypeId SteelElemPlatePaintArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlatePaintArea-1.0.0");
        public IForgeTypeId SteelElemPlateShortenAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateShortenAngle-1.0.0");
        public IForgeTypeId SteelElemPlateShortenCutstraight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateShortenCutstraight-1.0.0");
        public IForgeTypeId SteelElemPlateShortenSuction => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateShortenSuction-1.0.1");
        public IForgeTypeId SteelElemPlateThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateThickness-1.0.1");
        public IForgeTypeId SteelElemPlateType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateType-1.0.0");
        public IForgeTypeId SteelElemPlateVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateVolume-1.0.0");
        public IForgeTypeId SteelElemPlateWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateWeight-1.0.1");
        public IForgeTypeId SteelElemPlateWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemPlateWidth-1.0.1");
        /// <summary>
        /// SteelElemProfileLength is the only entry with major version 3. Its literal splits into
        /// name "steelElemProfileLength" and version "3.0.0", unlike the 1.0.0 of ProfileType and
        /// ProfileVolume beside it.
        /// </summary>
        public IForgeTypeId SteelElemProfileLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemProfileLength-3.0.0");
        public IForgeTypeId SteelElemProfileType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemProfileType-1.0.0");
        public IForgeTypeId SteelElemProfileVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemProfileVolume-1.0.0");
        /// <summary>
        /// Lengths do not share one version across groups. AnchorLength is 1.0.0, while BoltLength
        /// and ShearstudLength are 1.0.1. Diameters follow yet another split: anchor, bolt and
        /// shearstud diameters are 1.0.0 against 1.0.1 for HoleDiameter.
        /// </summary>
        public IForgeTypeId SteelElemShearstudDiameter => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShearstudDiameter-1.0.0");
        public IForgeTypeId SteelElemShearstudGrade => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShearstudGrade-1.0.0");
        public IForgeTypeId SteelElemShearstudLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShearstudLength-1.0.1");
        public IForgeTypeId SteelElemShearstudStandard => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShearstudStandard-1.0.0");
        public IForgeTypeId SteelElemShearstudTotalWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShearstudTotalWeight-1.0.0");
        /// <summary>
        /// Angley and Anglez end in lower-case axis letters, in both the property and the literal,
        /// and both are at 1.0.0. Reflength below is at 1.0.1.
        /// </summary>
        public IForgeTypeId SteelElemShortenAngley => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShortenAngley-1.0.0");
        public IForgeTypeId SteelElemShortenAnglez => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShortenAnglez-1.0.0");
        public IForgeTypeId SteelElemShortenReflength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemShortenReflength-1.0.1");
        /// <summary>
        /// SinglePartMark sorts after the shorten entries because "Si" follows "Sh", and before
        /// Weight because 'i' precedes 'W' only after "S" is compared. The ordinal rule places
        /// "SinglePartMark" ahead of "Weight" since 'S' (83) is less than 'W' (87).
        /// </summary>
        public IForgeTypeId SteelElemSinglePartMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemSinglePartMark-1.0.0");
        public IForgeTypeId SteelElemWeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeight-1.0.0");
        /// <summary>
        /// The weld entries include two parallel sets of eight, Double and Main. Each Double entry
        /// has the same version as its Main counterpart: Effectivethroat, Prepdepth, Rootopening
        /// and Thickness are at 1.0.1, and Surfaceshape, Text, Type and Weldprep are at 1.0.0.
        /// </summary>
        public IForgeTypeId SteelElemWeldContinuous => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldContinuous-1.0.0");
        public IForgeTypeId SteelElemWeldDoubleEffectivethroat => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleEffectivethroat-1.0.1");
        public IForgeTypeId SteelElemWeldDoublePrepdepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoublePrepdepth-1.0.1");
        public IForgeTypeId SteelElemWeldDoubleRootopening => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleRootopening-1.0.1");
        public IForgeTypeId SteelElemWeldDoubleSurfaceshape => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleSurfaceshape-1.0.0");
        public IForgeTypeId SteelElemWeldDoubleText => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleText-1.0.0");
        public IForgeTypeId SteelElemWeldDoubleThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleThickness-1.0.1");
        public IForgeTypeId SteelElemWeldDoubleType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleType-1.0.0");
        public IForgeTypeId SteelElemWeldDoubleWeldprep => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldDoubleWeldprep-1.0.0");
        /// <summary>
        /// WeldLength and WeldLocation fall between the Double and Main sets because 'L' sorts
        /// after 'D' and before 'M'. Length is at 1.0.1 and Location at 1.0.0.
        /// </summary>
        public IForgeTypeId SteelElemWeldLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldLength-1.0.1");
        public IForgeTypeId SteelElemWeldLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldLocation-1.0.0");
        public IForgeTypeId SteelElemWeldMainEffectivethroat => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainEffectivethroat-1.0.1");
        public IForgeTypeId SteelElemWeldMainPrepdepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainPrepdepth-1.0.1");
        public IForgeTypeId SteelElemWeldMainRootopening => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainRootopening-1.0.1");
        public IForgeTypeId SteelElemWeldMainSurfaceshape => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainSurfaceshape-1.0.0");
        public IForgeTypeId SteelElemWeldMainText => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainText-1.0.0");
        public IForgeTypeId SteelElemWeldMainThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainThickness-1.0.1");
        public IForgeTypeId SteelElemWeldMainType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainType-1.0.0");
        public IForgeTypeId SteelElemWeldMainWeldprep => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldMainWeldprep-1.0.0");
        /// <summary>
        /// Pitch is at 1.0.1, while Prefix and TextModule are at 1.0.0. "Pitch" precedes "Prefix"
        /// because 'i' comes before 'r'.
        /// </summary>
        public IForgeTypeId SteelElemWeldPitch => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldPitch-1.0.1");
        public IForgeTypeId SteelElemWeldPrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldPrefix-1.0.0");
        public IForgeTypeId SteelElemWeldTextModule => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemWeldTextModule-1.0.0");
        /// <summary>
        /// XDistance and YDistance are both at 1.0.1. ZclipType, with its lower-case c, closes the
        /// steel entries at 1.0.0.
        /// </summary>
        public IForgeTypeId SteelElemXDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemXDistance-1.0.1");
        public IForgeTypeId SteelElemYDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemYDistance-1.0.1");
        public IForgeTypeId SteelElemZclipType => new ForgeTypeIdWrapper("autodesk.revit.parameter:steelElemZclipType-1.0.0");
        /// <summary>
        /// StiffenerClassification sits between the steel and structural connection entries because
        /// "Stif" sorts after "Stee" and before "Stru".
        /// </summary>
        public IForgeTypeId StiffenerClassification => new ForgeTypeIdWrapper("autodesk.revit.parameter:stiffenerClassification-1.0.0");
        public IForgeTypeId StructConnectionApplyTo => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionApplyTo-1.0.0");
        /// <summary>
        /// Four connection entries are at major version 2: BeamEnd, BeamStart, ColumnBase and
        /// ColumnTop. ApplyTo, Cutback and TypeName remain at 1.0.0, so the version must be taken
        /// per entry even within one prefix.
        /// </summary>
        public IForgeTypeId StructConnectionBeamEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionBeamEnd-2.0.0");
        public IForgeTypeId StructConnectionBeamStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionBeamStart-2.0.0");
        public IForgeTypeId StructConnectionColumnBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionColumnBase-2.0.0");
        public IForgeTypeId StructConnectionColumnTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionColumnTop-2.0.0");
        public IForgeTypeId StructConnectionCutback => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionCutback-1.0.0");
        public IForgeTypeId StructConnectionTypeName => new ForgeTypeIdWrapper("autodesk.revit.parameter:structConnectionTypeName-1.0.0");
        /// <summary>
        /// "Fram" stays abbreviated in both the property and the literal "structFramJoinStatus".
        /// Writing it out would change the identifier string.
        /// </summary>
        public IForgeTypeId StructFramJoinStatus => new ForgeTypeIdWrapper("autodesk.revit.parameter:structFramJoinStatus-1.0.0");
        /// <summary>
        /// Both HorizontalProjectionPlane entries, for beam and column, are at 2.0.0, while their
        /// RigidLink counterparts are at 1.0.0.
        /// </summary>
        public IForgeTypeId StructuralAnalyticalBeamHorizontalProjectionPlane => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalBeamHorizontalProjectionPlane-2.0.0");
        public IForgeTypeId StructuralAnalyticalBeamRigidLink => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalBeamRigidLink-1.0.0");
        public IForgeTypeId StructuralAnalyticalColumnHorizontalProjectionPlane => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalColumnHorizontalProjectionPlane-2.0.0");
        public IForgeTypeId StructuralAnalyticalColumnRigidLink => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalColumnRigidLink-1.0.0");
        /// <summary>
        /// HardPoints is the last entry and is at 1.0.0. A parameter whose name sorts after
        /// "StructuralAnalyticalHardPoints" belongs below it.
        /// </summary>
        public IForgeTypeId StructuralAnalyticalHardPoints => new ForgeTypeIdWrapper("autodesk.revit.parameter:structuralAnalyticalHardPoints-1.0.0");
    }
}
