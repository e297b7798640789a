/*
 * Wraps a Revit logical AND filter, either around an existing one or around a new one built from
 * wrapped filters. The building constructors unwrap each ElementFilterWrapper to its Revit filter
 * and hand the combined filter to the base logical filter wrapper, whose _logicalFilter field the
 * typed property reads back.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class LogicalAndFilterWrapper : ElementLogicalFilterWrapper, ILogicalAndFilter
    {
        protected new Autodesk.Revit.DB.LogicalAndFilter _andFilter
        {
            // A hard cast, so a stored filter of another type throws InvalidCastException here
            // instead of yielding null.
            get { return (Autodesk.Revit.DB.LogicalAndFilter)_logicalFilter; }
        }

        new public Autodesk.Revit.DB.LogicalAndFilter WrappedValue
        {
            get { return _andFilter; }
        }

        public LogicalAndFilterWrapper( Autodesk.Revit.DB.LogicalAndFilter andFilter ) : base( andFilter )
        {
        }

        /// <summary>
        /// Every list entry must be an ElementFilterWrapper, or the cast throws while the list is
        /// being built.
        /// </summary>
        public LogicalAndFilterWrapper( IList<IElementFilter> andList ) : base( new Autodesk.Revit.DB.LogicalAndFilter( andList.Select( x => ( (ElementFilterWrapper)x ).WrappedValue ).ToList( ) ) )
        {
        }

        public LogicalAndFilterWrapper( IElementFilter f1, IElementFilter f2 ) : base( new Autodesk.Revit.DB.LogicalAndFilter( ( (ElementFilterWrapper)f1 ).WrappedValue, ( (ElementFilterWrapper)f2 ).WrappedValue ) )
        {
        }
    }
}
