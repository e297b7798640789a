/*
 * Supplies fixed Revit spec identifiers for parameter types whose values refer to fill patterns,
 * images, load classifications or materials.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class SpecTypeIdReferenceWrapper : ISpecTypeIdReference
    {
        //constructors
        public SpecTypeIdReferenceWrapper()
        { }


        //ISpecTypeIdReference
        public IForgeTypeId FillPattern
        {
            // Each read wraps a constant string in a new object. The text is passed on unchanged,
            // so editing it changes which spec type callers get.
            get { return new ForgeTypeIdWrapper("autodesk.spec.aec:fillPattern-1.0.0"); }
        }

        public IForgeTypeId Image
        {
            get { return new ForgeTypeIdWrapper("autodesk.spec.reference:image-1.0.0"); }
        }

        public IForgeTypeId LoadClassification
        {
            get { return new ForgeTypeIdWrapper("autodesk.spec.aec.electrical:loadClassification-1.0.0"); }
        }

        public IForgeTypeId Material
        {
            get { return new ForgeTypeIdWrapper("autodesk.spec.aec:material-1.0.0"); }
        }

    }
}
