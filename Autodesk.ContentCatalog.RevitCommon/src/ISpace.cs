/*
 * Read and write access to a space's analytical data: heating, cooling, lighting and power loads,
 * airflows, occupancy, surface reflectances, and its links to a room, a zone, an upper level and a
 * closed-shell geometry. Measured and calculated results (the Actual* and Calculated* members) are
 * get-only. Design inputs and settings can be set. Area, level, location, number, perimeter and
 * boundary segments come from ISpatialElement, which this interface extends.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    using Autodesk.ContentCatalog.RevitCommon.Enums;
    /// <summary>
    /// ISpatialElement already extends IElement, so naming IElement again here adds no members; it
    /// only makes the base explicit.
    /// </summary>
    public interface ISpace : ISpatialElement, IElement
    {
        /// <summary>
        /// Every Actual* member is get-only, so callers can read these values but cannot write them
        /// through this interface.
        /// </summary>
        double ActualExhaustAirflow
        {
            get;
        }
        double ActualHVACLoad
        {
            get;
        }
        double ActualLightingLoad
        {
            get;
        }
        double ActualOtherLoad
        {
            get;
        }
        double ActualPowerLoad
        {
            get;
        }
        double ActualReturnAirflow
        {
            get;
        }
        double ActualSupplyAirflow
        {
            get;
        }
        double AreaperPerson
        {
            get; set;
        }
        double AverageEstimatedIllumination
        {
            get;
        }
        /// <summary>
        /// BaseHeatLoadOn, LightingLoadUnit and PowerLoadUnit all use the same BaseLoadOn enum, so
        /// one set of enum values drives all three settings.
        /// </summary>
        BaseLoadOn BaseHeatLoadOn
        {
            get; set;
        }
        /// <summary>
        /// BaseOffset works together with UpperLimit and LimitOffset further down; all three are
        /// settable, and UnboundedHeight and Volume are read-only results.
        /// </summary>
        double BaseOffset
        {
            get; set;
        }
        double CalculatedCoolingLoad
        {
            get;
        }
        double CalculatedHeatingLoad
        {
            get;
        }
        double CalculatedSupplyAirflow
        {
            get;
        }
        double CeilingReflectance
        {
            get; set;
        }
        /// <summary>
        /// Returns geometry as an IGeometryElement and cannot be replaced through this interface.
        /// </summary>
        IGeometryElement ClosedShell
        {
            get;
        }
        ConditionType ConditionType
        {
            get; set;
        }
        /// <summary>
        /// The Design* members are settable counterparts to the read-only Actual* and Calculated*
        /// values above.
        /// </summary>
        double DesignCoolingLoad
        {
            get; set;
        }
        double DesignExhaustAirflow
        {
            get; set;
        }
        double DesignHeatingLoad
        {
            get; set;
        }
        double DesignHVACLoadperArea
        {
            get; set;
        }
        double DesignLightingLoad
        {
            get; set;
        }
        double DesignOtherLoadperArea
        {
            get; set;
        }
        double DesignPowerLoad
        {
            get; set;
        }
        double DesignReturnAirflow
        {
            get; set;
        }
        double DesignSupplyAirflow
        {
            get; set;
        }
        double FloorReflectance
        {
            get; set;
        }
        double LatentHeatGainperPerson
        {
            get; set;
        }
        double LightingCalculationWorkplane
        {
            get; set;
        }
        BaseLoadOn LightingLoadUnit
        {
            get; set;
        }
        double LimitOffset
        {
            get; set;
        }
        /// <summary>
        /// NumberofPeople is a double, not an integer, so fractional occupancy values fit without
        /// conversion.
        /// </summary>
        double NumberofPeople
        {
            get; set;
        }
        OccupancyUnit OccupancyUnit
        {
            get; set;
        }
        /// <summary>
        /// Occupiable and Plenum are read-only flags; nothing on this interface lets a caller
        /// change them.
        /// </summary>
        bool Occupiable
        {
            get;
        }
        bool Plenum
        {
            get;
        }
        BaseLoadOn PowerLoadUnit
        {
            get; set;
        }
        /// <summary>
        /// The property named ReturnAirflow holds a ReturnAirflowType enum, not a number; the
        /// numeric return airflows are ActualReturnAirflow and DesignReturnAirflow.
        /// </summary>
        ReturnAirflowType ReturnAirflow
        {
            get; set;
        }
        /// <summary>
        /// Room, like Zone below, is get-only, so the space's room and zone links can only be read
        /// here.
        /// </summary>
        IRoom Room
        {
            get;
        }
        double SensibleHeatGainperPerson
        {
            get; set;
        }
        double SpaceCavityRatio
        {
            get;
        }
        SpaceType SpaceType
        {
            get; set;
        }
        double UnboundedHeight
        {
            get;
        }
        ILevel UpperLimit
        {
            get; set;
        }
        double Volume
        {
            get;
        }
        double WallReflectance
        {
            get; set;
        }
        IZone Zone
        {
            get;
        }
    }
}
