/*
 * Holds one process-wide Revit factory for the common library; its type provider is reached
 * through that factory, so the factory must be set before any call to TypeProvider.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitCommon {
    public static class Entry
    {
        private static IRevitFactory? _revit;
        public static IRevitFactory Revit
        {
            get
            {
                return _revit;
            }
            set
            {
                // Write-once: only the first non-null value is stored, and later assignments are
                // silently ignored.
                if (_revit == null)
                {
                    _revit = value;
                }
            }
        }

        public static ITypeProvider TypeProvider
        {
            get
            {
                return Revit.TypeProvider;
            }
        }
    }
}
