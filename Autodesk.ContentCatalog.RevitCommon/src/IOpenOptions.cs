/*
 * Disposable options for opening a document: audit, allowing a local file to be opened by the
 * wrong user, and how to detach from central.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IOpenOptions : IDisposable
    {
        bool AllowOpeningLocalByWrongUser { get; set; }
        bool Audit { get; set; }
        bool IsValidObject { get; }
        DetachFromCentralOption DetachFromCentralOption { get; set; }
    }
}
