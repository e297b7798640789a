/*
 * Supplies fixed Revit spec identifiers for text-valued parameter types: multiline text, plain
 * text and URLs.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class SpecTypeIdStringWrapper : ISpecTypeIdString
    {
        //constructors
        public SpecTypeIdStringWrapper()
        { }

        //ISpecTypeIdString
        public IForgeTypeId MultilineText
        {
            // Each read wraps the constant in a new ForgeTypeIdWrapper. The string is used exactly
            // as written.
            get { return new ForgeTypeIdWrapper("autodesk.spec.aec:multilineText-2.0.0"); }
        }

        public IForgeTypeId Text
        {
            get { return new ForgeTypeIdWrapper("autodesk.spec:spec.string-2.0.0"); }
        }
        public IForgeTypeId Url
        {
            get { return new ForgeTypeIdWrapper("autodesk.spec.string:url-2.0.0"); }
        }
    }
}
