// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// The application: open documents, the events that a start raises (RaiseApplicationInitialized for a host
// program), opening/creating/saving documents, and the shared parameter file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;

namespace Autodesk.Revit.ApplicationServices
{
    public class Application : IDisposable
    {
        private readonly List<Document> _documents = new List<Document>();

        public Application() : this("2024") { }

        public Application(string versionNumber)
        {
            VersionNumber = versionNumber;
            Create = new Creation.Application(this);
        }

        public string VersionNumber { get; }
        public string VersionName => "Autodesk Revit " + VersionNumber;
        /// <summary>
        /// The build is a fixed string in this stub, whatever version number the application was
        /// given, unlike Revit, which reports the build of the running host.
        /// </summary>
        public string VersionBuild { get; } = "24.0.0.0";
        public string Username { get; } = Environment.UserName;
        /// <summary>
        /// This is always empty in this stub, unlike Revit, which gives the id of the Autodesk
        /// account signed in to the host.
        /// </summary>
        public string LoginUserId { get; } = string.Empty;
        public string SharedParametersFilename { get; set; } = string.Empty;
        public Creation.Application Create { get; }

        public DocumentSet Documents => new DocumentSet(_documents);

        internal void AddDocument(Document document) => _documents.Add(document);

        internal void RemoveDocument(Document document) => _documents.Remove(document);

        public DefinitionFile OpenSharedParameterFile() => DefinitionFile.Open(SharedParametersFilename);

        /// <summary>Opens a document: one saved in this process comes back as saved; any other existing file opens empty, or with what a stand-in document file's lines name.</summary>
        public Document OpenDocumentFile(string fileName)
        {
            var opening = new DocumentOpeningEventArgs();
            DocumentOpening?.Invoke(this, opening);
            if (opening.IsCancelled())
            {
                throw new Exceptions.OperationCanceledException("Opening was cancelled.");
            }
            var document = DocumentStore.Open(this, fileName);
            DocumentOpened?.Invoke(this, new DocumentOpenedEventArgs(document, RevitAPIEventStatus.Succeeded));
            return document;
        }

        /// <summary>
        /// The open options are ignored in this stub, so audit, detaching from central and workset
        /// settings have no effect, unlike Revit, which applies them while opening.
        /// </summary>
        public Document OpenDocumentFile(ModelPath modelPath, OpenOptions openOptions) =>
            OpenDocumentFile(ModelPathUtils.ConvertModelPathToUserVisiblePath(modelPath));

        public Document NewProjectDocument(string templateFileName)
        {
            if (!string.IsNullOrEmpty(templateFileName) && !File.Exists(templateFileName))
            {
                throw new Exceptions.FileNotFoundException("The template file does not exist: " + templateFileName);
            }
            var document = DocumentStore.NewDocument(this, "Project" + (_documents.Count + 1), false, templateFileName);
            DocumentCreated?.Invoke(this, new DocumentCreatedEventArgs(document, RevitAPIEventStatus.Succeeded));
            return document;
        }

        public Document NewProjectDocument(UnitSystem unitSystem)
        {
            var document = DocumentStore.NewDocument(this, "Project" + (_documents.Count + 1), false, null);
            using (document.BeginSetup())
            {
                document.SetUnits(new Units(unitSystem));
            }
            DocumentCreated?.Invoke(this, new DocumentCreatedEventArgs(document, RevitAPIEventStatus.Succeeded));
            return document;
        }

        public Document NewFamilyDocument(string templateFileName)
        {
            if (string.IsNullOrEmpty(templateFileName) || !File.Exists(templateFileName))
            {
                throw new Exceptions.FileNotFoundException("The family template file does not exist: " + templateFileName);
            }
            var document = DocumentStore.NewDocument(this, "Family" + (_documents.Count + 1), true, templateFileName);
            DocumentCreated?.Invoke(this, new DocumentCreatedEventArgs(document, RevitAPIEventStatus.Succeeded));
            return document;
        }

        public event EventHandler<ApplicationInitializedEventArgs> ApplicationInitialized;
        public event EventHandler<DocumentOpeningEventArgs> DocumentOpening;
        public event EventHandler<DocumentOpenedEventArgs> DocumentOpened;
        public event EventHandler<DocumentClosingEventArgs> DocumentClosing;
        public event EventHandler<DocumentClosedEventArgs> DocumentClosed;
        public event EventHandler<DocumentCreatingEventArgs> DocumentCreating;
        public event EventHandler<DocumentCreatedEventArgs> DocumentCreated;
        public event EventHandler<DocumentSavingEventArgs> DocumentSaving;
        public event EventHandler<DocumentSavedEventArgs> DocumentSaved;
        public event EventHandler<DocumentSynchronizingWithCentralEventArgs> DocumentSynchronizingWithCentral;
        public event EventHandler<DocumentSynchronizedWithCentralEventArgs> DocumentSynchronizedWithCentral;
        public event EventHandler<DocumentChangedEventArgs> DocumentChanged;
        public event EventHandler<FileImportedEventArgs> FileImported;
        public event EventHandler<FailuresProcessingEventArgs> FailuresProcessing;
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        internal static IFailuresProcessor FailuresProcessor { get; private set; }

