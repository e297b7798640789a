using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Options of an FBX export of views.
    /// </summary>
    public interface IFBXExportOptions
    {
    }
}
