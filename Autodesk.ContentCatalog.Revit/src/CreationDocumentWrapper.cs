/*
 * Exposes a Revit creation document through ICreationDocument and keeps the object in the base
 * ItemFactoryBaseWrapper's storage instead of in its own field.
 */
using Autodesk.ContentCatalog.RevitCommon;
using RAC = Autodesk.Revit.Creation;

namespace Autodesk.ContentCatalog.Revit
{
    public class CreationDocumentWrapper : ItemFactoryBaseWrapper, ICreationDocument
    {
        /// <summary>
        /// Reads use an as cast, so this is null if the base storage holds something other than a
        /// creation document.
        /// </summary>
        protected RAC.Document _create
        {
            get
            {
                return (this._itemFactoryBase as RAC.Document);
            }
            set
            {
                this._itemFactoryBase = value;
            }
        }

        public CreationDocumentWrapper(Autodesk.Revit.Creation.Document create) : base(create)
        {
        }

        public Autodesk.Revit.Creation.Document WrappedValue
        {
            get
            {
                return _create;
            }
        }
    }
}
