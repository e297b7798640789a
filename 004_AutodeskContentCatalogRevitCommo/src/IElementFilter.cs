using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IElementFilter
    {
        bool PassesFilter(IElement element);
        bool PassesFilter(IDocument document, IElementId id);
        bool Inverted { get; }
    }
}