        /// <summary>Sets the processor that handles failures no preprocessor or handler resolved.</summary>
        public static void RegisterFailuresProcessor(IFailuresProcessor processor) => FailuresProcessor = processor;

        /// <summary>
        /// Revit raises ApplicationInitialized itself once start-up is over and has no such public
        /// method. In this stub the event is raised only when a host program calls this method.
        /// </summary>
        public void RaiseApplicationInitialized() => ApplicationInitialized?.Invoke(this, new ApplicationInitializedEventArgs());

        internal void RaiseDocumentChanged(DocumentChangedEventArgs args) => DocumentChanged?.Invoke(this, args);

        internal void RaiseFailuresProcessing(FailuresProcessingEventArgs args) => FailuresProcessing?.Invoke(this, args);

        /// <summary>Raises DocumentSaving (cancellable) and returns false when a handler cancelled it.</summary>
        internal bool RaiseSaving(Document document)
        {
            var args = new DocumentSavingEventArgs(document);
            DocumentSaving?.Invoke(this, args);
            return !args.IsCancelled();
        }

        internal void RaiseSaved(Document document) => DocumentSaved?.Invoke(this, new DocumentSavedEventArgs(document, RevitAPIEventStatus.Succeeded));

        internal bool RaiseClosing(Document document)
        {
            var args = new DocumentClosingEventArgs(document);
            DocumentClosing?.Invoke(this, args);
            return !args.IsCancelled();
        }

        internal void RaiseClosed() => DocumentClosed?.Invoke(this, new DocumentClosedEventArgs(RevitAPIEventStatus.Succeeded));

        public void Dispose() { }
    }

    /// <summary>The application as an add-in sees it at start-up: the application's events that the add-in subscribes to there.</summary>
    public class ControlledApplication
    {
        private readonly Application _application;

        public ControlledApplication(Application application) { _application = application; }
        public string VersionNumber => _application.VersionNumber;
        public string VersionName => _application.VersionName;
        public string VersionBuild => _application.VersionBuild;

        public event EventHandler<ApplicationInitializedEventArgs> ApplicationInitialized { add => _application.ApplicationInitialized += value; remove => _application.ApplicationInitialized -= value; }
        public event EventHandler<DocumentOpenedEventArgs> DocumentOpened { add => _application.DocumentOpened += value; remove => _application.DocumentOpened -= value; }
        public event EventHandler<DocumentClosingEventArgs> DocumentClosing { add => _application.DocumentClosing += value; remove => _application.DocumentClosing -= value; }
        public event EventHandler<DocumentSavingEventArgs> DocumentSaving { add => _application.DocumentSaving += value; remove => _application.DocumentSaving -= value; }
        public event EventHandler<DocumentSavedEventArgs> DocumentSaved { add => _application.DocumentSaved += value; remove => _application.DocumentSaved -= value; }
        public event EventHandler<DocumentSynchronizingWithCentralEventArgs> DocumentSynchronizingWithCentral { add => _application.DocumentSynchronizingWithCentral += value; remove => _application.DocumentSynchronizingWithCentral -= value; }
        public event EventHandler<DocumentSynchronizedWithCentralEventArgs> DocumentSynchronizedWithCentral { add => _application.DocumentSynchronizedWithCentral += value; remove => _application.DocumentSynchronizedWithCentral -= value; }
        public event EventHandler<FailuresProcessingEventArgs> FailuresProcessing { add => _application.FailuresProcessing += value; remove => _application.FailuresProcessing -= value; }
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged { add => _application.ProgressChanged += value; remove => _application.ProgressChanged -= value; }
    }
}

namespace Autodesk.Revit.DB
{
    using Autodesk.Revit.ApplicationServices;

