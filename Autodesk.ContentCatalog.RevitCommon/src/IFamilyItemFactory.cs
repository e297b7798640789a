using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Creates items in a family document.
    /// </summary>
    public interface IFamilyItemFactory : IItemFactoryBase
    {
    }
}
