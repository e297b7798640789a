using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// A placed instance of a family type.
    /// </summary>
    public interface IFamilyInstance : IInstance
    {
        IFamilySymbol Symbol { get; }
    }
}
