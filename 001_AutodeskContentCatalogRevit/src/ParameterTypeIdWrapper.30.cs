using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
  public partial class ParameterTypeIdWrapper : IParameterTypeId
  {
    /// <summary>
    /// Every getter builds a new wrapper on each access, so two reads of the same property never
    /// return the same object. Callers must compare the type id strings, not the references.
    /// </summary>
    public IForgeTypeId WallSweepOrientation => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepOrientation-1.0.0");

    /// <summary>
    /// The full string, including the trailing version suffix, is the identifier. Changing "1.0.0"
    /// to another version makes it a different id, which may not match what the document holds.
    /// </summary>
    public IForgeTypeId WallSweepPlacementHorizontal => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepPlacementHorizontal-1.0.0");

    public IForgeTypeId WallSweepPlacementVertical => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepPlacementVertical-1.0.0");

    /// <summary>
    /// The suffix here is 2.0.0, not 1.0.0. Copy suffixes exactly from the schema rather than
    /// assuming every entry shares one version.
    /// </summary>
    public IForgeTypeId WallSweepProfileParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepProfileParam-2.0.0");

    public IForgeTypeId WallSweepReturnAngle => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepReturnAngle-1.0.0");

    /// <summary>
    /// The version 1.0.1 is part of the key. Lookups made with a 1.0.0 string for this parameter
    /// would not match it.
    /// </summary>
    public IForgeTypeId WallSweepWallOffsetParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepWallOffsetParam-1.0.1");

    /// <summary>
    /// The version is 2.0.0, so the id differs from any 1.0.x string with the same name part.
    /// </summary>
    public IForgeTypeId WallSweepWallSubcategoryId => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepWallSubcategoryId-2.0.0");

    public IForgeTypeId WallTaperedExteriorInwardAngle => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedExteriorInwardAngle-1.0.0");

    public IForgeTypeId WallTaperedInteriorInwardAngle => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedInteriorInwardAngle-1.0.0");

    public IForgeTypeId WallTaperedUseInstanceAngles => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedUseInstanceAngles-1.0.0");

    public IForgeTypeId WallTaperedWidthAtBottom => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedWidthAtBottom-1.0.1");

    public IForgeTypeId WallTaperedWidthAtTop => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedWidthAtTop-1.0.1");

    public IForgeTypeId WallTopExtensionDistParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTopExtensionDistParam-1.0.1");

    public IForgeTypeId WallTopIsAttached => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTopIsAttached-1.0.0");

    public IForgeTypeId WallTopOffset => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTopOffset-1.0.1");

    public IForgeTypeId WallTypeDefaultTaperedExteriorInwardAngle => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTypeDefaultTaperedExteriorInwardAngle-1.0.0");

    public IForgeTypeId WallTypeDefaultTaperedInteriorInwardAngle => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTypeDefaultTaperedInteriorInwardAngle-1.0.0");

    public IForgeTypeId WallTypeWidthMeasuredAt => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTypeWidthMeasuredAt-1.0.0");

    public IForgeTypeId WallUserHeightParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wallUserHeightParam-1.0.1");

    /// <summary>
    /// Only the lower camel case name part after "parameter:" varies between entries. The prefix
    /// must stay identical for each id to be read as a parameter type.
    /// </summary>
    public IForgeTypeId WindowTypeId => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:windowTypeId-1.0.0");

    /// <summary>
    /// The lower-case "t" in "Windowtype" appears in both the property name and the string. The
    /// string casing must stay as written, because the identifier is matched as text.
    /// </summary>
    public IForgeTypeId WindowtypeIsSchematic => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:windowtypeIsSchematic-1.0.0");

    public IForgeTypeId WindowTypeName => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:windowTypeName-1.0.0");

    /// <summary>
    /// "Witns" is kept as written in both the property name and the id string. Renaming the
    /// property is safe, but editing the string changes the identifier.
    /// </summary>
    public IForgeTypeId WitnsLineExtension => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:witnsLineExtension-1.0.0");

    public IForgeTypeId WitnsLineGapToElt => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:witnsLineGapToElt-1.0.0");

    public IForgeTypeId WitnsLineTickMark => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:witnsLineTickMark-2.0.0");

    public IForgeTypeId WorkPlaneParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:workPlaneParam-1.0.0");

    public IForgeTypeId WrappingAtEndsParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wrappingAtEndsParam-1.0.0");

    public IForgeTypeId WrappingAtInsertsParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:wrappingAtInsertsParam-1.0.0");

    public IForgeTypeId YJustification => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:yJustification-1.0.0");

    public IForgeTypeId YOffsetValue => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:yOffsetValue-1.0.1");

    public IForgeTypeId YzJustification => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:yzJustification-1.0.0");

    public IForgeTypeId ZJustification => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zJustification-1.0.0");

    public IForgeTypeId ZOffsetValue => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zOffsetValue-1.0.1");

    public IForgeTypeId ZoneAirChangesPerHour => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneAirChangesPerHour-1.0.0");

    /// <summary>
    /// The 4.0.0 suffix is deliberate. Do not normalize versions across neighbouring entries.
    /// </summary>
    public IForgeTypeId ZoneAirVolumeCalculationTypeParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneAirVolumeCalculationTypeParam-4.0.0");

    public IForgeTypeId ZoneArea => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneArea-1.0.0");

    public IForgeTypeId ZoneAreaGross => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneAreaGross-1.0.0");

    public IForgeTypeId ZoneCalculatedAreaPerCoolingLoadParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedAreaPerCoolingLoadParam-1.0.0");

    public IForgeTypeId ZoneCalculatedAreaPerHeatingLoadParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedAreaPerHeatingLoadParam-1.0.0");

    public IForgeTypeId ZoneCalculatedCoolingLoadParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedCoolingLoadParam-1.0.0");

    public IForgeTypeId ZoneCalculatedCoolingLoadPerAreaParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedCoolingLoadPerAreaParam-1.0.0");

    public IForgeTypeId ZoneCalculatedHeatingLoadParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHeatingLoadParam-1.0.0");

    public IForgeTypeId ZoneCalculatedHeatingLoadPerAreaParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHeatingLoadPerAreaParam-1.0.0");

    public IForgeTypeId ZoneCalculatedHydronicCoolingflowParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHydronicCoolingflowParam-1.0.0");

    public IForgeTypeId ZoneCalculatedHydronicHeatingflowParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHydronicHeatingflowParam-1.0.0");

    public IForgeTypeId ZoneCalculatedSupplyAirflowParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedSupplyAirflowParam-1.0.0");

    public IForgeTypeId ZoneCalculatedSupplyAirflowPerAreaParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedSupplyAirflowPerAreaParam-1.0.0");

    public IForgeTypeId ZoneCoilBypassPercentageParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoilBypassPercentageParam-1.0.0");

    public IForgeTypeId ZoneCoolingAirTemperatureParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoolingAirTemperatureParam-1.0.0");

    public IForgeTypeId ZoneCoolingInformationParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoolingInformationParam-1.0.0");

    public IForgeTypeId ZoneCoolingSetPointParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoolingSetPointParam-1.0.0");

    public IForgeTypeId ZoneDehumidificationSetPointParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneDehumidificationSetPointParam-1.0.0");

    public IForgeTypeId ZoneDesignCoolTemperature => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneDesignCoolTemperature-1.0.0");

    public IForgeTypeId ZoneDesignHeatTemperature => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneDesignHeatTemperature-1.0.0");

    public IForgeTypeId ZoneHeatingAirTemperatureParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHeatingAirTemperatureParam-1.0.0");

    public IForgeTypeId ZoneHeatingInformationParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHeatingInformationParam-1.0.0");

    public IForgeTypeId ZoneHeatingSetPointParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHeatingSetPointParam-1.0.0");

    public IForgeTypeId ZoneHumidificationSetPointParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHumidificationSetPointParam-1.0.0");

    /// <summary>
    /// ZoneLevelId uses 2.0.0, while its offsets below use 1.0.1. Each entry carries its own
    /// version.
    /// </summary>
    public IForgeTypeId ZoneLevelId => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneLevelId-2.0.0");

    public IForgeTypeId ZoneLevelOffset => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneLevelOffset-1.0.1");

    public IForgeTypeId ZoneLevelOffsetTop => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneLevelOffsetTop-1.0.1");

    public IForgeTypeId ZoneName => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneName-1.0.0");

    public IForgeTypeId ZoneOaRatePerAchParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOaRatePerAchParam-1.0.0");

    public IForgeTypeId ZoneOutdoorAirInformationParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutdoorAirInformationParam-1.0.0");

    public IForgeTypeId ZoneOutsideAirFlowPerArea => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirFlowPerArea-1.0.0");

    public IForgeTypeId ZoneOutsideAirFlowPerPerson => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirFlowPerPerson-1.0.0");

    public IForgeTypeId ZoneOutsideAirPerAreaParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirPerAreaParam-1.0.0");

    public IForgeTypeId ZoneOutsideAirPerPersonParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirPerPersonParam-1.0.0");

    /// <summary>
    /// The suffix here is 1.0.2, the only one of that version in this list.
    /// </summary>
    public IForgeTypeId ZonePerimeter => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zonePerimeter-1.0.2");

    /// <summary>
    /// ZonePhase and ZonePhaseId are distinct ids, both at 2.0.0. Keep them as separate members.
    /// </summary>
    public IForgeTypeId ZonePhase => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zonePhase-2.0.0");

    public IForgeTypeId ZonePhaseId => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zonePhaseId-2.0.0");

    /// <summary>
    /// The version is 5.0.0, the highest in this list. Keep it as written.
    /// </summary>
    public IForgeTypeId ZoneServiceTypeParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneServiceTypeParam-5.0.0");

    public IForgeTypeId ZoneSpaceOutdoorAirOptionParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneSpaceOutdoorAirOptionParam-4.0.0");

    public IForgeTypeId ZoneUseAirChangesPerHourParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseAirChangesPerHourParam-1.0.0");

    public IForgeTypeId ZoneUseDehumidificationSetpointParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseDehumidificationSetpointParam-1.0.0");

    public IForgeTypeId ZoneUseHumidificationSetpointParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseHumidificationSetpointParam-1.0.0");

    public IForgeTypeId ZoneUseOutsideAirPerAreaParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseOutsideAirPerAreaParam-1.0.0");

    public IForgeTypeId ZoneUseOutsideAirPerPersonParam => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseOutsideAirPerPersonParam-1.0.0");

    public IForgeTypeId ZoneVolume => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneVolume-1.0.0");

    /// <summary>
    /// These members have no backing state, so adding or removing one only affects the
    /// IParameterTypeId contract this partial class fulfils.
    /// </summary>
    public IForgeTypeId ZoneVolumeGross => (IForgeTypeId) new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneVolumeGross-1.0.0");
  }
}
