/*
 * Holds a Revit curve loop behind the catalog ICurveLoop interface and exposes only that object,
 * which the constructor sets once.
 */
using Autodesk.ContentCatalog.RevitCommon;
using RG = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class CurveLoopWrapper : ICurveLoop
    {
        private RG.CurveLoop _curveLoop;

        public CurveLoopWrapper(Autodesk.Revit.DB.CurveLoop curveLoop)
        {
            _curveLoop = curveLoop;
        }

        public Autodesk.Revit.DB.CurveLoop WrappedValue
        {
            get
            {
                return _curveLoop;
            }
        }
    }
}
