using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IDefinitionGroups : IEnumerable<IDefinitionGroup>
    {
        bool IsEmpty { get; }
        int Size { get; }
        bool Contains(IDefinitionGroup definitionGroup);
        IDefinitionGroup Create(string name);
        IDefinitionGroup get_Item(string groupName);
        void Dispose();
    }
}
