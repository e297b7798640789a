/*
 * Adds nothing to IAssetProperty, so its type alone distinguishes it from the other asset
 * properties.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IAssetPropertyInt64 : IAssetProperty
    {
    }
}
