// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Rooms, areas, spaces and zones (no boundary is set on them here); MEP routing preferences.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class SpatialElementBoundaryOptions : IDisposable
    {
        public SpatialElementBoundaryLocation SpatialElementBoundaryLocation { get; set; } = SpatialElementBoundaryLocation.Finish;
        public bool StoreFreeBoundaryFaces { get; set; }
        /// <summary>
        /// This is always true and Dispose does nothing in this stub. In the host, a disposed
        /// options object reports false.
        /// </summary>
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public class BoundarySegment : IDisposable
    {
        private readonly Curve _curve;
        internal BoundarySegment(Curve curve, ElementId elementId) { _curve = curve; ElementId = elementId; }
        public ElementId ElementId { get; }
        /// <summary>
        /// The link id is always invalid in this stub. The host gives the linked element's id when
        /// a segment comes from a linked model.
        /// </summary>
        public ElementId LinkElementId => ElementId.InvalidElementId;
        public bool IsValidObject => true;
        public Curve GetCurve() => _curve;
        public void Dispose() { }
    }

    public abstract class SpatialElement : Element
    {
        protected SpatialElement(Document document) : base(document) { }

        public string Number { get; set; } = string.Empty;
        public Level Level => Document.GetElement(LevelId) as Level;

        // No boundary is set here, so a spatial element has no segments, perimeter or area.
        public double Perimeter => 0;
        public double Area => 0;
        public IList<IList<BoundarySegment>> GetBoundarySegments(SpatialElementBoundaryOptions options) => new List<IList<BoundarySegment>>();
    }

    public class Area : SpatialElement
    {
        public Area(Document document) : base(document) { }
        public bool IsGrossInterior { get; }
    }
}

namespace Autodesk.Revit.DB.Architecture
{
    public class Room : SpatialElement
    {
        public Room(Document document) : base(document) { }
        public double BaseOffset { get; set; }
        public double LimitOffset { get; set; }
        /// <summary>
        /// This is fixed at 8 in this stub. The host computes it from the room's levels and
        /// offsets. Because Area is 0 here, Volume is always 0 * 8 = 0.
        /// </summary>
        public double UnboundedHeight { get; } = 8;
        public Level UpperLimit { get; set; }
        public double Volume => Area * UnboundedHeight;
        /// <summary>
        /// This stub returns an empty geometry element, where the host returns the room's closed
        /// shell.
        /// </summary>
        public GeometryElement ClosedShell => new GeometryElement();
        /// <summary>
        /// This stub always returns false, whatever the point, unlike the host, which tests the
        /// point against the room's volume.
        /// </summary>
        public bool IsPointInRoom(XYZ point) => false;
        public void Unplace() => Location = null;
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    using Autodesk.Revit.DB.Architecture;

    public class Space : SpatialElement
    {
        public Space(Document document) : base(document) { }
        public double ActualExhaustAirflow { get; }
        public double ActualHVACLoad { get; }
        public double ActualLightingLoad { get; }
        public double ActualOtherLoad { get; }
        public double ActualPowerLoad { get; }
        public double ActualReturnAirflow { get; }
        public double ActualSupplyAirflow { get; }
        public double AreaperPerson { get; set; }
        public double AverageEstimatedIllumination { get; }
        public BaseLoadOn BaseHeatLoadOn { get; set; }
        public double BaseOffset { get; set; }
        public double CalculatedCoolingLoad { get; }
        public double CalculatedHeatingLoad { get; }
        public double CalculatedSupplyAirflow { get; }
        public double CeilingReflectance { get; set; }
        public GeometryElement ClosedShell => new GeometryElement();
        public ConditionType ConditionType { get; set; }
        public double DesignCoolingLoad { get; set; }
        public double DesignExhaustAirflow { get; set; }
        public double DesignHVACLoadperArea { get; set; }
        public double DesignHeatingLoad { get; set; }
        public double DesignLightingLoad { get; set; }
        public double DesignOtherLoadperArea { get; set; }
        public double DesignPowerLoad { get; set; }
        public double DesignReturnAirflow { get; set; }
        public double DesignSupplyAirflow { get; set; }
        public double FloorReflectance { get; set; }
        public double LatentHeatGainperPerson { get; set; }
        public double LightingCalculationWorkplane { get; set; }
        public BaseLoadOn LightingLoadUnit { get; set; }
        public double LimitOffset { get; set; }
        public double NumberofPeople { get; set; }
        public OccupancyUnit OccupancyUnit { get; set; }
        public bool Occupiable { get; } = true;
        public bool Plenum { get; }
        public BaseLoadOn PowerLoadUnit { get; set; }
        public ReturnAirflowType ReturnAirflow { get; set; }
        public Room Room { get; }
        public double SensibleHeatGainperPerson { get; set; }
        public double SpaceCavityRatio { get; }
        public SpaceType SpaceType { get; set; }
        public double UnboundedHeight { get; } = 8;
        public Level UpperLimit { get; set; }
        public double Volume => Area * UnboundedHeight;
        public double WallReflectance { get; set; }
        public Zone Zone { get; }
    }

