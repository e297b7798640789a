using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Answers the host when a loaded family already exists in the document.
    /// </summary>
    public interface IFamilyLoadOptions
    {
    }
}
