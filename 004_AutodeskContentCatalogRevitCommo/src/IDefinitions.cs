using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IDefinitions : IEnumerable<IDefinition>
    {
        bool IsEmpty { get; }
        int Size { get; }
        bool Contains(IDefinition definition);
        IDefinition Create(IExternalDefinitionCreationOptions option);
        IDefinition get_Item(string name);
        void Dispose();
    }
}
