/*
 * Wraps a Revit logical OR filter, either around an existing one or around a new one built from
 * wrapped filters. The building constructors unwrap each ElementFilterWrapper to its Revit filter
 * and pass the combined filter to the base logical filter wrapper, whose _logicalFilter field the
 * typed property reads back.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class LogicalOrFilterWrapper : ElementLogicalFilterWrapper, ILogicalOrFilter
    {
        protected new Autodesk.Revit.DB.LogicalOrFilter _orFilter
        {
            // Uses as, so a stored filter of another type yields null rather than throwing, unlike
            // the AND wrapper.
            get { return _logicalFilter as Autodesk.Revit.DB.LogicalOrFilter; }
        }

        new public Autodesk.Revit.DB.LogicalOrFilter WrappedValue
        {
            get { return _orFilter; }
        }

        public LogicalOrFilterWrapper( Autodesk.Revit.DB.LogicalOrFilter orFilter ) : base( orFilter )
        {
        }

        /// <summary>
        /// Every list entry must be an ElementFilterWrapper, or the cast throws while the list is
        /// being built.
        /// </summary>
        public LogicalOrFilterWrapper( IList<IElementFilter> orList ) : base( new Autodesk.Revit.DB.LogicalOrFilter( orList.Select( x => ( (ElementFilterWrapper)x ).WrappedValue ).ToList( ) ) )
        {
        }

        public LogicalOrFilterWrapper( IElementFilter f1, IElementFilter f2 ) : base( new Autodesk.Revit.DB.LogicalOrFilter( ( (ElementFilterWrapper)f1 ).WrappedValue, ( (ElementFilterWrapper)f2 ).WrappedValue ) )
        {
        }
    }
}
