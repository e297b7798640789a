/*
 * Adds no members, so callers see only Name and connected properties.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IAssetPropertyDoubleMatrix44 : IAssetProperty
    {
    }
}
