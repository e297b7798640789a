using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Creates items in a family document through the base item factory.
    /// </summary>
    public class FamilyItemFactoryWrapper : ItemFactoryBaseWrapper, IFamilyItemFactory
    {
        public FamilyItemFactoryWrapper(Autodesk.Revit.Creation.FamilyItemFactory familyCreate) : base(familyCreate)
        {
        }
    }
}
