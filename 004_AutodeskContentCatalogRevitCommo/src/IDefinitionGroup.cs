using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IDefinitionGroup
    {
        string Name { get; }
        IDefinitions Definitions { get; }
        [Obsolete("")]
        IDefinition Create(string name, ParameterType type, bool visible);
    }
}
