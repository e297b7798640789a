/*
 * Exposes a Revit GenericForm through IGenericForm. It reuses the element storage of
 * CombinableElementWrapper and reads it back as a GenericForm, and Subcategory crosses the
 * boundary as a CategoryWrapper in both directions.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class GenericFormWrapper : CombinableElementWrapper, IGenericForm
    {
        public GenericFormWrapper(GenericForm element) : base(element)
        {
        }

        /// <summary>
        /// Views the base _element as a GenericForm. The as-cast yields null if the stored element
        /// is another type, and the setter writes straight into _element.
        /// </summary>
        protected GenericForm _genericForm
        {
            get { return _element as GenericForm; }
            set { _element = value; }
        }

        public new GenericForm WrappedValue => _genericForm;

        public ICategory Subcategory
        {
            get { return new CategoryWrapper(_genericForm.Subcategory); }
            // The value must be a CategoryWrapper for the cast to succeed.
            set { _genericForm.Subcategory = ((CategoryWrapper)value).WrappedValue; }
        }

        public bool IsSolid => _genericForm.IsSolid;
        public bool Visible => _genericForm.Visible;
    }
}
