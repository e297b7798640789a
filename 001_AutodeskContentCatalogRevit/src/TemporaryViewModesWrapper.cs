extern alias RevitAPI;
extern alias SSON;
using RevitAPI::Autodesk.Revit.DB;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Wraps a view's temporary modes; every query passes the mode straight to the host.
    /// </summary>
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
            return _tempViewModes.GetCaption(viewMode);
        }

        public bool IsModeActive(TemporaryViewMode viewMode)
        {
            return _tempViewModes.IsModeActive(viewMode);
        }

        public bool IsModeAvailable(TemporaryViewMode viewMode)
        {
            return _tempViewModes.IsModeAvailable(viewMode);
        }

        public bool IsModeEnabled(TemporaryViewMode viewMode)
        {
            return _tempViewModes.IsModeEnabled(viewMode);
        }

        public bool IsValidState(PreviewFamilyVisibilityMode mode)
        {
            // Checks whether the given preview visibility is a valid state before it is assigned
            // to PreviewFamilyVisibility.
            return _tempViewModes.IsValidState(mode ); 
        }

        public PreviewFamilyVisibilityMode PreviewFamilyVisibility
        {
            get { return _tempViewModes.PreviewFamilyVisibility; }
            // Writes through to the view's own modes, so the change applies to the view itself.
            set { _tempViewModes.PreviewFamilyVisibility = value; }
        }
    }
}
