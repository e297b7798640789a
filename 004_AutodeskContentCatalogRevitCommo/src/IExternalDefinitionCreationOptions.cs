using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IExternalDefinitionCreationOptions
    {
        bool IsValidObject { get; }
        string Name { get; set; }
        [Obsolete("")]
        ParameterType Type { get; set; }
        bool Visible { get; set; }
    }
}
