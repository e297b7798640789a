/*
 * Handles Revit idle events and runs commands that arrive through AddinCommunicator. Each DoIdle
 * call starts the communicator if it is not yet running, dequeues at most one command, refreshes
 * the cached application and document references, and reports the active project name. It then
 * dispatches the command by its Action string to private helpers that query or change documents
 * and send BraririaCommandResponse replies. Insert operations are not run inline: they are wrapped
 * in delegates added to WorkQueue, bracketed by items that call BraririaClient.LockRevit and
 * UnlockRevit. The cached references, the static ProjectInformation dictionary, the batch-export
 * cache and the family title list carry state from one idle call to the next.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Interop;
using Autodesk.ContentCatalog.Communicator;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitToolbar.BrowseProject;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Exporters;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Localization;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.RevitToolbar.Views;
using Autodesk.ContentCatalog.RevitWatermarking;
using Autodesk.ContentCatalog.SelroMex;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.ContentCatalog.SelroMex.Constants;
using Autodesk.ContentCatalog.SelroMex.Entities;
using Autodesk.ContentCatalog.SelroMex.Entities.Revit;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.SelroMex.Util;
using Ninject;
using FileFormatException = System.IO.FileFormatException;
using PostableCommand = Autodesk.ContentCatalog.RevitCommon.PostableCommand;

namespace Autodesk.ContentCatalog.RevitToolbar
{
    public class IdleWorker
    {
        /// <summary>
        /// Read for its "projectName" key when the communicator starts, and that key is overwritten
        /// on every idle call while a document is active. While it is still null, DoIdle asks
        /// Utilities.Shim.UpdateProjectInfo to fill it, so that call is retried on each idle until
        /// something sets it.
        /// </summary>
        public static Dictionary<string, string> ProjectInformation;
        private readonly BrowseProjectHandler _browseProjectHandler;
        private readonly DataCollector _dataCollector;
        private readonly IExceptionHandler _exceptionHandler;
        private readonly FamilyHandler _familyHandler;
        private readonly IFamilySchemaHandler _familySchemaHandler;
        private readonly FillPatternHandler _fillPatternHandler;
        private readonly MaterialsHandler _materialsHandler;
        private readonly IRevitFactory _revitFactory;
        private readonly ScheduleHandler _scheduleHandler;
        private readonly SheetHandler _sheetHandler;
        private readonly SystemTypeHandler _systemTypeHandler;
        private readonly DraftingViewHandler _viewHandler;
        /// <summary>
        /// Stays false until AddinCommunicator.Start returns true, so a failed or throwing start is
        /// retried on the next idle call. While it is false, no command is dequeued.
        /// </summary>
        private bool _communicatorStarted;
        /// <summary>
        /// Created once per instance and passed to Start and to most Send and UpdateProjectName
        /// calls. The window-activation message and the CancelBatchExport reply use
        /// CancellationToken.None instead.
        /// </summary>
        private readonly CancellationTokenSource _cancelTokenSource;

        /// <summary>
        /// _app, _doc, _uiApp and _uidoc are reassigned at the start of every DoIdle pass, and the
        /// helpers read them. The helpers therefore act on whatever was active at the last idle
        /// call, unless a helper has itself replaced _uidoc or _doc since then.
        /// </summary>
        private IApplication _app;
        private IDocument _doc;
        /// <summary>
        /// Titles of the family documents that were open at the last refresh. DoIdle compares only
        /// its count with the number of open family documents.
        /// </summary>
        private List<string> _familyDocumentTitles;
        private IUIApplication _uiApp;
        private IUIDocument _uidoc;
        /// <summary>
        /// Win32 message sent when a different application's window is activated or deactivated. A
        /// wParam of 1 means this application is becoming active.
        /// </summary>
        private const int WM_ACTIVATEAPP = 0x001c;
        /// <summary>
        /// Set by every GetExportableContent command, including to null when collection failed.
        /// BatchExport refuses to run while it is null.
        /// </summary>
        private BatchExportContainer _batchExportContentCache;
        /// <summary>
        /// Replaced for each BatchExport run and handed to the progress window. CancelBatchExport
        /// cancels only the most recent one.
        /// </summary>
        private CancellationTokenSource _batchExportCancellationToken;

        /// <summary>
        /// Resolves every handler from the Ninject kernel in Utilities.Kernel, so the bindings must
        /// exist before the first instance is created. It also hooks the main window so that
        /// activation messages reach WndProc.
        /// </summary>
        public IdleWorker()
        {
            _revitFactory = Utilities.Kernel.Get<IRevitFactory>();
            _scheduleHandler = Utilities.Kernel.Get<ScheduleHandler>();
            _viewHandler = Utilities.Kernel.Get<DraftingViewHandler>();
            _systemTypeHandler = Utilities.Kernel.Get<SystemTypeHandler>();
            _familyHandler = Utilities.Kernel.Get<FamilyHandler>();
            _materialsHandler = Utilities.Kernel.Get<MaterialsHandler>();
            _fillPatternHandler = Utilities.Kernel.Get<FillPatternHandler>();
            _familySchemaHandler = Utilities.Kernel.Get<IFamilySchemaHandler>();
            _sheetHandler = Utilities.Kernel.Get<SheetHandler>();
            _browseProjectHandler = Utilities.Kernel.Get<BrowseProjectHandler>();
            _dataCollector = Utilities.Kernel.Get<DataCollector>();
            _exceptionHandler = Utilities.Kernel.Get<IExceptionHandler>();

            // Goes through the property setter even though the backing field is still null. This
            // works because RemoveAll on an empty list never calls its predicate and returns 0,
            // which is not less than a Count of 0, so the setter only stores the list.
            FamilyDocumentTitles = new List<string>();
            _cancelTokenSource = new CancellationTokenSource();
            // The hook is installed on whichever handle is the process main window at the moment
            // the constructor runs.
            var nativeHandle = Process.GetCurrentProcess().MainWindowHandle;
            HwndSource.FromHwnd(nativeHandle).AddHook(WndProc);
        }

        /// <summary>
        /// The setter finds titles that were not tracked before and flags their families as
        /// modified in the project. Example: tracked [A, B] and new [A, B, C] gives modifiedList
        /// [C]; 2 removed is less than 3, so family document C is looked up and, if it has a
        /// revision id, flagged. A shrinking list such as [A] flags nothing. Apart from assigning
        /// an empty list, the setter reads _app, so it needs DoIdle to have set _app first.
        /// </summary>
        public List<string> FamilyDocumentTitles
        {
            get => _familyDocumentTitles;
            set
            {
                // Works on a copy because the caller's list itself is stored as the new value at
                // the end of the setter.
                var modifiedList = new List<string>(value);

                // True exactly when at least one incoming title was not already tracked, since
                // RemoveAll drops only the titles that are already known.
                if (modifiedList.RemoveAll(t => _familyDocumentTitles.Contains(t)) < value.Count)
                {
                    foreach (var title in modifiedList)
                    {
                        // A title that matches no open family document is skipped. If two family
                        // documents share a title, only the first one found is considered.
                        var doc = _app.Documents.FirstOrDefault(d => d.Title == title && d.IsFamilyDocument);
                        if (doc != null)
                        {
                            var revisionId = _familySchemaHandler.GetRevisionId(doc.OwnerFamily);
                            // Only families that already carry a revision id from the schema
                            // handler are flagged. Families without one are left unchanged.
                            if (revisionId != null)
                            {
                                _familySchemaHandler.SetIsModifiedInProject(doc.OwnerFamily, true);
                            }
                        }
                    }
                }

                // Stores the caller's list, not the trimmed copy, so the next comparison sees
                // every current title.
                _familyDocumentTitles = value;
            }
        }

        /// <summary>
        /// Static hook on the main window. It compares the message's window with the current main
        /// window handle on every call. When that window's application is activated, it sends an
        /// "Activated" response carrying the raw message values. The Send is not awaited. The
        /// method leaves handled unchanged and returns zero, so WPF processes the message normally.
        /// </summary>
        private static IntPtr WndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            var nativeHandle = Process.GetCurrentProcess().MainWindowHandle;
            if (msg == WM_ACTIVATEAPP && wParam == new IntPtr(1) && hWnd.Equals(nativeHandle))
            {
                AddinCommunicator.Instance.Send(new BraririaCommandResponse
                {
                    Name = "Activated",
                    Success = true,
                    Data = new { msg, wParam, lParam, handled, hWnd }
                }, CancellationToken.None);
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Returns false when the id does not resolve to an element type. Otherwise it posts a
        /// placement request, which Revit carries out later, and returns true. Exceptions from the
        /// post reach the caller, which is why callers wrap this call and show a message box.
        /// </summary>
        public bool PostRequestForElementTypePlacement(IUIDocument uiDoc, long typeId)
        {
            if (uiDoc.Document.GetElement(typeId) is not IElementType type) return false;
            uiDoc.PostRequestForElementTypePlacement(type);
            return true;
        }

        /// <summary>
        /// Event handler declared async void. It returns to Revit at the first await that does not
        /// complete at once, and the rest runs as a continuation. Any exception that escapes the
        /// inner handler is wrapped, logged by the outer catch, and never rethrown.
        /// </summary>
        public async void DoIdle(object sender, EventArgs e)
        {
            try
            {
                // Starts the communicator with the Revit year's design-program description,
                // falling back to DesignProgram.Unknown, plus the known project name and the
                // signed-in user id.
                if (!_communicatorStarted)
                {
                    try
                    {
                        var product = _revitFactory.RevitYear.ToRevitDesignProgram();
                        var projectName = string.Empty;
                        var userId = _revitFactory.AdWebServicesBase.GetInstance().GetUserId();
                        // When ProjectInformation is null, the call is skipped and projectName
                        // stays empty. When the key is missing, TryGetValue sets projectName to
                        // null, which is why the Start call below falls back to "".
                        ProjectInformation?.TryGetValue("projectName", out projectName);
                        _communicatorStarted = AddinCommunicator.Instance.Start(product?.GetDescription() ?? DesignProgram.Unknown.GetDescription(), projectName ?? "", userId, false, _cancelTokenSource.Token);
                    }
                    catch (Exception)
                    {
                        _communicatorStarted = false;
                    }
                }

                BraririaCommand command = null;
                // At most one command is taken per idle pass; the rest wait for later passes. The
                // "FromCommunicator" marker added here is what later branches test to decide
                // whether to reply.
                if (_communicatorStarted && AddinCommunicator.Instance.CommandQueue.Any() && AddinCommunicator.Instance.CommandQueue.TryDequeue(out command))
                {
                    command.Parameters.Add("FromCommunicator", "true");
                }

                try
                {
                    // The idle event's sender is wrapped into an IUIApplication, and all four
                    // cached references are refreshed from it before any command runs.
                    _uiApp = Utilities.Kernel.Get<IUIApplication>().Wrap(sender);
                    _app = _uiApp.Application;
                    _uidoc = _uiApp.ActiveUIDocument;
                    _doc = _uidoc.Document;

                    // On every idle with an active document, the project name and path are pushed
                    // to BraririaClient and to the communicator. This happens even when no command
                    // is pending.
                    if (_doc != null)
                    {
                        var projectName = Utilities.GetModelProjectName(_doc);

                        if (ProjectInformation == null)
                        {
                            Utilities.Shim.UpdateProjectInfo(_doc);
                        }

                        // Falls back to the document's own PathName when the model project path is
                        // empty.
                        var localPath = Utilities.GetModelProjectPath(_doc);
                        if (string.IsNullOrEmpty(localPath))
                        {
                            localPath = _doc.PathName;
                        }

                        // Writing the current name into the shared dictionary keeps the session
                        // information sent next in step with the active document.
                        if (ProjectInformation != null)
                        {
                            ProjectInformation["projectName"] = projectName;
                            BraririaClient.UpdateServerProjectNameAndServerCentralModelPath(projectName, localPath);
                            BraririaClient.UpdateSessionProjectInformation(ProjectInformation);
                            await AddinCommunicator.Instance.UpdateProjectName(projectName, _cancelTokenSource.Token);
                        }
                    }
                    else
                    {
                        // With no active document, the server project name, the central model path
                        // and the communicator's project name are all set to
                        // RevitConstants.NoProject.
                        BraririaClient.UpdateServerProjectNameAndServerCentralModelPath(RevitConstants.NoProject, RevitConstants.NoProject);
                        await AddinCommunicator.Instance.UpdateProjectName(RevitConstants.NoProject, _cancelTokenSource.Token);
                    }

                    if (command != null)
                    {
                        switch (command.Action)
                        {
                            // Reads the login name, OAuth2 token, expiry, user id, exchange URL
                            // and staging flag from the web-services instance and returns them
                            // together. Success is not assigned here.
                            case "GetAuth":
                                var adAuth = _revitFactory.AdWebServicesBase.GetInstance();
                                var userName = adAuth.GetLoginUserName();
                                var token = adAuth.GetOAuth2AccessToken();
                                var tokenExpiration = adAuth.GetLoginExpiryDate();
                                var userId = adAuth.GetUserId();
                                var exchangeUrl = adAuth.GetExchangeUrl();
                                var isUsingStagingServer = adAuth.IsUsingStagingServer();
                                await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                {
                                    Name = command.Action,
                                    Data = new { userName, token, tokenExpiration, userId, exchangeUrl, isUsingStagingServer }
                                }, _cancelTokenSource.Token);
                                break;

                            // Returns the same application info that GetExportableContent embeds
                            // in its container.
                            case "GetAppInfo":
                                var appInfo = BatchExportApplication.GetAppInfo();
                                await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                {
                                    Name = command.Action,
                                    Success = true,
                                    Data = appInfo
                                }, _cancelTokenSource.Token);
                                break;

                            // Lists loaded families, system types, drafting views, materials and
                            // fill patterns as LoadedElementInfo records. Nothing is sent when no
                            // document is active.
                            case "GetLoadedFamilies":
                                if (_doc == null)
                                {
                                    break;
                                }

                                // The value of the first parameter entry is treated as the
                                // category filter.
                                var userInput = command.Parameters.First();
                                // A comma-separated value such as "Doors,Windows" becomes two
                                // filter entries, each passed through CategoryMap.UncleanFileName.
                                // Names sent back are passed through CleanFileName.
                                var filter = userInput.Value.Split(',').Select(CategoryMap.UncleanFileName).ToArray();
                                var loaded = _dataCollector.GetProjectDataForInsertion(_doc);

                                // Only family entries carry ModifiedInProject, with a null value
                                // reported as false.
                                var families = _familyHandler.GetAllFamilies(loaded.Families, filter).Select(fam =>
                                    new LoadedElementInfo
                                    {
                                        ElementName = CategoryMap.CleanFileName(fam.Name),
                                        TypeNames = fam.Types.Select(t => t.Name).ToList(),
                                        RevisionId = fam.RevisionId,
                                        ModifiedInProject = fam.ModifiedInProject ?? false
                                    }
                                );

                                var systemTypes = _systemTypeHandler.GetAllSystemTypes(loaded.SystemTypes, filter).Select(s =>
                                    new LoadedElementInfo
                                    {
                                        ElementName = CategoryMap.CleanFileName(s.Name),
                                        TypeNames = s.Types.Select(t => t.Name).ToList(),
                                        RevisionId = s.RevisionId,
                                    }
                                );

                                // A drafting view reports its own name as its single type name.
                                var views = _viewHandler.GetAllDraftingViews(loaded.DraftingViews, filter).Select(d =>
                                    new LoadedElementInfo
                                    {
                                        ElementName = CategoryMap.CleanFileName(d.Name),
                                        TypeNames = new List<string> { d.Name },
                                        RevisionId = d.RevisionId,
                                    }
                                );

                                // Materials and fill patterns ignore the category filter and
                                // report an empty type list.
                                var materials = _materialsHandler.GetAllMaterials(loaded.Materials).Select(m =>
                                    new LoadedElementInfo
                                    {
                                        ElementName = CategoryMap.CleanFileName(m.Name),
                                        TypeNames = new List<string>(),
                                        RevisionId = m.RevisionId,
                                    }
                                );

                                var fillPatterns = _fillPatternHandler.GetAllFillPatterns(loaded.FillPatternElements).Select(m =>
                                    new LoadedElementInfo
                                    {
                                        ElementName = CategoryMap.CleanFileName(m.Name),
                                        TypeNames = new List<string>(),
                                        RevisionId = m.RevisionId,
                                    }
                                );

                                // The order is families, system types, views, materials, then fill
                                // patterns. ToList runs all the lazy Select queries now, so any
                                // handler exception is raised inside this try.
                                var concat = families
                                    .Concat(systemTypes)
                                    .Concat(views)
                                    .Concat(materials)
                                    .Concat(fillPatterns).ToList();

                                // A reply is sent only for commands that carry the marker with the
                                // value "true".
                                if (command.Parameters.GetValueOrDefault("FromCommunicator") == "true")
                                {
                                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                    {
                                        Name = command.Action,
                                        Success = true,
                                        Data = concat
                                    }, _cancelTokenSource.Token);
                                }
                                break;

                            case "EditFamily":
                                EditFamily(command.Parameters["Path"]);
                                break;

                            // Starts a browse session on a project file. No reply is sent from
                            // here.
                            case "BrowseProject":
                                Utilities.Shim.NoDelay(e);
                                BrowseProject(command.Parameters["Path"]);
                                break;

                            case "EndBrowseProjectSessions":
                                EndBrowseProjectSessions();
                                break;

                            // The branch depends only on whether the marker key is present. Only
                            // the marked path replies, through NewGetOpenDocuments.
                            case "GetOpenDocuments":
                                if (command.Parameters?.ContainsKey("FromCommunicator") ?? false)
                                {
                                    await NewGetOpenDocuments(command);
                                }
                                else
                                {
                                    GetOpenDocuments();
                                }
                                break;

                            case "ActivateDocument":
                                await ActivateDocument(command);
                                break;

                            // The file is opened if it is not already open. Success mirrors
                            // whether contents could be collected.
                            case "GetProjectContents":
                                var projectContents = GetProjectContents(command.Parameters["Filename"]);
                                await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                {
                                    Name = command.Action,
                                    Success = projectContents != null,
                                    Data = projectContents
                                }, _cancelTokenSource.Token);
                                break;

                            // TargetProject is optional; without it, contents go into the active
                            // document. No reply is sent, and failures appear only as a message
                            // box.
                            case "CopyProjectContents":
                                var json = command.Parameters["ProjectContents"];
                                string targetPath = null;
                                if (command.Parameters.ContainsKey("TargetProject"))
                                {
                                    targetPath = command.Parameters["TargetProject"];
                                }
                                CopyContentsIntoProject(Newtonsoft.Json.JsonConvert.DeserializeObject<ProjectContents>(json), targetPath);
                                break;

                            // RequestId names the output PNG and ElementId selects the element.
                            // Parse failures throw into the catch below, which replies with a
                            // failure.
                            case "ExtractPreviewImage":
                                Utilities.Shim.NoDelay(e);
                                ExtractPreviewImage(Guid.Parse(command.Parameters["RequestId"]), command.Parameters["Filename"], int.Parse(command.Parameters["ElementId"]));
                                break;

                            case "CleanUpHarvestPreviewImages":
                                Utilities.Shim.NoDelay(e);
                                CleanUpHarvestPreviewImages();
                                break;

                            // FileId is echoed back so the caller can match the reply to its
                            // request.
                            case "GetSystemTypeInfo":
                                await GetSystemTypeInfo(command, Guid.Parse(command.Parameters["FileId"]), command.Parameters["Filename"]);
                                break;

                            // These two commands only update static SharedParameterUtilities flags
                            // that drive ribbon button state.
                            case "SharedParameterCloudExists":
                                SharedParameterCloudExists(bool.Parse(command.Parameters["Exists"]));
                                break;

                            case "SharedParameterUpdateExists":
                                SharedParameterUpdateExists(bool.Parse(command.Parameters["Exists"]));
                                break;

                            case "UpdateSharedParameterResponse":
                                UpdateSharedParameterFile(command.Parameters["SharedParameterFilePath"]);
                                break;

                            // Collects exportable content from the active document and caches it,
                            // so a later BatchExport uses exactly what was sent here.
                            case "GetExportableContent":
                                var container = GetExportableContent(_doc);
                                _batchExportContentCache = container;
                                // Serialized here with BatchExportDataSerializationResolver and
                                // sent as a ready string rather than as an object. The message
                                // includes the active document's file name.
                                var settings = new Newtonsoft.Json.JsonSerializerSettings();
                                settings.ContractResolver = new BatchExportDataSerializationResolver();
                                var content = Newtonsoft.Json.JsonConvert.SerializeObject(new BraririaCommandResponse
                                {
                                    Name = command.Action,
                                    Success = container != null,
                                    Message = Resource1.GetExportableContent_From + " " + System.IO.Path.GetFileName(_doc.PathName),
                                    Data = container,
                                }, settings);
                                await AddinCommunicator.Instance.Send(content, _cancelTokenSource.Token);
                                break;

                            // Runs the export through a modal progress window. Any exception is
                            // returned to the caller as a failed BatchExport response.
                            case "BatchExport":
                                try
                                {
                                    // A fresh source per run, so a CancelBatchExport handled on a
                                    // later idle cancels this run and not an older one.
                                    _batchExportCancellationToken = new CancellationTokenSource();

                                    if (_batchExportContentCache == null)
                                    {
                                        var response = new BraririaCommandResponse
                                        {
                                            Name = command.Action,
                                            Success = false,
                                            Message = Resource1.SendGetExportableBeforeExport
                                        };
                                        await AddinCommunicator.Instance.Send(response, _cancelTokenSource.Token);
                                        // Returns from DoIdle entirely, so the family title
                                        // refresh at the end of the pass is skipped for this idle.
                                        return;
                                    }
                                    else
                                    {
                                        // The window is owned by the Revit main window, so it
                                        // stays in front of Revit while open.
                                        var pro = new ExportProgressWindow(command, _uiApp, _doc, _batchExportContentCache, _batchExportCancellationToken);
                                        var helper = new WindowInteropHelper(pro);
                                        helper.Owner = Process.GetCurrentProcess().MainWindowHandle;
                                        // Run is attached to ContentRendered so that the export
                                        // starts only once the window has drawn.
                                        pro.ContentRendered += pro.Run;
                                        // ShowDialog blocks this handler until the window closes,
                                        // so no other command is dispatched during the export.
                                        pro.ShowDialog();

                                        // A CancelBatchExport that arrived during the export and
                                        // is now at the head of the queue is dropped, so it is not
                                        // handled after the run has ended.
                                        if (AddinCommunicator.Instance.CommandQueue.TryPeek(out var cmd))
                                        {
                                            if (cmd?.Action == "CancelBatchExport")
                                            {
                                                AddinCommunicator.Instance.CommandQueue.TryDequeue(out cmd);
                                            }
                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                    {
                                        Name = command.Action,
                                        Success = false,
                                        Message = ex.Message,
                                        Data = new { ExceptionMessage = ex, Command = command }
                                    }, _cancelTokenSource.Token);
                                }
                                break;

                            // Cancels the current export's source if there is one. It always
                            // replies "BatchExportCancelled" with Success false, even when nothing
                            // was running.
                            case "CancelBatchExport":
                                _batchExportCancellationToken?.Cancel();
                                await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                {
                                    Name = "BatchExportCancelled",
                                    Success = false,
                                    Message = "Batch Export cancelled by user."
                                }, CancellationToken.None);
                                break;

                            // Requires the active document to be a family document with a path,
                            // saves it, then sends the saved file. Each failure gets its own
                            // failed reply with a resource message.
                            case "UploadFamily":
                                var activeDoc = _uiApp?.ActiveUIDocument;
                                if (activeDoc == null || activeDoc.Document?.IsFamilyDocument != true)
                                {
                                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                    {
                                        Name = command.Action,
                                        Success = false,
                                        Message = Resource1.ActiveDocumentNotFamily
                                    }, _cancelTokenSource.Token);
                                }
                                else if (_uiApp.ActiveUIDocument.Document.PathName == "")
                                {
                                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                    {
                                        Name = command.Action,
                                        Success = false,
                                        Message = Resource1.SaveFamilyDocument
                                    }, _cancelTokenSource.Token);
                                }
                                else
                                {
                                    try
                                    {
                                        // Saving first makes the file copied for upload match the
                                        // edits currently open in Revit.
                                        _uiApp.ActiveUIDocument.Document.Save();
                                    }
                                    catch (Exception saveException)
                                    {
                                        await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                        {
                                            Name = command.Action,
                                            Success = false,
                                            Message = Resource1.CouldNotSave_SaveBeforeExporting,
                                            Data = new { ExceptionMessage = saveException }
                                        }, _cancelTokenSource.Token);
                                        // Leaves the switch so that no export is attempted from an
                                        // unsaved state.
                                        break;
                                    }

                                    try
                                    {
                                        await ExportAndUploadFamily(command, _uiApp.ActiveUIDocument.Document);
                                    }
                                    catch (Exception exportException)
                                    {
                                        await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                        {
                                            Name = command.Action,
                                            Success = false,
                                            Message = exportException.Message,
                                            Data = new { ExceptionMessage = exportException, Command = command }
                                        }, _cancelTokenSource.Token);
                                    }
                                }
                                break;

                            // Picks a family document in this order: the active document when
                            // ActiveDocument is "true", an open document with the given LocalPath,
                            // a document opened from ServerPath, or base64 FileData written to a
                            // temp .rfa and opened. It then replies with that document's sorted
                            // parameter names.
                            case "GetParameterNames":
                                try
                                {
                                    IDocument doc;
                                    if (command.Parameters.ContainsKey("ActiveDocument") && command.Parameters["ActiveDocument"].ToString() == "true")
                                    {
                                        doc = _doc;
                                    }
                                    else if (command.Parameters.ContainsKey("LocalPath"))
                                    {
                                        // LocalPath must equal an open document's PathName
                                        // exactly. No normalization is applied.
                                        string localPath = (string)command.Parameters["LocalPath"];
                                        IDocument localDoc = _app.Documents.FirstOrDefault(d => d.PathName == localPath);

                                        if (localDoc is null)
                                        {
                                            await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                            {
                                                Name = command.Action,
                                                Success = false,
                                                Message = Resource1.SpecifiedDocumentNotFound,
                                                Data = new { LocalPath = localPath }
                                            }, _cancelTokenSource.Token);
                                            // Returns from DoIdle, skipping the family title
                                            // refresh for this pass, as the other early returns in
                                            // this branch do.
                                            return;
                                        }

                                        doc = localDoc;
                                    }
                                    else if (command.Parameters.ContainsKey("ServerPath"))
                                    {
                                        string serverPath = (string)command.Parameters["ServerPath"];
                                        doc = _uiApp.OpenAndActivateDocument(serverPath).Document;
                                    }
                                    else if (command.Parameters.ContainsKey("FileData"))
                                    {
                                        string fileData = (string)command.Parameters["FileData"];
                                        // A new GUID file name in Utilities.TempPath, so repeated
                                        // requests never overwrite each other's files.
                                        string filePath = Path.Combine(Utilities.TempPath, Guid.NewGuid() + ".rfa");
                                        File.WriteAllBytes(filePath, Convert.FromBase64String(fileData));

                                        doc = _uiApp.OpenAndActivateDocument(filePath).Document;
                                    }
                                    else
                                    {
                                        await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                        {
                                            Name = command.Action,
                                            Success = false,
                                            Message = Resource1.GetParameterNames_NoDocumentSpecified
                                        }, _cancelTokenSource.Token);
                                        return;
                                    }

                                    if (doc.IsFamilyDocument is false)
                                    {
                                        await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                        {
                                            Name = command.Action,
                                            Success = false,
                                            Message = Resource1.NotFamilyDocument,
                                        }, _cancelTokenSource.Token);
                                        return;
                                    }

                                    var familyManager = doc.FamilyManager;
                                    var namesDictionary = new Dictionary<string, IFamilyParameter>();
                                    // If two parameters share a definition name, Add throws. That
                                    // lands in the catch below and produces a failed reply instead
                                    // of a partial list.
                                    foreach (IFamilyParameter familyParameter in familyManager.Parameters)
                                    {
                                        namesDictionary.Add(familyParameter.Definition.Name, familyParameter);
                                    }

                                    List<string> sortedNames = new List<string>(namesDictionary.Keys);
                                    // List<string>.Sort uses the default, culture-sensitive string
                                    // comparer.
                                    sortedNames.Sort();

                                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                    {
                                        Name = command.Action,
                                        Success = true,
                                        Message = "",
                                        Data = new { ParameterNames = sortedNames },
                                    }, _cancelTokenSource.Token);
                                }
                                catch (Exception exception)
                                {
                                    // Any failure while opening, decoding or reading parameters is
                                    // reported with the exception message and object.
                                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                                    {
                                        Name = command.Action,
                                        Success = false,
                                        Message = exception.Message,
                                        Data = new { ExceptionMessage = exception }
                                    }, _cancelTokenSource.Token);
                                }
                                break;

                            // Insert commands are turned into work items. A LockRevit item is
                            // added first, then at most one action item, then an item that unlocks
                            // Revit. An unrecognised action, or LoadTypeCatalog without a type
                            // catalog command, gets only the lock and unlock pair.
                            default:
                                var placing = true;
                                if (command.Parameters.ContainsKey("Place"))
                                {
                                    // TryParse sets placing to false when the text is not a
                                    // boolean. "yes" therefore disables placement, while a missing
                                    // Place key leaves it true.
                                    bool.TryParse(command.Parameters["Place"], out placing);
                                }

                                // A missing Path becomes "", so the helpers' null checks do not
                                // stop it. Action, ElementName and Alias default to null.
                                var path = command.Parameters.ContainsKey("Path")
                                    ? command.Parameters["Path"]
                                    : "";

                                var action = command.Parameters.ContainsKey("Action")
                                    ? command.Parameters["Action"]
                                    : null;

                                var originalName = command.Parameters.ContainsKey("ElementName")
                                    ? command.Parameters["ElementName"]
                                    : null;

                                var alias = command.Parameters.ContainsKey("Alias")
                                    ? command.Parameters["Alias"]
                                    : null;


                                WorkQueue.Add(app => { BraririaClient.LockRevit(); });
                                // Null unless the command is a BraririaTypeCatalogCommand. Only
                                // LoadTypeCatalog needs its TypeNames.
                                var tcCommand = command as BraririaTypeCatalogCommand;

                                switch (command.Action)
                                {
                                    // The LoadInformedDesignProduct action writes the JSON payload
                                    // to a fixed file under the user's local application data,
                                    // then posts a ribbon command by its id string. Any failure is
                                    // logged and shown, and Revit is unlocked in finally either
                                    // way.
                                    case "LoadInformedDesignProduct":
                                        WorkQueue.Add(app =>
                                        {
                                            try
                                            {
                                                var informedDesignJson = command.Parameters.ContainsKey("FileContentJSONString")
                                                    ? command.Parameters["FileContentJSONString"]
                                                    : null;
                                                if (informedDesignJson == null)
                                                {
                                                    // A missing payload is turned into an exception so
                                                    // that it goes through the same log-and-message path
                                                    // as file errors.
                                                    throw new ArgumentNullException("informedDesignJSONDataString");
                                                }

                                                var integrationFolderName = "IND-ContentCatalog-Integration";
                                                var informationFileName = "content-catalog-information.ind";
                                                var localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                                                var integrationFolder = Path.Combine(localAppData, "Autodesk", "MID", "Revit", integrationFolderName);
                                                // CreateDirectory does nothing when the folder
                                                // exists, and WriteAllText replaces any earlier
                                                // file, so only the latest payload is kept.
                                                Directory.CreateDirectory(integrationFolder);
                                                File.WriteAllText(Path.Combine(integrationFolder, informationFileName), informedDesignJson);

                                                var insertProductCommand = "CustomCtrl_%CustomCtrl_%Informed Design%Insert%Product";
                                                _uiApp.PostCommand(insertProductCommand);
                                            }
                                            catch (Exception ex)
                                            {
                                                _exceptionHandler.LogException(ex, null);
                                                MessageBox.Show("Could not load Informed Design Insert Addin. Do you have the addin installed?", "Error: Could not insert.");
                                            }
                                            finally
                                            {
                                                BraririaClient.UnlockRevit();
                                            }
                                        });
                                        break;
                                    case "LoadFamily":
                                        WorkQueue.Add(app => { LoadFamily(path, originalName, placing, action, alias); });
                                        break;
                                    case "LoadFamilyTemplate":
                                        WorkQueue.Add(app => { LoadFamilyTemplate(path); });
                                        break;
                                    case "LoadProject":
                                        WorkQueue.Add(app => { LoadProject(path); });
                                        break;
                                    case "EditTemplate":
                                        WorkQueue.Add(app => { EditTemplate(path); });
                                        break;
                                    case "LoadProjectWithTemplate":
                                        WorkQueue.Add(app => { LoadProjectWithTemplate(path); });
                                        break;
                                    // Without the type catalog command, nothing is queued between
                                    // the lock and unlock items.
                                    case "LoadTypeCatalog":
                                    {
                                        if (tcCommand is null)
                                        {
                                            break;
                                        }
                                        WorkQueue.Add(app => { LoadTypeCatalog(path, tcCommand.TypeNames, placing); });
                                        break;
                                    }
                                }

                                // The closing item always unlocks Revit. It brings the Brariria
                                // client forward only for commands without the "FromCommunicator"
                                // marker.
                                WorkQueue.Add(app =>
                                {
                                    BraririaClient.UnlockRevit();

                                    if (!command.Parameters.ContainsKey("FromCommunicator"))
                                    {
                                        BraririaClient.ActivateBrariria();
                                    }
                                });

                                break;
                        }
                    }

                    // Compares counts only. Closing one family document and opening another in the
                    // same pass leaves the count equal, so the list is not refreshed. Example: 2
                    // tracked and 3 open calls the setter with 3 titles, which flags the new one.
                    if (_app.Documents.Count(d => d.IsFamilyDocument) != _familyDocumentTitles.Count)
                        FamilyDocumentTitles = _app.Documents.Where(d => d.IsFamilyDocument).Select(d => d.Title).ToList();
                }
                catch (Exception ex)
                {
                    // Resets the project name to RevitConstants.NoProject on both channels and
                    // unlocks Revit. This covers a lock taken before the failure.
                    _exceptionHandler.LogException(ex, null);
                    BraririaClient.UpdateServerProjectNameAndServerCentralModelPath(RevitConstants.NoProject, RevitConstants.NoProject);
                    BraririaClient.UnlockRevit();
                    await AddinCommunicator.Instance.UpdateProjectName(RevitConstants.NoProject, _cancelTokenSource.Token);

                    // The failure is returned only to commands that came through the communicator
                    // with the "true" marker.
                    if (command?.Parameters.GetValueOrDefault("FromCommunicator") == "true")
                    {
                        await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                        {
                            Name = command.Action,
                            Success = false,
                            Message = ex.Message,
                            Data = new { ExceptionMessage = ex, Command = command }
                        }, _cancelTokenSource.Token);
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch adds a fixed message around the original exception so that the
                // log shows it came from the idle handler.
                var error = new Exception("Major error in IdleWorker.DoIdle", ex);
                _exceptionHandler.LogException(error, null);
            }
        }

        /// <summary>
        /// Copies the saved family file, and a type catalog beside it if there is one, into a fresh
        /// temp folder, then sends their contents. A copy failure sends a failed reply and stops.
        /// Exceptions while reading or sending propagate to the UploadFamily branch, which reports
        /// them.
        /// </summary>
        private async Task ExportAndUploadFamily(BraririaCommand command, IDocument document)
        {
            var path = document.PathName;

            // The temp root is created on demand before per-upload subfolders are made under it.
            if (!Directory.Exists(Utilities.TempPath))
            {
                Logger.Log(this, "Creating Temp Directory: " + Utilities.TempPath);
                Directory.CreateDirectory(Utilities.TempPath);
            }

            string newPath;
            string typeCatalogPath = string.Empty;
            try
            {
                // A new GUID subfolder per upload keeps the original file name while isolating it
                // from other uploads of the same name.
                newPath = Path.Combine(Utilities.TempPath, Guid.NewGuid().ToString(), Path.GetFileName(path));

                if (!Directory.Exists(Path.GetDirectoryName(newPath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(newPath));
                }

                Logger.Log(this, "Copying " + path + " to " + newPath);
                // Overwrite is allowed, though the GUID folder is new and normally empty.
                File.Copy(path, newPath, true);

                // The catalog is looked up next to the source file: "C:\Lib\Door.rfa" gives
                // "C:\Lib\Door.txt", copied as "Door.txt" into the same GUID folder.
                string txtPath = Path.ChangeExtension(path, "txt");

                if (File.Exists(txtPath))
                {
                    typeCatalogPath = Path.ChangeExtension(newPath, "txt");

                    Logger.Log(this, "Copying type catalog " + txtPath + " to " + typeCatalogPath);
                    File.Copy(txtPath, typeCatalogPath, true);
                }
            }
            catch (Exception ex)
            {
                await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                {
                    Name = command.Action,
                    Success = false,
                    Message = ex.Message,
                    Data = new { ExceptionMessage = ex, Command = command, DocumentPath = document.PathName }
                }, _cancelTokenSource.Token);
                return;
            }

            // The file bytes are read from the temp copy. TypeCatalogData is null when no catalog
            // sat next to the family.
            await AddinCommunicator.Instance.Send(new BraririaCommandResponse
            {
                Name = command.Action,
                Success = true,
                Data = new
                {
                    FileName = Path.GetFileName(newPath),
                    FileData = File.ReadAllBytes(newPath),
                    TypeCatalogData = string.IsNullOrEmpty(typeCatalogPath) ? null : File.ReadAllText(typeCatalogPath),
                }
            }, _cancelTokenSource.Token);
        }

        #region Dynamos
        /// <summary>
        /// Deletes every PNG in the harvest image folder and ignores failures per file, so one
        /// locked file does not stop the rest. A missing folder makes GetFiles throw into DoIdle's
        /// handler.
        /// </summary>
        private void CleanUpHarvestPreviewImages()
        {
            var files = Directory.GetFiles(Utilities.HarvestImagesPath, "*.png");

            foreach (var file in files)
            {
                try
                {
                    File.Delete(file);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Writes a PNG preview named after the request id into the harvest image folder and sends
        /// no reply. Only documents already open with exactly this path are searched. A missing
        /// document or element matches no case, so no file is written.
        /// </summary>
        private void ExtractPreviewImage(Guid requestId, string projectPath, int elementId)
        {
            var document = _app.Documents.FirstOrDefault(d => d.PathName == projectPath);
            var element = document?.GetElement(elementId);
            var path = Path.Combine(Utilities.HarvestImagesPath, requestId + ".png");
            // Every preview except views uses this 160 by 160 size. Views are rendered through the
            // shim at 1920.
            var previewSize = new System.Drawing.Size(160, 160);

            try
            {
                // Cases are tried in order, so an element matching several interfaces uses the
                // first one listed.
                switch (element)
                {
                    case IView view:
                        Utilities.Shim.SaveImage(document, elementId, path, 1920);
                        break;

                    case IFamily family:
                        // Uses the family's first symbol. A family without symbols writes no file.
                        var previewImage = family.Symbols.FirstOrDefault()?.GetPreviewImage(previewSize);
                        previewImage?.Save(path, System.Drawing.Imaging.ImageFormat.Png);
                        break;

                    case IElementType type:
                        var image = type.GetPreviewImage(previewSize);

                        // The black-to-transparent conversion runs only when the top-left pixel is
                        // exactly opaque black.
                        if (image is not null)
                        {
                            //For some reason revit decides to render type previews with a black background instead of transparent. This fixes that.
                            if (image.GetPixel(0, 0).ToArgb() == System.Drawing.Color.Black.ToArgb())
                            {
                                // Every pixel of exactly that colour becomes transparent,
                                // including pure black inside the preview, not only the
                                // background.
                                image.MakeTransparent(System.Drawing.Color.Black);
                            }

                            image.Save(path, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        break;

                    case IMaterial material:
                        var materialImage = _materialsHandler.GetPreviewImage(document, material);
                        if (materialImage is not null)
                        {
                            // The handler's image is copied into a new Bitmap, which is then saved
                            // as PNG.
                            var previewBitmap = new System.Drawing.Bitmap(materialImage);
                            previewBitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
                        }

                        break;

                    // Fill patterns get the same bitmap copy-and-save treatment as materials.
                    case IFillPatternElement fillPattern:
                        var fillPatternImage = _fillPatternHandler.GetPreviewImage(fillPattern);
                        if (fillPatternImage is not null)
                        {
                            var previewBitmap = new System.Drawing.Bitmap(fillPatternImage);
                            previewBitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
                        }

                        break;
                }
            }
            catch (Exception e)
            {
                _exceptionHandler.LogException(e, null);
            }
        }

        /// <summary>
        /// Copies selected project contents from an open source document into the target. Ordinary
        /// elements are copied in batches; drafting views and legends through temporary views;
        /// sheets through CopySheet. All of this happens inside one "Copy Elements" transaction.
        /// Materials and fill patterns are then exported to temp files and imported after the
        /// commit. Any uncaught failure rolls back and shows its message.
        /// </summary>
        private void CopyContentsIntoProject(ProjectContents contents, string targetProject = null)
        {
            var activeDocument = _uiApp.ActiveUIDocument.Document;

            // When TargetProject is given, the target is the open document with that exact path,
            // not the active one.
            if (targetProject != null)
            {
                activeDocument = _app.Documents.FirstOrDefault(d => d.PathName == targetProject);
            }

            // The source must already be open under contents.PathName, which GetProjectContents
            // sets to the requested file name.
            var sourceDocument = _app.Documents.FirstOrDefault(d => d.PathName == contents.PathName);

            // Drafting views, legends, sheets, materials and fill patterns are excluded here
            // because each gets its own copy path below. The remaining ids are widened to long for
            // the batch copy.
            var elementids = ProjectContentsHelper.Elements(contents)
                .Where(e => e is not RevitDraftingView && e is not RevitLegend && e is not RevitSheet &&
                            e is not RevitMaterial && e is not RevitFillPattern).Select(e => Utilities.WidenId(e.Id)).ToList();

            ITransaction trans = null;

            try
            {
                var revitFactory = Utilities.Kernel.Get<IRevitFactory>();
                trans = revitFactory.NewTransaction(activeDocument, "Copy Elements");

                // The failure preprocessor is attached before Start so that it applies to every
                // copy in this transaction.
                var pasteDuplicateTypesPreprocessor = Utilities.HidePasteDuplicateTypesPreprocessor;
                var failureHandlingOptions = trans.GetFailureHandlingOptions();
                failureHandlingOptions.SetFailuresPreprocessor(pasteDuplicateTypesPreprocessor);
                trans.SetFailureHandlingOptions(failureHandlingOptions);

                trans.Start();
                var successful = new List<long>();
                var problematic = new List<long>();
                // Bisects failing batches. A batch copies whole or is split with the larger half
                // first, and a single id that fails is recorded as problematic. Example: five ids
                // where only the fourth fails. Then [1,2,3] succeeds, [4,5] fails and splits into
                // [4] and [5], [4] is problematic and [5] succeeds.
                var queue = new Queue<List<long>>();
                queue.Enqueue(elementids);

                while (queue.Any())
                {
                    var list = queue.Dequeue();
                    if (list.Any())
                    {
                        // A non-null result from the copy means the whole batch succeeded.
                        if (ExportUtils.CopyElementToProject(_revitFactory, sourceDocument, list, activeDocument) != null)
                        {
                            successful.AddRange(list);
                        }
                        else
                        {
                            if (list.Count == 1)
                            {
                                problematic.AddRange(list);
                            }
                            else
                            {
                                // Math.Ceiling puts the extra id in the first half, so a count of
                                // 5 splits 3 and 2.
                                var half = (int) Math.Ceiling(list.Count / 2.0);
                                var firstHalf = list.Take(half).ToList();
                                var secondHalf = list.Skip(half).ToList();
                                if (firstHalf.Any())
                                {
                                    queue.Enqueue(firstHalf);
                                }
                                if (secondHalf.Any())
                                {
                                    queue.Enqueue(secondHalf);
                                }
                            }
                        }
                    }
                }
                var copyPasteOptions = _revitFactory.NewCopyPasteOptions();

                // Drafting views and legends are handled together. Union drops entries that
                // compare equal, so an element listed in both is copied once.
                foreach (var revitElement in contents.DraftingViews.OfType<RevitElement>().Union(contents.Legends))
                {
                    try
                    {
                        // A source view that cannot be found makes the Name access throw. That
                        // element is then recorded as problematic and the loop continues.
                        var sourceView = sourceDocument?.GetElement(revitElement.Id) as IView;
                        var originalViewName = sourceView.Name;

                        IView tempView = null;

                        switch (revitElement)
                        {
                            // A drafting view gets a new empty drafting view in the target. A
                            // legend is copied whole so that a legend view exists in the target to
                            // receive elements.
                            case RevitDraftingView:
                                tempView = Utilities.Shim.CreateDraftingView(activeDocument);
                                break;
                            case RevitLegend:
                                var tempId = ExportUtils.CopyElementToProject(_revitFactory, sourceDocument, new List<long> { sourceView.Id.Value }, activeDocument).SingleOrDefault();
                                tempView = activeDocument.GetElement(tempId) as IView;
                                // Tries "BRARIRIATempView", then "BRARIRIATempView1",
                                // "BRARIRIATempView2" and so on until a rename does not throw.
                                var viewRenameIterator = 0;
                                while (tempView is not null)
                                {
                                    try
                                    {
                                        tempView.Name = "BRARIRIATempView" + (viewRenameIterator > 0 ? viewRenameIterator.ToString() : "");
                                        break;
                                    }
                                    catch
                                    {
                                        viewRenameIterator++;
                                    }
                                }
                                break;
                        }

                        // Neither case produced a view, so the element is recorded as problematic
                        // through the catch below.
                        if (tempView is null)
                        {
                            throw new Exception("Could not create an appropriate target view");
                        }

                        // The collector is scoped to the source view, so it returns the elements
                        // owned by that view, which are then copied view to view.
                        var elementsToCopy = revitFactory.NewFilteredElementCollector(sourceDocument, sourceView.Id)
                            .ToElementIds().Select(id => id.Value).ToList();

                        var copiedElements = ExportUtils.CopyElementToProject(_revitFactory, sourceView, elementsToCopy, tempView, copyPasteOptions);

                        // Takes the view that owns the first copied element and gives it the
                        // original name. Existing names are avoided by suffixes: "Detail", then
                        // "Detail1", "Detail2".
                        var destElement = activeDocument.GetElement(activeDocument.GetElement(copiedElements.First()).OwnerViewId);
                        var viewRenameCounter = 0;
                        while (true)
                        {
                            try
                            {
                                destElement.Name = originalViewName + (viewRenameCounter > 0 ? viewRenameCounter.ToString() : "");
                                break;
                            }
                            catch
                            {
                                viewRenameCounter++;
                            }
                        }

                        // Failure to delete the temporary view is ignored and does not mark the
                        // element problematic.
                        try
                        {
                            activeDocument.Delete(tempView.Id);
                        }
                        catch
                        {

                        }

                        successful.Add(revitElement.Id);
                    }
                    catch
                    {
                        problematic.Add(revitElement.Id);
                    }
                }

                foreach (var sheet in contents.Sheets)
                {
                    // A sheet is matched by "SheetNumber - Name", so number "A101" with name
                    // "Plan" must arrive as "A101 - Plan". Sheets without a match are skipped
                    // without being recorded.
                    var srcSheet = revitFactory.NewFilteredElementCollector(sourceDocument).OfClass(Utilities.TypeProvider.ViewSheet).OfType<IViewSheet>().FirstOrDefault(x => x.SheetNumber + " - " + x.Name == sheet.Name);
                    if (srcSheet is not null)
                    {
                        try
                        {
                            ExportUtils.CopySheet(_revitFactory, sourceDocument, srcSheet.Id.Value, activeDocument, false);
                            successful.Add(sheet.Id);
                        }
                        catch(Exception ex)
                        {
                            _exceptionHandler.LogException(ex, null);
                            problematic.Add(sheet.Id);
                        }
                    }
                }

                // Materials and fill patterns are imported after this commit. A failure there
                // therefore does not roll back the elements already copied.
                trans.Commit();

                // Each material is exported from the source and reimported into the target under
                // its own name with the "RenameImport" action. Failures are logged and recorded
                // per material.
                foreach (var material in contents.Materials)
                {
                    try
                    {
                        var srcMat = sourceDocument?.GetElement(material.Id);
                        var matData = new Autodesk.ContentCatalog.RevitToolbar.DataModels.MaterialDataModel
                        {
                            Name = srcMat.Name,
                            MaterialId = srcMat.Id,
                            MaterialClass = material.Class
                        };
                        // Takes the first positive integer with no folder of that name under
                        // TempPath. If "1" and "2" exist, the index is 3.
                        var index = 1;
                        while (Directory.Exists(Path.Combine(Utilities.TempPath, index.ToString())))
                        {
                            index++;
                        }
                        var filepath = _materialsHandler.Export(sourceDocument, matData, index);

                        // The exported file is renamed to an .rfa extension before import.
                        File.Move(filepath, Path.ChangeExtension(filepath, "rfa"));
                        filepath = Path.ChangeExtension(filepath, "rfa");

                        // A non-null import result counts as success.
                        if (_materialsHandler.Import(activeDocument, filepath, material.Name, material.Name, "RenameImport", "") is not null)
                        {
                            successful.Add(material.Id);
                        }
                        else
                        {
                            problematic.Add(material.Id);
                        }

                        // Removing the numbered temp folder is attempted, and a failure is
                        // ignored.
                        try
                        {
                            Directory.Delete(Path.Combine(Utilities.TempPath, index.ToString()));
                        }
                        catch
                        {
                        }
                    }
                    catch(Exception ex)
                    {
                        _exceptionHandler.LogException(ex, null);
                        problematic.Add(material.Id);
                    }
                }

                // Mirrors the material loop, but the import name comes from the source element
                // rather than from the contents entry.
                foreach (var fillPattern in contents.FillPatterns)
                {
                    try
                    {
                        var srcFillPat = sourceDocument?.GetElement(fillPattern.Id);

                        var fillPatData = new Autodesk.ContentCatalog.RevitToolbar.DataModels.FillPatternDataModel
                        {
                            Name = srcFillPat.Name,
                            Id = srcFillPat.Id,
                            FillPatternType = fillPattern.Type
                        };
                        var index = 1;
                        while (Directory.Exists(Path.Combine(Utilities.TempPath, index.ToString())))
                        {
                            index++;
                        }
                        var filepath = _fillPatternHandler.Export(sourceDocument, fillPatData, index);

                        File.Move(filepath, Path.ChangeExtension(filepath, "rfa"));
                        filepath = Path.ChangeExtension(filepath, "rfa");

                        var importName = srcFillPat.Name;
                        if (_fillPatternHandler.Import(activeDocument, filepath, importName, importName, "RenameImport") is not null)
                        {
                            successful.Add(fillPattern.Id);
                        }
                        else
                        {
                            problematic.Add(fillPattern.Id);
                        }

                        try
                        {
                            Directory.Delete(Path.Combine(Utilities.TempPath, index.ToString()));
                        }
                        catch
                        {
                        }
                    }
                    catch(Exception ex)
                    {
                        _exceptionHandler.LogException(ex, null);
                        problematic.Add(fillPattern.Id);
                    }
                }
            }
            catch (Exception error)
            {
                // RollBack is attempted whenever an exception reaches this catch. The message box
                // is the only report to the user.
                trans?.RollBack();
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Reuses an already open document with this exact path, or opens the file otherwise.
        /// PathName on the result is set to the requested file name so that CopyContentsIntoProject
        /// can later find the same source document by it.
        /// </summary>
        private ProjectContents GetProjectContents(string filename)
        {
            var project = _app.Documents.FirstOrDefault(d => d.PathName == filename) ?? _app.OpenDocumentFile(filename);
            var contents = _dataCollector.GetProjectData(project, true)?.ProjectContents;

            if (contents != null)
            {
                contents.PathName = filename;
            }

            return contents;
        }

        private void GetOpenDocuments()
        {

        }

        private async Task NewGetOpenDocuments(BraririaCommand command)
        {
            try
            {
                // Sends a few flags for every open document. The projection is not materialized
                // here, so it is enumerated only when the response is serialized.
                var result = _app.Documents
                    .Select(d => new
                    {
                        Title = d.Title,
                        PathName = d.PathName,
                        IsDetached = d.IsDetached,
                        IsFamilyDocument = d.IsFamilyDocument,
                        IsModifiable = d.IsModifiable,
                        IsReadOnly = d.IsReadOnly,
                        IsWorkshared = d.IsWorkshared
                    });

                var data = new BraririaCommandResponse
                {
                    Name = command.Action,
                    Success = true,
                    Data = result,
                };

                await AddinCommunicator.Instance.Send(data, _cancelTokenSource.Token);
            }
            catch (Exception ex)
            {
                await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                {
                    Name = command.Action,
                    Success = false,
                    Message = ex.Message,
                    Data = new
                    {
                        ExceptionMessage = ex
                    }
                }, _cancelTokenSource.Token);
            }
        }

        /// <summary>
        /// Replies at once only when Path is missing or empty. Otherwise it queues an
        /// open-and-activate item, and nothing more is sent unless that item fails.
        /// </summary>
        private async Task ActivateDocument(BraririaCommand command)
        {
            var doc = command.Parameters.ContainsKey("Path") ? command.Parameters["Path"] : string.Empty;

            if (string.IsNullOrEmpty(doc))
            {
                await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                {
                    Name = command.Action,
                    Success = false,
                    Message = Resource1.Activate_MissingOrInvalidPath,
                    Data = new
                    {
                        doc,
                        command
                    }
                }, _cancelTokenSource.Token);
            }
            else
            {
                try
                {
                    WorkQueue.Add(uiapp =>
                    {
                        try
                        {
                            uiapp.OpenAndActivateDocument(doc);
                        }
                        catch (Exception ex)
                        {
                            // This send runs inside the queued item and is not awaited.
                            AddinCommunicator.Instance.Send(new BraririaCommandResponse
                            {
                                Name = command.Action,
                                Success = false,
                                Message = ex.Message,
                                Data = new
                                {
                                    ExceptionMessage = ex,
                                    Command = command
                                }
                            }, _cancelTokenSource.Token);
                        }
                    });
                }
                catch (Exception ex)
                {
                    await AddinCommunicator.Instance.Send(new BraririaCommandResponse
                    {
                        Name = command.Action,
                        Success = false,
                        Message = ex.Message,
                        Data = new
                        {
                            ExceptionMessage = ex,
                            Command = command
                        }
                    }, _cancelTokenSource.Token);
                }
            }
        }

        /// <summary>
        /// Imports selected types from a type catalog through two queued items, then deletes the
        /// downloaded files in the background. The items read _doc, _app and _uidoc when they run,
        /// not when they are queued.
        /// </summary>
        private void LoadTypeCatalog(string path, List<string> typeNames, bool place = true)
        {
            if (path is null)
            {
                return;
            }

            // The display name comes from the file name, passed through UncleanFileName and then
            // CleanElementName.
            string displayElementName = ElementNameHelper.CleanElementName(CategoryMap.UncleanFileName(Path.GetFileNameWithoutExtension(path)));

            // An unsaved active document shows a message and posts the LinkedModel command. The
            // import item below is already queued and is not stopped by this.
            WorkQueue.Add(uiapp =>
            {
                if (string.IsNullOrWhiteSpace(_doc.PathName))
                {
                    MessageBox.Show(Resource1.LoadTC_CannotInsert_Message, Resource1.LoadTC_CannotInsert_Title);
                    _uiApp.PostCommand(PostableCommand.LinkedModel);
                }
            });

            WorkQueue.Add(uiapp =>
            {
                // Returns the id of a type to place, or null, in which case placement is skipped.
                var placedTypeId = _familyHandler.ImportTypeCatalog(_app, _doc, path, typeNames, displayElementName);
                if (place && placedTypeId is not null)
                {
                    try
                    {
                        PostRequestForElementTypePlacement(_uidoc, placedTypeId.Value);
                    }
                    catch
                    {
                        MessageBox.Show(Resource1.LoadTC_CannotPlace_Message, Resource1.LoadTC_CannotPlace_Title);
                    }
                }

                // Runs off the Revit thread and retries deletion of the catalog file and its .txt
                // sibling every 100 ms. It stops at the first attempt that does not throw, or
                // after 3000 tries, roughly five minutes.
                Task.Run(() =>
                {
                    var tclogpath = Path.ChangeExtension(path, "txt");
                    for (var iteration = 0; iteration < 3000; iteration++)
                    {
                        Thread.Sleep(100);
                        try
                        {
                            File.Delete(path);
                            if (File.Exists(tclogpath))
                                File.Delete(tclogpath);
                        }
                        catch
                        {
                            continue;

                        }
                        break;
                    }
                });
            });
        }

        /// <summary>
        /// Only .rvt files, in any letter case, are handled; other extensions do nothing. The file
        /// is opened detached with worksets kept. A workshared file is saved back over the same
        /// path as a new central with all worksets closed by default, then reopened and activated
        /// with the same options. The file at the path is therefore replaced in place.
        /// </summary>
        private void LoadProject(string path)
        {
            if (path is null)
            {
                return;
            }

            try
            {
                var fileExtension = Path.GetExtension(path).ToLower();

                if (fileExtension == ".rvt")
                {
                    var modelPath = _revitFactory.ModelPathUtils.ConvertUserVisiblePathToModelPath(new FileInfo(path).FullName);
                    var openOptions = _revitFactory.CreateOpenOptions();
                    // Detaching with preserved worksets, and allowing a local file opened by a
                    // different user, lets downloaded workshared models open without their
                    // original central.
                    openOptions.DetachFromCentralOption = DetachFromCentralOption.DetachAndPreserveWorksets;
                    openOptions.AllowOpeningLocalByWrongUser = true;
                    var tempDoc = _uiApp.Application.OpenDocumentFile(modelPath, openOptions);

                    if (tempDoc.IsWorkshared)
                    {
                        var wsOptions = _revitFactory.CreateWorksharingSaveAsOptions();
                        var saveAsOptions = _revitFactory.CreateSaveAsOptions();
                        saveAsOptions.OverwriteExistingFile = true;
                        wsOptions.SaveAsCentral = true;
                        wsOptions.OpenWorksetsDefault = SimpleWorksetConfiguration.CloseAll;
                        saveAsOptions.SetWorksharingOptions(wsOptions);
                        tempDoc.SaveAs(modelPath, saveAsOptions);
                    }
                    tempDoc.Close();
                    // Replaces _uidoc so that later work in this pass targets the reopened
                    // project.
                    _uidoc = _uiApp.OpenAndActivateDocument(modelPath, openOptions, false);
                }
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex, new List<string> { "LoadProject" });
                MessageBox.Show("Exception: " + ex + " at " + ex.StackTrace, Resource1.LoadProject_Error_Title);
            }
        }

        /// <summary>
        /// Creates a new project from an .rte template, saves it beside the template with an .rvt
        /// extension, then reopens and activates it. Example: "C:\T\Office.rte" is saved as
        /// "C:\T\Office.rvt". Failures are logged, sent without awaiting, and shown in a message
        /// box.
        /// </summary>
        private void LoadProjectWithTemplate(string path)
        {
            if (path is null)
            {
                return;
            }

            try
            {
                var fileExtension = Path.GetExtension(path);

                if (fileExtension.ToLower() == ".rte")
                {
                    var tempDoc = _uiApp.Application.NewProjectDocument(path);
                    // Replace swaps the extension text exactly as written, so an upper-case ".RTE"
                    // is replaced too.
                    tempDoc.SaveAs(path.Replace(fileExtension, ".rvt"));
                    var projectPath = tempDoc.PathName;
                    tempDoc.Close();
                    _uidoc = _uiApp.OpenAndActivateDocument(projectPath);
                }
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex, new List<string> { "LoadProjectWithTemplate" });
                AddinCommunicator.Instance.Send(new BraririaCommandResponse
                {
                    Success = false,
                    Message = ex.Message,
                    Name = "LoadProjectWithTemplate",
                    Data = new
                    {
                        ExceptionMessage = ex
                    }
                }, _cancelTokenSource.Token);
                MessageBox.Show("Exception: " + ex + " at " + ex.StackTrace, Resource1.LoadProjectWithTemplate_Error_Title);
            }
        }

        /// <summary>
        /// Opens and activates the template itself when the path ends in .rte in any letter case.
        /// Other extensions do nothing.
        /// </summary>
        private void EditTemplate(string path)
        {
            if (path is null)
            {
                return;
            }

            try
            {
                var fileExtension = Path.GetExtension(path);

                if (fileExtension.ToLower() == ".rte")
                {
                    _uidoc = _uiApp.OpenAndActivateDocument(path);
                }
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex, new List<string> { "EditTemplate" });
                MessageBox.Show("Exception: " + ex + " at " + ex.StackTrace, Resource1.EditTemplate_Error_Title);
            }
        }

        /// <summary>
        /// Hands .rfa files to the family handler and shows a message for other extensions. A
        /// cancelled operation is swallowed; other failures are logged and shown.
        /// </summary>
        private void EditFamily(string path)
        {
            try
            {
                var fileExtension = Path.GetExtension(path);
                // Path.GetExtension returns null only for a null path, so a null path returns
                // quietly.
                if (fileExtension is null) return;
                else if (fileExtension.ToLower() == ".rfa")
                {
                    _familyHandler.EditFamily(path);
                }
                else
                {
                    MessageBox.Show(Resource1.EditFamily_Message, Resource1.EditFamily_Title);
                }
            }
            catch (OperationCanceledException)
            { }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex, new List<string> { "EasyEdit" });
                MessageBox.Show(Resource1.EditFamily_Error_Message + ": " + ex.Message, Resource1.EditFamily_Error_Title);
            }
        }

        /// <summary>
        /// Creates a family from an .rft template and saves it beside the template with an .rfa
        /// extension, for example "Door.rft" to "Door.rfa", then opens and activates it. Both _doc
        /// and _uidoc are replaced.
        /// </summary>
        private void LoadFamilyTemplate(string path)
        {
            if (path is null)
            {
                return;
            }

            try
            {
                var fileExtension = Path.GetExtension(path);

                if (fileExtension.ToLower() == ".rft")
                {
                    var projectPath = Path.ChangeExtension(path, ".rfa");
                    _doc = _uiApp.Application.NewFamilyDocument(path);
                    _doc.SaveAs(projectPath);
                    _uidoc = _uiApp.OpenAndActivateDocument(projectPath);
                }
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex, new List<string> { "LoadFamily" });
                MessageBox.Show("Exception: " + ex + " at " + ex.StackTrace, Resource1.LoadFamilyTemplate_Error_Title);
            }
        }

        /// <summary>
        /// Routes a downloaded file by extension. .rfamat goes to material import, .fillpattern to
        /// fill-pattern import, and .rfa and .asdk to a queued family import. Any other extension
        /// is copied to an .rvt sibling and handled as a view, schedule, sheet or system type.
        /// Format and cancellation errors are silent; other errors are logged and shown.
        /// </summary>
        private void LoadFamily(string path, string originalName = null, bool place = true, string action = null, string renamed = null)
        {
            if (path is null)
            {
                return;
            }

            try
            {
                // Save original name, if we re-export to Family from dynamo, the name will have changed
                var elementName = ElementNameHelper.CleanElementName(originalName ?? Path.GetFileNameWithoutExtension(path));
                // Extensions are compared in lower case, so ".RFA" takes the same route as ".rfa".
                var fileExtension = Path.GetExtension(path).ToLower();
                // Display name: the cleaned alias when one is given, otherwise the uncleaned and
                // then cleaned file name.
                var displayElementName = ElementNameHelper.CleanElementName(renamed ?? CategoryMap.UncleanFileName(Path.GetFileNameWithoutExtension(path)));

                if (fileExtension == ".rfamat")
                {
                    // Copied to a new GUID-named .rfa in TempPath, so the handler receives a
                    // family-style path and the original download is left in place.
                    var tempFamilyPath = Path.Combine(Utilities.TempPath, Guid.NewGuid() + ".rfa");
                    File.Copy(path, tempFamilyPath);

                    var originalAlias = "";
                    // When an alias is combined with "RenameExisting", the file-derived name is
                    // shown and the alias is passed on as originalAlias.
                    if (action == "RenameExisting" && renamed != null)
                    {
                        displayElementName = ElementNameHelper.CleanElementName(CategoryMap.UncleanFileName(Path.GetFileNameWithoutExtension(path)));
                        originalAlias = ElementNameHelper.CleanElementName(renamed);
                    }
                    if (_materialsHandler.Import(_doc, tempFamilyPath, elementName, displayElementName, action, originalAlias) is null)
                    {
                        MessageBox.Show(Resource1.LoadFamily_Material_Message, Resource1.LoadFamily_Material_Title);
                    }
                }
                else if (fileExtension == ".fillpattern")
                {
                    // Same temp-copy step as materials, without the alias handling.
                    var tempFamilyPath = Path.Combine(Utilities.TempPath, Guid.NewGuid() + ".rfa");
                    File.Copy(path, tempFamilyPath);

                    if (_fillPatternHandler.Import(_doc, tempFamilyPath, elementName, displayElementName, action) is null)
                    {
                        MessageBox.Show(Resource1.LoadFamily_FillPattern_Message, Resource1.LoadFamily_FillPattern_Title);
                    }
                }
                else if (fileExtension != ".rfa" && fileExtension != ".asdk")
                {
                    // For project content the display name is the cleaned alias when present,
                    // otherwise elementName.
                    displayElementName = renamed != null ? ElementNameHelper.CleanElementName(renamed) : elementName;

                    if (_doc.IsFamilyDocument)
                    {
                        throw new FileFormatException(); // Silent error since people try to instert project contents into a family document
                    }

                    // Overwrites any .rvt beside the download: "C:\D\Plan.view" becomes
                    // "C:\D\Plan.rvt".
                    var tempProjectPath = Path.ChangeExtension(path, ".rvt");
                    File.Copy(path, tempProjectPath, true);

                    switch (fileExtension)
                    {
                        case ".view":
                            // && binds tighter than ||. The message appears when the document is
                            // unsaved, or when it is detached, has a path, and no file exists at
                            // that path.
                            if (string.IsNullOrEmpty(_doc.PathName) || _doc.IsDetached && !string.IsNullOrWhiteSpace(_doc.PathName) && !File.Exists(_doc.PathName))
                            {
                                MessageBox.Show(Resource1.LoadFamily_View_Unsaved_Message, Resource1.LoadFamily_View_Unsaved_Title);
                            }
                            else if (!_viewHandler.Copy(_uiApp, tempProjectPath, _doc, elementName, displayElementName))
                            {
                                MessageBox.Show(Resource1.LoadFamily_View_Fail_Message, Resource1.LoadFamily_View_Fail_Title);
                            }
                            break;

                        case ".schedule":
                            if (string.IsNullOrEmpty(_doc.PathName) || _doc.IsDetached && !string.IsNullOrWhiteSpace(_doc.PathName) && !File.Exists(_doc.PathName))
                            {
                                MessageBox.Show(Resource1.LoadFamily_Schedule_Unsaved_Message, Resource1.LoadFamily_Schedule_Unsaved_Title);
                            }
                            else if (!_scheduleHandler.Copy(_uiApp, tempProjectPath, _doc, elementName, displayElementName))
                            {
                                MessageBox.Show(Resource1.LoadFamily_Schedule_Fail_Message, Resource1.LoadFamily_Schedule_Fail_Title);
                            }
                            break;

                        case ".rvtsheet":
                            if (string.IsNullOrEmpty(_doc.PathName) || _doc.IsDetached && !string.IsNullOrWhiteSpace(_doc.PathName) && !File.Exists(_doc.PathName))
                            {
                                MessageBox.Show(Resource1.LoadFamily_Sheet_Unsaved_Message, Resource1.LoadFamily_Sheet_Unsaved_Title);
                            }
                            else if (!_sheetHandler.Copy(_uiApp, tempProjectPath, _doc, elementName, displayElementName))
                            {
                                MessageBox.Show(Resource1.LoadFamily_Sheet_Unsaved_Message, Resource1.LoadFamily_Sheet_Unsaved_Title);
                            }
                            break;

                        default:
                            // Any extension not listed above is treated as a system type. The
                            // handler returns a type id to place, or null.
                            var placedTypeId = _systemTypeHandler.Import(_app, _doc, tempProjectPath, elementName, displayElementName, action, renamed);
                            if (place && placedTypeId is not null)
                            {
                                try
                                {
                                    PostRequestForElementTypePlacement(_uidoc, placedTypeId.Value);
                                }
                                catch
                                {
                                    MessageBox.Show(Resource1.LoadFamily_CannotBeginPlacement_Message, Resource1.LoadFamily_CannotBeginPlacement_Title);
                                }
                            }
                            break;
                    }

                    // After the handlers run, deletion of the original download is attempted, and
                    // a failure is ignored.
                    try
                    {
                        File.Delete(path);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // The import runs in a queued item, followed by a second item that unlocks
                    // Revit.
                    WorkQueue.Add(uiapp =>
                    {
                        try
                        {
                            // New Placement Routine for families
                            var placedTypeId = _familyHandler.ImportFamily(_app, _doc, path, displayElementName, action);
                            // The return still runs the finally block, so UnlockRevit is called
                            // even though LockRevit was skipped.
                            if (!place)
                            {
                                return;
                            }

                            // Revit is locked only while the placement request is posted, and the
                            // finally block releases it.
                            BraririaClient.LockRevit();
                            if (placedTypeId is not null)
                            {
                                try
                                {
                                    PostRequestForElementTypePlacement(_uidoc, placedTypeId.Value);
                                }
                                catch
                                {
                                    MessageBox.Show(Resource1.LoadFamily_CannotBeginPlacement_Message, Resource1.LoadFamily_CannotBeginPlacement_Title);
                                }
                            }
                            else
                            {
                                MessageBox.Show(Resource1.FamilyCannotBeInserted_Message, Resource1.FamilyCannotBeInserted_Title);
                            }
                        }
                        catch (ArrayTypeMismatchException ex)
                        {
                            _exceptionHandler.LogException(ex, new List<string> { "Insert" });
                            MessageBox.Show(ex.Message, Resource1.MB_Title_CouldNotInsert);
                        }
                        catch (OperationCanceledException)
                        {

                        }
                        catch (FileFormatException)
                        {

                        }
                        catch (Exception ex)
                        {
                            _exceptionHandler.LogException(ex, new List<string> { "LoadFamily" });
                            MessageBox.Show("Exception: " + ex + " at " + ex.StackTrace, Resource1.MB_Title_LoadFamily);
                        }
                        finally
                        {
                            BraririaClient.UnlockRevit();
                        }
                    });

                    WorkQueue.Add(uiapp =>
                    {
                        BraririaClient.UnlockRevit();
                    });
                }
            }
            catch (ArrayTypeMismatchException ex)
            {
                // Handling matches the queued item's catch blocks, but applies to failures in the
                // synchronous branches above.
                _exceptionHandler.LogException(ex, new List<string> { "Insert" });
                MessageBox.Show(ex.Message, Resource1.MB_Title_CouldNotInsert);
            }
            catch (OperationCanceledException)
            {

            }
            catch (FileFormatException)
            {

            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex, new List<string> { "LoadFamily" });
                MessageBox.Show("Exception: " + ex + " at " + ex.StackTrace, Resource1.MB_Title_LoadFamily);
            }
        }

        /// <summary>
        /// Only paths whose extension ends in "rvt", in any letter case, are opened. A null path
        /// fails the check and returns. If opening or starting fails, EndSession is called with
        /// Guid.Empty unless StartSession had already returned an id.
        /// </summary>
        private void BrowseProject(string path)
        {
            var sessionId = Guid.Empty;
            try
            {
                if (!(Path.GetExtension(path)?.ToLower().EndsWith("rvt") ?? false))
                {
                    return;
                }

                // Opened through the application rather than the UI, so the file does not become
                // the active view.
                var doc = _app.OpenDocumentFile(path);
                sessionId = _browseProjectHandler.StartSession(doc);
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex, null);
                _browseProjectHandler.EndSession(sessionId);
            }
        }

        /// <summary>
        /// Ends every session the handler lists in SessionIds.
        /// </summary>
        private void EndBrowseProjectSessions()
        {
            foreach (var id in _browseProjectHandler.SessionIds)
            {
                _browseProjectHandler.EndSession(id);
            }
        }

        /// <summary>
        /// Copies the file to an .rvt sibling, overwriting any existing one, and asks the handler
        /// for its family name. Success is true when a name is found. Exceptions propagate to
        /// DoIdle, which sends the failed reply.
        /// </summary>
        private async Task GetSystemTypeInfo(BraririaCommand command, Guid fileId, string filePath)
        {
            var tempProjectPath = Path.ChangeExtension(filePath, ".rvt");
            File.Copy(filePath, tempProjectPath, true);

            var familyName = _systemTypeHandler.GetFamilyName(_app, _doc, tempProjectPath);
            await AddinCommunicator.Instance.Send(new BraririaCommandResponse
            {
                Name = command.Action,
                Success = familyName != null,
                Data = new { fileId, familyName }
            }, _cancelTokenSource.Token);
        }

        private void SharedParameterCloudExists(bool exists)
        {
            SharedParameterUtilities.IsBtnEnabled = exists;
        }

        /// <summary>
        /// The ribbon button is refreshed only when the flag actually changes, so repeated
        /// identical commands cost nothing.
        /// </summary>
        private void SharedParameterUpdateExists(bool exists)
        {
            if (SharedParameterUtilities.IsDownloadAvailable != exists)
            {
                SharedParameterUtilities.IsDownloadAvailable = exists;
                SharedParameterUtilities.UpdateButton(_uiApp, Utilities.RibbonTabName);
            }
        }

        /// <summary>
        /// Passes the path and the current UI application straight to SharedParameterUtilities.
        /// </summary>
        private void UpdateSharedParameterFile(string path)
        {
            SharedParameterUtilities.UpdateSharedParameterFile(_uiApp, path);
        }

        /// <summary>
        /// Builds the batch-export container. Families are split into tags and other families, each
        /// grouped by category; solid fill patterns are left out; sheets are split into
        /// placeholders and real sheets. Any failure is logged and returns null, which DoIdle sends
        /// as Success false.
        /// </summary>
        private BatchExportContainer GetExportableContent(IDocument document)
        {
            try
            {
                // Fresh instances are resolved from the kernel here instead of reusing the
                // constructor's fields.
                var datacollector = Utilities.Kernel.Get<DataCollector>();
                var familyhandler = Utilities.Kernel.Get<FamilyHandler>();
                var systemTypeHandler = Utilities.Kernel.Get<SystemTypeHandler>();
                var viewHandler = Utilities.Kernel.Get<DraftingViewHandler>();
                var scheduleHandler = Utilities.Kernel.Get<ScheduleHandler>();
                var materialHandler = Utilities.Kernel.Get<MaterialsHandler>();
                var fillPatternHandler = Utilities.Kernel.Get<FillPatternHandler>();
                var sheethandler = Utilities.Kernel.Get<SheetHandler>();

                var projectdata = datacollector.GetProjectData(document, true);
                var families = familyhandler.GetAllFamilies(projectdata.Families);
                // A family counts as a tag when its lowercase name contains "tag". "Door Tag"
                // matches, and so does any other name with those three letters in a row.
                var tags = families.Where(f => f.Name.ToLower().Contains("tag")).ToList();
                var tagcategories = tags.GroupBy(f => f.CategoryName).Select(g => new CategoryDataModel
                {
                    Name = g.Key,
                    Families = new ObservableCollection<FamilyDataModel>(g)
                }).ToList();

                // Except returns distinct elements, so the non-tag families are also de-duplicated
                // by FamilyDataModel equality before grouping.
                var families_cat = families.Except(tags).GroupBy(f => f.CategoryName).Select(g => new CategoryDataModel
                {
                    Name = g.Key,
                    Families = new ObservableCollection<FamilyDataModel>(g)
                }).ToList();

                // Solid fill is excluded from the exportable fill patterns.
                var fillpatterns = fillPatternHandler.GetAllFillPatterns(projectdata.FillPatternElements).Where(x => !x.IsSolidFill).ToList();
                var sheets = sheethandler.GetAllSheets(projectdata.Sheets);

                // The timestamp is UTC in the round-trip "O" format, for example
                // 2000-01-01T00:00:00.0000000Z.
                return new BatchExportContainer
                {
                    Timestamp = DateTime.UtcNow.ToString("O"),
                    Application = BatchExportApplication.GetAppInfo(),
                    Content = new BatchExportContent
                    {
                        Families = families_cat,
                        FillPatterns = fillpatterns,
                        Materials = materialHandler.GetAllMaterials(projectdata.Materials),
                        Schedules = scheduleHandler.GetAllScheduleViews(projectdata.Schedules),
                        PlaceHolderSheets = sheets.Where(x => x.IsPlaceholder).ToList(),
                        Sheets = sheets.Where(x => !x.IsPlaceholder).ToList(),
                        SystemTypes = systemTypeHandler.GetAllSystemTypes(projectdata.SystemTypes),
                        Tags = tagcategories,
                        Views = viewHandler.GetAllDraftingViews(projectdata.DraftingViews)
                    }
                };
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex, null);
                return null;
            }
        }
        #endregion
    }
}
