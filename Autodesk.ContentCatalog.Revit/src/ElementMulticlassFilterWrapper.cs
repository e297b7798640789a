/*
 * Wraps a Revit ElementMulticlassFilter, either an existing filter or a new one built from a list
 * of element types, optionally with the invert flag; the types list and flag go to the Revit
 * constructor unchanged.
 */
using Autodesk.ContentCatalog.RevitCommon;
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ElementMulticlassFilterWrapper : ElementFilterWrapper, IElementMulticlassFilter
    {
        public ElementMulticlassFilterWrapper(ElementMulticlassFilter multiclassFilter) : base(multiclassFilter)
        {
        }

        public ElementMulticlassFilterWrapper(IList<Type> types) : base(new ElementMulticlassFilter(types))
        {
        }

        
        public ElementMulticlassFilterWrapper(IList<Type> types, bool invert) : base(new ElementMulticlassFilter(types, invert))
        {
        }
    }
}
