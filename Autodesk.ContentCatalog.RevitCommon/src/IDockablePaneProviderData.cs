/*
 * Holds one read-write WPF FrameworkElement, the value a SetupDockablePane implementation can
 * assign.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IDockablePaneProviderData
    {
        System.Windows.FrameworkElement FrameworkElement { get; set; }
    }
}
