/*
 * Keeps the static wrapping entry point by forwarding each Revit element to RevitFactory.Wrap.
 */
using System;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit;
public static class ElementFactory
{
    [Obsolete("Use RevitFactory.Wrap")]
    public static ElementWrapper Wrap(Element element)
    {
        return RevitFactory.Wrap(element);
    }
}
