/*
 * Holds a color as three read-write byte channels, so each of Red, Green and Blue ranges from 0 to
 * 255.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IColor
    {
        byte Blue { get; set; }
        byte Green { get; set; }
        byte Red { get; set; }
    }
}
