/*
 * Lists external file reference ids in a document, reads one reference, tests an element, and
 * derives a temp folder from a file name.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IStaticExternalFileUtils
    {
        ICollection<IElementId> GetAllExternalFileReferences(IDocument doc);
        IExternalFileReference GetExternalFileReference(IDocument doc, IElementId elemId);
        string GetFileBasedTempFolder(string filename);
        bool IsExternalFileReference(IDocument doc, IElementId elemId);
    }
}
