using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IBoundarySegment
    {
        IElementId ElementId { get; }
        bool IsValidObject { get; }
        void Dispose();
    }
}
