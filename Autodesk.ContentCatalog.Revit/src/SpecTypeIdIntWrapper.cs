/*
 * Supplies fixed Revit spec identifiers for integer-valued parameter types.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class SpecTypeIdIntWrapper : ISpecTypeIdInt
    {
        //constructors
        public SpecTypeIdIntWrapper()
        { }

        //ISpecTypeIdInt
        public IForgeTypeId Integer
        {
            // Each getter builds a new ForgeTypeIdWrapper from its string, so separate reads never
            // share an instance.
            get { return new ForgeTypeIdWrapper("autodesk.spec:spec.int64-2.0.0"); }
        }

        public IForgeTypeId NumberOfPoles
        {
            get { return new ForgeTypeIdWrapper("autodesk.spec.aec:numberOfPoles-2.0.0"); }
        }
    }
}
