/*
 * An asset property whose value is read as a list of doubles through GetValueAsDoubles.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IAssetPropertyDoubleArray4d : IAssetProperty
    {
        IList<double> GetValueAsDoubles();
    }
}