    public class DocumentSet : IEnumerable
    {
        private readonly List<Document> _items;
        internal DocumentSet(IEnumerable<Document> items) { _items = items.ToList(); }
        public int Size => _items.Count;
        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    /// <summary>
    /// Documents saved in this process. The file on disk holds a short text description (title,
    /// kind, element count) and the key of its content here, so that the content comes back when
    /// the file is opened again, also after it was copied or moved (as the host reads the file).
    /// A file in this format that was not saved in this process opens with what its lines name
    /// (see DocumentContent).
    /// </summary>
    internal static class DocumentStore
    {
        private static readonly Dictionary<string, Document> Saved = new Dictionary<string, Document>(StringComparer.OrdinalIgnoreCase);

        public static Document NewDocument(Application application, string title, bool isFamily, string templatePath)
        {
            if (!string.IsNullOrEmpty(templatePath) && Find(templatePath) is Document template)
            {
                var fromTemplate = Copy(template, application, title);
                fromTemplate.PathName = string.Empty;
                return fromTemplate;
            }
            var document = new Document(application, title, isFamily);
            using (document.BeginSetup())
            {
                DocumentContent.Fill(document, templatePath);
            }
            return document;
        }

        public static Document Open(Application application, string path)
        {
            var full = Path.GetFullPath(path);
            if (!File.Exists(full))
            {
                throw new Exceptions.FileNotFoundException("The file does not exist: " + path);
            }
            var title = Path.GetFileName(full);
            Document document;
            if (Find(full) is Document saved)
            {
                document = Copy(saved, application, title);
            }
            else
            {
                var isFamily = string.Equals(Path.GetExtension(full), ".rfa", StringComparison.OrdinalIgnoreCase) ||
                               string.Equals(Path.GetExtension(full), ".rft", StringComparison.OrdinalIgnoreCase);
                document = new Document(application, title, isFamily);
                using (document.BeginSetup())
                {
                    DocumentContent.Fill(document, full);
                }
            }
            document.PathName = full;
            document.IsModified = false;
            return document;
        }

        public static void Save(Document document, string path)
        {
            var full = Path.GetFullPath(path);
            var directory = Path.GetDirectoryName(full);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                throw new Exceptions.InvalidOperationException("The folder does not exist: " + directory);
            }
            var key = Guid.NewGuid().ToString();
            File.WriteAllLines(full, new[]
            {
                "Stand-in document",
                "Title: " + document.Title,
                "Kind: " + (document.IsFamilyDocument ? "family" : "project"),
                "Elements: " + document.AllElements.Count(),
                "Content: " + key,
            });
            Saved[key] = Copy(document, null, document.Title);
        }

        public static Document Find(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            var key = File.ReadLines(path).FirstOrDefault(l => l.StartsWith("Content: "))?.Substring(9);
            return key != null && Saved.TryGetValue(key, out var d) ? d : null;
        }

        /// <summary>A full copy keeping ids, so references between elements stay valid.</summary>
        public static Document Copy(Document source, Application application, string title)
        {
            // A file keeps its worksharing state and central model.
            var copy = new Document(application, title, source.IsFamilyDocument) { IsWorkshared = source.IsWorkshared, CentralPath = source.CentralPath };
            using (copy.BeginSetup())
            {
                copy.CopyContentFrom(source);
            }
            return copy;
        }
    }

    public partial class Document
    {
        internal void CopyContentFrom(Document source)
        {
            _units = source._units;
            _nextId = source._nextId;
            OwnerFamily = null;
            foreach (var element in source.ElementList)
            {
                var copy = element.CloneKeepingId(this);
                ElementList.Add(copy);
                _byId[copy.Id.Value] = copy;
                if (copy is Phase phase) PhaseList.Add(phase);
            }
            if (source._familyManager != null)
            {
                _familyManager = source._familyManager.CopyFor(this);
            }
        }

        public event System.EventHandler<DocumentClosingEventArgs> DocumentClosing;
        public event System.EventHandler<DocumentSavedEventArgs> DocumentSaved;

        public void Save() => Save(new SaveOptions());

        public void Save(SaveOptions options)
        {
            if (string.IsNullOrEmpty(PathName))
            {
                throw new Exceptions.InvalidOperationException("The document has never been saved; use SaveAs.");
            }
            if (IsModifiable)
            {
                throw new Exceptions.InvalidOperationException("A document cannot be saved while a transaction is open.");
            }
            if (Application != null && !Application.RaiseSaving(this))
            {
                throw new Exceptions.OperationCanceledException("Saving was cancelled.");
            }
            DocumentStore.Save(this, PathName);
            IsModified = false;
            DocumentSaved?.Invoke(this, new DocumentSavedEventArgs(this, RevitAPIEventStatus.Succeeded));
            Application?.RaiseSaved(this);
        }

        public void SaveAs(string filepath) => SaveAs(filepath, new SaveAsOptions());

