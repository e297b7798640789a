using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IArc : ICurve
    {
        IXYZ Normal { get; }
        IArc Create(IXYZ end0, IXYZ end1, IXYZ pointOnArc, IApplication appw);
        IArc Create(IPlane plane, double radius, double startAngle, double endAngle, IApplication appw);
        IArc Create(IXYZ center, double radius, double startAngle, double endAngle, IXYZ xAxis, IXYZ yAxis, IApplication appw);
    }
}
