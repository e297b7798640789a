/*
 * Exposes a connector's read-only ConnectorType and its AllRefs set, plus an Owner element that
 * callers may reassign.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IConnector
    {
        ConnectorType ConnectorType { get; }
        IConnectorSet AllRefs { get; }
        IElement Owner { get; set; }
    }
}
