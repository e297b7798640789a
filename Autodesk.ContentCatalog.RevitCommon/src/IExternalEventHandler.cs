/*
 * Handler whose Execute receives the IUIApplication when run, and whose GetName returns a name
 * string.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IExternalEventHandler
    {
        void Execute(IUIApplication app);

        string GetName();
    }
}
