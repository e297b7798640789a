using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Provides a wrapper class for Autodesk.Revit.DB.Mechanical.Space
    /// </summary>
    public class SpaceWrapper : SpatialElementWrapper, ISpace
    {
        /// <summary>
        /// Supporting property to allow accessing the underlying eleemnt type in the Autodesk.ContentCatalog.Revit namespace
        ///  without having to type cast each time. Revit API version.
        /// </summary>
        private Autodesk.Revit.DB.Mechanical.Space _space
        {
            // Space state is held in the base spatial-element field; this typed view is null if
            // that field holds a non-Space element.
            get { return _spatialElement as Autodesk.Revit.DB.Mechanical.Space; }
            // Writing this property replaces the base field, so the base class and this wrapper
            // stay in step.
            set { _spatialElement = value; }
        }

        /// <summary>
        /// Initializes a new SpaceWrapper.
        /// </summary>
        public SpaceWrapper(Autodesk.Revit.DB.Mechanical.Space space) : base(space)
        {
        }

        /// <summary>
        /// Access to Revit property ActualExhaustAirflow.
        /// </summary>
        public double ActualExhaustAirflow
        {
            // All the Actual* values are read-only results computed by Revit; there is no setter
            // to write them back.
            get { return _space.ActualExhaustAirflow; }
        }

        /// <summary>
        /// Access to Revit property ActualHVACLoad.
        /// </summary>
        public double ActualHVACLoad
        {
            get { return _space.ActualHVACLoad; }
        }

        /// <summary>
        /// Access to Revit property ActualLightingLoad.
        /// </summary>
        public double ActualLightingLoad
        {
            get { return _space.ActualLightingLoad; }
        }

        /// <summary>
        /// Access to Revit property ActualOtherLoad.
        /// </summary>
        public double ActualOtherLoad
        {
            get { return _space.ActualOtherLoad; }
        }

        /// <summary>
        /// Access to Revit property ActualPowerLoad.
        /// </summary>
        public double ActualPowerLoad
        {
            get { return _space.ActualPowerLoad; }
        }

        /// <summary>
        /// Access to Revit property ActualReturnAirflow.
        /// </summary>
        public double ActualReturnAirflow
        {
            get { return _space.ActualReturnAirflow; }
        }

        /// <summary>
        /// Access to Revit property ActualSupplyAirflow.
        /// </summary>
        public double ActualSupplyAirflow
        {
            get { return _space.ActualSupplyAirflow; }
        }

        /// <summary>
        /// Access to Revit property AreaperPerson.
        /// </summary>
        public double AreaperPerson
        {
            // The name AreaperPerson is kept exactly as the Revit member is spelled so the
            // interface maps one to one.
            get { return _space.AreaperPerson; }
            set { _space.AreaperPerson = value; }
        }

        /// <summary>
        /// Access to Revit property AverageEstimatedIllumination.
        /// </summary>
        public double AverageEstimatedIllumination
        {
            get { return _space.AverageEstimatedIllumination; }
        }

        /// <summary>
        /// Access to Revit property BaseHeatLoadOn.
        /// </summary>
        public BaseLoadOn BaseHeatLoadOn
        {
            // BaseLoadOn comes from the common enums, so the Revit value must convert to it for
            // this getter and setter to compile.
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.BaseLoadOn)_space.BaseHeatLoadOn; }
            set { _space.BaseHeatLoadOn = (Autodesk.Revit.DB.BaseLoadOn)value; }
        }

        /// <summary>
        /// Access to Revit property BaseOffset.
        /// </summary>
        public double BaseOffset
        {
            get { return _space.BaseOffset; }
            set { _space.BaseOffset = value; }
        }

        /// <summary>
        /// Access to Revit property CalculatedCoolingLoad.
        /// </summary>
        public double CalculatedCoolingLoad
        {
            // The Calculated* loads are produced by Revit's analysis and are read-only here.
            get { return _space.CalculatedCoolingLoad; }
        }

        /// <summary>
        /// Access to Revit property CalculatedHeatingLoad.
        /// </summary>
        public double CalculatedHeatingLoad
        {
            get { return _space.CalculatedHeatingLoad; }
        }

        /// <summary>
        /// Access to Revit property CalculatedSupplyAirflow.
        /// </summary>
        public double CalculatedSupplyAirflow
        {
            get { return _space.CalculatedSupplyAirflow; }
        }

        /// <summary>
        /// Access to Revit property CeilingReflectance.
        /// </summary>
        public double CeilingReflectance
        {
            // Reflectance values pass through with no range check; Revit decides which values are
            // valid.
            get { return _space.CeilingReflectance; }
            set { _space.CeilingReflectance = value; }
        }

        /// <summary>
        /// Access to Revit property ClosedShell.
        /// </summary>
        public IGeometryElement ClosedShell
        {
            get
            {
                // A space with no closed shell returns null rather than a wrapper around null, so
                // callers can test for null.
                if (_space.ClosedShell == null)
                {
                    return null;
                }

                // ClosedShell is read a second time here; each read creates a new geometry
                // wrapper.
                return new GeometryElementWrapper(_space.ClosedShell);
            }
        }

        /// <summary>
        /// Access to Revit property ConditionType.
        /// </summary>
        public ConditionType ConditionType
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.ConditionType)_space.ConditionType; }
            set { _space.ConditionType = (Autodesk.Revit.DB.ConditionType)value; }
        }

        /// <summary>
        /// Access to Revit property DesignCoolingLoad.
        /// </summary>
        public double DesignCoolingLoad
        {
            // Design* values are user inputs that can be set, unlike the Calculated* and Actual*
            // values, which are read-only.
            get { return _space.DesignCoolingLoad; }
            set { _space.DesignCoolingLoad = value; }
        }

        /// <summary>
        /// Access to Revit property DesignExhaustAirflow.
        /// </summary>
        public double DesignExhaustAirflow
        {
            get { return _space.DesignExhaustAirflow; }
            set { _space.DesignExhaustAirflow = value; }
        }

        /// <summary>
        /// Access to Revit property DesignHeatingLoad.
        /// </summary>
        public double DesignHeatingLoad
        {
            get { return _space.DesignHeatingLoad; }
            set { _space.DesignHeatingLoad = value; }
        }

        /// <summary>
        /// Access to Revit property DesignHVACLoadperArea.
        /// </summary>
        public double DesignHVACLoadperArea
        {
            get { return _space.DesignHVACLoadperArea; }
            set { _space.DesignHVACLoadperArea = value; }
        }

        /// <summary>
        /// Access to Revit property DesignLightingLoad.
        /// </summary>
        public double DesignLightingLoad
        {
            get { return _space.DesignLightingLoad; }
            set { _space.DesignLightingLoad = value; }
        }

        /// <summary>
        /// Access to Revit property DesignOtherLoadperArea.
        /// </summary>
        public double DesignOtherLoadperArea
        {
            get { return _space.DesignOtherLoadperArea; }
            set { _space.DesignOtherLoadperArea = value; }
        }

        /// <summary>
        /// Access to Revit property DesignPowerLoad.
        /// </summary>
        public double DesignPowerLoad
        {
            get { return _space.DesignPowerLoad; }
            set { _space.DesignPowerLoad = value; }
        }

        /// <summary>
        /// Access to Revit property DesignReturnAirflow.
        /// </summary>
        public double DesignReturnAirflow
        {
            get { return _space.DesignReturnAirflow; }
            set { _space.DesignReturnAirflow = value; }
        }

        /// <summary>
        /// Access to Revit property DesignSupplyAirflow.
        /// </summary>
        public double DesignSupplyAirflow
        {
            get { return _space.DesignSupplyAirflow; }
            set { _space.DesignSupplyAirflow = value; }
        }

        /// <summary>
        /// Access to Revit property FloorReflectance.
        /// </summary>
        public double FloorReflectance
        {
            get { return _space.FloorReflectance; }
            set { _space.FloorReflectance = value; }
        }

        /// <summary>
        /// Access to Revit property LatentHeatGainperPerson.
        /// </summary>
        public double LatentHeatGainperPerson
        {
            get { return _space.LatentHeatGainperPerson; }
            set { _space.LatentHeatGainperPerson = value; }
        }

        /// <summary>
        /// Access to Revit property LightingCalculationWorkplane.
        /// </summary>
        public double LightingCalculationWorkplane
        {
            get { return _space.LightingCalculationWorkplane; }
            set { _space.LightingCalculationWorkplane = value; }
        }

        /// <summary>
        /// Access to Revit property LightingLoadUnit.
        /// </summary>
        public BaseLoadOn LightingLoadUnit
        {
            // The lighting and power load units use the same BaseLoadOn enum as BaseHeatLoadOn.
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.BaseLoadOn)_space.LightingLoadUnit; }
            set { _space.LightingLoadUnit = (Autodesk.Revit.DB.BaseLoadOn)value; }
        }

        /// <summary>
        /// Access to Revit property LimitOffset.
        /// </summary>
        public double LimitOffset
        {
            get { return _space.LimitOffset; }
            set { _space.LimitOffset = value; }
        }

        /// <summary>
        /// Access to Revit property NumberofPeople.
        /// </summary>
        public double NumberofPeople
        {
            // The number of people is a double, not an integer, matching the Revit type.
            get { return _space.NumberofPeople; }
            set { _space.NumberofPeople = value; }
        }

        /// <summary>
        /// Access to Revit property OccupancyUnit.
        /// </summary>
        public OccupancyUnit OccupancyUnit
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.OccupancyUnit)_space.OccupancyUnit; }
            set { _space.OccupancyUnit = (Autodesk.Revit.DB.OccupancyUnit)value; }
        }

        /// <summary>
        /// Access to Revit property Occupiable.
        /// </summary>
        public bool Occupiable
        {
            // Occupiable and Plenum are read-only through this wrapper.
            get { return _space.Occupiable; }
        }

        /// <summary>
        /// Access to Revit property Plenum.
        /// </summary>
        public bool Plenum
        {
            get { return _space.Plenum; }
        }

        /// <summary>
        /// Access to Revit property PowerLoadUnit.
        /// </summary>
        public BaseLoadOn PowerLoadUnit
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.BaseLoadOn)_space.PowerLoadUnit; }
            set { _space.PowerLoadUnit = (Autodesk.Revit.DB.BaseLoadOn)value; }
        }

        /// <summary>
        /// Access to Revit property ReturnAirflow.
        /// </summary>
        public ReturnAirflowType ReturnAirflow
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.ReturnAirflowType)_space.ReturnAirflow; }
            set { _space.ReturnAirflow = (Autodesk.Revit.DB.Mechanical.ReturnAirflowType)value; }
        }

        /// <summary>
        /// Access to Revit property Room.
        /// </summary>
        public IRoom Room
        {
            get
            {
                // A space outside any room gives null, not an empty RoomWrapper.
                if (_space.Room == null)
                {
                    return null;
                }
                return new RoomWrapper(_space.Room);
            }
        }

        /// <summary>
        /// Access to Revit property SensibleHeatGainperPerson.
        /// </summary>
        public double SensibleHeatGainperPerson
        {
            get { return _space.SensibleHeatGainperPerson; }
            set { _space.SensibleHeatGainperPerson = value; }
        }

        /// <summary>
        /// Access to Revit property SpaceCavityRatio.
        /// </summary>
        public double SpaceCavityRatio
        {
            // Read-only, computed by Revit from the space geometry.
            get { return _space.SpaceCavityRatio; }
        }

        /// <summary>
        /// Access to Revit property SpaceType.
        /// </summary>
        public SpaceType SpaceType
        {
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.SpaceType)_space.SpaceType; }
            set { _space.SpaceType = (Autodesk.Revit.DB.Mechanical.SpaceType)value; }
        }

        /// <summary>
        /// Access to Revit property UnboundedHeight.
        /// </summary>
        public double UnboundedHeight
        {
            get { return _space.UnboundedHeight; }
        }

        /// <summary>
        /// Access to Revit property UpperLimit.
        /// </summary>
        public ILevel UpperLimit
        {
            get
            {
                // An unset upper limit maps to null, so callers can tell when no level bounds the
                // top of the space.
                if (_space.UpperLimit == null)
                {
                    return null;
                }
                return new LevelWrapper(_space.UpperLimit);
            }
            // The setter accepts only a LevelWrapper; null or another ILevel throws here, so the
            // limit cannot be cleared through this property.
            set { _space.UpperLimit = (value as LevelWrapper).WrappedValue; }
        }

        /// <summary>
        /// Access to Revit property Volume.
        /// </summary>
        public double Volume
        {
            get { return _space.Volume; }
        }

        /// <summary>
        /// Access to Revit property WallReflectance.
        /// </summary>
        public double WallReflectance
        {
            get { return _space.WallReflectance; }
            set { _space.WallReflectance = value; }
        }

        /// <summary>
        /// Access to Revit property Zone.
        /// </summary>
        public IZone Zone
        {
            get
            {
                // A space that is not in any zone gives null, matching the Room getter.
                if (_space.Zone == null)
                {
                    return null;
                }
                return new ZoneWrapper(_space.Zone);
            }
        }

        /// <summary>
        /// Gets the underlying value wrapped by this instance. Revit API version.
        /// </summary>
        public Autodesk.Revit.DB.Mechanical.Space WrappedValue
        {
            // Returns the typed view, which is null when the base element is not a Space.
            get { return _space; }
        }
    }
}
