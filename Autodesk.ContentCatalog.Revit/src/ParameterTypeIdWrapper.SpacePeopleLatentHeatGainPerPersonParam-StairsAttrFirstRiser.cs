/*
 * Maps named parameter properties to fixed parameter type identifier strings, and hands each one
 * back through the IForgeTypeId abstraction so callers never touch the platform type directly.
 * Every property here is an expression-bodied getter that builds a fresh ForgeTypeIdWrapper from a
 * string literal on each read. No field caches the result, and nothing is shared between
 * properties or between calls. Each literal has the same shape: the prefix
 * "autodesk.revit.parameter:", the property name with its first letter lowered, a hyphen, and a
 * three-part dotted version. No call order is required, since the getters read no instance state.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Class wrapper of type Autodesk.Revit.DB.ParameterTypeId
    /// </summary>
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Because the getter uses =&gt; rather than a property initializer, each access allocates
        /// a new wrapper, so two reads of this property give two distinct objects. Code that
        /// compares the results by reference will see them as different even though the wrapped
        /// string is identical.
        /// </summary>
        public IForgeTypeId SpacePeopleLatentHeatGainPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePeopleLatentHeatGainPerPersonParam-1.0.0");

        /// <summary>
        /// This suffix is 1.0.1 while the entry above ends in 1.0.0, so versions are not uniform
        /// across the class. When adding or editing an entry, copy the full identifier, version
        /// included, rather than assuming a default suffix.
        /// </summary>
        public IForgeTypeId SpacePeopleLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePeopleLoadParam-1.0.1");

        public IForgeTypeId SpacePeopleSensibleHeatGainPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePeopleSensibleHeatGainPerPersonParam-1.0.0");

        /// <summary>
        /// SpacePowerLoadParam ends in 1.0.1 and SpacePowerLoadPerAreaParam ends in 1.0.0, so the
        /// version cannot be inferred from a shared name stem.
        /// </summary>
        public IForgeTypeId SpacePowerLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePowerLoadParam-1.0.1");

        public IForgeTypeId SpacePowerLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePowerLoadPerAreaParam-1.0.0");

        public IForgeTypeId SpacePowerScheduleParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacePowerScheduleParam-1.0.0");

        /// <summary>
        /// A higher major version such as 2.0.0 is still just part of the one literal handed to the
        /// wrapper, so the version travels with the identifier this property supplies and must be
        /// kept exactly.
        /// </summary>
        public IForgeTypeId SpaceReferenceLevelParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceReferenceLevelParam-2.0.0");

        /// <summary>
        /// At 5.0.0 this is the highest version among the properties listed here, which again shows
        /// that the suffix has to be copied per entry.
        /// </summary>
        public IForgeTypeId SpaceTypeGbxml => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceTypeGbxml-5.0.0");

        /// <summary>
        /// SpaceVolume follows the general rule: the name segment is SpaceVolume with its first
        /// letter lowered, followed by the hyphen and the version.
        /// </summary>
        public IForgeTypeId SpaceVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceVolume-1.0.1");

        public IForgeTypeId SpaceZoneName => new ForgeTypeIdWrapper("autodesk.revit.parameter:spaceZoneName-1.0.0");

        /// <summary>
        /// From here the Spacing properties form groups that share a stem (Justification, Layout,
        /// Length, NumDivisions) and differ only by a trailing qualifier. Each qualifier has its
        /// own literal, so a new variant needs its own property rather than a parameter.
        /// </summary>
        public IForgeTypeId SpacingAppend => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingAppend-1.0.0");

        public IForgeTypeId SpacingJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustification-1.0.0");

        public IForgeTypeId SpacingJustificationHoriz => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationHoriz-1.0.0");

        /// <summary>
        /// The n1 and n2 qualifiers appear in the literal exactly as they do in the property name.
        /// The literal must stay character-for-character in step with that name when either is
        /// edited.
        /// </summary>
        public IForgeTypeId SpacingJustificationn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationn1-1.0.0");

        public IForgeTypeId SpacingJustificationn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationn2-1.0.0");

        /// <summary>
        /// The U and V qualifiers keep their capital letter inside the literal. Only the first
        /// character of the name is lowered, so the rest of the casing must be preserved as
        /// written.
        /// </summary>
        public IForgeTypeId SpacingJustificationU => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationU-1.0.0");

        public IForgeTypeId SpacingJustificationV => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationV-1.0.0");

        public IForgeTypeId SpacingJustificationVert => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingJustificationVert-1.0.0");

        /// <summary>
        /// The Layout group repeats the same six qualifiers as the Justification group above
        /// (Horiz, n1, n2, U, V, Vert), in the same order.
        /// </summary>
        public IForgeTypeId SpacingLayout => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayout-1.0.0");

        public IForgeTypeId SpacingLayoutHoriz => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutHoriz-1.0.0");

        public IForgeTypeId SpacingLayoutn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutn1-1.0.0");

        public IForgeTypeId SpacingLayoutn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutn2-1.0.0");

        public IForgeTypeId SpacingLayoutU => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutU-1.0.0");

        public IForgeTypeId SpacingLayoutV => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutV-1.0.0");

        public IForgeTypeId SpacingLayoutVert => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLayoutVert-1.0.0");

        /// <summary>
        /// Every SpacingLength variant ends in 1.0.1, while the Justification, Layout and
        /// NumDivisions groups around it end in 1.0.0. A version cannot be copied from a
        /// neighbouring group.
        /// </summary>
        public IForgeTypeId SpacingLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLength-1.0.1");

        public IForgeTypeId SpacingLengthHoriz => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthHoriz-1.0.1");

        public IForgeTypeId SpacingLengthn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthn1-1.0.1");

        public IForgeTypeId SpacingLengthn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthn2-1.0.1");

        public IForgeTypeId SpacingLengthU => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthU-1.0.1");

        public IForgeTypeId SpacingLengthV => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthV-1.0.1");

        public IForgeTypeId SpacingLengthVert => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingLengthVert-1.0.1");

        /// <summary>
        /// The NumDivisions group goes back to 1.0.0 for all seven of its entries, the bare stem
        /// plus the six qualifiers.
        /// </summary>
        public IForgeTypeId SpacingNumDivisions => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisions-1.0.0");

        public IForgeTypeId SpacingNumDivisionsHoriz => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsHoriz-1.0.0");

        public IForgeTypeId SpacingNumDivisionsn1 => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsn1-1.0.0");

        public IForgeTypeId SpacingNumDivisionsn2 => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsn2-1.0.0");

        public IForgeTypeId SpacingNumDivisionsU => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsU-1.0.0");

        public IForgeTypeId SpacingNumDivisionsV => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsV-1.0.0");

        public IForgeTypeId SpacingNumDivisionsVert => new ForgeTypeIdWrapper("autodesk.revit.parameter:spacingNumDivisionsVert-1.0.0");

        /// <summary>
        /// SpanDirInstParamAngle stands apart from the four SpanDirSymParam entries that follow for
        /// Bottom, Left, Right and Top. Each of those four wraps its own literal, so no single
        /// property covers all sides.
        /// </summary>
        public IForgeTypeId SpanDirInstParamAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:spanDirInstParamAngle-1.0.0");

        public IForgeTypeId SpanDirSymParamBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:spanDirSymParamBottom-1.0.0");

        public IForgeTypeId SpanDirSymParamLeft => new ForgeTypeIdWrapper("autodesk.revit.parameter:spanDirSymParamLeft-1.0.0");

        public IForgeTypeId SpanDirSymParamRight => new ForgeTypeIdWrapper("autodesk.revit.parameter:spanDirSymParamRight-1.0.0");

        public IForgeTypeId SpanDirSymParamTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:spanDirSymParamTop-1.0.0");

        /// <summary>
        /// The SpatialFieldMgr entries span versions from 1.0.0 to 4.0.0 within one name group, so
        /// each suffix must be taken from its own entry.
        /// </summary>
        public IForgeTypeId SpatialFieldMgrCurrentName => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrCurrentName-1.0.0");

        public IForgeTypeId SpatialFieldMgrDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrDescription-1.0.0");

        public IForgeTypeId SpatialFieldMgrLegendHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendHeight-1.0.1");

        public IForgeTypeId SpatialFieldMgrLegendHorOriginGap => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendHorOriginGap-1.0.1");

        public IForgeTypeId SpatialFieldMgrLegendShowConfigName => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendShowConfigName-1.0.0");

        public IForgeTypeId SpatialFieldMgrLegendShowDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendShowDescription-1.0.0");

        /// <summary>
        /// SpatialFieldMgrLegendTextType carries 2.0.0 while the Legend entries on either side
        /// carry 1.0.0 or 1.0.1.
        /// </summary>
        public IForgeTypeId SpatialFieldMgrLegendTextType => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendTextType-2.0.0");

        public IForgeTypeId SpatialFieldMgrLegendVertOriginGap => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendVertOriginGap-1.0.1");

        public IForgeTypeId SpatialFieldMgrLegendWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrLegendWidth-1.0.1");

        /// <summary>
        /// SpatialFieldMgrRange uses 4.0.0, the highest suffix in its group.
        /// </summary>
        public IForgeTypeId SpatialFieldMgrRange => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrRange-4.0.0");

        public IForgeTypeId SpatialFieldMgrResultsVisibility => new ForgeTypeIdWrapper("autodesk.revit.parameter:spatialFieldMgrResultsVisibility-1.0.0");

        /// <summary>
        /// SpecifySlopeOrOffset has no sibling entries here and follows the same literal shape as
        /// every other property.
        /// </summary>
        public IForgeTypeId SpecifySlopeOrOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:specifySlopeOrOffset-1.0.0");

        /// <summary>
        /// The Splice entries come as a ByRules trio (MaxLength, MinLength, Runout) and then
        /// AtEnd/AtStart pairs for LapLength and Type. All of them use 1.0.0.
        /// </summary>
        public IForgeTypeId SpliceByRulesMaxLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:spliceByRulesMaxLength-1.0.0");

        public IForgeTypeId SpliceByRulesMinLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:spliceByRulesMinLength-1.0.0");

        public IForgeTypeId SpliceByRulesRunout => new ForgeTypeIdWrapper("autodesk.revit.parameter:spliceByRulesRunout-1.0.0");

        public IForgeTypeId SpliceLapLengthAtEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:spliceLapLengthAtEnd-1.0.0");

        public IForgeTypeId SpliceLapLengthAtStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:spliceLapLengthAtStart-1.0.0");

        public IForgeTypeId SpliceTypeAtEnd => new ForgeTypeIdWrapper("autodesk.revit.parameter:spliceTypeAtEnd-1.0.0");

        public IForgeTypeId SpliceTypeAtStart => new ForgeTypeIdWrapper("autodesk.revit.parameter:spliceTypeAtStart-1.0.0");

        /// <summary>
        /// The SpotCoordinate entries give prefix and suffix pairs for Bottom, Elevation and Top,
        /// each pair as two separate identifiers, plus a base entry and an IncludeElevation entry.
        /// </summary>
        public IForgeTypeId SpotCoordinateBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateBase-1.0.0");

        public IForgeTypeId SpotCoordinateBottomPrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateBottomPrefix-1.0.0");

        public IForgeTypeId SpotCoordinateBottomSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateBottomSuffix-1.0.0");

        public IForgeTypeId SpotCoordinateElevationPrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateElevationPrefix-1.0.0");

        public IForgeTypeId SpotCoordinateElevationSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateElevationSuffix-1.0.0");

        public IForgeTypeId SpotCoordinateIncludeElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateIncludeElevation-1.0.0");

        public IForgeTypeId SpotCoordinateTopPrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateTopPrefix-1.0.0");

        public IForgeTypeId SpotCoordinateTopSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotCoordinateTopSuffix-1.0.0");

        /// <summary>
        /// SpotDimLeader and SpotDimLeaderLine are separate literals that differ only by the
        /// trailing Line, so a single character change in the name selects a different identifier.
        /// </summary>
        public IForgeTypeId SpotDimLeader => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotDimLeader-1.0.0");

        public IForgeTypeId SpotDimLeaderLine => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotDimLeaderLine-1.0.0");

        public IForgeTypeId SpotDimStyleSlopeUnits => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotDimStyleSlopeUnits-1.0.0");

        public IForgeTypeId SpotDimStyleSlopeUnitsAlt => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotDimStyleSlopeUnitsAlt-1.0.0");

        /// <summary>
        /// SpotElev is the largest group in this listing. Most of its entries are 1.0.0, but
        /// LeaderArrowhead, RelativeBase and Symbol are 2.0.0, and LowerValue and
        /// SingleOrUpperValue are 1.0.1.
        /// </summary>
        public IForgeTypeId SpotElevBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevBase-1.0.0");

        public IForgeTypeId SpotElevBendLeader => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevBendLeader-1.0.0");

        public IForgeTypeId SpotElevBotValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevBotValue-1.0.0");

        public IForgeTypeId SpotElevDisplayElevations => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevDisplayElevations-1.0.0");

        public IForgeTypeId SpotElevFlipTextVert => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevFlipTextVert-1.0.0");

        /// <summary>
        /// The SpotElevInd entries (Bottom, Elevation, Ew, Ns, Top, Type) are distinct from the
        /// SpotElevIndType entries further down, which repeat Bottom, Elevation and Top under a
        /// longer stem.
        /// </summary>
        public IForgeTypeId SpotElevIndBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndBottom-1.0.0");

        public IForgeTypeId SpotElevIndElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndElevation-1.0.0");

        public IForgeTypeId SpotElevIndEw => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndEw-1.0.0");

        public IForgeTypeId SpotElevIndNs => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndNs-1.0.0");

        public IForgeTypeId SpotElevIndTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndTop-1.0.0");

        public IForgeTypeId SpotElevIndType => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndType-1.0.0");

        public IForgeTypeId SpotElevIndTypeBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndTypeBottom-1.0.0");

        public IForgeTypeId SpotElevIndTypeElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndTypeElevation-1.0.0");

        public IForgeTypeId SpotElevIndTypeTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevIndTypeTop-1.0.0");

        /// <summary>
        /// SpotElevLeaderArrowhead is one of the 2.0.0 entries inside the mostly 1.0.0 SpotElev
        /// group.
        /// </summary>
        public IForgeTypeId SpotElevLeaderArrowhead => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevLeaderArrowhead-2.0.0");

        public IForgeTypeId SpotElevLinePen => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevLinePen-1.0.0");

        public IForgeTypeId SpotElevLowerPrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevLowerPrefix-1.0.0");

        public IForgeTypeId SpotElevLowerSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevLowerSuffix-1.0.0");

        /// <summary>
        /// SpotElevLowerValue ends in 1.0.1, while its LowerPrefix and LowerSuffix siblings end in
        /// 1.0.0.
        /// </summary>
        public IForgeTypeId SpotElevLowerValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevLowerValue-1.0.1");

        public IForgeTypeId SpotElevRelativeBase => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevRelativeBase-2.0.0");

        public IForgeTypeId SpotElevRotateWithComponent => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevRotateWithComponent-1.0.0");

        public IForgeTypeId SpotElevSingleOrUpperPrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevSingleOrUpperPrefix-1.0.0");

        public IForgeTypeId SpotElevSingleOrUpperSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevSingleOrUpperSuffix-1.0.0");

        public IForgeTypeId SpotElevSingleOrUpperValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevSingleOrUpperValue-1.0.1");

        /// <summary>
        /// SpotElevSymbol is at 2.0.0, matching LeaderArrowhead and RelativeBase rather than its
        /// immediate neighbours.
        /// </summary>
        public IForgeTypeId SpotElevSymbol => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevSymbol-2.0.0");

        public IForgeTypeId SpotElevTextHorizOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevTextHorizOffset-1.0.0");

        public IForgeTypeId SpotElevTextLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevTextLocation-1.0.0");

        public IForgeTypeId SpotElevTextOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevTextOrientation-1.0.0");

        public IForgeTypeId SpotElevTickMarkPen => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevTickMarkPen-1.0.0");

        public IForgeTypeId SpotElevTopValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotElevTopValue-1.0.0");

        /// <summary>
        /// In the SpotSlope entries the stem is followed by names such as SlopeDirection, so
        /// SpotSlopeSlopeDirection and SpotSlopeSlopeRepresentation keep the repeated word in both
        /// the property and the literal.
        /// </summary>
        public IForgeTypeId SpotSlopeLeaderLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopeLeaderLength-1.0.0");

        public IForgeTypeId SpotSlopeOffsetFromReference => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopeOffsetFromReference-1.0.0");

        public IForgeTypeId SpotSlopePrefix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopePrefix-1.0.0");

        public IForgeTypeId SpotSlopeSlopeDirection => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopeSlopeDirection-1.0.0");

        public IForgeTypeId SpotSlopeSlopeRepresentation => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopeSlopeRepresentation-1.0.0");

        public IForgeTypeId SpotSlopeSuffix => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotSlopeSuffix-1.0.0");

        public IForgeTypeId SpotTextFromLeader => new ForgeTypeIdWrapper("autodesk.revit.parameter:spotTextFromLeader-1.0.0");

        /// <summary>
        /// The Sse entries mix three versions: 2.0.0 for BasetypeEnum and ElevationBaseType, 1.0.1
        /// for Elevation and OffsetFromSurface, and 1.0.0 for OffsetFromSnaps.
        /// </summary>
        public IForgeTypeId SsePointBasetypeEnum => new ForgeTypeIdWrapper("autodesk.revit.parameter:ssePointBasetypeEnum-2.0.0");

        public IForgeTypeId SsePointElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:ssePointElevation-1.0.1");

        public IForgeTypeId SsePointElevationBaseType => new ForgeTypeIdWrapper("autodesk.revit.parameter:ssePointElevationBaseType-2.0.0");

        public IForgeTypeId SsePointOffsetFromSnaps => new ForgeTypeIdWrapper("autodesk.revit.parameter:ssePointOffsetFromSnaps-1.0.0");

        public IForgeTypeId SsePointOffsetFromSurface => new ForgeTypeIdWrapper("autodesk.revit.parameter:ssePointOffsetFromSurface-1.0.1");

        /// <summary>
        /// This property and the next have similar names but wrap different literals, so they are
        /// not aliases in this code. Each returns a wrapper around its own distinct identifier.
        /// </summary>
        public IForgeTypeId StairsActualNumberOfRisers => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsActualNumberOfRisers-1.0.0");

        public IForgeTypeId StairsActualNumRisers => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsActualNumRisers-1.0.0");

        /// <summary>
        /// StairsActualRiserHeight and StairsActualTreadDepth end in 1.0.1, unlike the two riser
        /// count entries just above.
        /// </summary>
        public IForgeTypeId StairsActualRiserHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsActualRiserHeight-1.0.1");

        public IForgeTypeId StairsActualTreadDepth => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsActualTreadDepth-1.0.1");

        /// <summary>
        /// StairsAttrBodyMaterial carries 3.0.0, the only entry at that version in this listing.
        /// </summary>
        public IForgeTypeId StairsAttrBodyMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrBodyMaterial-3.0.0");

        public IForgeTypeId StairsAttrBreakSymInCutline => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrBreakSymInCutline-1.0.0");

        public IForgeTypeId StairsAttrCalcEnabled => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrCalcEnabled-1.0.0");

        /// <summary>
        /// The CalcMax, CalcMin and EqResult entries end in 1.0.1, while CalcEnabled ends in 1.0.0.
        /// </summary>
        public IForgeTypeId StairsAttrCalcMax => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrCalcMax-1.0.1");

        public IForgeTypeId StairsAttrCalcMin => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrCalcMin-1.0.1");

        public IForgeTypeId StairsAttrEqResult => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrEqResult-1.0.1");

        /// <summary>
        /// The class implements IParameterTypeId. Renaming or removing a public property here is a
        /// compile error if that interface declares the member, so edits to names must be made on
        /// both sides.
        /// </summary>
        public IForgeTypeId StairsAttrFirstRiser => new ForgeTypeIdWrapper("autodesk.revit.parameter:stairsAttrFirstRiser-1.0.0");
    }
}
