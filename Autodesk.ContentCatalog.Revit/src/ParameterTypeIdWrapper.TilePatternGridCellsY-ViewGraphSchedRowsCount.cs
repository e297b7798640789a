/*
 * Exposes a fixed set of parameter identifiers as read-only properties. Each getter wraps one
 * hard-coded string in a new ForgeTypeIdWrapper and returns it as IForgeTypeId. No field or shared
 * state is touched, so the properties can be read in any order and any number of times, but every
 * read allocates a fresh wrapper. Every string has the same shape: a common namespace prefix, then
 * the property name with its first letter lowered, then a hyphen and a three-part dotted suffix.
 * The members run in case-insensitive alphabetical order of name, from TilePatternGridCellsY to
 * ViewGraphSchedRowsCount, the same range the path gives.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public partial class ParameterTypeIdWrapper : IParameterTypeId
    {
        /// <summary>
        /// Worked example of the string shape: the common prefix, then "tilePatternGridCellsY" (the
        /// property name with T lowered), then "-1.0.0". The wrapper receives the whole string, so
        /// renaming the property leaves the identifier unchanged, and editing the string changes
        /// what every caller gets even though the property name stays the same.
        /// </summary>
        public IForgeTypeId TilePatternGridCellsY
        {
            // This expression-bodied getter has no cache, so each access runs the constructor
            // again. A loop that reads the property allocates one wrapper per pass, and two reads
            // compared with ReferenceEquals give false. Whether two wrappers built from the same
            // string count as equal depends on ForgeTypeIdWrapper's own equality.
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilePatternGridCellsY-1.0.0");
        }
        
        /// <summary>
        /// The two grid-unit entries end in 1.0.1, while the grid-cells entry above ends in 1.0.0.
        /// The suffix cannot be derived from the name or from a neighbouring entry, so each one has
        /// to be copied exactly as listed.
        /// </summary>
        public IForgeTypeId TilePatternGridUnitX
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilePatternGridUnitX-1.0.1");
        }
        
        public IForgeTypeId TilePatternGridUnitY
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilePatternGridUnitY-1.0.1");
        }
        
        /// <summary>
        /// Tilt falls between the TilePattern entries and the Title entries because "til" sorts
        /// before "tit". Keeping this order makes it easy to see where a new entry belongs and
        /// whether it is already present.
        /// </summary>
        public IForgeTypeId Tilt
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:tilt-1.0.0");
        }
        
        public IForgeTypeId TitleFont
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:titleFont-1.0.0");
        }
        
        public IForgeTypeId TitleSize
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:titleSize-1.0.0");
        }
        
        /// <summary>
        /// The three TitleStyle entries differ only in the last word of both the name and the
        /// string. A copy-and-edit that updates the property name but not the literal compiles
        /// cleanly and leaves two properties returning the same identifier.
        /// </summary>
        public IForgeTypeId TitleStyleBold
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:titleStyleBold-1.0.0");
        }
        
        public IForgeTypeId TitleStyleItalic
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:titleStyleItalic-1.0.0");
        }
        
        public IForgeTypeId TitleStyleUnderline
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:titleStyleUnderline-1.0.0");
        }
        
        /// <summary>
        /// The topography link name and path entries share one prefix and one suffix. They differ
        /// only in the final word, which has to change in the string as well as in the name.
        /// </summary>
        public IForgeTypeId TopographyLinkName
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:topographyLinkName-1.0.0");
        }
        
        public IForgeTypeId TopographyLinkPath
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:topographyLinkPath-1.0.0");
        }
        
        /// <summary>
        /// The Toposolid entries mix suffixes. The thickness, elevation and height-above-level
        /// entries end in 1.0.2. The contour, display-settings, faces, function, inherit and
        /// structure entries end in 1.0.0. The two subdivide entries end in 3.0.0 and 2.0.0.
        /// </summary>
        public IForgeTypeId ToposolidAttrThicknessParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidAttrThicknessParam-1.0.2");
        }
        
        public IForgeTypeId ToposolidContourDisplaySettingsIdParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidContourDisplaySettingsIdParam-1.0.0");
        }
        
        public IForgeTypeId ToposolidContourSubcategoryId
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidContourSubcategoryId-1.0.0");
        }
        
        public IForgeTypeId ToposolidElevationAtBottom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidElevationAtBottom-1.0.2");
        }
        
        public IForgeTypeId ToposolidElevationAtTop
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidElevationAtTop-1.0.2");
        }
        
        public IForgeTypeId ToposolidFacesLocation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidFacesLocation-1.0.0");
        }
        
        public IForgeTypeId ToposolidFunctionParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidFunctionParam-1.0.0");
        }
        
        /// <summary>
        /// The name segment keeps the lowercase run "Heightabovelevel" exactly as the property name
        /// does. Changing either side to "HeightAboveLevel" in the literal would hand the wrapper a
        /// different string.
        /// </summary>
        public IForgeTypeId ToposolidHeightabovelevelParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidHeightabovelevelParam-1.0.2");
        }
        
        public IForgeTypeId ToposolidInheritContours
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidInheritContours-1.0.0");
        }
        
        public IForgeTypeId ToposolidStructureIdParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidStructureIdParam-1.0.0");
        }
        
        /// <summary>
        /// This entry and ViewerReferenceLabelText are the only ones here ending in 3.0.0. Its
        /// sibling SubdivideMaterial ends in 2.0.0, so even paired entries do not share a suffix.
        /// </summary>
        public IForgeTypeId ToposolidSubdivideHeight
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidSubdivideHeight-3.0.0");
        }
        
        public IForgeTypeId ToposolidSubdivideMaterial
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidSubdivideMaterial-2.0.0");
        }
        
        public IForgeTypeId ToposolidTypeDefaultThicknessParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposolidTypeDefaultThicknessParam-1.0.2");
        }
        
        /// <summary>
        /// It sorts after every Toposolid entry because "toposu" follows "toposo". Its name matches
        /// ToposolidContourSubcategoryId apart from that word, but it is a separate identifier with
        /// its own string.
        /// </summary>
        public IForgeTypeId ToposurfaceContourSubcategoryId
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:toposurfaceContourSubcategoryId-1.0.0");
        }
        
        public IForgeTypeId TotalExcavationVolume
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:totalExcavationVolume-1.0.0");
        }
        
        public IForgeTypeId TrapMullWidth
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trapMullWidth-1.0.1");
        }
        
        /// <summary>
        /// This single truss bearing-chord entry sorts ahead of the TrussElement run, because
        /// "trussB" comes before "trussE".
        /// </summary>
        public IForgeTypeId TrussBearingChordTopBottomParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussBearingChordTopBottomParam-1.0.0");
        }
        
        /// <summary>
        /// Within the TrussElement run, the span and the two end-elevation entries end in 1.0.1.
        /// The reference-level and tag-new-members-view entries end in 2.0.0. The rest end in
        /// 1.0.0.
        /// </summary>
        public IForgeTypeId TrussElementAngleParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementAngleParam-1.0.0");
        }
        
        public IForgeTypeId TrussElementBearingJustParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementBearingJustParam-1.0.0");
        }
        
        public IForgeTypeId TrussElementClassParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementClassParam-1.0.0");
        }
        
        public IForgeTypeId TrussElementCreateBottomParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementCreateBottomParam-1.0.0");
        }
        
        public IForgeTypeId TrussElementCreateTopParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementCreateTopParam-1.0.0");
        }
        
        /// <summary>
        /// End0 and End1 differ by one digit in both the property name and the literal. Both places
        /// must change together, or the two properties will return the same identifier.
        /// </summary>
        public IForgeTypeId TrussElementEnd0Elevation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementEnd0Elevation-1.0.1");
        }
        
        public IForgeTypeId TrussElementEnd1Elevation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementEnd1Elevation-1.0.1");
        }
        
        public IForgeTypeId TrussElementReferenceLevelParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementReferenceLevelParam-2.0.0");
        }
        
        public IForgeTypeId TrussElementRotateChordsWithTruss
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementRotateChordsWithTruss-1.0.0");
        }
        
        public IForgeTypeId TrussElementSpanParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementSpanParam-1.0.1");
        }
        
        public IForgeTypeId TrussElementStickJustParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementStickJustParam-1.0.0");
        }
        
        public IForgeTypeId TrussElementTagNewMembersView
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussElementTagNewMembersView-2.0.0");
        }
        
        /// <summary>
        /// The TrussFamily entries form a grid. Bottom chord, top chord, diagonal web and vertical
        /// web each have an angle entry, start and end release types, and structural types. The
        /// angle and release entries end in 1.0.0 and the structural-types entries end in 2.0.0.
        /// Only the two chords also have a vertical-projection entry, ending in 2.0.0.
        /// </summary>
        public IForgeTypeId TrussFamilyBottomChordAngleParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyBottomChordAngleParam-1.0.0");
        }
        
        /// <summary>
        /// In each release pair, End sorts before Start alphabetically, so the end entry always
        /// comes first.
        /// </summary>
        public IForgeTypeId TrussFamilyBottomChordEndReleaseType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyBottomChordEndReleaseType-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyBottomChordStartReleaseType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyBottomChordStartReleaseType-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyBottomChordStructuralTypesParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyBottomChordStructuralTypesParam-2.0.0");
        }
        
        public IForgeTypeId TrussFamilyBottomChordVerticalProjectionParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyBottomChordVerticalProjectionParam-2.0.0");
        }
        
        public IForgeTypeId TrussFamilyDiagWebAngleParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyDiagWebAngleParam-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyDiagWebEndReleaseType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyDiagWebEndReleaseType-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyDiagWebStartReleaseType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyDiagWebStartReleaseType-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyDiagWebStructuralTypesParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyDiagWebStructuralTypesParam-2.0.0");
        }
        
        public IForgeTypeId TrussFamilyTopChordAngleParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTopChordAngleParam-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyTopChordEndReleaseType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTopChordEndReleaseType-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyTopChordStartReleaseType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTopChordStartReleaseType-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyTopChordStructuralTypesParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTopChordStructuralTypesParam-2.0.0");
        }
        
        public IForgeTypeId TrussFamilyTopChordVerticalProjectionParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTopChordVerticalProjectionParam-2.0.0");
        }
        
        /// <summary>
        /// The transformation entry sits between the top-chord and vertical-web entries only
        /// because of alphabetical order. It is not part of the chord/web grid and ends in 1.0.0.
        /// </summary>
        public IForgeTypeId TrussFamilyTransformationParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyTransformationParam-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyVertWebAngleParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyVertWebAngleParam-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyVertWebEndReleaseType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyVertWebEndReleaseType-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyVertWebStartReleaseType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyVertWebStartReleaseType-1.0.0");
        }
        
        public IForgeTypeId TrussFamilyVertWebStructuralTypesParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyVertWebStructuralTypesParam-2.0.0");
        }
        
        /// <summary>
        /// The symbolic-cutback entry sorts after every VertWeb entry because "Webs" follows
        /// "VertWeb". It closes the TrussFamily run.
        /// </summary>
        public IForgeTypeId TrussFamilyWebsHaveSymbolicCutbackParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussFamilyWebsHaveSymbolicCutbackParam-1.0.0");
        }
        
        /// <summary>
        /// TrussHeight, TrussLength and TrussNonBearingOffsetParam all end in 1.0.1, unlike most of
        /// the Truss entries before them.
        /// </summary>
        public IForgeTypeId TrussHeight
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussHeight-1.0.1");
        }
        
        public IForgeTypeId TrussLength
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussLength-1.0.1");
        }
        
        public IForgeTypeId TrussNonBearingOffsetParam
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:trussNonBearingOffsetParam-1.0.1");
        }
        
        public IForgeTypeId TypeWallClosure
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:typeWallClosure-1.0.0");
        }
        
        /// <summary>
        /// The digit in "use3dSnapping" stays as written, with a lowercase d. It sorts before
        /// UsingMultiple because "use" precedes "usi".
        /// </summary>
        public IForgeTypeId Use3dSnapping
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:use3dSnapping-1.0.0");
        }
        
        public IForgeTypeId UsingMultiple
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:usingMultiple-1.0.0");
        }
        
        public IForgeTypeId ViewAnalysisDisplayStyle
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewAnalysisDisplayStyle-1.0.0");
        }
        
        public IForgeTypeId ViewAnalysisResultsVisibility
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewAnalysisResultsVisibility-1.0.0");
        }
        
        public IForgeTypeId ViewAnchor
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewAnchor-1.0.0");
        }
        
        /// <summary>
        /// The associated-assembly entry and ViewDepth are the only plain View entries before the
        /// Viewer run that end in 2.0.0.
        /// </summary>
        public IForgeTypeId ViewAssociatedAssemblyInstanceId
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewAssociatedAssemblyInstanceId-2.0.0");
        }
        
        public IForgeTypeId ViewBackClipping
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewBackClipping-1.0.0");
        }
        
        public IForgeTypeId ViewCameraOrientation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewCameraOrientation-1.0.0");
        }
        
        public IForgeTypeId ViewCameraPosition
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewCameraPosition-1.0.0");
        }
        
        public IForgeTypeId ViewCleanJoins
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewCleanJoins-1.0.0");
        }
        
        public IForgeTypeId ViewDependency
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewDependency-1.0.0");
        }
        
        public IForgeTypeId ViewDepth
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewDepth-2.0.0");
        }
        
        public IForgeTypeId ViewDescription
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewDescription-1.0.0");
        }
        
        public IForgeTypeId ViewDetailLevel
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewDetailLevel-1.0.0");
        }
        
        public IForgeTypeId ViewDiscipline
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewDiscipline-1.0.0");
        }
        
        /// <summary>
        /// It sorts as "viewer3…" after ViewDiscipline and before ViewerAnnotationCropActive,
        /// because '3' orders before any letter.
        /// </summary>
        public IForgeTypeId Viewer3dRenderSettings
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewer3dRenderSettings-1.0.0");
        }
        
        public IForgeTypeId ViewerAnnotationCropActive
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerAnnotationCropActive-1.0.0");
        }
        
        /// <summary>
        /// The six ViewerBoundActive entries cover bottom, far, left, near, right and top, all
        /// ending in 1.0.0. The matching six ViewerBoundOffset entries below all end in 1.0.1, so
        /// copying an entry across the two sets means changing the suffix too.
        /// </summary>
        public IForgeTypeId ViewerBoundActiveBottom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveBottom-1.0.0");
        }
        
        public IForgeTypeId ViewerBoundActiveFar
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveFar-1.0.0");
        }
        
        public IForgeTypeId ViewerBoundActiveLeft
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveLeft-1.0.0");
        }
        
        public IForgeTypeId ViewerBoundActiveNear
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveNear-1.0.0");
        }
        
        public IForgeTypeId ViewerBoundActiveRight
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveRight-1.0.0");
        }
        
        public IForgeTypeId ViewerBoundActiveTop
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundActiveTop-1.0.0");
        }
        
        /// <summary>
        /// The far-clipping entry sorts between the Active and Offset sets. It ends in 1.0.0 like
        /// the Active set.
        /// </summary>
        public IForgeTypeId ViewerBoundFarClipping
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundFarClipping-1.0.0");
        }
        
        /// <summary>
        /// This entry starts the Offset set of six directions, each ending in 1.0.1. The direction
        /// word must match between the property name and the literal.
        /// </summary>
        public IForgeTypeId ViewerBoundOffsetBottom
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetBottom-1.0.1");
        }
        
        public IForgeTypeId ViewerBoundOffsetFar
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetFar-1.0.1");
        }
        
        public IForgeTypeId ViewerBoundOffsetLeft
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetLeft-1.0.1");
        }
        
        public IForgeTypeId ViewerBoundOffsetNear
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetNear-1.0.1");
        }
        
        public IForgeTypeId ViewerBoundOffsetRight
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetRight-1.0.1");
        }
        
        public IForgeTypeId ViewerBoundOffsetTop
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerBoundOffsetTop-1.0.1");
        }
        
        /// <summary>
        /// The crop-region entries (region, disabled, visible) share a name prefix and all end in
        /// 1.0.0.
        /// </summary>
        public IForgeTypeId ViewerCropRegion
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerCropRegion-1.0.0");
        }
        
        public IForgeTypeId ViewerCropRegionDisabled
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerCropRegionDisabled-1.0.0");
        }
        
        public IForgeTypeId ViewerCropRegionVisible
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerCropRegionVisible-1.0.0");
        }
        
        public IForgeTypeId ViewerDetailNumber
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerDetailNumber-1.0.0");
        }
        
        /// <summary>
        /// The eye-elevation entry and the target-elevation entry further down both end in 1.0.1,
        /// unlike most Viewer entries.
        /// </summary>
        public IForgeTypeId ViewerEyeElevation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerEyeElevation-1.0.1");
        }
        
        public IForgeTypeId ViewerIsReference
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerIsReference-1.0.0");
        }
        
        public IForgeTypeId ViewerModelClipBoxActive
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerModelClipBoxActive-1.0.0");
        }
        
        /// <summary>
        /// The option-visibility entry ends in 2.0.0 while its Viewer neighbours end in 1.0.0.
        /// </summary>
        public IForgeTypeId ViewerOptionVisibility
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerOptionVisibility-2.0.0");
        }
        
        public IForgeTypeId ViewerPerspective
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerPerspective-1.0.0");
        }
        
        public IForgeTypeId ViewerReferenceLabel
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerReferenceLabel-1.0.1");
        }
        
        /// <summary>
        /// It shares the "viewerReferenceLabel" prefix with the entry above, yet ends in 3.0.0
        /// instead of 1.0.1. Its literal therefore cannot be made by appending "Text" to its
        /// neighbour's.
        /// </summary>
        public IForgeTypeId ViewerReferenceLabelText
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerReferenceLabelText-3.0.0");
        }
        
        /// <summary>
        /// The sheet collection, name and number entries form a trio ending in 1.0.0.
        /// </summary>
        public IForgeTypeId ViewerSheetCollection
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerSheetCollection-1.0.0");
        }
        
        public IForgeTypeId ViewerSheetName
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerSheetName-1.0.0");
        }
        
        public IForgeTypeId ViewerSheetNumber
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerSheetNumber-1.0.0");
        }
        
        public IForgeTypeId ViewerShowUncropped
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerShowUncropped-1.0.0");
        }
        
        public IForgeTypeId ViewerTargetElevation
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerTargetElevation-1.0.1");
        }
        
        /// <summary>
        /// The volume-of-interest crop entry ends in 2.0.0 and closes the Viewer run.
        /// </summary>
        public IForgeTypeId ViewerVolumeOfInterestCrop
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewerVolumeOfInterestCrop-2.0.0");
        }
        
        /// <summary>
        /// ViewFamily sorts after every Viewer entry, which shows the order ignores case. In an
        /// ordinal comparison, 'F' would sort before 'e' and put this entry ahead of the Viewer
        /// run.
        /// </summary>
        public IForgeTypeId ViewFamily
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewFamily-1.0.0");
        }
        
        public IForgeTypeId ViewFamilyAndTypeSchedules
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewFamilyAndTypeSchedules-1.0.0");
        }
        
        public IForgeTypeId ViewFamilySchedules
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewFamilySchedules-1.0.0");
        }
        
        /// <summary>
        /// The fixed-sketch-plane entry ends in 2.0.0, like ViewGraphSchedBottomLevel below. The
        /// other nearby View entries end in 1.0.0.
        /// </summary>
        public IForgeTypeId ViewFixedSketchPlane
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewFixedSketchPlane-2.0.0");
        }
        
        /// <summary>
        /// Only this entry in the ViewGraphSched run ends in 2.0.0. The other ViewGraphSched
        /// entries through RowsCount end in 1.0.0.
        /// </summary>
        public IForgeTypeId ViewGraphSchedBottomLevel
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedBottomLevel-2.0.0");
        }
        
        public IForgeTypeId ViewGraphSchedGridAppearance
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedGridAppearance-1.0.0");
        }
        
        public IForgeTypeId ViewGraphSchedGroupSimilar
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedGroupSimilar-1.0.0");
        }
        
        public IForgeTypeId ViewGraphSchedHiddenLevels
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedHiddenLevels-1.0.0");
        }
        
        public IForgeTypeId ViewGraphSchedLevelRelativeBaseType
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedLevelRelativeBaseType-1.0.0");
        }
        
        /// <summary>
        /// The high and low locations entries sort High before Low alphabetically and differ only
        /// in that word in both places.
        /// </summary>
        public IForgeTypeId ViewGraphSchedLocationsHigh
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedLocationsHigh-1.0.0");
        }
        
        public IForgeTypeId ViewGraphSchedLocationsLow
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedLocationsLow-1.0.0");
        }
        
        public IForgeTypeId ViewGraphSchedMaterialTypes
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedMaterialTypes-1.0.0");
        }
        
        public IForgeTypeId ViewGraphSchedNumberColumns
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedNumberColumns-1.0.0");
        }
        
        public IForgeTypeId ViewGraphSchedOffGrid
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedOffGrid-1.0.0");
        }
        
        /// <summary>
        /// This is the last entry, matching the end of the range in the path. A name that sorts
        /// after "viewGraphSchedRowsCount" falls outside the range this declaration covers.
        /// </summary>
        public IForgeTypeId ViewGraphSchedRowsCount
        {
            get => new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedRowsCount-1.0.0");
        }
    }
}
