using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IBasicFileInfo
    {
        string Format { get; }
        bool IsValidObject { get; }
        bool IsWorkshared { get; }
        string Username { get; }
        IBasicFileInfo Extract(string path);
    }
}
