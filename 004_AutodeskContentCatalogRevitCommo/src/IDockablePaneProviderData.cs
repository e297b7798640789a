using System.Windows;
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IDockablePaneProviderData
    {
        IEditorInteraction EditorInteraction { get; set; }
        System.Windows.FrameworkElement FrameworkElement { get; set; }
        IDockablePaneProviderData New();
    }
}