        /// <summary>
        /// Only OverwriteExistingFile is honoured in this stub. Compacting, the backup count, the
        /// preview view and the worksharing options, such as saving as central, are ignored, and no
        /// DocumentSavingAs or DocumentSavedAs event is raised. Revit applies those options and
        /// raises those events.
        /// </summary>
        public void SaveAs(string filepath, SaveAsOptions options)
        {
            if (IsModifiable)
            {
                throw new Exceptions.InvalidOperationException("A document cannot be saved while a transaction is open.");
            }
            if (File.Exists(filepath) && !options.OverwriteExistingFile)
            {
                throw new Exceptions.InvalidOperationException("The file already exists: " + filepath);
            }
            DocumentStore.Save(this, filepath);
            PathName = Path.GetFullPath(filepath);
            Title = Path.GetFileName(filepath);
            IsModified = false;
        }

        public void SaveAs(ModelPath path, SaveAsOptions options) => SaveAs(ModelPathUtils.ConvertModelPathToUserVisiblePath(path), options);

        public bool Close() => Close(true);

        public bool Close(bool saveModified)
        {
            if (IsModifiable)
            {
                throw new Exceptions.InvalidOperationException("A document cannot be closed while a transaction is open.");
            }
            var closing = new DocumentClosingEventArgs(this);
            DocumentClosing?.Invoke(this, closing);
            if (closing.IsCancelled() || (Application != null && !Application.RaiseClosing(this)))
            {
                return false;
            }
            if (saveModified && IsModified && !string.IsNullOrEmpty(PathName))
            {
                Save();
            }
            IsValidObject = false;
            Application?.RemoveDocument(this);
            Application?.RaiseClosed();
            return true;
        }
    }

    /// <summary>
    /// What a new document, or a file that this process did not save, holds: project information,
    /// and a site and phases in a project or a "Type 1" in a family. A stand-in document
    /// file (first line "Stand-in document") adds what its lines name: "Type: name" (a family type,
    /// in place of "Type 1"), "Material type parameter: name" (a family type parameter of the
    /// material kind) and "Drafting view type: name" (a drafting view family type).
    /// </summary>
    internal static class DocumentContent
    {
        private const string TypeLine = "Type: ";
        private const string MaterialParameterLine = "Material type parameter: ";
        private const string DraftingViewTypeLine = "Drafting view type: ";

        public static void Fill(Document document, string path)
        {
            var lines = !string.IsNullOrEmpty(path) && File.Exists(path) && File.ReadLines(path).FirstOrDefault() == "Stand-in document"
                ? File.ReadAllLines(path)
                : new string[0];
            new ProjectInfo(document);
            if (!document.IsFamilyDocument)
            {
                new SiteLocation(document);
                new Phase(document, "Existing");
                new Phase(document, "New Construction");
            }
            else if (!lines.Any(l => l.StartsWith(TypeLine)))
            {
                document.FamilyManager.NewType("Type 1");
            }
            foreach (var line in lines)
            {
                if (line.StartsWith(TypeLine))
                {
                    document.FamilyManager.NewType(line.Substring(TypeLine.Length));
                }
                else if (line.StartsWith(MaterialParameterLine))
                {
                    document.FamilyManager.AddParameter(line.Substring(MaterialParameterLine.Length), GroupTypeId.Data, SpecTypeId.Reference.Material, false);
                }
                else if (line.StartsWith(DraftingViewTypeLine))
                {
                    new ViewFamilyType(document, ViewFamily.Drafting, line.Substring(DraftingViewTypeLine.Length));
                }
            }
        }
    }

    /// <summary>
    /// This SaveOptions has no settings and Save ignores it, unlike Revit's, whose settings, such
    /// as compacting the file and the preview view, are applied when saving.
    /// </summary>
    public class SaveOptions : IDisposable
    {
        public void Dispose() { }
    }

    public class SaveAsOptions : IDisposable
    {
        private WorksharingSaveAsOptions _worksharingOptions;
        public bool OverwriteExistingFile { get; set; }
        public bool Compact { get; set; }
        public int MaximumBackups { get; set; } = 3;
        public ElementId PreviewViewId { get; set; } = ElementId.InvalidElementId;
        public bool IsValidObject => true;
        public WorksharingSaveAsOptions GetWorksharingOptions() => _worksharingOptions;
        public void SetWorksharingOptions(WorksharingSaveAsOptions options) => _worksharingOptions = options;
        public void Dispose() { }
    }

