/*
 * Wraps a Revit CombinableElement using the element wrapper's storage; WrappedValue hides the base
 * property to return the narrower type.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class CombinableElementWrapper : ElementWrapper, ICombinableElement
    {
        public CombinableElementWrapper(CombinableElement element)
            : base(element)
        {
        }

        public new CombinableElement WrappedValue { get { return _element as CombinableElement; } }

    }
}
