/*
 * Wraps a Revit model curve in the base curve element field and passes the reference-line query
 * and the conversion straight to Revit.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class ModelCurveWrapper : CurveElementWrapper, IModelCurve
    {
        /// <summary>
        /// Typed view of the base _curveElement field; the getter yields null when the stored
        /// element is not a ModelCurve.
        /// </summary>
        protected new Autodesk.Revit.DB.ModelCurve _modelCurve
        {
            get { return _curveElement as Autodesk.Revit.DB.ModelCurve; }
            set { _curveElement = value; }
        }

        public ModelCurveWrapper( Autodesk.Revit.DB.ModelCurve modelCurve ) : base( modelCurve ) 
        {
            return;
        }

        public bool IsReferenceLine
        {
            get { return _modelCurve.IsReferenceLine; }
        }

        public void ChangeToReferenceLine( )
        {
            _modelCurve.ChangeToReferenceLine( );
        }
    }
}
