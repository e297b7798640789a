/*
 * Forwards crop-region queries and edits to a Revit ViewCropRegionShapeManager, passing curve
 * loops through CurveLoopWrapper in both directions. Three members marked obsolete always throw
 * NotSupportedException without touching Revit. Valid returns the same value as CanHaveShape.
 */
using System;
using System.Linq;

namespace Autodesk.ContentCatalog.Revit
{
    public class ViewCropRegionShapeManagerWrapper : RevitCommon.IViewCropRegionShapeManager
    {
        private Autodesk.Revit.DB.ViewCropRegionShapeManager _vcrsm;

        public ViewCropRegionShapeManagerWrapper(Autodesk.Revit.DB.ViewCropRegionShapeManager vcrsm)
        {
            _vcrsm = vcrsm;
        }

        public Autodesk.Revit.DB.ViewCropRegionShapeManager WrappedValue => _vcrsm;

        public bool IsValidObject => _vcrsm.IsValidObject;

        public bool ShapeSet => _vcrsm.ShapeSet;


        public bool Split => _vcrsm.Split;

        public bool IsCropRegionShapeValid(RevitCommon.ICurveLoop boundaries)
        {
            // The boundary must be a CurveLoopWrapper; any other ICurveLoop, or null, makes the
            // as-cast yield null, and the WrappedValue access then throws.
            return _vcrsm.IsCropRegionShapeValid((boundaries as CurveLoopWrapper).WrappedValue);
        }

        public void RemoveCropRegionShape()
        {
            _vcrsm.RemoveCropRegionShape();
        }

        public void RemoveSplit()
        {
            _vcrsm.RemoveSplit();
        }

        public bool CanHaveShape => _vcrsm.CanHaveShape;

        [Obsolete("Use CanHaveShape instead.")]
        public bool Valid => _vcrsm.CanHaveShape;

        [Obsolete("Use GetCropShape() instead. Unsupported after Revit 2015")]
        public RevitCommon.ICurveLoop GetCropRegionShape()
        {
            // Always throws; GetCropShape is the working way to read the shape.
            throw new System.NotSupportedException();
        }

        public System.Collections.Generic.IList<RevitCommon.ICurveLoop> GetCropShape()
        {
            // Builds a new list on each call, wrapping each Revit CurveLoop. Cast widens the
            // element type to ICurveLoop so the list matches the interface.
            return _vcrsm.GetCropShape().Select(cs => new CurveLoopWrapper(cs)).Cast<RevitCommon.ICurveLoop>().ToList();
        }

        [Obsolete("This function should not be used. Unsupported after Revit 2015.")]
        public void SetCropRegionEmptyShape()
        {
            throw new System.NotSupportedException();
        }

        [Obsolete("Use SetCropShape() instead. Unsupported after Revit 2015")]
        public void SetCropRegionShape(RevitCommon.ICurveLoop boundaries)
        {
            throw new System.NotSupportedException();
        }

        public void SetCropShape(RevitCommon.ICurveLoop boundary)
        {
            // The same unwrap rule as in IsCropRegionShapeValid applies to the boundary.
            _vcrsm.SetCropShape((boundary as CurveLoopWrapper).WrappedValue);
        }
    }
}
