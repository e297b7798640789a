/*
 * Exposes a Revit Arc through IArc, wrapping each geometric result in a new XYZWrapper. Through
 * IStaticArc it offers Arc.Create overloads, called on an instance, that unwrap their XYZWrapper
 * and PlaneWrapper arguments and wrap the new arc.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ArcWrapper : CurveWrapper, IArc, IStaticArc
    {
        /// <summary>
        /// Reads and writes the base CurveWrapper's _curve field; the getter's as cast returns null
        /// when _curve holds a curve that is not an Arc.
        /// </summary>
        protected Arc _arc
        {
            get { return _curve as Arc; }
            set { _curve = value; }
        }

        public ArcWrapper(Arc arc)
            : base(arc)
        {
            
        }

        
        public Arc WrappedValue
        {
            get { return _arc; }
        }

        /// <summary>
        /// Each read builds a new XYZWrapper around the current point, so wrappers from two reads
        /// are separate objects.
        /// </summary>
        public IXYZ Center
        {
            get
            {
                return new XYZWrapper(_arc.Center);
            }
        }

        public IXYZ Normal
        {
            get
            {
                return new XYZWrapper(_arc.Normal);
            }
        }

        public double Radius
        {
            get { return _arc.Radius; }
        }

        public IXYZ XDirection
        {
            get
            {
                return new XYZWrapper(_arc.XDirection);
            }
        }

        public IXYZ YDirection
        {
            get
            {
                return new XYZWrapper(_arc.YDirection);
            }
        }

        /// <summary>
        /// Arguments are unwrapped with as casts, so any argument that is not an XYZWrapper becomes
        /// null, and the WrappedValue access throws NullReferenceException before Arc.Create runs.
        /// </summary>
        public IArc Create(IXYZ end0, IXYZ end1, IXYZ pointOnArc, IApplication appw)
        {
            return new ArcWrapper(Arc.Create((end0 as XYZWrapper).WrappedValue, (end1 as XYZWrapper).WrappedValue, (pointOnArc as XYZWrapper).WrappedValue));
        }

        public IArc Create(IPlane plane, double radius, double startAngle, double endAngle, IApplication appw)
        {
            return new ArcWrapper(Arc.Create((plane as PlaneWrapper).WrappedValue, radius, startAngle, endAngle));
        }

        public IArc Create(IXYZ center, double radius, double startAngle, double endAngle, IXYZ xAxis, IXYZ yAxis, IApplication appw)
        {
            return new ArcWrapper(Arc.Create((center as XYZWrapper).WrappedValue, radius, startAngle, endAngle, (xAxis as XYZWrapper).WrappedValue, (yAxis as XYZWrapper).WrappedValue));
        }
    }
}
