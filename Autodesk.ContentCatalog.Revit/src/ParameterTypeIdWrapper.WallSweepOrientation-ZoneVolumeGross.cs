/*
 * Maps each Revit parameter name in this alphabetical range (wall sweep through zone volume) to a
 * fixed Forge type identifier, returned through the IParameterTypeId contract as an IForgeTypeId.
 * Each property is a getter that builds a ForgeTypeIdWrapper around one constant string of the
 * form "autodesk.revit.parameter:" + camel-case name + "-" + version. No state is shared and
 * nothing is cached, so no member depends on another and any property can be read in any order.
 * The other parts of this partial class hold the remaining ranges.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
  public partial class ParameterTypeIdWrapper : IParameterTypeId
  {
    /// <summary>
    /// Every read allocates a new ForgeTypeIdWrapper, so two reads of the same property give two
    /// distinct objects; compare the results by their identifier string, never by reference.
    /// </summary>
    public IForgeTypeId WallSweepOrientation => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepOrientation-1.0.0");

    public IForgeTypeId WallSweepPlacementHorizontal => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepPlacementHorizontal-1.0.0");

    public IForgeTypeId WallSweepPlacementVertical => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepPlacementVertical-1.0.0");

    /// <summary>
    /// The version suffix is part of the identifier, so this entry is "-2.0.0"; a lookup built from
    /// "wallSweepProfileParam-1.0.0" would not match it.
    /// </summary>
    public IForgeTypeId WallSweepProfileParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepProfileParam-2.0.0");

    public IForgeTypeId WallSweepReturnAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepReturnAngle-1.0.0");

    /// <summary>
    /// Several entries end in "-1.0.1" rather than "-1.0.0"; when adding or editing an entry, copy
    /// the full suffix exactly, because a string that differs only in the version is a different
    /// identifier.
    /// </summary>
    public IForgeTypeId WallSweepWallOffsetParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepWallOffsetParam-1.0.1");

    /// <summary>
    /// Major version 2 here, while the other wall sweep placement and angle entries around it stay
    /// at 1.0.0.
    /// </summary>
    public IForgeTypeId WallSweepWallSubcategoryId => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallSweepWallSubcategoryId-2.0.0");

    /// <summary>
    /// The instance angle and the type default angle at WallTypeDefaultTaperedExteriorInwardAngle
    /// are two separate identifiers, not one name reused at two levels.
    /// </summary>
    public IForgeTypeId WallTaperedExteriorInwardAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedExteriorInwardAngle-1.0.0");

    public IForgeTypeId WallTaperedInteriorInwardAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedInteriorInwardAngle-1.0.0");

    public IForgeTypeId WallTaperedUseInstanceAngles => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedUseInstanceAngles-1.0.0");

    public IForgeTypeId WallTaperedWidthAtBottom => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedWidthAtBottom-1.0.1");

    public IForgeTypeId WallTaperedWidthAtTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTaperedWidthAtTop-1.0.1");

    public IForgeTypeId WallTopExtensionDistParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTopExtensionDistParam-1.0.1");

    public IForgeTypeId WallTopIsAttached => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTopIsAttached-1.0.0");

    public IForgeTypeId WallTopOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTopOffset-1.0.1");

    /// <summary>
    /// Type-level counterpart of WallTaperedExteriorInwardAngle, with its own string; changing one
    /// does not change the other.
    /// </summary>
    public IForgeTypeId WallTypeDefaultTaperedExteriorInwardAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTypeDefaultTaperedExteriorInwardAngle-1.0.0");

    public IForgeTypeId WallTypeDefaultTaperedInteriorInwardAngle => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTypeDefaultTaperedInteriorInwardAngle-1.0.0");

    public IForgeTypeId WallTypeWidthMeasuredAt => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallTypeWidthMeasuredAt-1.0.0");

    public IForgeTypeId WallUserHeightParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wallUserHeightParam-1.0.1");

    public IForgeTypeId WindowTypeId => new ForgeTypeIdWrapper("autodesk.revit.parameter:windowTypeId-1.0.0");

    /// <summary>
    /// The property name keeps the lowercase "t" of the string "windowtypeIsSchematic", unlike
    /// WindowTypeId and WindowTypeName around it; the casing in the string is part of the
    /// identifier and has to stay as written.
    /// </summary>
    public IForgeTypeId WindowtypeIsSchematic => new ForgeTypeIdWrapper("autodesk.revit.parameter:windowtypeIsSchematic-1.0.0");

    public IForgeTypeId WindowTypeName => new ForgeTypeIdWrapper("autodesk.revit.parameter:windowTypeName-1.0.0");

    /// <summary>
    /// The three witness line entries use the shortened "witns" spelling in both the property name
    /// and the string, and the tick mark entry is at 2.0.0.
    /// </summary>
    public IForgeTypeId WitnsLineExtension => new ForgeTypeIdWrapper("autodesk.revit.parameter:witnsLineExtension-1.0.0");

    public IForgeTypeId WitnsLineGapToElt => new ForgeTypeIdWrapper("autodesk.revit.parameter:witnsLineGapToElt-1.0.0");

    public IForgeTypeId WitnsLineTickMark => new ForgeTypeIdWrapper("autodesk.revit.parameter:witnsLineTickMark-2.0.0");

    public IForgeTypeId WorkPlaneParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:workPlaneParam-1.0.0");

    public IForgeTypeId WrappingAtEndsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wrappingAtEndsParam-1.0.0");

    public IForgeTypeId WrappingAtInsertsParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:wrappingAtInsertsParam-1.0.0");

    /// <summary>
    /// YJustification, YzJustification and ZJustification are three distinct identifiers, each with
    /// its own string and all at 1.0.0.
    /// </summary>
    public IForgeTypeId YJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:yJustification-1.0.0");

    /// <summary>
    /// The Y and Z offset values both end in "-1.0.1", while the justification entries next to them
    /// end in "-1.0.0".
    /// </summary>
    public IForgeTypeId YOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:yOffsetValue-1.0.1");

    public IForgeTypeId YzJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:yzJustification-1.0.0");

    public IForgeTypeId ZJustification => new ForgeTypeIdWrapper("autodesk.revit.parameter:zJustification-1.0.0");

    public IForgeTypeId ZOffsetValue => new ForgeTypeIdWrapper("autodesk.revit.parameter:zOffsetValue-1.0.1");

    public IForgeTypeId ZoneAirChangesPerHour => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneAirChangesPerHour-1.0.0");

    /// <summary>
    /// Major version 4; the number is copied as part of the string and carries no meaning inside
    /// this class.
    /// </summary>
    public IForgeTypeId ZoneAirVolumeCalculationTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneAirVolumeCalculationTypeParam-4.0.0");

    public IForgeTypeId ZoneArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneArea-1.0.0");

    public IForgeTypeId ZoneAreaGross => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneAreaGross-1.0.0");

    public IForgeTypeId ZoneCalculatedAreaPerCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedAreaPerCoolingLoadParam-1.0.0");

    public IForgeTypeId ZoneCalculatedAreaPerHeatingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedAreaPerHeatingLoadParam-1.0.0");

    public IForgeTypeId ZoneCalculatedCoolingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedCoolingLoadParam-1.0.0");

    public IForgeTypeId ZoneCalculatedCoolingLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedCoolingLoadPerAreaParam-1.0.0");

    public IForgeTypeId ZoneCalculatedHeatingLoadParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHeatingLoadParam-1.0.0");

    public IForgeTypeId ZoneCalculatedHeatingLoadPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHeatingLoadPerAreaParam-1.0.0");

    /// <summary>
    /// The string spells "Coolingflow" with a lowercase "f", as does the heating entry below, and
    /// the property name matches that casing.
    /// </summary>
    public IForgeTypeId ZoneCalculatedHydronicCoolingflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHydronicCoolingflowParam-1.0.0");

    public IForgeTypeId ZoneCalculatedHydronicHeatingflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedHydronicHeatingflowParam-1.0.0");

    public IForgeTypeId ZoneCalculatedSupplyAirflowParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedSupplyAirflowParam-1.0.0");

    public IForgeTypeId ZoneCalculatedSupplyAirflowPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCalculatedSupplyAirflowPerAreaParam-1.0.0");

    public IForgeTypeId ZoneCoilBypassPercentageParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoilBypassPercentageParam-1.0.0");

    public IForgeTypeId ZoneCoolingAirTemperatureParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoolingAirTemperatureParam-1.0.0");

    public IForgeTypeId ZoneCoolingInformationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoolingInformationParam-1.0.0");

    public IForgeTypeId ZoneCoolingSetPointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneCoolingSetPointParam-1.0.0");

    public IForgeTypeId ZoneDehumidificationSetPointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneDehumidificationSetPointParam-1.0.0");

    public IForgeTypeId ZoneDesignCoolTemperature => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneDesignCoolTemperature-1.0.0");

    public IForgeTypeId ZoneDesignHeatTemperature => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneDesignHeatTemperature-1.0.0");

    public IForgeTypeId ZoneHeatingAirTemperatureParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHeatingAirTemperatureParam-1.0.0");

    public IForgeTypeId ZoneHeatingInformationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHeatingInformationParam-1.0.0");

    public IForgeTypeId ZoneHeatingSetPointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHeatingSetPointParam-1.0.0");

    public IForgeTypeId ZoneHumidificationSetPointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneHumidificationSetPointParam-1.0.0");

    /// <summary>
    /// The level id entry is at 2.0.0, while the two level offset entries after it are at 1.0.1.
    /// </summary>
    public IForgeTypeId ZoneLevelId => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneLevelId-2.0.0");

    public IForgeTypeId ZoneLevelOffset => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneLevelOffset-1.0.1");

    public IForgeTypeId ZoneLevelOffsetTop => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneLevelOffsetTop-1.0.1");

    public IForgeTypeId ZoneName => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneName-1.0.0");

    public IForgeTypeId ZoneOaRatePerAchParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOaRatePerAchParam-1.0.0");

    public IForgeTypeId ZoneOutdoorAirInformationParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutdoorAirInformationParam-1.0.0");

    /// <summary>
    /// ZoneOutsideAirFlowPerArea and ZoneOutsideAirPerAreaParam are different strings; the same
    /// holds for the per-person pair, so neither name stands in for the other.
    /// </summary>
    public IForgeTypeId ZoneOutsideAirFlowPerArea => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirFlowPerArea-1.0.0");

    public IForgeTypeId ZoneOutsideAirFlowPerPerson => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirFlowPerPerson-1.0.0");

    public IForgeTypeId ZoneOutsideAirPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirPerAreaParam-1.0.0");

    public IForgeTypeId ZoneOutsideAirPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneOutsideAirPerPersonParam-1.0.0");

    /// <summary>
    /// The only entry in this range with a patch number of 2.
    /// </summary>
    public IForgeTypeId ZonePerimeter => new ForgeTypeIdWrapper("autodesk.revit.parameter:zonePerimeter-1.0.2");

    /// <summary>
    /// ZonePhase and ZonePhaseId are both at 2.0.0 but differ in the name part, so they are
    /// separate identifiers.
    /// </summary>
    public IForgeTypeId ZonePhase => new ForgeTypeIdWrapper("autodesk.revit.parameter:zonePhase-2.0.0");

    public IForgeTypeId ZonePhaseId => new ForgeTypeIdWrapper("autodesk.revit.parameter:zonePhaseId-2.0.0");

    /// <summary>
    /// Major version 5, the highest in this range.
    /// </summary>
    public IForgeTypeId ZoneServiceTypeParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneServiceTypeParam-5.0.0");

    public IForgeTypeId ZoneSpaceOutdoorAirOptionParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneSpaceOutdoorAirOptionParam-4.0.0");

    public IForgeTypeId ZoneUseAirChangesPerHourParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseAirChangesPerHourParam-1.0.0");

    /// <summary>
    /// "Setpoint" is lowercase p here and in the humidification entry below, while
    /// ZoneDehumidificationSetPointParam and ZoneHumidificationSetPointParam use "SetPoint"; each
    /// string matches its own property's casing.
    /// </summary>
    public IForgeTypeId ZoneUseDehumidificationSetpointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseDehumidificationSetpointParam-1.0.0");

    public IForgeTypeId ZoneUseHumidificationSetpointParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseHumidificationSetpointParam-1.0.0");

    public IForgeTypeId ZoneUseOutsideAirPerAreaParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseOutsideAirPerAreaParam-1.0.0");

    public IForgeTypeId ZoneUseOutsideAirPerPersonParam => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneUseOutsideAirPerPersonParam-1.0.0");

    public IForgeTypeId ZoneVolume => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneVolume-1.0.0");

    /// <summary>
    /// Last entry of this range, the gross counterpart of ZoneVolume, with its own string.
    /// </summary>
    public IForgeTypeId ZoneVolumeGross => new ForgeTypeIdWrapper("autodesk.revit.parameter:zoneVolumeGross-1.0.0");
  }
}
