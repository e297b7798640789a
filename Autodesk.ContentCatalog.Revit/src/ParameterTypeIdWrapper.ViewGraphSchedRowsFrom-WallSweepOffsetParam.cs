/*
 * Maps the property names of RevitCommon.IParameterTypeId, for the run from ViewGraphSchedRowsFrom
 * to WallSweepOffsetParam, to fixed Revit parameter identifier strings. Every getter wraps one
 * string literal in a new ForgeTypeIdWrapper and returns it as RevitCommon.IForgeTypeId. Each
 * literal is a shared prefix ending in "parameter:", then the camelCase parameter name, a hyphen
 * and a three-part version suffix. No field is read or written, so the properties keep no state
 * between calls and can be read in any order.
 */
namespace Autodesk.ContentCatalog.Revit
{
	public partial class ParameterTypeIdWrapper : RevitCommon.IParameterTypeId
	{
		/// <summary>
		/// The property name is the identifier's name segment with its first letter upper-cased, so
		/// ViewGraphSchedRowsFrom maps to "viewGraphSchedRowsFrom-1.0.0". The suffix after the
		/// hyphen cannot be worked out from the name. A new entry has to copy its suffix exactly:
		/// this one is 1.0.0, but ViewGraphSchedTopLevel two lines down uses 2.0.0.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewGraphSchedRowsFrom { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedRowsFrom-1.0.0"); } }
		/// <summary>
		/// Because the getter calls new on every read, two reads of ViewGraphSchedTextAppearance
		/// give two distinct objects. A reference comparison between them is false, so matching two
		/// reads means comparing their contents, not their references.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewGraphSchedTextAppearance { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedTextAppearance-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewGraphSchedTitle { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedTitle-1.0.0"); } }
		/// <summary>
		/// ViewGraphSchedTopLevel ends in 2.0.0 rather than 1.0.0. Changing only that digit gives a
		/// different identifier string, so this suffix cannot be swapped for its neighbours'.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewGraphSchedTopLevel { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedTopLevel-2.0.0"); } }
		/// <summary>
		/// Properties run in case-insensitive alphabetical order of their names, so TotalColumns
		/// comes before TotalRows and ViewGraphSchedUnitsFormat follows both. Placing a new entry
		/// by the same rule keeps the run bounded by ViewGraphSchedRowsFrom and
		/// WallSweepOffsetParam.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewGraphSchedTotalColumns { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedTotalColumns-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewGraphSchedTotalRows { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedTotalRows-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewGraphSchedUnitsFormat { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSchedUnitsFormat-1.0.0"); } }
		/// <summary>
		/// ViewGraphSunPath and ViewGraphSunPathSize are independent entries. The second literal is
		/// not built from the first; each getter holds its whole identifier as one constant string.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewGraphSunPath { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSunPath-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewGraphSunPathSize { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewGraphSunPathSize-1.0.0"); } }
		/// <summary>
		/// Each getter body is a single expression with no branch, so nothing at run time can
		/// change which identifier comes back. The only work done per read is one allocation.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewModelDisplayMode { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewModelDisplayMode-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewName { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewName-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewPartsVisibility { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewPartsVisibility-1.0.0"); } }
		/// <summary>
		/// ViewPhase and ViewPhaseFilter both use suffix 2.0.0. The same holds for
		/// ViewportAttrLabelTag, ViewportView, ViewUnderlayBottomId and ViewUnderlayTopId below.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewPhase { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewPhase-2.0.0"); } }
		public RevitCommon.IForgeTypeId ViewPhaseFilter { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewPhaseFilter-2.0.0"); } }
		/// <summary>
		/// The Viewport entries sort after ViewPhaseFilter because, ignoring case, "viewph" comes
		/// before "viewpo". They sort before ViewPosition because "viewpor" comes before "viewpos".
		/// </summary>
		public RevitCommon.IForgeTypeId ViewportAttrLabelTag { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrLabelTag-2.0.0"); } }
		/// <summary>
		/// ViewportAttrOrientationOnSheet and ViewportAttrPreserveTitlePosition end in 1.0.1. That
		/// differs only in the last digit from the 1.0.0 used by ViewportAttrShowBox,
		/// ViewportAttrShowExtensionLine and ViewportAttrShowLabel.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewportAttrOrientationOnSheet { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrOrientationOnSheet-1.0.1"); } }
		public RevitCommon.IForgeTypeId ViewportAttrPreserveTitlePosition { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrPreserveTitlePosition-1.0.1"); } }
		public RevitCommon.IForgeTypeId ViewportAttrShowBox { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrShowBox-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewportAttrShowExtensionLine { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrShowExtensionLine-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewportAttrShowLabel { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportAttrShowLabel-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewportDetailNumber { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportDetailNumber-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewportPositioning { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportPositioning-1.0.0"); } }
		/// <summary>
		/// ViewportScale returns "viewportScale-1.0.0" and ViewScale further down returns
		/// "viewScale-1.0.0". Despite the similar names, the two properties never yield the same
		/// string.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewportScale { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportScale-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewportSheetCollection { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportSheetCollection-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewportSheetName { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportSheetName-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewportSheetNumber { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportSheetNumber-1.0.0"); } }
		/// <summary>
		/// ViewportView ends in 2.0.0 while the next entry, ViewportViewName, ends in 1.0.0. The
		/// version is set for each identifier on its own, not for a shared name prefix.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewportView { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportView-2.0.0"); } }
		public RevitCommon.IForgeTypeId ViewportViewName { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewportViewName-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewPosition { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewPosition-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewPositionName { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewPositionName-1.0.0"); } }
		/// <summary>
		/// ViewPositionX and ViewPositionY differ by one letter in both the name and the literal.
		/// The compiler checks neither string, so only the name-to-literal rule ties each property
		/// to its own identifier.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewPositionX { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewPositionX-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewPositionY { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewPositionY-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewReferencingDetail { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewReferencingDetail-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewReferencingSheet { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewReferencingSheet-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewReferencingSheetCollection { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewReferencingSheetCollection-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewScale { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewScale-1.0.0"); } }
		/// <summary>
		/// ViewScaleCustomname and ViewScaleHavename keep a lower-case "name" in both the property
		/// and the literal. Property names copy the identifier text exactly apart from the first
		/// letter, with no other recasing.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewScaleCustomname { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewScaleCustomname-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewScaleHavename { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewScaleHavename-1.0.0"); } }
		/// <summary>
		/// ViewScalePulldownImperial and ViewScalePulldownMetric are separate identifiers that
		/// differ only in their final word. Both use suffix 1.0.0.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewScalePulldownImperial { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewScalePulldownImperial-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewScalePulldownMetric { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewScalePulldownMetric-1.0.0"); } }
		/// <summary>
		/// ViewSchemaSettingForSystemTemplate sorts after ViewSchemaSettingForSystem because, in
		/// alphabetical order, a name that is a prefix of another comes first.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewSchemaSettingForBuilding { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSchemaSettingForBuilding-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSchemaSettingForSystem { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSchemaSettingForSystem-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSchemaSettingForSystemTemplate { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSchemaSettingForSystemTemplate-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSheetViewportInfo { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSheetViewportInfo-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewShowGrids { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewShowGrids-1.0.0"); } }
		/// <summary>
		/// ViewShowHiddenLines is the only entry in this list with major version 5. Its literal
		/// "viewShowHiddenLines-5.0.0" must stay as written, since any other suffix makes a
		/// different string.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewShowHiddenLines { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewShowHiddenLines-5.0.0"); } }
		public RevitCommon.IForgeTypeId ViewShowMassing { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewShowMassing-1.0.0"); } }
		/// <summary>
		/// ViewSlantedColumnSymbolOffset uses 1.0.1. It sorts after ViewShowMassing because,
		/// ignoring case, "viewsh" comes before "viewsl".
		/// </summary>
		public RevitCommon.IForgeTypeId ViewSlantedColumnSymbolOffset { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSlantedColumnSymbolOffset-1.0.1"); } }
		/// <summary>
		/// Many ViewSolarstudy entries come in Text and Value pairs, such as AnimationSpeedText and
		/// AnimationSpeedValue. Each member of a pair has its own literal and shares nothing with
		/// its partner at run time.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewSolarstudyAnimationSpeedText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyAnimationSpeedText-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyAnimationSpeedValue { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyAnimationSpeedValue-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyCurrentStudyTypeIndex { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyCurrentStudyTypeIndex-1.0.0"); } }
		/// <summary>
		/// The four ViewSolarstudyIs...StudyType entries (Lighting, Multiday, Singleday and
		/// Stillimage) are four separate identifiers. Each property returns only its own string.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewSolarstudyIsLightingStudyType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyIsLightingStudyType-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyIsMultidayStudyType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyIsMultidayStudyType-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyIsSingledayStudyType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyIsSingledayStudyType-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyIsStillimageStudyType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyIsStillimageStudyType-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyLightingAltitudeText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyLightingAltitudeText-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyLightingAltitudeValue { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyLightingAltitudeValue-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyLightingAzimuthText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyLightingAzimuthText-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyLightingAzimuthValue { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyLightingAzimuthValue-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyLightingPresetIndex { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyLightingPresetIndex-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyMultidayDatetimeText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyMultidayDatetimeText-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyMultidayFrameText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyMultidayFrameText-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyMultidayFrameValue { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyMultidayFrameValue-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyMultidayPresetIndex { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyMultidayPresetIndex-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyShadowsIntensityText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyShadowsIntensityText-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyShadowsIntensityValue { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyShadowsIntensityValue-1.0.0"); } }
		/// <summary>
		/// The ViewSolarstudySingleday entries use the same four endings as the Multiday ones
		/// above: DatetimeText, FrameText, FrameValue and PresetIndex. Every identifier is still
		/// distinct because the Singleday or Multiday word is part of its literal.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewSolarstudySingledayDatetimeText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySingledayDatetimeText-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudySingledayFrameText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySingledayFrameText-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudySingledayFrameValue { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySingledayFrameValue-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudySingledayPresetIndex { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySingledayPresetIndex-1.0.0"); } }
		/// <summary>
		/// The ViewSolarstudyStill entries sort before ViewSolarstudySunIntensityText because,
		/// ignoring case, "st" comes before "su".
		/// </summary>
		public RevitCommon.IForgeTypeId ViewSolarstudyStillDateText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyStillDateText-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyStillDateValue { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyStillDateValue-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyStillPresetIndex { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyStillPresetIndex-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyStillTimeText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyStillTimeText-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudyStillTimeValue { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudyStillTimeValue-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudySunIntensityText { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySunIntensityText-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewSolarstudySunIntensityValue { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewSolarstudySunIntensityValue-1.0.0"); } }
		/// <summary>
		/// ViewTemplate and ViewTemplateForSchedule, like ViewType and ViewTypeSchedules, are
		/// prefix pairs: the shorter name sorts first, and each has its own literal.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewTemplate { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewTemplate-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewTemplateForSchedule { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewTemplateForSchedule-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewType-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewTypeSchedules { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewTypeSchedules-1.0.0"); } }
		/// <summary>
		/// ViewUnderlayBottomId and ViewUnderlayTopId use 2.0.0, while ViewUnderlayOrientation
		/// between them uses 1.0.0.
		/// </summary>
		public RevitCommon.IForgeTypeId ViewUnderlayBottomId { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewUnderlayBottomId-2.0.0"); } }
		public RevitCommon.IForgeTypeId ViewUnderlayOrientation { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewUnderlayOrientation-1.0.0"); } }
		public RevitCommon.IForgeTypeId ViewUnderlayTopId { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewUnderlayTopId-2.0.0"); } }
		public RevitCommon.IForgeTypeId ViewVisibleCategories { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:viewVisibleCategories-1.0.0"); } }
		/// <summary>
		/// The ten VisGraphics entries, from AnalyticalModel to Worksets, all use suffix 1.0.0.
		/// Each still returns its own distinct literal.
		/// </summary>
		public RevitCommon.IForgeTypeId VisGraphicsAnalyticalModel { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsAnalyticalModel-1.0.0"); } }
		public RevitCommon.IForgeTypeId VisGraphicsAnnotation { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsAnnotation-1.0.0"); } }
		public RevitCommon.IForgeTypeId VisGraphicsCoordinationModel { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsCoordinationModel-1.0.0"); } }
		public RevitCommon.IForgeTypeId VisGraphicsDesignoptions { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsDesignoptions-1.0.0"); } }
		public RevitCommon.IForgeTypeId VisGraphicsFilters { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsFilters-1.0.0"); } }
		public RevitCommon.IForgeTypeId VisGraphicsImport { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsImport-1.0.0"); } }
		public RevitCommon.IForgeTypeId VisGraphicsModel { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsModel-1.0.0"); } }
		public RevitCommon.IForgeTypeId VisGraphicsPointClouds { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsPointClouds-1.0.0"); } }
		public RevitCommon.IForgeTypeId VisGraphicsRvtLinks { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsRvtLinks-1.0.0"); } }
		public RevitCommon.IForgeTypeId VisGraphicsWorksets { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:visGraphicsWorksets-1.0.0"); } }
		/// <summary>
		/// VoidCutsGeometry sorts before the Volume entries because, ignoring case, "voi" comes
		/// before "vol".
		/// </summary>
		public RevitCommon.IForgeTypeId VoidCutsGeometry { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:voidCutsGeometry-1.0.0"); } }
		/// <summary>
		/// VolumeCut, VolumeFill, VolumeNet and VolumeOfInterestHeight end in 1.0.1.
		/// VolumeOfInterestName and VolumeOfInterestViewsVisible end in 1.0.0.
		/// </summary>
		public RevitCommon.IForgeTypeId VolumeCut { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeCut-1.0.1"); } }
		public RevitCommon.IForgeTypeId VolumeFill { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeFill-1.0.1"); } }
		public RevitCommon.IForgeTypeId VolumeNet { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeNet-1.0.1"); } }
		public RevitCommon.IForgeTypeId VolumeOfInterestHeight { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeOfInterestHeight-1.0.1"); } }
		public RevitCommon.IForgeTypeId VolumeOfInterestName { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeOfInterestName-1.0.0"); } }
		public RevitCommon.IForgeTypeId VolumeOfInterestViewsVisible { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:volumeOfInterestViewsVisible-1.0.0"); } }
		/// <summary>
		/// WalkthroughFramesCount sorts ahead of every Wall entry because "walk" comes before
		/// "wall".
		/// </summary>
		public RevitCommon.IForgeTypeId WalkthroughFramesCount { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:walkthroughFramesCount-1.0.0"); } }
		public RevitCommon.IForgeTypeId WallAlignKeyRefParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallAlignKeyRefParam-1.0.0"); } }
		/// <summary>
		/// The WallAttr height and width entries end in 1.0.1, while WallAttrRoomBounding, between
		/// them, ends in 1.0.0.
		/// </summary>
		public RevitCommon.IForgeTypeId WallAttrDefheightParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallAttrDefheightParam-1.0.1"); } }
		public RevitCommon.IForgeTypeId WallAttrHeightParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallAttrHeightParam-1.0.1"); } }
		public RevitCommon.IForgeTypeId WallAttrRoomBounding { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallAttrRoomBounding-1.0.0"); } }
		public RevitCommon.IForgeTypeId WallAttrWidthParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallAttrWidthParam-1.0.1"); } }
		/// <summary>
		/// WallBaseConstraint ends in 2.0.0, as does WallHeightType below. The other WallBase and
		/// WallBottom entries end in 1.0.1 or 1.0.0.
		/// </summary>
		public RevitCommon.IForgeTypeId WallBaseConstraint { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallBaseConstraint-2.0.0"); } }
		public RevitCommon.IForgeTypeId WallBaseHeightParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallBaseHeightParam-1.0.1"); } }
		public RevitCommon.IForgeTypeId WallBaseOffset { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallBaseOffset-1.0.1"); } }
		public RevitCommon.IForgeTypeId WallBottomExtensionDistParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallBottomExtensionDistParam-1.0.1"); } }
		public RevitCommon.IForgeTypeId WallBottomIsAttached { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallBottomIsAttached-1.0.0"); } }
		public RevitCommon.IForgeTypeId WallCrossSection { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallCrossSection-1.0.1"); } }
		public RevitCommon.IForgeTypeId WallHeightType { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallHeightType-2.0.0"); } }
		public RevitCommon.IForgeTypeId WallJoinVis { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallJoinVis-1.0.0"); } }
		/// <summary>
		/// WallKeyRefParam and WallStructuralUsageParam are the two entries with major version 4.
		/// WallAlignKeyRefParam above has a different name and uses 1.0.0.
		/// </summary>
		public RevitCommon.IForgeTypeId WallKeyRefParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallKeyRefParam-4.0.0"); } }
		public RevitCommon.IForgeTypeId WallLocationLineOffsetParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallLocationLineOffsetParam-1.0.1"); } }
		public RevitCommon.IForgeTypeId WallSingleSlantAngleFromVertical { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSingleSlantAngleFromVertical-1.0.0"); } }
		/// <summary>
		/// WallStructuralSignificant and WallStructuralUsageParam sort before WallStructureIdParam
		/// because, ignoring case, "structura" comes before "structure".
		/// </summary>
		public RevitCommon.IForgeTypeId WallStructuralSignificant { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallStructuralSignificant-1.0.0"); } }
		public RevitCommon.IForgeTypeId WallStructuralUsageParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallStructuralUsageParam-4.0.0"); } }
		public RevitCommon.IForgeTypeId WallStructureIdParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallStructureIdParam-1.0.0"); } }
		/// <summary>
		/// WallSweepCutByInsertsParam comes before WallSweepCutsWallParam because, ignoring case,
		/// "cutb" comes before "cuts". Both use 1.0.0.
		/// </summary>
		public RevitCommon.IForgeTypeId WallSweepCutByInsertsParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepCutByInsertsParam-1.0.0"); } }
		public RevitCommon.IForgeTypeId WallSweepCutsWallParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepCutsWallParam-1.0.0"); } }
		public RevitCommon.IForgeTypeId WallSweepDefaultSetbackParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepDefaultSetbackParam-1.0.1"); } }
		/// <summary>
		/// WallSweepLevelParam uses 2.0.0, while its neighbours WallSweepDefaultSetbackParam and
		/// WallSweepOffsetParam use 1.0.1.
		/// </summary>
		public RevitCommon.IForgeTypeId WallSweepLevelParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepLevelParam-2.0.0"); } }
		/// <summary>
		/// WallSweepOffsetParam ends the alphabetical run. Its literal "wallSweepOffsetParam-1.0.1"
		/// follows the same name-plus-suffix form, and like every getter here it returns a new
		/// wrapper on each read.
		/// </summary>
		public RevitCommon.IForgeTypeId WallSweepOffsetParam { get { return new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepOffsetParam-1.0.1"); } }
	}
}
