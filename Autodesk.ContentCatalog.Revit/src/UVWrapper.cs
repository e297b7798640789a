/*
 * Exposes a Revit UV's U and V coordinates through IUV and keeps the original reachable.
 */
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class UVWrapper : RevitCommon.IUV
    {
        private readonly UV _uv;

        public UVWrapper(UV uv)
        {
            _uv = uv;
        }

        public double U => _uv.U;

        public double V => _uv.V;

        public UV WrappedValue => _uv;
    }
}
