/*
 * Delegates wrapping of any host object to a new RevitFactory on each call.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class WrapperFactory : IWrapperFactory
    {
        public object Wrap(object value)
        {
            return new RevitFactory().Wrap(value);
        }
    }
}
