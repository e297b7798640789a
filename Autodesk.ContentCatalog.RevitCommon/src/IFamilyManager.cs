using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// The family parameters of a family document.
    /// </summary>
    public interface IFamilyManager
    {
        IList<IFamilyParameter> Parameters { get; }
    }
}
