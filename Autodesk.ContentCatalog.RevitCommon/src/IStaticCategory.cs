/*
 * Converts between BuiltInCategory values and their IForgeTypeId identifiers, looks up a
 * document's category by built-in value or by element id, and checks validity.
 */
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticCategory
    {
        BuiltInCategory GetBuiltInCategory(IForgeTypeId categoryTypeId);
        IForgeTypeId GetBuiltInCategoryTypeId(BuiltInCategory categoryId);
        ICategory GetCategory(IDocument doc, BuiltInCategory cat);
        ICategory GetCategory(IDocument doc, IElementId eid);
        bool IsBuiltInCategory(IForgeTypeId categoryTypeId);
        bool IsBuiltInCategoryValid(BuiltInCategory builtInCategory);
    }
}
