using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IExternalFileReference
    {
        ExternalFileReferenceType ExternalFileReferenceType { get; }
        bool IsValidObject { get; }
        PathType PathType { get; }
        IModelPath GetPath();
        bool IsValidExternalFileReference(IExternalFileReference data);
    }
}
