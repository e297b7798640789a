/*
 * Image element type exposing a path and an ImageTypeSource value that describes where the image
 * comes from.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IImageType : IElementType
    {
        string Path { get; }
        /// <summary>
        /// Use Source property
        /// </summary>
        [Obsolete("Use Source property")]
        bool IsLoadedFromFile { get; }
        ImageTypeSource Source { get; }
    }
}
