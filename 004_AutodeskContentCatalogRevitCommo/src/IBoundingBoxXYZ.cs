using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IBoundingBoxXYZ
    {
        IXYZ Max { get; set; }
        IXYZ Min { get; set; }
        ITransform Transform { get; set; }
    }
}
