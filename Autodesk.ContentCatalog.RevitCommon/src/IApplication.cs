/*
 * Abstracts the host application: opening files by name or by model path with options, creating
 * project and family documents from a path, listing open documents, and getting or setting the
 * shared parameters file name.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IApplication
    {
        IDocument OpenDocumentFile(string filename);
        IDocument OpenDocumentFile(IModelPath modelPath, IOpenOptions openOptions);
        IDocument NewProjectDocument(string path);
        IDocument NewFamilyDocument(string path);
        List<IDocument> Documents { get; }
        string SharedParametersFilename { get; set; }
        /// <summary>
        /// Each of the nine events is typed with plain EventArgs, so handlers receive no
        /// host-specific fields through this interface.
        /// </summary>
        event EventHandler<EventArgs> DocumentChanged;
        event EventHandler<EventArgs> DocumentClosed;
        event EventHandler<EventArgs> DocumentClosing;
        event EventHandler<EventArgs> DocumentCreated;
        event EventHandler<EventArgs> DocumentCreating;
        event EventHandler<EventArgs> DocumentOpened;
        event EventHandler<EventArgs> DocumentOpening;
        event EventHandler<EventArgs> DocumentSaved;
        event EventHandler<EventArgs> FileImported;
    }
}
