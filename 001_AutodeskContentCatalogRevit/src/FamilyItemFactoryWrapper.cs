using Autodesk.ContentCatalog.RevitCommon;
using RAC = Autodesk.Revit.Creation;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Creates items in a family document through the base item factory.
    /// </summary>
    public class FamilyItemFactoryWrapper : ItemFactoryBaseWrapper, IFamilyItemFactory
    {
        /// <summary>
        /// Typed view of the base class field. Reads give null if the base holds something other
        /// than a family item factory.
        /// </summary>
        protected RAC.FamilyItemFactory _familyCreate
        {
            get
            {
                return (this._itemFactoryBase as RAC.FamilyItemFactory);
            }
            set
            {
                this._itemFactoryBase = value;
            }
        }

        public FamilyItemFactoryWrapper(Autodesk.Revit.Creation.FamilyItemFactory familyCreate) : base(familyCreate)
        {
        }

        public Autodesk.Revit.Creation.FamilyItemFactory WrappedValue
        {
            get
            {
                return _familyCreate;
            }
        }
    }
}
