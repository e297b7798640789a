/*
 * Wraps a Revit drafting view on top of ViewWrapper, reading it from the base _view field by an
 * as-cast that yields null for other view types.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class ViewDraftingWrapper : ViewWrapper, RevitCommon.IViewDrafting
    {
        protected Autodesk.Revit.DB.ViewDrafting _viewDrafting
        {
            get => _view as Autodesk.Revit.DB.ViewDrafting;
            set => _view = value;
        }

        /// <summary>
        /// The element must be a ViewWrapper, or the unwrap throws.
        /// </summary>
        public ViewDraftingWrapper(RevitCommon.IElement element) : base((element as ViewWrapper).WrappedValue)
        {
        }

        public ViewDraftingWrapper(Autodesk.Revit.DB.Element element) : base(element)
        {
        }

        public Autodesk.Revit.DB.ViewDrafting WrappedValue => _viewDrafting;
    }
}
