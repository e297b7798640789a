/*
 * Creates filtered element collectors through a new RevitFactory per call, either over a whole
 * document or scoped by an element id. The overload taking a DocumentWrapper is marked obsolete
 * but still forwards the same way.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;
namespace Autodesk.ContentCatalog.Revit;
public class FilteredElementCollectorFactory : IFilteredElementCollectorFactory
{
    [Obsolete("Use RevitFactory.NewFilteredElementCollector")]
    public IFilteredElementCollector New(DocumentWrapper doc)
    {
        return new RevitFactory().NewFilteredElementCollector(doc);
    }
    public IFilteredElementCollector New(IDocument doc, IElementId elementId)
    {
        return new RevitFactory().NewFilteredElementCollector(doc, elementId);
    }
    public IFilteredElementCollector New(IDocument doc)
    {
        return new RevitFactory().NewFilteredElementCollector(doc);
    }
}
