/*
 * Creates an external event for the given handler through the ExternalEvent member of a newly
 * built RevitFactory.
 */
using Autodesk.ContentCatalog.RevitCommon;
namespace Autodesk.ContentCatalog.Revit;
public class ExternalEventFactory : IExternalEventFactory
{
    public IExternalEvent Create(IExternalEventHandler handler)
    {
        return new RevitFactory().ExternalEvent.Create(handler);
    }
}
