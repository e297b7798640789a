/*
 * Adapts a Revit compound structure layer to ICompoundStructureLayer, reading each value from the
 * wrapped layer whenever a property is read. A new ElementIdWrapper is built on every MaterialId
 * read.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class CompoundStructureLayerWrapper : ICompoundStructureLayer
    {
        CompoundStructureLayer _layer;

        public CompoundStructureLayerWrapper(CompoundStructureLayer layer)
        {
            _layer = layer;
        }

        public int LayerId
        {
            get
            {
                return _layer.LayerId;
            }
        }

        public int Function
        {
            get
            {
                // Exposes the Revit layer function enum as its underlying integer.
                return (int)_layer.Function;
            }
        }

        public IElementId MaterialId
        {
            get
            {
                // An invalid material id becomes a wrapper built from the long -1.
                if (_layer.MaterialId == ElementId.InvalidElementId)
                {
                    return new ElementIdWrapper((long)(-1));
                }
                return new ElementIdWrapper(_layer.MaterialId);
            }
        }

        public double Width
        {
            get
            {
                return _layer.Width;
            }
        }
    }
}
