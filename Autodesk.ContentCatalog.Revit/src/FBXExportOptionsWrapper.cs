using Autodesk.ContentCatalog.RevitCommon;
using RVT = Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    /// <summary>
    /// Holds host FBX export options; a new wrapper starts from the host's defaults.
    /// </summary>
    public class FBXExportOptionsWrapper : IFBXExportOptions
    {
        private RVT.FBXExportOptions _options;

        public FBXExportOptionsWrapper()
        {
            _options = new RVT.FBXExportOptions();
        }

        public RVT.FBXExportOptions WrappedValue => _options;
    }
}
