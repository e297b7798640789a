/*
 * Adapts a Revit SpatialElement to the ISpatialElement interface. Area, Number and Perimeter pass
 * straight through to the Revit element. Level, Location and boundary segments come back as new
 * wrapper objects on each call.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.Revit
{
    public class SpatialElementWrapper : ElementWrapper, ISpatialElement
    { 
        //constructors
        public SpatialElementWrapper(Autodesk.Revit.DB.SpatialElement spatialElement)
            : base(spatialElement)
        {
        }

        /// <summary>
        /// Shares storage with the base _element field. The getter yields null if that field holds
        /// an element that is not a SpatialElement.
        /// </summary>
        protected Autodesk.Revit.DB.SpatialElement _spatialElement
        {
            get
            {
                return _element as Autodesk.Revit.DB.SpatialElement;
            }
            set
            {
                this._element = value;
            }
        }

        #region ISpatialElement
        public double Area
        {
            get
            {
                return _spatialElement.Area;
            }
        }

        public ILevel Level
        {
            get
            {
                // Each read makes a new LevelWrapper, so two reads give distinct objects.
                return new LevelWrapper(_spatialElement.Level);
            }
        }

        public ILocation Location
        {
            get
            {
                // The factory chooses the wrapper type, and the as cast gives null if its result
                // is not an ILocation.
                return new RevitFactory().Wrap(_spatialElement.Location) as ILocation;
            }
        }

        public string Number
        {
            get
            {
                return _spatialElement.Number;
            }

            set
            {
                _spatialElement.Number = value;
            }
        }

        public double Perimeter
        {
            get
            {
                return _spatialElement.Perimeter;
            }
        }

        public IList<IList<IBoundarySegment>> GetBoundarySegments(ISpatialElementBoundaryOptions options)
        {
            // Options must be a SpatialElementBoundaryOptionsWrapper so that the Revit options
            // object can be unwrapped.
            IList<IList<BoundarySegment>> segments = _spatialElement.GetBoundarySegments((options as SpatialElementBoundaryOptionsWrapper).WrappedValue);
            IList<IList<IBoundarySegment>> result = new List<IList<IBoundarySegment>>();

            // Loop and segment order are kept. For example, two loops of 4 and 3 segments yield
            // two lists of 4 and 3 wrappers, and no loops yields an empty list.
            foreach (IList<BoundarySegment> loop in segments)
            {
                List<IBoundarySegment> iloops = new List<IBoundarySegment>();
                result.Add(iloops);
                foreach (BoundarySegment boundarySegment in loop)
                {
                    iloops.Add(new BoundarySegmentWrapper(boundarySegment));
                }
            }
            return result;
        }
        #endregion

        public Autodesk.Revit.DB.SpatialElement WrappedValue
        {
            get
            {
                return _spatialElement;
            }
        }
    }
}