    public class WorksharingSaveAsOptions : IDisposable
    {
        public bool SaveAsCentral { get; set; }
        public bool ClearTransmitted { get; set; }
        public SimpleWorksetConfiguration OpenWorksetsDefault { get; set; } = SimpleWorksetConfiguration.AskUserToSpecify;
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public class OpenOptions : IDisposable
    {
        private WorksetConfiguration _worksets = new WorksetConfiguration();
        public bool Audit { get; set; }
        public bool AllowOpeningLocalByWrongUser { get; set; }
        public DetachFromCentralOption DetachFromCentralOption { get; set; }
        public bool IsValidObject => true;
        public void Dispose() { }
    }

    public class WorksetConfiguration : IDisposable
    {
        public WorksetConfiguration() { }
        public void Dispose() { }
    }

    /// <summary>A path to a model: a file path, or a server path with its central server.</summary>
    public class ModelPath : IDisposable
    {
        internal ModelPath(string path, bool serverPath)
        {
            UserVisiblePath = path;
            ServerPath = serverPath;
        }

        internal string UserVisiblePath { get; }
        public bool ServerPath { get; }
        public string CentralServerPath => ServerPath ? UserVisiblePath.Substring(6).Split('/').FirstOrDefault() ?? string.Empty : string.Empty;
        public bool IsValidObject => true;
        public Guid GetModelGUID() => Guid.Empty;
        public Guid GetProjectGUID() => Guid.Empty;
        public int Compare(ModelPath other) => string.Compare(UserVisiblePath, other?.UserVisiblePath, StringComparison.OrdinalIgnoreCase);
        public void Dispose() { }
    }

    public static class ModelPathUtils
    {
        public static string ConvertModelPathToUserVisiblePath(ModelPath path) => path?.UserVisiblePath ?? string.Empty;

        public static ModelPath ConvertUserVisiblePathToModelPath(string path) =>
            new ModelPath(path, path != null && path.StartsWith("RSN://", StringComparison.OrdinalIgnoreCase));

        public static bool IsValidUserVisibleFullServerPath(string path) =>
            path != null && path.StartsWith("RSN://", StringComparison.OrdinalIgnoreCase) && path.Length > 6 && path.IndexOf('/', 6) > 6;
    }

    public class DocumentVersion : IDisposable
    {
        internal DocumentVersion(Guid versionGuid, int numberOfSaves)
        {
            VersionGUID = versionGuid;
            NumberOfSaves = numberOfSaves;
        }

        public Guid VersionGUID { get; }
        public int NumberOfSaves { get; }
        public bool IsEqual(DocumentVersion other) => other != null && other.VersionGUID == VersionGUID && other.NumberOfSaves == NumberOfSaves;
        public void Dispose() { }
    }

    /// <summary>What can be told of a file without opening it.</summary>
    public class BasicFileInfo : IDisposable
    {
        private BasicFileInfo(string path, Document saved)
        {
            IsWorkshared = saved?.IsWorkshared ?? false;
            CentralPath = saved?.CentralPath ?? string.Empty;
            Username = Environment.UserName;
            // The format is fixed at "2024" for every file in this stub, as are the flags below
            // for the version that saved the file. Revit reads the release that saved the file
            // from the file itself.
            Format = "2024";
            // Each Extract makes a new version GUID and fixes the save count at one, so two reads
            // of the same unchanged file never compare equal with IsEqual. Revit reads both values
            // stored in the file, so they match until the file is saved again.
            _version = new DocumentVersion(Guid.NewGuid(), 1);
        }

        private readonly DocumentVersion _version;

        public static BasicFileInfo Extract(string file)
        {
            if (!File.Exists(file))
            {
                throw new Exceptions.FileNotFoundException("The file does not exist: " + file);
            }
            return new BasicFileInfo(file, DocumentStore.Find(file));
        }

        public bool AllLocalChangesSavedToCentral => true;
        public string CentralPath { get; }
        public string Format { get; }
        public bool IsCentral => IsWorkshared && string.IsNullOrEmpty(CentralPath);
        public bool IsCreatedLocal => false;
        public bool IsInProgress => false;
        public bool IsLocal => IsWorkshared && !string.IsNullOrEmpty(CentralPath);
        public bool IsSavedInCurrentVersion => true;
        public bool IsSavedInLaterVersion => false;
        public bool IsValidObject => true;
        public bool IsWorkshared { get; }
        /// <summary>
        /// The language is always English (USA) in this stub, unlike Revit, which reports the
        /// language the file was saved in.
        /// </summary>
        public LanguageType LanguageWhenSaved => LanguageType.English_USA;
        public Guid LatestCentralEpisodeGUID => Guid.Empty;
        public int LatestCentralVersion => 0;
        public string Username { get; }
        public DocumentVersion GetDocumentVersion() => _version;
        public void Dispose() { }
    }
}