    public class Zone : Element
    {
        public Zone(Document document) : base(document) { }
        public double Area => Spaces.Cast<Space>().Sum(s => s.Area);
        public double Volume => Spaces.Cast<Space>().Sum(s => s.Volume);
        public double Perimeter => Spaces.Cast<Space>().Sum(s => s.Perimeter);
        public double GrossArea => Area;
        public double GrossVolume => Volume;
        public CurveArray Boundary { get; } = new CurveArray();
        public double CalculatedCoolingLoad { get; }
        public double CalculatedHeatingLoad { get; }
        public double CalculatedSupplyAirflow { get; }
        public double CoolingAirTemperature { get; set; }
        public double CoolingSetPoint { get; set; }
        public double DehumidificationSetPoint { get; set; }
        public double HeatingAirTemperature { get; set; }
        public double HeatingSetPoint { get; set; }
        public double HumidificationSetPoint { get; set; }
        public bool IsDefaultZone { get; set; }
        public Phase Phase { get; }
        public ServiceType ServiceType { get; set; }
        /// <summary>
        /// No Space ever gets a value for Zone in this stub, so this set is always empty. The
        /// host's zone lists the spaces assigned to it.
        /// </summary>
        public SpaceSet Spaces => new SpaceSet(Document.AllElements.OfType<Space>().Where(s => s.Zone == this));
    }

    public class SpaceSet : APIObject, System.Collections.IEnumerable
    {
        private readonly List<Space> _items;
        internal SpaceSet(IEnumerable<Space> items) { _items = items.ToList(); }
        public System.Collections.IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class MEPCurveType : ElementType
    {
        public MEPCurveType(Document document, string name) : base(document) { Name = name; }
    }

    public class DuctType : MEPCurveType
    {
        public DuctType(Document document, string name) : base(document, name) { }
    }
}

namespace Autodesk.Revit.DB.Plumbing
{
    public class PipeType : Mechanical.MEPCurveType
    {
        public PipeType(Document document, string name) : base(document, name) { }
    }
}

namespace Autodesk.Revit.DB.Electrical
{
    // The add-in's routing preference files import this namespace (its conduit types are not used).
    public class ConduitType : ElementType
    {
        public ConduitType(Document document, string name) : base(document) { Name = name; }
    }
}

namespace Autodesk.Revit.DB
{
    public class RoutingPreferenceRule : APIObject
    {
        public ElementId MEPPartId { get; }
        public string Description { get; }
        public int NumberOfCriteria => 0;
        public RoutingCriterionBase GetCriterion(int index) => throw new Exceptions.ArgumentOutOfRangeException(nameof(index));
    }

    public abstract class RoutingCriterionBase : APIObject
    {
    }

    public class PrimarySizeCriterion : RoutingCriterionBase
    {
        public double MinimumSize { get; }
        public double MaximumSize { get; }
    }

    public class RoutingPreferenceManager : APIObject
    {
        // No rule is added here.
        public PreferredJunctionType PreferredJunctionType { get; }
        public int GetNumberOfRules(RoutingPreferenceRuleGroupType groupType) => 0;
        public RoutingPreferenceRule GetRule(RoutingPreferenceRuleGroupType groupType, int index) => throw new Exceptions.ArgumentOutOfRangeException(nameof(index));
    }
}
