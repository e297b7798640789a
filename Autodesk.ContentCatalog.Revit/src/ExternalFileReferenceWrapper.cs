/*
 * Wraps a Revit ExternalFileReference read-only and converts its enum-typed results to the
 * RevitCommon enums. Returned paths and ids come inside new wrappers. The class also serves the
 * static role through IsValidExternalFileReference, which checks another wrapped reference rather
 * than this one.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ExternalFileReferenceWrapper : IExternalFileReference, IStaticExternalFileReference
    {
        public ExternalFileReferenceWrapper(ExternalFileReference value)
        {
            WrappedValue = value;
        }

        public ExternalFileReference WrappedValue { get; }

        /// <summary>
        /// This and the other enum properties cast between enums of the same name and depend on
        /// them using the same numbers.
        /// </summary>
        public Autodesk.ContentCatalog.RevitCommon.Enums.ExternalFileReferenceType ExternalFileReferenceType => (Autodesk.ContentCatalog.RevitCommon.Enums.ExternalFileReferenceType)WrappedValue.ExternalFileReferenceType;

        public bool IsValidObject => WrappedValue.IsValidObject;

        public Autodesk.ContentCatalog.RevitCommon.Enums.PathType PathType => (Autodesk.ContentCatalog.RevitCommon.Enums.PathType)WrappedValue.PathType;

        public IModelPath GetAbsolutePath()
        {
            return new ModelPathWrapper(WrappedValue.GetAbsolutePath());
        }

        public Autodesk.ContentCatalog.RevitCommon.Enums.LinkedFileStatus GetLinkedFileStatus()
        {
            return (Autodesk.ContentCatalog.RevitCommon.Enums.LinkedFileStatus)WrappedValue.GetLinkedFileStatus();
        }

        public IModelPath GetPath()
        {
            return new ModelPathWrapper(WrappedValue.GetPath());
        }

        public IElementId GetReferencingId()
        {
            return new ElementIdWrapper(WrappedValue.GetReferencingId());
        }

        public bool IsValidPathTypeForExternalFileReference(Autodesk.ContentCatalog.RevitCommon.Enums.PathType pathType)
        {
            // Converts the common PathType back to Revit's enum by number before asking the
            // reference whether that path type is accepted.
            return WrappedValue.IsValidPathTypeForExternalFileReference((Autodesk.Revit.DB.PathType)pathType);
        }

        public bool IsValidExternalFileReference(IExternalFileReference data)
        {
            // The argument must be an ExternalFileReferenceWrapper, or the cast throws, and the
            // result ignores this wrapper's own reference.
            return ExternalFileReference.IsValidExternalFileReference(((ExternalFileReferenceWrapper) data).WrappedValue);
        }
    }
}
