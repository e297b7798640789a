/*
 * The base of every asset property shown here: a Name and the list of properties connected to it.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IAssetProperty
    {
        IList<IAssetProperty> GetAllConnectedProperties();
        string Name { get; }
    }
}
