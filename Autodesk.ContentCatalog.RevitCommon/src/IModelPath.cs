/*
 * Disposable model path that compares itself to other paths, flags server paths, and exposes model
 * and project GUIDs.
 */
using System;
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IModelPath : IDisposable
    {
        int Compare(IModelPath otherPath);
        bool IsValidObject { get; }
        bool ServerPath { get; }
        string CentralServerPath { get; }
        Guid GetModelGUID();
        Guid GetProjectGUID();
    }
}
