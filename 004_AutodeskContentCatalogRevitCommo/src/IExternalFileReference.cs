using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IExternalFileReference
    {
        bool IsValidObject { get; }
        PathType PathType { get; }
        IModelPath GetPath();
        bool IsValidExternalFileReference(IExternalFileReference data);
    }
}
