/*
 * Anything that exposes a single read-only Guid identifier.
 */
using System;
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IGuidEnum
    {
        Guid Guid { get; }
    }
}
