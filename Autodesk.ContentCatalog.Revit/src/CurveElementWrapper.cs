/*
 * Wraps a Revit curve element for the catalog's ICurveElement interface, converting each property
 * and method between catalog wrapper types and the Revit objects they hold. The element itself
 * lives in the base ElementWrapper's _element storage.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using RG = Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.Revit
{
    public class CurveElementWrapper : ElementWrapper, ICurveElement
    {
#region Wrapper Object and accessor methods
		/// <summary>
		/// Typed view of the base storage: the getter's as cast returns null when the stored
		/// element is not a curve element, and the setter replaces the base element.
		/// </summary>
		public RG.CurveElement _curveElement
        {
            get
            {
                return (this._element as RG.CurveElement);
            }
            set
            {
                this._element = value;
            }
        }

        public CurveElementWrapper(Autodesk.Revit.DB.CurveElement curveElement) : base(curveElement)
        {
        }

        public Autodesk.Revit.DB.CurveElement WrappedValue
        {
            get
            {
                return _curveElement;
            }
        }
#endregion

#region IMethod implementations
        public CurveElementType CurveElementType
        {
            get
            {
                // Converted by numeric value, so the catalog CurveElementType enum must match
                // Revit's member values.
                return (CurveElementType)_curveElement.CurveElementType;
            }
        }

        public ICurve GeometryCurve
        {
            get
            {
                // Each read builds a new wrapper, so two reads never return the same object.
                return new CurveWrapper(_curveElement.GeometryCurve);
            }
            set
            {
                // The value must be a CurveWrapper; any other ICurve makes the as cast null, and
                // reading WrappedValue then throws NullReferenceException. The other setters and
                // methods below follow the same rule for their wrapper types.
                _curveElement.GeometryCurve = (value as CurveWrapper).WrappedValue;
            }
        }

        public IElement LineStyle
        {
            get
            {
                return new ElementWrapper(_curveElement.LineStyle);
            }
            set
            {
                _curveElement.LineStyle = (value as ElementWrapper).WrappedValue;
            }
        }

        public ISketchPlane SketchPlane
        {
            get
            {
                return new SketchPlaneWrapper(_curveElement.SketchPlane);
            }
            set
            {
                _curveElement.SketchPlane = (value as SketchPlaneWrapper).WrappedValue;
            }
        }

        public IReference CenterPointReference
        {
            get
            {
                return new ReferenceWrapper(_curveElement.CenterPointReference);
            }
        }

        public ICollection<IElementId> GetLineStyleIds()
        {
            // Builds a new list of ElementIdWrapper objects typed as IElementId; changing that
            // list does not change the element.
            return _curveElement.GetLineStyleIds().ToList().Select(x => new ElementIdWrapper(x)).Cast<IElementId>().ToList();
        }

        public void SetGeometryCurve(ICurve curve, bool overrideJoins)
        {
            _curveElement.SetGeometryCurve((curve as CurveWrapper).WrappedValue, overrideJoins);
        }

        public void SetSketchPlaneAndCurve(ISketchPlane sketchPlane, ICurve curve)
        {
            _curveElement.SetSketchPlaneAndCurve((sketchPlane as SketchPlaneWrapper).WrappedValue, (curve as CurveWrapper).WrappedValue);
        }
#endregion
    }
}
