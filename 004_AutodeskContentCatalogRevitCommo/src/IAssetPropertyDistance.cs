using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IAssetPropertyDistance : IAssetProperty
    {
        [Obsolete("")]
        DisplayUnitType DisplayUnitType { get; }
        IForgeTypeId GetUnitTypeId();
        double Value { get; }
    }
}
