using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// A field of an extensible storage schema; entities read and write values through it.
    /// </summary>
    public interface IField
    {
    }
}
