/*
 * Creates groups from element ids and model curves on sketch planes, and places instances of a
 * group type at a location.
 */
using System.Collections.Generic;
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IItemFactoryBase
    {
        IGroup NewGroup(ICollection<IElementId> elementIds);
        IModelCurve NewModelCurve(ICurve geometryCurve, ISketchPlane sketchPlane);
        IGroup PlaceGroup(IXYZ location, IGroupType groupType);
    }
}
