using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IDisciplineTypeId
    {
        IForgeTypeId Architecture { get; }
        IForgeTypeId Common { get; }
        IForgeTypeId Electrical { get; }
        IForgeTypeId Energy { get; }
        IForgeTypeId Piping { get; }
        IForgeTypeId Structural { get; }
    }
}
