using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IConnector
    {
        IConnectorSet AllRefs { get; }
        IElement Owner { get; set; }
    }
}
