using System.Windows.Media;
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IButtonData : IRibbonItemData
    {
        ImageSource Image { get; set; }
        ImageSource LargeImage { get; set; }
        string Text { get; set; }
    }
}
