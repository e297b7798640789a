/*
 * Maps Revit parameter names to fixed identifier strings, as one part of the partial
 * ParameterTypeIdWrapper that implements IParameterTypeId. Each read-only property builds a fresh
 * ForgeTypeIdWrapper around a string literal and returns it typed as IForgeTypeId, so callers see
 * only that interface. The properties hold no fields and share no state, so they can be read in
 * any order and none needs another to run first. Every literal has the same shape: the prefix
 * "autodesk.revit.parameter:", the parameter name, a hyphen, then a three-part number. The members
 * run in case-insensitive alphabetical order, from PropertyAreaOpen to RbsDistributionsysVlgParam.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// The getter is expression-bodied, so each read builds a new ForgeTypeIdWrapper. Two reads
        /// of the same property give two distinct objects, and reference comparison between them
        /// will not match. Comparing them relies on whatever equality ForgeTypeIdWrapper defines.
        /// If a caller reads the same id many times in a loop, it can keep one instance and reuse
        /// it. Here the literal is "propertyAreaOpen-1.0.0" after the prefix: the property name
        /// with its first letter lowercased, plus the suffix.
        /// </summary>
        public IForgeTypeId PropertyAreaOpen => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertyAreaOpen-1.0.0");

        /// <summary>
        /// The literal's name part matches the property name letter for letter except for the
        /// lowercase first letter, as in every entry here. When adding a property, keep that
        /// pairing so a reader can find one from the other.
        /// </summary>
        public IForgeTypeId PropertyAreaUnits => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertyAreaUnits-1.0.0");

        public IForgeTypeId PropertyLengthUnits => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertyLengthUnits-1.0.0");

        public IForgeTypeId PropertySegmentBearing => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentBearing-1.0.0");

        /// <summary>
        /// The suffix here is 1.0.1, not the 1.0.0 of its neighbours, and it is part of the
        /// literal. Copying a neighbouring line as a template and keeping its suffix would wrap a
        /// different string.
        /// </summary>
        public IForgeTypeId PropertySegmentDistance => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentDistance-1.0.1");

        public IForgeTypeId PropertySegmentEW => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentEW-1.0.0");

        public IForgeTypeId PropertySegmentLR => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentLR-1.0.0");

        public IForgeTypeId PropertySegmentNS => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentNS-1.0.0");

        public IForgeTypeId PropertySegmentRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentRadius-1.0.1");

        /// <summary>
        /// The suffix here is 2.0.0. The trailing number is not the same for all entries, so each
        /// literal has to be checked on its own rather than assumed from the pattern of nearby
        /// lines.
        /// </summary>
        public IForgeTypeId PropertySegmentSubcategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySegmentSubcategoryId-2.0.0");

        public IForgeTypeId PropertySetDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySetDescription-1.0.0");

        public IForgeTypeId PropertySetKeywords => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySetKeywords-1.0.0");

        public IForgeTypeId PropertySetMaterialAspect => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySetMaterialAspect-1.0.0");

        public IForgeTypeId PropertySetName => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySetName-1.0.0");

        /// <summary>
        /// This entry also uses 2.0.0, as does PropertySegmentSubcategoryId above. Entries that
        /// share a stem can differ in suffix from each other, so do not align them by hand.
        /// </summary>
        public IForgeTypeId PropertySubcategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:propertySubcategoryId-2.0.0");

        public IForgeTypeId RadialArrayArcRadius => new ForgeTypeIdWrapper("autodesk.revit.parameter:radialArrayArcRadius-1.0.1");

        public IForgeTypeId RadiusSymbolLocation => new ForgeTypeIdWrapper("autodesk.revit.parameter:radiusSymbolLocation-1.0.0");

        public IForgeTypeId RadiusSymbolText => new ForgeTypeIdWrapper("autodesk.revit.parameter:radiusSymbolText-1.0.0");

        public IForgeTypeId RailingSystemHandrailsHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemHandrailsHeightParam-1.0.1");

        /// <summary>
        /// The spelling "Latteral" appears the same way in the property name and in the literal.
        /// Editing the property name does not change the string this getter returns. Any spelling
        /// change to the literal alters the identifier passed to the wrapper.
        /// </summary>
        public IForgeTypeId RailingSystemHandrailsLatteralOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemHandrailsLatteralOffset-1.0.1");

        public IForgeTypeId RailingSystemHandrailsPositionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemHandrailsPositionParam-1.0.0");

        public IForgeTypeId RailingSystemHandrailsTypesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemHandrailsTypesParam-1.0.0");

        public IForgeTypeId RailingSystemHasTopRail => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemHasTopRail-1.0.0");

        public IForgeTypeId RailingSystemSecondaryHandrailsHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemSecondaryHandrailsHeightParam-1.0.1");

        /// <summary>
        /// The secondary handrail entries repeat the pattern of the primary ones above, including
        /// their suffixes. The height and lateral offset entries use 1.0.1, and the position and
        /// types entries use 1.0.0.
        /// </summary>
        public IForgeTypeId RailingSystemSecondaryHandrailsLatteralOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemSecondaryHandrailsLatteralOffset-1.0.1");

        public IForgeTypeId RailingSystemSecondaryHandrailsPositionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemSecondaryHandrailsPositionParam-1.0.0");

        public IForgeTypeId RailingSystemSecondaryHandrailsTypesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemSecondaryHandrailsTypesParam-1.0.0");

        public IForgeTypeId RailingSystemTopRailHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemTopRailHeightParam-1.0.1");

        public IForgeTypeId RailingSystemTopRailTypesParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:railingSystemTopRailTypesParam-1.0.0");

        public IForgeTypeId RampAttrLeftBalusterAttachPt => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrLeftBalusterAttachPt-1.0.0");

        /// <summary>
        /// The suffix 3.0.0 is unique in this part of the class. It has to be kept exactly as
        /// written, because only the full literal, suffix included, reaches the wrapper.
        /// </summary>
        public IForgeTypeId RampAttrMaterial => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrMaterial-3.0.0");

        public IForgeTypeId RampAttrMinInvSlope => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrMinInvSlope-1.0.0");

        public IForgeTypeId RampAttrRightBalusterAttachPt => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrRightBalusterAttachPt-1.0.0");

        public IForgeTypeId RampAttrShape => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrShape-1.0.0");

        public IForgeTypeId RampAttrTextFont => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrTextFont-1.0.0");

        public IForgeTypeId RampAttrTextSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrTextSize-1.0.0");

        public IForgeTypeId RampAttrThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampAttrThickness-1.0.1");

        /// <summary>
        /// The suffix is 1.0.1 here, while most RampAttr entries above use 1.0.0. Thickness also
        /// uses 1.0.1 and Material uses 3.0.0.
        /// </summary>
        public IForgeTypeId RampMaxRunLength => new ForgeTypeIdWrapper("autodesk.revit.parameter:rampMaxRunLength-1.0.1");

        public IForgeTypeId RasterEnableSnaps => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterEnableSnaps-1.0.0");

        public IForgeTypeId RasterHorizontalScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterHorizontalScale-1.0.0");

        public IForgeTypeId RasterLockProportions => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterLockProportions-1.0.0");

        /// <summary>
        /// "Sheetheight" and "Sheetwidth" keep a lowercase h and w in both the property name and
        /// the literal. The alphabetical placement of these entries follows that spelling.
        /// </summary>
        public IForgeTypeId RasterSheetheight => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSheetheight-1.0.1");

        public IForgeTypeId RasterSheetwidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSheetwidth-1.0.1");

        public IForgeTypeId RasterSymbolFilename => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolFilename-1.0.0");

        public IForgeTypeId RasterSymbolHeight => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolHeight-1.0.1");

        public IForgeTypeId RasterSymbolLinkloadStatus => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolLinkloadStatus-1.0.0");

        /// <summary>
        /// These raster symbol entries are consecutive and sorted by the part after "RasterSymbol".
        /// Height and Width use 1.0.1, and the other raster symbol entries use 1.0.0.
        /// </summary>
        public IForgeTypeId RasterSymbolPagenumber => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolPagenumber-1.0.0");

        public IForgeTypeId RasterSymbolPixelheight => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolPixelheight-1.0.0");

        public IForgeTypeId RasterSymbolPixelwidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolPixelwidth-1.0.0");

        public IForgeTypeId RasterSymbolResolution => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolResolution-1.0.0");

        public IForgeTypeId RasterSymbolViewname => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolViewname-1.0.0");

        public IForgeTypeId RasterSymbolWidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterSymbolWidth-1.0.1");

        public IForgeTypeId RasterVerticalScale => new ForgeTypeIdWrapper("autodesk.revit.parameter:rasterVerticalScale-1.0.0");

        public IForgeTypeId RbsAdditionalFlow => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsAdditionalFlow-1.0.1");

        public IForgeTypeId RbsAdjustableConnector => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsAdjustableConnector-1.0.0");

        public IForgeTypeId RbsAreaBasedLoadType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsAreaBasedLoadType-1.0.1");

        /// <summary>
        /// The suffix here is 4.0.0. RbsCabletrayconduitSystemType and
        /// RbsComponentClassificationParam below use it too.
        /// </summary>
        public IForgeTypeId RbsBuildingConstructionclass => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsBuildingConstructionclass-4.0.0");

        public IForgeTypeId RbsBuildingUseloadcredits => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsBuildingUseloadcredits-1.0.0");

        public IForgeTypeId RbsCabletrayBendradius => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayBendradius-1.0.0");

        /// <summary>
        /// The suffix 5.0.0 appears on this entry, the connector element type entry and the shape
        /// type entry. It is the highest suffix in this file.
        /// </summary>
        public IForgeTypeId RbsCabletrayconduitBendorfitting => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayconduitBendorfitting-5.0.0");

        public IForgeTypeId RbsCabletrayconduitConnectorelemType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayconduitConnectorelemType-5.0.0");

        public IForgeTypeId RbsCabletrayconduitrunLengthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayconduitrunLengthParam-1.0.1");

        public IForgeTypeId RbsCabletrayconduitSystemType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayconduitSystemType-4.0.0");

        public IForgeTypeId RbsCabletrayHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayHeightParam-1.0.0");

        public IForgeTypeId RbsCabletrayRungheight => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayRungheight-1.0.0");

        public IForgeTypeId RbsCabletrayRungspace => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayRungspace-1.0.0");

        public IForgeTypeId RbsCabletrayRungwidth => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayRungwidth-1.0.0");

        /// <summary>
        /// The case-insensitive ordering is visible here. "Rungheight", "Rungspace" and "Rungwidth"
        /// sort before "runHeightParam" because g comes before h, regardless of letter case.
        /// Following the same rule keeps a new entry easy to locate.
        /// </summary>
        public IForgeTypeId RbsCabletrayrunHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayrunHeightParam-1.0.0");

        public IForgeTypeId RbsCabletrayrunWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayrunWidthParam-1.0.0");

        public IForgeTypeId RbsCabletrayShapetype => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayShapetype-5.0.0");

        public IForgeTypeId RbsCabletrayThickness => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayThickness-1.0.0");

        public IForgeTypeId RbsCabletrayWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCabletrayWidthParam-1.0.0");

        /// <summary>
        /// Only the literal string differs between the entries, so a new entry is one line in this
        /// form with its name and suffix. If it belongs to IParameterTypeId, the public property
        /// with a matching name and type implements that member.
        /// </summary>
        public IForgeTypeId RbsCalculatedSize => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCalculatedSize-1.0.1");

        public IForgeTypeId RbsComponentClassificationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsComponentClassificationParam-4.0.0");

        public IForgeTypeId RbsConduitBendradius => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitBendradius-1.0.0");

        public IForgeTypeId RbsConduitDiameterParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitDiameterParam-1.0.0");

        public IForgeTypeId RbsConduitInnerDiamParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitInnerDiamParam-1.0.0");

        public IForgeTypeId RbsConduitOuterDiamParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitOuterDiamParam-1.0.0");

        public IForgeTypeId RbsConduitrunDiameterParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitrunDiameterParam-1.0.0");

        public IForgeTypeId RbsConduitrunInnerDiamParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitrunInnerDiamParam-1.0.0");

        public IForgeTypeId RbsConduitrunOuterDiamParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitrunOuterDiamParam-1.0.0");

        public IForgeTypeId RbsConduitTradesize => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConduitTradesize-1.0.0");

        public IForgeTypeId RbsConnectorDescription => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConnectorDescription-1.0.0");

        public IForgeTypeId RbsConnectorIsprimary => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConnectorIsprimary-1.0.0");

        public IForgeTypeId RbsConnectorOffsetObsolete => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConnectorOffsetObsolete-1.0.1");

        public IForgeTypeId RbsConstructionSetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConstructionSetParam-1.0.0");

        public IForgeTypeId RbsConstructionTypeShadingfactorParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsConstructionTypeShadingfactorParam-1.0.0");

        /// <summary>
        /// The suffix 1.0.2 is used only by the two cable tray elevation entries, this one and
        /// RbsCtcTopElevation below. RbsCtcServiceType between them uses 1.0.0.
        /// </summary>
        public IForgeTypeId RbsCtcBottomElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCtcBottomElevation-1.0.2");

        public IForgeTypeId RbsCtcServiceType => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCtcServiceType-1.0.0");

        public IForgeTypeId RbsCtcTopElevation => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCtcTopElevation-1.0.2");

        public IForgeTypeId RbsCurveDiameterParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveDiameterParam-1.0.0");

        public IForgeTypeId RbsCurveHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveHeightParam-1.0.0");

        public IForgeTypeId RbsCurveHorOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveHorOffsetParam-1.0.0");

        public IForgeTypeId RbsCurveSlope => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveSlope-1.0.0");

        public IForgeTypeId RbsCurveSurfaceArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveSurfaceArea-1.0.0");

        /// <summary>
        /// From here through RbsCurvetypeDefaultUnionParam, every RbsCurvetypeDefault entry uses
        /// 2.0.0. The two max size entries that follow drop back to 1.0.0.
        /// </summary>
        public IForgeTypeId RbsCurvetypeDefaultBendParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultBendParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultCapParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultCapParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultCrossParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultCrossParam-2.0.0");

        /// <summary>
        /// "Elbowdown" sorts before "ElbowParam" because d comes before p when case is ignored.
        /// Under ordinal ordering, the uppercase P would have sorted first.
        /// </summary>
        public IForgeTypeId RbsCurvetypeDefaultElbowdownParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultElbowdownParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultElbowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultElbowParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultElbowupParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultElbowupParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultHorizontalBendParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultHorizontalBendParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultMechjointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultMechjointParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultTakeoffParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultTakeoffParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultTeedownParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultTeedownParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultTeeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultTeeParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultTeeupParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultTeeupParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultTransitionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultTransitionParam-2.0.0");

        public IForgeTypeId RbsCurvetypeDefaultUnionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeDefaultUnionParam-2.0.0");

        public IForgeTypeId RbsCurvetypeMaxHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeMaxHeightParam-1.0.0");

        public IForgeTypeId RbsCurvetypeMaxWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeMaxWidthParam-1.0.0");

        /// <summary>
        /// The three multishape transition entries all use 2.0.0. The preferred branch entry after
        /// them returns to 1.0.0.
        /// </summary>
        public IForgeTypeId RbsCurvetypeMultishapeTransitionOvalroundParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeMultishapeTransitionOvalroundParam-2.0.0");

        public IForgeTypeId RbsCurvetypeMultishapeTransitionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeMultishapeTransitionParam-2.0.0");

        public IForgeTypeId RbsCurvetypeMultishapeTransitionRectovalParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypeMultishapeTransitionRectovalParam-2.0.0");

        public IForgeTypeId RbsCurvetypePreferredBranchParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurvetypePreferredBranchParam-1.0.0");

        /// <summary>
        /// "Utslope" keeps a lowercase s in both the property name and the literal. It sorts after
        /// RbsCurvetypePreferredBranchParam because u comes after t when case is ignored.
        /// </summary>
        public IForgeTypeId RbsCurveUtslope => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveUtslope-1.0.0");

        public IForgeTypeId RbsCurveVertOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveVertOffsetParam-1.0.0");

        public IForgeTypeId RbsCurveWidthParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsCurveWidthParam-1.0.0");

        /// <summary>
        /// The distribution system entries from here to the end use 1.0.0. The exception is
        /// RbsDistributionsysVlgParam, the last member in this part of the class.
        /// </summary>
        public IForgeTypeId RbsDistributionsysConfigParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDistributionsysConfigParam-1.0.0");

        public IForgeTypeId RbsDistributionsysHlPhaseParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDistributionsysHlPhaseParam-1.0.0");

        public IForgeTypeId RbsDistributionsysNumwiresParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDistributionsysNumwiresParam-1.0.0");

        public IForgeTypeId RbsDistributionsysPhaseParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDistributionsysPhaseParam-1.0.0");

        /// <summary>
        /// This member ends the alphabetical range for this part of the class. Its literal carries
        /// the suffix 2.0.0, unlike the four distribution system entries before it. A name that
        /// sorts after it would fall outside the range given in this part's file name.
        /// </summary>
        public IForgeTypeId RbsDistributionsysVlgParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:rbsDistributionsysVlgParam-2.0.0");
    }
}
