/*
 * Exposes one layer of a Revit compound structure: its id, function and width as plain values, and
 * its material as a wrapped id.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class CompoundStructureLayerWrapper : ICompoundStructureLayer
    {
        private CompoundStructureLayer _layer;
        public CompoundStructureLayerWrapper(CompoundStructureLayer layer)
        {
            _layer = layer;
        }

        public int LayerId
        {
            get { return _layer.LayerId; }
        }

        public int Function
        {
            // Returned as the raw enum number, so callers must know Revit's numbering.
            get { return (int)_layer.Function; }
        }

        public IElementId MaterialId
        {
            get
            {
                // An invalid material id is rebuilt from the raw value -1L instead of being
                // wrapped as Revit's InvalidElementId object.
                if (_layer.MaterialId == ElementId.InvalidElementId)
                {
                    return new ElementIdWrapper(-1L);
                }
                else
                {
                    return new ElementIdWrapper(_layer.MaterialId);
                }
            }
        }

        public double Width
        {
            get { return _layer.Width; }
        }
    }
}
