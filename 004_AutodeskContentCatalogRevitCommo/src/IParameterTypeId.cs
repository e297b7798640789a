using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IParameterTypeId
    {
        IForgeTypeId ReinforcementVolume { get; }
        IForgeTypeId ViewFamily { get; }
        IForgeTypeId ViewName { get; }
        IForgeTypeId ViewType { get; }
        IForgeTypeId PipeInsulationThickness { get; }
        IForgeTypeId ProjectName { get; }
        IForgeTypeId ClientName { get; }
        IForgeTypeId AreaSchemeId { get; }
        IForgeTypeId SurfaceArea { get; }
        IForgeTypeId SheetNumber { get; }
        IForgeTypeId ShowTitle { get; }
    }
}
