/*
 * Holds a Revit ViewScheduleExportOptions so it can travel as IViewScheduleExportOptions and be
 * unwrapped again through WrappedValue. It forwards none of the options' members.
 */
using RevitCommon = Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class ViewScheduleExportOptionsWrapper : RevitCommon.IViewScheduleExportOptions
    {
        protected Autodesk.Revit.DB.ViewScheduleExportOptions _viewScheduleExportOptions;

        public ViewScheduleExportOptionsWrapper(Autodesk.Revit.DB.ViewScheduleExportOptions viewScheduleExportOptions)
        {
            _viewScheduleExportOptions = viewScheduleExportOptions;
        }

        public Autodesk.Revit.DB.ViewScheduleExportOptions WrappedValue => _viewScheduleExportOptions;
    }
}
