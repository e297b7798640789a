/*
 * Adapts a Revit Application to IApplication and IStaticApplication, unwrapping wrapper arguments
 * before calling Revit and returning each document, definition file and creation object in a new
 * wrapper. Its constructor also installs the shared Entry.Revit factory when none is set yet, so
 * constructing one makes that factory available. Host events are rewired through HostEventHandler
 * so subscribers use plain EventHandler<EventArgs>. Failure processors are bridged by the nested
 * FailProc adapter, which wraps Revit's arguments before handing them to the client processor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB.Events;
using UnitSystem = Autodesk.Revit.DB.UnitSystem;

namespace Autodesk.ContentCatalog.Revit
{
    public class ApplicationWrapper : IApplication, IStaticApplication
    {
        public ApplicationWrapper(Application application)
        {
            // Only the first wrapper to find Entry.Revit null installs a RevitFactory; later ones
            // leave whatever factory is already there in place.
            if (Entry.Revit == null)
            {
                Entry.Revit = new RevitFactory();
            }

            WrappedValue = application;
        }

        public Application WrappedValue { get; }

        /// <summary>
        /// Opens by file name and wraps whatever Revit returns; any error from the open propagates
        /// unchanged, since nothing here catches it.
        /// </summary>
        public IDocument OpenDocumentFile(string filename)
        {
            return
                new DocumentWrapper(WrappedValue.OpenDocumentFile(
                    filename));
        }

        /// <summary>
        /// Both arguments must be the concrete ModelPathWrapper and OpenOptionsWrapper; other
        /// implementations throw InvalidCastException at these casts.
        /// </summary>
        public IDocument OpenDocumentFile(IModelPath modelPath, IOpenOptions openOptions)
        {
            return new DocumentWrapper(WrappedValue.OpenDocumentFile(((ModelPathWrapper)modelPath).WrappedValue, ((OpenOptionsWrapper)openOptions).WrappedValue));
        }

        public IDocument NewProjectDocument(string path)
        {
            return new DocumentWrapper(WrappedValue.NewProjectDocument(path));
        }

        public IDocument NewProjectDocument(UnitSystem units)
        {
            return new DocumentWrapper(WrappedValue.NewProjectDocument(units));
        }

        public IDocument NewFamilyDocument(string path)
        {
            return new DocumentWrapper(WrappedValue.NewFamilyDocument(path));
        }

        /// <summary>
        /// Builds a fresh list on every read. OfType skips host items that are not Documents, and
        /// each Document gets a new DocumentWrapper, so two reads return different wrapper
        /// instances for the same document.
        /// </summary>
        public List<IDocument> Documents
        {
            get
            {
                var ret = new List<IDocument>();
                WrappedValue.Documents
                    .OfType<Autodesk.Revit.DB.Document>()
                    .ToList()
                    .ForEach(d => ret.Add(new DocumentWrapper(d)));
                return ret;
            }
        }

        /// <summary>
        /// Returns a new CreationApplicationWrapper on each access rather than a cached one.
        /// </summary>
        public ICreationApplication Create
        {
            get { return new CreationApplicationWrapper(WrappedValue.Create); }
        }

        public string SharedParametersFilename
        {
            get { return WrappedValue.SharedParametersFilename; }
            set { WrappedValue.SharedParametersFilename = value; }
        }

        public IDefinitionFile OpenSharedParameterFile()
        {
            return new DefinitionFileWrapper(WrappedValue.OpenSharedParameterFile());
        }


        /// <summary>
        /// Each add and remove builds a host delegate with the handler's targets and methods, so a
        /// remove with an equal handler matches the one that was added. Handlers see Revit's
        /// specific EventArgs only as the base EventArgs.
        /// </summary>
        event EventHandler<EventArgs> IApplication.DocumentChanged
        {
            add { WrappedValue.DocumentChanged += HostEventHandler.From<DocumentChangedEventArgs>(value); }
            remove { WrappedValue.DocumentChanged -= HostEventHandler.From<DocumentChangedEventArgs>(value); }
        }

        event EventHandler<EventArgs> IApplication.DocumentClosed
        {
            add { WrappedValue.DocumentClosed += HostEventHandler.From<DocumentClosedEventArgs>(value); }
            remove { WrappedValue.DocumentClosed -= HostEventHandler.From<DocumentClosedEventArgs>(value); }
        }

        event EventHandler<EventArgs> IApplication.DocumentClosing
        {
            add { WrappedValue.DocumentClosing += HostEventHandler.From<DocumentClosingEventArgs>(value); }
            remove { WrappedValue.DocumentClosing -= HostEventHandler.From<DocumentClosingEventArgs>(value); }
        }

        event EventHandler<EventArgs> IApplication.DocumentCreated
        {
            add { WrappedValue.DocumentCreated += HostEventHandler.From<DocumentCreatedEventArgs>(value); }
            remove { WrappedValue.DocumentCreated -= HostEventHandler.From<DocumentCreatedEventArgs>(value); }
        }

        event EventHandler<EventArgs> IApplication.DocumentCreating
        {
            add { WrappedValue.DocumentCreating += HostEventHandler.From<DocumentCreatingEventArgs>(value); }
            remove { WrappedValue.DocumentCreating -= HostEventHandler.From<DocumentCreatingEventArgs>(value); }
        }

        event EventHandler<EventArgs> IApplication.DocumentOpened
        {
            add { WrappedValue.DocumentOpened += HostEventHandler.From<DocumentOpenedEventArgs>(value); }
            remove { WrappedValue.DocumentOpened -= HostEventHandler.From<DocumentOpenedEventArgs>(value); }
        }

        event EventHandler<EventArgs> IApplication.DocumentOpening
        {
            add { WrappedValue.DocumentOpening += HostEventHandler.From<DocumentOpeningEventArgs>(value); }
            remove { WrappedValue.DocumentOpening -= HostEventHandler.From<DocumentOpeningEventArgs>(value); }
        }

        event EventHandler<EventArgs> IApplication.DocumentSaved
        {
            add { WrappedValue.DocumentSaved += HostEventHandler.From<DocumentSavedEventArgs>(value); }
            remove { WrappedValue.DocumentSaved -= HostEventHandler.From<DocumentSavedEventArgs>(value); }
        }

        event EventHandler<EventArgs> IApplication.FileImported
        {
            add { WrappedValue.FileImported += HostEventHandler.From<FileImportedEventArgs>(value); }
            remove { WrappedValue.FileImported -= HostEventHandler.From<FileImportedEventArgs>(value); }
        }

        /// <summary>
        /// The document events above are explicit IApplication implementations, reachable only
        /// through an IApplication reference; this one is public on the class itself.
        /// </summary>
        public event EventHandler<EventArgs> FailuresProcessing
        {
            add { WrappedValue.FailuresProcessing += HostEventHandler.From<FailuresProcessingEventArgs>(value); }
            remove { WrappedValue.FailuresProcessing -= HostEventHandler.From<FailuresProcessingEventArgs>(value); }
        }

        /// <summary>
        /// Calls the static Application.RegisterFailuresProcessor, not a member reached through
        /// WrappedValue, so this instance's wrapped application plays no part in the registration.
        /// </summary>
        public void RegisterFailuresProcessor(IFailuresProcessor processor)
        {
            Application.RegisterFailuresProcessor(new FailProc(processor));
        }

        /// <summary>
        /// Adapter that lets a client IFailuresProcessor act as Revit's own IFailuresProcessor.
        /// Revit calls into it, and it forwards each call after wrapping the Revit arguments.
        /// </summary>
        private class FailProc : Autodesk.Revit.DB.IFailuresProcessor
        {
            private readonly IFailuresProcessor _clientFP;

            internal FailProc(IFailuresProcessor clientFp)
            {
                _clientFP = clientFp;
            }

            public Autodesk.Revit.DB.FailureProcessingResult ProcessFailures(
                Autodesk.Revit.DB.FailuresAccessor data)
            {
                var ret = new FailuresAccessorWrapper(data);
                // The client's result is converted by a plain numeric cast, so the client enum's
                // values must line up one for one with Revit's FailureProcessingResult values. A
                // value with no Revit counterpart passes through unchecked.
                return (Autodesk.Revit.DB.FailureProcessingResult)_clientFP.ProcessFailures(ret);
            }

            public void Dismiss(Autodesk.Revit.DB.Document doc)
            {
                // Each dismissal wraps the document in a new DocumentWrapper, so the client does
                // not get the same wrapper instance it saw elsewhere.
                _clientFP.Dismiss(new DocumentWrapper(doc));
            }
        }
    }
}
