/*
 * Supplies the Revit spec identifier for yes/no parameters, building a new ForgeTypeIdWrapper from
 * a fixed string on every read.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class SpecTypeIdBooleanWrapper : ISpecTypeIdBoolean
    {
        //constructors
        public SpecTypeIdBooleanWrapper()
        { }


        //ISpecTypeIdBoolean
        public IForgeTypeId YesNo
        {
            get { return new ForgeTypeIdWrapper("autodesk.spec:spec.bool-1.0.0"); }
        }

    }
}
