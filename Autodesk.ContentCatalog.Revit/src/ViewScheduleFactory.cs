/*
 * Creates a schedule view by handing the document and name to a new RevitFactory on each call.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class ViewScheduleFactory : IViewScheduleFactory
    {
        public IViewSchedule Create(IDocument document, string scheduleName)
        {
            return new RevitFactory().CreateViewSchedule(document, scheduleName);
        }
    }
}
