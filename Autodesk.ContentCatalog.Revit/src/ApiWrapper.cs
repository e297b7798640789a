/*
 * Adapts three Revit API objects (worksharing save-as options, XYZ vectors and mechanical zones)
 * to the shared RevitCommon interfaces, so callers work against those interfaces instead of Revit
 * types. Each wrapper holds one Revit object and forwards reads and writes straight to it. Results
 * that are themselves Revit objects come back inside newly created wrappers. Enum properties cross
 * the boundary by numeric casts between the Revit enum and the common enum of the same name, so
 * the two enums must keep matching underlying values.
 */
#region Autodesk Model
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitCommon;
using IRVEs = Autodesk.ContentCatalog.RevitCommon;
using RVEs = Autodesk.Revit.DB;
#endregion

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Every member forwards to the wrapped options object, so setting a property here changes the
    /// very object later passed to a Revit save call.
    /// </summary>
    public class WorksharingSaveAsOptionsWrapper : IWorksharingSaveAsOptions, IDisposable
    {
        /// <summary>
        /// Keeps the caller's reference rather than a copy, so the caller and this wrapper see each
        /// other's changes.
        /// </summary>
        public WorksharingSaveAsOptionsWrapper(Autodesk.Revit.DB.WorksharingSaveAsOptions worksharingSaveAsOptions)
        {
            this.WrappedValue = worksharingSaveAsOptions;
        }

        public Autodesk.Revit.DB.WorksharingSaveAsOptions WrappedValue { get; private set; }

        public bool ClearTransmitted
        {
            get
            {
                return WrappedValue.ClearTransmitted;
            }
            set
            {
                WrappedValue.ClearTransmitted = value;
            }
        }

        public bool IsValidObject
        {
            get
            {
                return WrappedValue.IsValidObject;
            }
        }

        public bool SaveAsCentral
        {
            get
            {
                return WrappedValue.SaveAsCentral;
            }
            set
            {
                WrappedValue.SaveAsCentral = value;
            }
        }

        /// <summary>
        /// Both directions are plain integer casts. A Revit value with no counterpart in the common
        /// enum still converts, but to an unnamed number.
        /// </summary>
        public IRVEs.Enums.SimpleWorksetConfiguration OpenWorksetsDefault
        {
            get
            {
                return (IRVEs.Enums.SimpleWorksetConfiguration)WrappedValue.OpenWorksetsDefault;
            }
            set
            {
                WrappedValue.OpenWorksetsDefault = (RVEs.SimpleWorksetConfiguration)value;
            }

        }

        /// <summary>
        /// Disposes the shared Revit object itself, so any other holder of that options object can
        /// no longer use it after this call.
        /// </summary>
        public void Dispose()
        {
            WrappedValue.Dispose();
        }
    }
}

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Serves as both a vector (IXYZ) and a source of the unit axes (IStaticXYZ). Arguments are
    /// unwrapped with an `as` cast, so they must be XYZWrapper instances: any other IXYZ becomes
    /// null and the Revit call fails.
    /// </summary>
    public class XYZWrapper : IXYZ, IStaticXYZ
    {
        /// <summary>
        /// Set once in the constructor and never reassigned. Every arithmetic method returns a new
        /// wrapper and leaves this vector unchanged.
        /// </summary>
        private XYZ _xyz;

        public XYZWrapper(XYZ xyz)
        {
            this._xyz = xyz;
        }

        public double X
        {
            get
            {
                return this._xyz.X;
            }
        }

        public double Y
        {
            get
            {
                return this._xyz.Y;
            }
        }

        public double Z
        {
            get
            {
                return this._xyz.Z;
            }
        }

        /// <summary>
        /// Component-wise sum, wrapped anew; for example (1,2,3) plus (4,5,6) gives (5,7,9).
        /// </summary>
        public IXYZ Add(IXYZ other)
        {
            return new XYZWrapper(WrappedValue.Add((other as XYZWrapper).WrappedValue));
        }

        /// <summary>
        /// Both vectors are projected onto the plane with the given normal, and the signed angle
        /// from this vector to `right` is measured there. The normal therefore decides which
        /// turning direction counts as positive.
        /// </summary>
        public double AngleOnPlaneTo(IXYZ right, IXYZ normal)
        {
            return WrappedValue.AngleOnPlaneTo((right as XYZWrapper).WrappedValue, (normal as XYZWrapper).WrappedValue);
        }

        public double AngleTo(IXYZ source)
        {
            return WrappedValue.AngleTo((source as XYZWrapper).WrappedValue);
        }

        public IXYZ CrossProduct(IXYZ source)
        {
            return new XYZWrapper(WrappedValue.CrossProduct((source as XYZWrapper).WrappedValue));
        }

        public double DistanceTo(IXYZ source)
        {
            return WrappedValue.DistanceTo((source as XYZWrapper).WrappedValue);
        }

        /// <summary>
        /// Scales every component by 1/value; for example (2,4,6) divided by 2 gives (1,2,3).
        /// </summary>
        public IXYZ Divide(double value)
        {
            return new XYZWrapper(WrappedValue.Divide(value));
        }

        public double DotProduct(IXYZ source)
        {
            // The only method that unwraps into a local first; it behaves the same as the one-line
            // forms elsewhere.
            XYZWrapper asXYZWrapper = source as XYZWrapper;
            return WrappedValue.DotProduct(asXYZWrapper.WrappedValue);
        }

        public double GetLength()
        {
            return this._xyz.GetLength();
        }

        public bool IsAlmostEqualTo(IXYZ source)
        {
            return WrappedValue.IsAlmostEqualTo((source as XYZWrapper).WrappedValue);
        }

        public bool IsAlmostEqualTo(IXYZ source, double tolerance)
        {
            return WrappedValue.IsAlmostEqualTo((source as XYZWrapper).WrappedValue, tolerance);
        }

        public bool IsUnitLength()
        {
            return WrappedValue.IsUnitLength();
        }

        public bool IsZeroLength()
        {
            return WrappedValue.IsZeroLength();
        }

        public IXYZ Multiply(double value)
        {
            return new XYZWrapper(WrappedValue.Multiply(value));
        }

        public IXYZ Negate()
        {
            return new XYZWrapper(WrappedValue.Negate());
        }

        /// <summary>
        /// Returns a unit-length copy pointing the same way; for example (3,0,4) becomes
        /// (0.6,0,0.8).
        /// </summary>
        public IXYZ Normalize()
        {
            return new XYZWrapper(WrappedValue.Normalize());
        }

        public IXYZ Subtract(IXYZ other)
        {
            // Uses the Revit minus operator rather than a method call, which gives the same
            // component-wise difference; for example (5,7,9) minus (4,5,6) gives (1,2,3).
            return new XYZWrapper(WrappedValue - (other as XYZWrapper).WrappedValue);
        }

        /// <summary>
        /// Equals the signed volume spanned by the three vectors; for example BasisX with middle
        /// BasisY and right BasisZ gives 1.
        /// </summary>
        public double TripleProduct(IXYZ middle, IXYZ right)
        {
            return WrappedValue.TripleProduct((middle as XYZWrapper).WrappedValue, (right as XYZWrapper).WrappedValue);
        }

        public XYZ WrappedValue
        {
            get
            {
                return this._xyz;
            }
        }

        /// <summary>
        /// Ignores the wrapped vector. Each read builds a new wrapper, so two reads are never the
        /// same reference even though their values are equal.
        /// </summary>
        public IXYZ BasisX
        {
            get
            {
                return new XYZWrapper(XYZ.BasisX);
            }
        }

        public IXYZ BasisY
        {
            get
            {
                return new XYZWrapper(XYZ.BasisY);
            }
        }

        public IXYZ BasisZ
        {
            get
            {
                return new XYZWrapper(XYZ.BasisZ);
            }
        }
    }
}

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Stores the Revit zone in the base element field, so element-level behaviour from
    /// ElementWrapper and the zone members here act on one object.
    /// </summary>
    public class ZoneWrapper : ElementWrapper, IZone
    {
        /// <summary>
        /// An `as` view over the base field: if that field ever holds something other than a Zone,
        /// this yields null and the zone members fail.
        /// </summary>
        protected Zone _zone
        {
            get { return this._element as Zone; }
            set { this._element = value; }
        }

        public ZoneWrapper(Zone zone) : base(zone)
        {

        }

        public double Area
        {
            get
            {
                return _zone.Area;
            }
        }

        /// <summary>
        /// Returns null when Revit reports no boundary. Otherwise each read builds a new list of
        /// new curve wrappers, so edits to the list do not reach the zone.
        /// </summary>
        public IList<ICurve> Boundary
        {
            get
            {
                if (_zone.Boundary == null)
                {
                    return null;
                }
                else
                {
                    // The untyped Revit curve collection is cast element by element to Curve
                    // before wrapping.
                    return _zone.Boundary.Cast<Autodesk.Revit.DB.Curve>().Select<Autodesk.Revit.DB.Curve, ICurve>(x => new CurveWrapper(x)).ToList();
                }
            }
        }

        /// <summary>
        /// Like the other members marked with this attribute, it forwards directly to the Revit
        /// zone and exists only while the Revit API still offers the member.
        /// </summary>
        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double CalculatedCoolingLoad
        {
            get
            {
                return _zone.CalculatedCoolingLoad;
            }
        }


        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double CalculatedHeatingLoad
        {
            get
            {
                return _zone.CalculatedHeatingLoad;
            }
        }


        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double CalculatedSupplyAirflow
        {
            get
            {
                return _zone.CalculatedSupplyAirflow;
            }
        }


        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double CoolingAirTemperature
        {
            get
            {
                return _zone.CoolingAirTemperature;
            }

            set
            {
                _zone.CoolingAirTemperature = value;
            }
        }


        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double CoolingSetPoint
        {
            get
            {
                return _zone.CoolingSetPoint;
            }

            set
            {
                _zone.CoolingSetPoint = value;
            }
        }


        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double DehumidificationSetPoint
        {
            get
            {
                return _zone.DehumidificationSetPoint;
            }

            set
            {
                _zone.DehumidificationSetPoint = value;
            }
        }


        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double GrossArea
        {
            get
            {
                return _zone.GrossArea;
            }
        }


        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double GrossVolume
        {
            get
            {
                return _zone.GrossVolume;
            }
        }


        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double HeatingAirTemperature
        {
            get
            {
                return _zone.HeatingAirTemperature;
            }

            set
            {
                _zone.HeatingAirTemperature = value;
            }
        }


        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double HeatingSetPoint
        {
            get
            {
                return _zone.HeatingSetPoint;
            }

            set
            {
                _zone.HeatingSetPoint = value;
            }
        }


        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double HumidificationSetPoint
        {
            get
            {
                return _zone.HumidificationSetPoint;
            }

            set
            {
                _zone.HumidificationSetPoint = value;
            }
        }


        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public bool IsDefaultZone
        {
            get
            {
                return _zone.IsDefaultZone;
            }

            set
            {
                _zone.IsDefaultZone = value;
            }
        }

        /// <summary>
        /// Both accessors always throw, so any code that reads or sets this through IZone fails at
        /// run time; the value has to be taken from the space instead.
        /// </summary>
        public double OutDoorAirPerArea
        {
            get
            {
                throw new NotImplementedException("Use Space.OutDoorAirPerArea instead.");
            }

            set
            {
                throw new NotImplementedException("Use Space.OutDoorAirPerArea instead.");
            }
        }

        public double OutDoorAirPerPerson
        {
            get
            {
                throw new NotImplementedException("Use Space.OutDoorAirPerPerson instead.");
            }

            set
            {
                throw new NotImplementedException("Use Space.OutDoorAirPerPerson instead.");
            }
        }

        /// <summary>
        /// Always throws on get and set; the message names the space property that carries the same
        /// information.
        /// </summary>
        public double OutdoorAirRatePerAirChangesPerHour
        {
            get
            {
                throw new NotImplementedException("Use Space.AirChangesPerHour instead.");
            }

            set
            {
                throw new NotImplementedException("Use Space.AirChangesPerHour instead.");
            }

        }

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double Perimeter
        {
            get
            {
                return _zone.Perimeter;
            }
        }

        public IPhase Phase
        {
            get 
            { 
                // Wraps the phase only when Revit returns one, so callers must handle a null
                // phase.
                return (_zone.Phase == null) ? null : new PhaseWrapper(_zone.Phase);
            }
        }

        /// <summary>
        /// Cast in both directions between the Revit and common ServiceType enums, so the two must
        /// keep the same numeric values.
        /// </summary>
        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public IRVEs.Enums.ServiceType ServiceType
        {
            get
            {
                return (IRVEs.Enums.ServiceType)_zone.ServiceType;
            }

            set
            {
                _zone.ServiceType = (Autodesk.Revit.DB.Mechanical.ServiceType)value;
            }
        }

        /// <summary>
        /// Returns null when Revit has no space set. Otherwise each read materializes a fresh list
        /// of new space wrappers, so repeated reads cost a full copy and never share instances.
        /// </summary>
        public IEnumerable<ISpace> Spaces
        {
            get
            {
                return (_zone.Spaces == null)
                    ? null
                    : _zone.Spaces.Cast<Autodesk.Revit.DB.Mechanical.Space>().Select(x => new SpaceWrapper(x)).ToList();
            }
        }

        [Obsolete("Deprecated in Revit 2026, removed in Revit 2027.")]
        public double Volume
        {
            get
            {
                return _zone.Volume;
            }
        }

        /// <summary>
        /// Exposes the unwrapped zone so code that holds this wrapper can call Revit APIs that
        /// IZone does not cover.
        /// </summary>
        public Zone WrappedValue
        {
            get { return _zone; }
        }
    }
}
