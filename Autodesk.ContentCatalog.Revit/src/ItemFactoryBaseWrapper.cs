/*
 * Forwards group and model-curve creation to a Revit ItemFactoryBase, unwrapping each argument
 * from its concrete wrapper and wrapping the created element before returning it. Every argument
 * must be the matching wrapper type; an as cast on anything else gives null, and the call fails
 * when WrappedValue is read.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.Creation;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.Creation.ItemFactoryBase"/>
    public class ItemFactoryBaseWrapper : IItemFactoryBase
    {
        protected Autodesk.Revit.Creation.ItemFactoryBase _itemFactoryBase { get; set; }
        public Autodesk.Revit.DB.Document ContainingDocument { get; set; }

        /// <inheritdoc cref="Autodesk.Revit.Creation.ItemFactoryBase"/>
        public ItemFactoryBaseWrapper(Autodesk.Revit.Creation.ItemFactoryBase itemFactoryBase)
        {
            _itemFactoryBase = itemFactoryBase;
        }

        /// <inheritdoc cref="Autodesk.Revit.Creation.ItemFactoryBase"/>
        public Autodesk.Revit.Creation.ItemFactoryBase WrappedValue => _itemFactoryBase;
        
        /// <inheritdoc cref="Autodesk.Revit.Creation.ItemFactoryBase.NewGroup"/>
        public IGroup NewGroup(ICollection<IElementId> elementIds)
        {
            // Copies the unwrapped ids into a list first, since the Revit call takes ElementId
            // values rather than the wrapper interface.
            var ids = elementIds.Select(x => (x as ElementIdWrapper).WrappedValue).ToList();
            return new GroupWrapper(_itemFactoryBase.NewGroup(ids));
        }

        /// <inheritdoc cref="Autodesk.Revit.Creation.ItemFactoryBase.NewModelCurve"/>
        public IModelCurve NewModelCurve(ICurve geometryCurve, ISketchPlane sketchPlane)
        {
            return new ModelCurveWrapper(_itemFactoryBase.NewModelCurve((geometryCurve as CurveWrapper).WrappedValue, (sketchPlane as SketchPlaneWrapper).WrappedValue));
        }

        /// <inheritdoc cref="Autodesk.Revit.Creation.ItemFactoryBase.PlaceGroup"/>
        public IGroup PlaceGroup(IXYZ location, IGroupType groupType)
        {
            // The location point and group type are unwrapped in argument order, and the placed
            // group comes back as a new GroupWrapper.
            return new GroupWrapper(_itemFactoryBase.PlaceGroup((location as XYZWrapper).WrappedValue,
                (groupType as GroupTypeWrapper).WrappedValue));
        }
    }
}
