/*
 * Presents a Revit mechanical Zone element through the catalog's IZone interface, building on
 * ElementWrapper, whose stored element this class reads back as a Zone. Area, Phase, Boundary and
 * Spaces come from the live zone, and the collections are copied into new lists of catalog
 * wrappers on each read. Most of the other HVAC members throw NotImplementedException on every get
 * or set, so among the members declared here only the forwarded ones return values.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Autodesk.ContentCatalog.Revit
{
    public class ZoneWrapper : ElementWrapper, IZone
    {
        /// <summary>
        /// Shares storage with the base class's _element. The getter casts with as, so it yields
        /// null when _element holds something other than a Zone, and the setter writes straight
        /// into _element.
        /// </summary>
        protected Zone _zone { get => _element as Zone; set => _element = value; }
        public ZoneWrapper(Zone zone) : base(zone) { }
        public double Area => _zone.Area;

        /// <summary>
        /// Returns null when the zone has no boundary array. Otherwise each item is cast to Curve,
        /// which throws InvalidCastException for any non-curve item, and is wrapped in a
        /// CurveWrapper inside a freshly built list, so edits to that list never reach the zone.
        /// </summary>
        public IList<ICurve> Boundary => _zone.Boundary?.Cast<Curve>()?.Select(x => (ICurve)new CurveWrapper(x)).ToList();

        /// <summary>
        /// This member, like every other member with this attribute here, throws on any access. The
        /// attribute makes the compiler warn only where code uses the member through a ZoneWrapper
        /// reference, not through IZone.
        /// </summary>
        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double CalculatedCoolingLoad => throw new NotImplementedException("CalculatedCoolingLoad removed in Revit 2027");

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double CalculatedHeatingLoad => throw new NotImplementedException("CalculatedHeatingLoad removed in Revit 2027");

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double CalculatedSupplyAirflow => throw new NotImplementedException("CalculatedSupplyAirflow removed in Revit 2027");

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double CoolingAirTemperature
        {
            get => throw new NotImplementedException("CoolingAirTemperature removed in Revit 2027");
            set => throw new NotImplementedException("CoolingAirTemperature removed in Revit 2027");
        }

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double CoolingSetPoint
        {
            get => throw new NotImplementedException("CoolingSetPoint removed in Revit 2027");
            set => throw new NotImplementedException("CoolingSetPoint removed in Revit 2027");
        }

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double DehumidificationSetPoint
        {
            get => throw new NotImplementedException("DehumidificationSetPoint removed in Revit 2027");
            set => throw new NotImplementedException("DehumidificationSetPoint removed in Revit 2027");
        }

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double GrossArea => throw new NotImplementedException("GrossArea removed in Revit 2027");

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double GrossVolume => throw new NotImplementedException("GrossVolume removed in Revit 2027");

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double HeatingAirTemperature
        {
            get => throw new NotImplementedException("HeatingAirTemperature removed in Revit 2027");
            set => throw new NotImplementedException("HeatingAirTemperature removed in Revit 2027");

        }

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double HeatingSetPoint
        {
            get => throw new NotImplementedException("HeatingSetPoint removed in Revit 2027");
            set => throw new NotImplementedException("HeatingSetPoint removed in Revit 2027");
        }

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double HumidificationSetPoint
        {
            get => throw new NotImplementedException("HumidificationSetPoint removed in Revit 2027");
            set => throw new NotImplementedException("HumidificationSetPoint removed in Revit 2027");
        }

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public bool IsDefaultZone
        {
            get => throw new NotImplementedException("IsDefaultZone removed in Revit 2027");
            set => throw new NotImplementedException("IsDefaultZone removed in Revit 2027");
        }

        /// <summary>
        /// These three members carry no Obsolete attribute, so their uses compile without warning,
        /// yet every get or set throws.
        /// </summary>
        public double OutDoorAirPerArea
        {
            get => throw new NotImplementedException("Use Space.OutDoorAirPerArea instead.");
            set => throw new NotImplementedException("Use Space.OutDoorAirPerArea instead.");
        }

        public double OutDoorAirPerPerson
        {
            get => throw new NotImplementedException("Use Space.OutDoorAirPerPerson instead.");
            set => throw new NotImplementedException("Use Space.OutDoorAirPerPerson instead.");
        }

        public double OutdoorAirRatePerAirChangesPerHour
        {
            get => throw new NotImplementedException("Use Space.AirChangesPerHour instead.");
            set => throw new NotImplementedException("Use Space.AirChangesPerHour instead.");
        }

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double Perimeter => throw new NotImplementedException("Perimeter removed in Revit 2027");

        /// <summary>
        /// Wraps the zone's phase only when one exists and gives null otherwise, building a new
        /// PhaseWrapper on each read.
        /// </summary>
        public IPhase Phase => _zone.Phase is null ? null : new PhaseWrapper(_zone.Phase);
        
        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public Autodesk.ContentCatalog.RevitCommon.Enums.ServiceType ServiceType
        {
            get => throw new NotImplementedException("ServiceType removed in Revit 2027");
            set => throw new NotImplementedException("ServiceType removed in Revit 2027");
        }

        /// <summary>
        /// Follows the same pattern as Boundary. It returns null when the zone has no space set;
        /// otherwise it returns a new list of SpaceWrapper objects, and the Cast throws if an item
        /// is not a Space.
        /// </summary>
        public IEnumerable<ISpace> Spaces => _zone.Spaces?.Cast<Space>()?.Select(x => (ISpace)new SpaceWrapper(x)).ToList();

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double Volume => throw new NotImplementedException("Volume removed in Revit 2027");


        /// <summary>
        /// Hands callers the underlying Revit Zone. Like _zone, it is null when the stored element
        /// is not a Zone.
        /// </summary>
        public Zone WrappedValue => _zone;
    }
}
