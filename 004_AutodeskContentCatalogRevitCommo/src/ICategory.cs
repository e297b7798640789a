using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface ICategory
    {
        bool IsNull { get; }
        string Name { get; }
        IMaterial Material { get; }
        IElementId Id { get; }
        ICategory Parent { get; }
        BuiltInCategory BuiltInCategory { get; }
        ICategory GetCategory(IDocument doc, BuiltInCategory cat);
        ICategory GetCategory(IDocument doc, IElementId eid);
        BuiltInCategory GetBuiltInCategory(IForgeTypeId categoryTypeId);
        IForgeTypeId GetBuiltInCategoryTypeId(BuiltInCategory categoryId);
        bool IsBuiltInCategory(IForgeTypeId categoryTypeId);
        bool IsBuiltInCategoryValid(BuiltInCategory builtInCategory);
    }
}
