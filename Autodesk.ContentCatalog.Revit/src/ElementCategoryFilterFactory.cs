using System;
using Autodesk.ContentCatalog.RevitCommon;
namespace Autodesk.ContentCatalog.Revit;
/// <summary>
/// This is here to prevent a cyclic loop when creating dependency injection.
/// </summary>
public class ElementCategoryFilterFactory : IElementFilterFactory
{
    /// <summary>
    /// The flag p is forwarded unchanged to the category filter constructor.
    /// </summary>
    public IElementCategoryFilter CreateCategoryFilter(IElementId elementId, bool p)
    {
        return new RevitFactory().NewElementCategoryFilter(elementId, p);
    }

    /// <summary>
    /// The class type is forwarded unchanged. Checking that it is valid for a class filter is left
    /// to RevitFactory.
    /// </summary>
    public IElementClassFilter CreateClassFilter(Type classType)
    {
        return new RevitFactory().NewElementClassFilter(classType);
    }
}
