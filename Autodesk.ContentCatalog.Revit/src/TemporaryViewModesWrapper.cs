/*
 * Wraps Revit's TemporaryViewModes and exposes its mode queries through ITemporaryViewModes. Every
 * method converts the shared TemporaryViewMode or PreviewFamilyVisibilityMode enum to Revit's by
 * numeric value, calls the matching Revit method and returns its answer unchanged. The two enum
 * definitions must therefore keep the same numbers for the same members.
 */
extern alias RevitAPI;
extern alias SSON;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using TemporaryViewMode = Autodesk.ContentCatalog.RevitCommon.Enums.TemporaryViewMode;
using PreviewFamilyVisibilityMode = Autodesk.ContentCatalog.RevitCommon.Enums.PreviewFamilyVisibilityMode;

namespace Autodesk.ContentCatalog.Revit
{
    public class TemporaryViewModesWrapper : ITemporaryViewModes
    {
        private TemporaryViewModes _tempViewModes;

        public TemporaryViewModesWrapper(TemporaryViewModes tempViewModes)
        {
            _tempViewModes = tempViewModes;
        }

        public TemporaryViewModes WrappedValue
        {
            get { return _tempViewModes; }
        }

        public string GetCaption(TemporaryViewMode viewMode)
        {
            return _tempViewModes.GetCaption((Autodesk.Revit.DB.TemporaryViewMode)viewMode);
        }

        /// <summary>
        /// Active, available and enabled are three separate Revit queries. Nothing here combines
        /// them, so callers must ask each one they need.
        /// </summary>
        public bool IsModeActive(TemporaryViewMode viewMode)
        {
            return _tempViewModes.IsModeActive((Autodesk.Revit.DB.TemporaryViewMode)viewMode);
        }

        public bool IsModeAvailable(TemporaryViewMode viewMode)
        {
            return _tempViewModes.IsModeAvailable((Autodesk.Revit.DB.TemporaryViewMode)viewMode);
        }

        public bool IsModeEnabled(TemporaryViewMode viewMode)
        {
            return _tempViewModes.IsModeEnabled((Autodesk.Revit.DB.TemporaryViewMode)viewMode);
        }

        public bool IsValidState(PreviewFamilyVisibilityMode mode)
        {
            return _tempViewModes.IsValidState((Autodesk.Revit.DB.PreviewFamilyVisibilityMode)mode ); 
        }

        public PreviewFamilyVisibilityMode PreviewFamilyVisibility
        {
            // Converted by numeric value in both directions, like the method arguments above.
            get { return (Autodesk.ContentCatalog.RevitCommon.Enums.PreviewFamilyVisibilityMode)_tempViewModes.PreviewFamilyVisibility; }
            set { _tempViewModes.PreviewFamilyVisibility = (Autodesk.Revit.DB.PreviewFamilyVisibilityMode)value; }
        }
    }
}
