/*
 * Adapts a Revit View, held as the base element, to the IView interface, converting catalog enums,
 * ids, bounding boxes and display models to their Revit counterparts and back. Enum conversions
 * are plain casts by numeric value, so each catalog enum must keep the same underlying values as
 * its Revit counterpart. A few getters return a fallback when the wrapped element is not a View;
 * other members dereference the view directly.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using RevitAPI = Autodesk.Revit.DB;


namespace Autodesk.ContentCatalog.Revit
{
    public class ViewWrapper : ElementWrapper, IView
    {
        /// <summary>
        /// Accepts only ElementWrapper implementations of IElement and unwraps them, so the new
        /// wrapper shares that wrapper's Revit element.
        /// </summary>
        public ViewWrapper(Autodesk.ContentCatalog.RevitCommon.IElement element) : base(((ElementWrapper)element).WrappedValue) { }
        public ViewWrapper(RevitAPI.Element element) : base(element) { }

        /// <summary>
        /// Casts the base element with 'as', so it is null when the wrapped element is not a View;
        /// the setter writes the shared base field.
        /// </summary>
        protected RevitAPI.View _view
        {
            get => _element as RevitAPI.View;
            set => _element = value;
        }

        public RevitAPI.View WrappedValue => _view;

        public bool CropBoxActive
        {
            get => _view.CropBoxActive;
            set => _view.CropBoxActive = value;
        }

        public bool CropBoxVisible
        {
            get => _view.CropBoxVisible;
            set => _view.CropBoxVisible = value;
        }

        public bool AreAnnotationCategoriesHidden
        {
            get => _view.AreAnnotationCategoriesHidden;
            set => _view.AreAnnotationCategoriesHidden = value;
        }

        public bool AreImportCategoriesHidden
        {
            get => _view.AreImportCategoriesHidden;
            set => _view.AreImportCategoriesHidden = value;
        }

        public ViewDetailLevel DetailLevel
        {
            // With no view the getter reports Undefined instead of throwing; the setter has no
            // such guard.
            get => _view != null ? (Autodesk.ContentCatalog.RevitCommon.Enums.ViewDetailLevel)_view.DetailLevel : ViewDetailLevel.Undefined;
            set => _view.DetailLevel = (Autodesk.Revit.DB.ViewDetailLevel)value;
        }

        public DisplayStyle DisplayStyle
        {
            get => _view != null ? (Autodesk.ContentCatalog.RevitCommon.Enums.DisplayStyle)_view.DisplayStyle : DisplayStyle.Undefined;
            set => _view.DisplayStyle = (Autodesk.Revit.DB.DisplayStyle)value;
        }

        public bool IsTemplate => _view != null && _view.IsTemplate;

        public ViewType ViewType => _view != null ? (Autodesk.ContentCatalog.RevitCommon.Enums.ViewType)_view.ViewType : ViewType.Undefined;

        public IBoundingBoxXYZ CropBox
        {
            // Each read wraps the current crop box in a new BoundingBoxXYZWrapper. Assigning
            // requires a BoundingBoxXYZWrapper, or the cast throws.
            get => new BoundingBoxXYZWrapper(_view.CropBox);
            set => _view.CropBox = ((BoundingBoxXYZWrapper)value).WrappedValue;
        }

        [System.Obsolete("Use Name")]
        public string ViewName
        {
            get => _view.Name;
            set => _view.Name = value;
        }

        public IViewCropRegionShapeManager GetCropRegionShapeManagerForReferenceCallout(IDocument docWrapper, IElementId calloutWrapper)
        {
            // Arguments that are not the Revit-backed wrappers become null and are still passed to
            // the static Revit call.
            var doc = (docWrapper as DocumentWrapper)?.WrappedValue;
            var callout = (calloutWrapper as ElementIdWrapper)?.WrappedValue;
            return new ViewCropRegionShapeManagerWrapper(RevitAPI.View.GetCropRegionShapeManagerForReferenceCallout(doc, callout));
        }

        public ICollection<IElementId> GetReferenceCallouts()
        {
            var result = new List<IElementId>();
            // Copies the callout ids into a new list of wrappers, so the result is detached from
            // Revit's collection.
            _view.GetReferenceCallouts().ToList().ForEach(x => result.Add(new ElementIdWrapper(x)));
            return result;
        }

        public ViewDiscipline Discipline
        {
            // The fallback here is Coordination, not Undefined as in the other enum getters.
            get => _view != null ? (Autodesk.ContentCatalog.RevitCommon.Enums.ViewDiscipline)_view.Discipline : ViewDiscipline.Coordination;
            set => _view.Discipline = (Autodesk.Revit.DB.ViewDiscipline)value;
        }

        public void HideElements(ICollection<IElementId> elementIdSet)
        {
            // Ids that are not ElementIdWrapper instances become null entries in the list handed
            // to Revit rather than being filtered out.
            _view.HideElements(elementIdSet.Select(eid => (eid as ElementIdWrapper)?.WrappedValue).ToList());
        }

        public void HideElementsTemporary(ICollection<IElementId> elementIdSet)
        {
            _view.HideElementsTemporary(elementIdSet.Select(eid => (eid as ElementIdWrapper)?.WrappedValue).ToList());
        }

        public bool CanCategoryBeHiddenTemporary(IElementId categoryId)
        {
            var category = (categoryId as ElementIdWrapper).WrappedValue;
            return _view != null && _view.CanCategoryBeHiddenTemporary(category);
        }

        public bool CanModifyDisplayStyle()
        {
            return _view.CanModifyDisplayStyle();
        }

        public bool CanCategoryBeHidden(IElementId categoryId)
        {
            var category = (categoryId as ElementIdWrapper)?.WrappedValue;
            // Returns false when the wrapped element is not a View, without asking Revit.
            return _view != null && _view.CanCategoryBeHidden(category);
        }

        public void HideCategoriesTemporary(ICollection<IElementId> elementIdSet)
        {
            _view.HideCategoriesTemporary(elementIdSet.Select(eid => (eid as ElementIdWrapper)?.WrappedValue).ToList());
        }

        public void HideCategoryTemporary(IElementId elementId)
        {
            _view.HideCategoryTemporary((elementId as ElementIdWrapper)?.WrappedValue);
        }

        public IElementId Duplicate(ViewDuplicateOption option)
        {
            // Returns the wrapped id of the newly created view; the option is cast to Revit's enum
            // by value.
            return new ElementIdWrapper(_view.Duplicate((Autodesk.Revit.DB.ViewDuplicateOption)option));
        }

        public IViewDisplayModel GetViewDisplayModel()
        {
            return new ViewDisplayModelWrapper(_view.GetViewDisplayModel());
        }

        public void SetViewDisplayModel(IViewDisplayModel viewDisplayModel)
        {
            _view.SetViewDisplayModel(((ViewDisplayModelWrapper)viewDisplayModel).WrappedValue);
        }

        public bool AreGraphicsOverridesAllowed()
        {
            return _view.AreGraphicsOverridesAllowed();
        }

        public bool CanModifyDetailLevel()
        {
            return _view.CanModifyDetailLevel();
        }

        public IXYZ ViewDirection => new XYZWrapper(_view.ViewDirection);

        public void SetCategoryHidden(IElementId categoryId, bool hide)
        {
            _view.SetCategoryHidden((categoryId as ElementIdWrapper)?.WrappedValue, hide);
        }

        public ITemporaryViewModes TemporaryViewModes => new TemporaryViewModesWrapper(_view.TemporaryViewModes);

        public string Title
        {
            get
            {
                return _view.Title;
            }
        }
    }
}
