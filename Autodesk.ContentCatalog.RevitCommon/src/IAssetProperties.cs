/*
 * A property that holds child properties, read by index through Get or the indexer, with Size
 * giving their count.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IAssetProperties : IAssetProperty
    {
        IAssetProperty Get(int index);
        IAssetProperty this[int index] { get; }
        int Size { get; }
    }
}
