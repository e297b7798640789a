/*
 * Forwards IDocumentPreviewSettings calls to a Revit DocumentPreviewSettings fixed at
 * construction, wrapping and unwrapping element ids along the way.
 */
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.Revit
{
    public class DocumentPreviewSettingsWrapper : IDocumentPreviewSettings
    {
        public DocumentPreviewSettingsWrapper(Autodesk.Revit.DB.DocumentPreviewSettings settings)
        {
            WrappedValue = settings;
        }

        public Autodesk.Revit.DB.DocumentPreviewSettings WrappedValue { get; }

        /// <summary>
        /// viewId must be an ElementIdWrapper; any other type becomes null through as, and the call
        /// then throws.
        /// </summary>
        public bool IsViewIdValidForPreview(IElementId viewId) => WrappedValue.IsViewIdValidForPreview((viewId as ElementIdWrapper).WrappedValue);
        public bool IsValidObject => WrappedValue.IsValidObject;
        public IElementId PreviewViewId { get => new ElementIdWrapper(WrappedValue.PreviewViewId); set => WrappedValue.PreviewViewId = ((ElementIdWrapper)value).WrappedValue; }

        public bool IsViewUpdateForced => WrappedValue.IsViewUpdateForced;
    }
}
