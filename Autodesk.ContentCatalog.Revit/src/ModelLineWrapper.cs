/*
 * Wraps a Revit model line directly on ElementWrapper, recasting the base wrapped element on each
 * read and returning its geometry curve as a new CurveWrapper.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class ModelLineWrapper : ElementWrapper, IModelLine
    {
        public ModelLineWrapper(Autodesk.Revit.DB.ModelLine modelLine) : base(modelLine)
        {

        }

        new public Autodesk.Revit.DB.ModelLine WrappedValue
        {
            // The as cast yields null when the base element is not a ModelLine.
            get { return base.WrappedValue as Autodesk.Revit.DB.ModelLine; }
        }

        public ICurve GeometryCurve
        {
            get { return new CurveWrapper(WrappedValue.GeometryCurve); }
        }
    }
}
