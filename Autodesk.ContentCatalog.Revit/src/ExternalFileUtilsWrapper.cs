/*
 * Exposes Revit's static ExternalFileUtils through an interface, so that callers can query a
 * document's external file references through document and id wrappers. Incoming wrappers are
 * unwrapped by cast, and Revit results are wrapped again on the way out.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;

namespace Autodesk.ContentCatalog.Revit
{
    public class ExternalFileUtilsWrapper : IStaticExternalFileUtils
    {
        public ICollection<IElementId> GetAllExternalFileReferences(IDocument doc)
        {
            // Every id is wrapped, and the wrapped ids are copied into a new list, so later
            // changes to the list leave the document untouched.
            return ExternalFileUtils.GetAllExternalFileReferences(((DocumentWrapper) doc).WrappedValue)
                .Select(x => (IElementId)new ElementIdWrapper(x)).ToList();
        }

        public IExternalFileReference GetExternalFileReference(IDocument doc, IElementId elemId)
        {
            // doc must be a DocumentWrapper and elemId an ElementIdWrapper, or the casts throw.
            return new ExternalFileReferenceWrapper(ExternalFileUtils.GetExternalFileReference(((DocumentWrapper)doc).WrappedValue,
                ((ElementIdWrapper) elemId).WrappedValue));
        }

        public bool IsExternalFileReference(IDocument doc, IElementId elemId)
        {
            return ExternalFileUtils.IsExternalFileReference(((DocumentWrapper) doc).WrappedValue,
                ((ElementIdWrapper) elemId).WrappedValue);
        }

        public string GetFileBasedTempFolder(string filename)
        {
            // The filename passes through unchanged to Revit.
            return ExternalFileUtils.GetFileBasedTempFolder(filename);
        }
    }
}
