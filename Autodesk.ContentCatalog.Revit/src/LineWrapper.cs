/*
 * Wraps a Revit API line behind the ILine and IStaticLine interfaces, keeping it in the base curve
 * field and returning its direction and origin as new point wrappers on each read. The two factory
 * methods unwrap XYZWrapper arguments, call the matching Revit Line factory and wrap the new line.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class LineWrapper : CurveWrapper, ILine, IStaticLine 
    {
        /// <summary>
        /// Typed view of the base _curve field; the getter yields null when the stored curve is not
        /// a Line.
        /// </summary>
        protected new Autodesk.Revit.DB.Line _line
        {
            get { return _curve as Autodesk.Revit.DB.Line; }
            set { _curve = value; }
        }

        public LineWrapper( Autodesk.Revit.DB.Line line ) : base( line ) 
        {
        }

        new public Autodesk.Revit.DB.Line WrappedValue
        {
            get
            {
                return _line;
            }
        }

        public IXYZ Direction
        {
            get { return new XYZWrapper( _line.Direction ); }
        }

        public IXYZ Origin
        {
            get { return new XYZWrapper( _line.Origin ); }
        }

        public ILine CreateBound( IXYZ endpoint1, IXYZ endpoint2 )
        {
            // Both endpoints must be XYZWrapper instances, because any other IXYZ makes the cast
            // yield null before WrappedValue is read.
            return new LineWrapper( Autodesk.Revit.DB.Line.CreateBound( ( endpoint1 as XYZWrapper ).WrappedValue, ( endpoint2 as XYZWrapper ).WrappedValue ) );
        }

        public ILine CreateUnbound( IXYZ origin, IXYZ direction )
        {
            return new LineWrapper( Autodesk.Revit.DB.Line.CreateUnbound( ( origin as XYZWrapper ).WrappedValue, ( direction as XYZWrapper ).WrappedValue ) );
        }
    }
}
