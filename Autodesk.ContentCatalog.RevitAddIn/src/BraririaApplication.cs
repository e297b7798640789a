/*
 * Starts the add-in inside Revit and ties it to the application's lifecycle. OnStartup sets up
 * shared state in Utilities (dependency kernel, factory and handlers), writes template files into
 * the temp folder, hooks idle processing and document events, registers a failure definition, and
 * binds the ribbon and command handlers. The document handlers keep the configured company id in
 * each non-family document's schema on open, save and sync, and time saves and syncs with two
 * stopwatches. Utilities.BraririaSyncing is the state shared across handlers: a sync sets it, its
 * completion clears it, and a close is refused while it is set.
 */
using Autodesk.ContentCatalog.Communicator;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitAddIn.Commands;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Newtonsoft.Json;
using Ninject;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using ExecutedEventArgs = Autodesk.Revit.UI.Events.ExecutedEventArgs;
using FailureSeverity = Autodesk.Revit.DB.FailureSeverity;

namespace Autodesk.ContentCatalog.RevitAddIn
{
    /// <summary>
    /// Revit creates this class through IExternalApplication and calls OnStartup when it loads the
    /// add-in and OnShutdown when it exits; the handlers below run on Revit's events for the rest
    /// of the session.
    /// </summary>
    public class BraririaApplication : IExternalApplication
    {
        /// <summary>
        /// Identifies the warning registered in OnStartup; registering an id that already exists
        /// throws, which OnStartup treats as an update that needs a restart.
        /// </summary>
        private static FailureDefinitionId _failureId;

        /// <summary>
        /// Static copy of Entry.Revit, read by the startup code and the handlers for the Revit year
        /// and the web services.
        /// </summary>
        private static IRevitFactory _revitFactory;
        private readonly Dictionary<string, List<Guid>> _reportAnalytics = new Dictionary<string, List<Guid>>();
        private IExceptionHandler _exceptionHandler;
        private ISchemaHandler _schemaHandler;
        private IMaterialsHandler _materialsHandler;
        private Stopwatch _syncStopwatch;
        private Stopwatch _saveStopwatch;
        private IdleWorker _worker;
        /// <summary>
        /// Holds the exact delegate added to Idling so OnShutdown can remove that same one.
        /// </summary>
        private EventHandler<EventArgs> _doIdle;
        private UIControlledApplication _revitApp;
        /// <summary>
        /// Wrapper over the same UIControlledApplication as _revitApp, used for the Idling
        /// subscription and toolbar creation; _revitApp is used for dockable panes and the main
        /// window handle.
        /// </summary>
        private IUIControlledApplication _uiApp;
        /// <summary>
        /// Null until ApplicationInitialized fires; the launch handlers fall back to it when a
        /// command runs with no active document.
        /// </summary>
        private Autodesk.Revit.ApplicationServices.Application _revitApplication;

        #region IExternalApplication Members

        public Result OnShutdown(UIControlledApplication application)
        {
            _uiApp.Idling -= _doIdle;

            return Result.Succeeded;
        }

        public Result OnStartup(UIControlledApplication application)
        {
            _revitApp = application;

            // Resolve dependent assemblies from the add-in's own folder
            var addinFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Runs only when the runtime cannot find an assembly by itself: the simple name from
            // the full display name, for example "Newtonsoft.Json" from "Newtonsoft.Json,
            // Version=..., Culture=neutral", is looked up as a .dll beside this add-in, and
            // returning null lets the load fail as it otherwise would.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
            {
                var assemblyName = new AssemblyName(args.Name).Name;
                var candidateDll = Path.Combine(addinFolder, assemblyName + ".dll");
                if (File.Exists(candidateDll))
                    return Assembly.LoadFrom(candidateDll);
                return null;
            };

            var addinLocation = Assembly.GetExecutingAssembly().Location;

            #region Create Kernel Instance and Schema Files
            // Kernel and Entry.Revit must be assigned before anything below, since the handler
            // lookups, the Shim and every RevitYear read go through them.
            Utilities.Kernel = new RevitKernel();
            Entry.Revit = new RevitFactory();
            _revitFactory = Entry.Revit;

            _exceptionHandler = Utilities.Kernel.Get<IExceptionHandler>();
            _schemaHandler = Utilities.Kernel.Get<ISchemaHandler>();
            _materialsHandler = Utilities.Kernel.Get<IMaterialsHandler>();

            Utilities.Shim = new Shim(_schemaHandler, _exceptionHandler);
            Utilities.HidePasteDuplicateTypesPreprocessor = new HidePasteDuplicateTypesPreprocessor();
            Utilities.UIControlledApplication = new UIControlledApplicationWrapper(application);

            // For example, a RevitYear of 2024 gives "Revit 2024".
            BraririaClient.ApplicationName = $"Revit {_revitFactory.RevitYear}";
            #endregion

            #region Create TemplatePath(s)
            // The project template is written from the embedded resource only when no file with
            // this name exists; an existing file is kept as it is, with no size check like the one
            // done for the material template.
            Utilities.TemplatePath = Path.Combine(Utilities.TempPath, $"Blank{_revitFactory.RevitYear}.rte");
            if (!File.Exists(Utilities.TemplatePath))
            {
                if (!Directory.Exists(Utilities.TempPath))
                {
                    Directory.CreateDirectory(Utilities.TempPath);
                }
                File.WriteAllBytes(Utilities.TemplatePath, Properties.Resources.Blank);
            }

            var baseName = $"Material{_revitFactory.RevitYear}";

            Utilities.MaterialTemplatePath = Path.Combine(Utilities.TempPath, $"{baseName}.rfa");
            if (!File.Exists(Utilities.MaterialTemplatePath))
            {
                if (!Directory.Exists(Utilities.TempPath))
                {
                    Directory.CreateDirectory(Utilities.TempPath);
                }
                File.WriteAllBytes(Utilities.MaterialTemplatePath, Properties.Resources.Material);
            }

            // An existing material template whose length differs from the embedded resource is
            // treated as stale: it is renamed aside and a fresh copy is written in its place.
            if (File.Exists(Utilities.MaterialTemplatePath))
            {
                var existingFile = new FileInfo(Utilities.MaterialTemplatePath);
                if (existingFile.Length != Properties.Resources.Material.Length)
                {
                    // Names already taken in the temp folder that start with the base name; the
                    // loop below compares against them case-insensitively.
                    var existingFiles = Directory.GetFiles(Utilities.TempPath, $"{baseName}*")
                                        .Select(Path.GetFileName)
                                        .ToList();

                    var counter = 1;
                    var hasNewName = false;
                    while (!hasNewName)
                    {
                        // Tries Material{year}(1).rfa, then (2) and so on; for example, with
                        // Material2024(1).rfa already present the old file moves to
                        // Material2024(2).rfa.
                        var candidate = $"{baseName}({counter++}).rfa";
                        if (existingFiles.All(m => !string.Equals(m, candidate, StringComparison.OrdinalIgnoreCase)))
                        {
                            // Set before the move, so the loop ends after this one attempt even if
                            // the move or the write throws.
                            hasNewName = true;

                            try
                            {
                                File.Move(Utilities.MaterialTemplatePath, Path.Combine(Utilities.TempPath, candidate));
                                File.WriteAllBytes(Utilities.MaterialTemplatePath, Properties.Resources.Material);
                            }
                            catch (Exception ex)
                            {
                                // A failed rename or write is logged and reported, and startup
                                // goes on with whatever file is left in place.
                                Utilities.RaygunExceptionHandler.LogException(ex);
                                ErrorMessageBoxHelper.ShowDialog(
                                    "BRARIRIA was unable to update the template file used for exporting Revit materials.  BRARIRIA will continue to work, however please contact Support to help resolve this issue",
                                    "BRARIRIA Update Warning");
                            }
                        }
                    }
                }
            }
            #endregion

            // Backdates the last shared-parameter check by six minutes, so the first comparison
            // against it sees it as already six minutes old.
            SharedParameterUtilities.LastCheckUtc = DateTime.UtcNow.AddMinutes(-6);

            _worker = new IdleWorker();
            _uiApp = new UIControlledApplicationWrapper(application);
            _doIdle = _worker.DoIdle;
            _uiApp.Idling += _doIdle;

            // These subscriptions are made before the failure definition below, so they stay
            // attached even when startup returns Failed there.
            application.ControlledApplication.ApplicationInitialized += ControlledApplicationOnApplicationInitialized;
            application.ControlledApplication.DocumentOpened += ControlledApplication_DocumentOpened;
            application.ControlledApplication.DocumentSaving += ControlledApplication_DocumentSaving;
            application.ControlledApplication.DocumentSaved += ControlledApplication_DocumentSaved;
            application.ControlledApplication.DocumentSynchronizingWithCentral += ControlledApplication_DocumentSyncing;
            application.ControlledApplication.DocumentSynchronizedWithCentral += ControlledApplication_DocumentSynced;
            application.ControlledApplication.DocumentClosing += ControlledApplication_DocumentClosing;

            try
            {
                _failureId = new FailureDefinitionId(new Guid("a2a68783-618d-4a42-88e4-494003825418"));
                FailureDefinition.CreateFailureDefinition(_failureId, FailureSeverity.Warning,
                    "Could not export the Drafting View");
            }
            catch (Exception) //Already created previously and did not complete installation
            {
                ErrorMessageBoxHelper.ShowDialog("BRARIRIA has been updated, please restart Revit to finalize.",
                    "BRARIRIA Updated");
                // Returning Failed here skips the ribbon, the BraririaSyncing reset and the
                // command bindings below.
                return Result.Failed;
            }

            // The ribbon tab and toolbar are created only for Revit years before 2025; from 2025
            // on none is added here.
            if (_revitFactory.RevitYear < 2025)
            {
                application.CreateRibbonTab(Utilities.RibbonTabName);
                Toolbar.CreateFor(_uiApp, _revitFactory, addinLocation, typeof(LaunchBetaAppMode).FullName, typeof(LaunchBetaBrowser).FullName, typeof(LaunchBetaDocked).FullName);
            }

            // Starts with no sync in progress, so the first close is not refused.
            Utilities.BraririaSyncing = false;

            #region Old Add-In Commands
            try
            {
                // LookupCommandId returns null for an id Revit does not know, and the bindings are
                // made only when both ids resolve.
                var ccAppCommandId = RevitCommandId.LookupCommandId("ID_CONTENT_CATALOG_APP");
                var ccBrowserCommandId = RevitCommandId.LookupCommandId("ID_CONTENT_CATALOG_BROWSER");

                if (ccAppCommandId != null && ccBrowserCommandId != null)
                {
                    // A binding makes Revit raise Executed and CanExecute on it when the built-in
                    // command is invoked, so the handlers attached here run in its place.
                    var ccAppCommand = application.CreateAddInCommandBinding(ccAppCommandId);
                    ccAppCommand.Executed += LaunchCCApp;

                    var ccBrowserCommand = application.CreateAddInCommandBinding(ccBrowserCommandId);
                    ccBrowserCommand.Executed += LaunchCCBrowser;

                    ccAppCommand.CanExecute += CanExecuteCCApp;
                    ccBrowserCommand.CanExecute += CanExecuteCCBrowser;
                }
            }
            catch (Exception)
            {
                throw;
            }
            #endregion

            return Result.Succeeded;
        }

        public void CanExecuteCCApp(object sender, CanExecuteEventArgs e)
        {
        }

        public void CanExecuteCCBrowser(object sender, CanExecuteEventArgs e)
        {
        }

        public void CanExecuteCCDockedWindow(object sender, CanExecuteEventArgs e)
        {
        }

        public void LaunchCCApp(object sender, ExecutedEventArgs e)
        {
            try
            {
                var activeDoc = e?.ActiveDocument;
                // The open document's Application is used when there is one, otherwise the one
                // stored at ApplicationInitialized; with neither, the command does nothing.
                var revitApp = activeDoc?.Application ?? _revitApplication;
                if (revitApp == null) return;

                var url = Commands.Util.GetUrl(revitApp, activeDoc);
                if (!string.IsNullOrEmpty(url))
                {
                    // The same URL as in LaunchCCBrowser, only handed to LaunchBrowser with an
                    // --app= prefix.
                    Commands.Util.LaunchBrowser($"--app={url}");
                }
            }
            catch (Exception ex)
            {
                // Failures are written to the console only; nothing is shown to the user.
                Console.WriteLine("[ContentCatalog] LaunchCCApp failed: " + ex.Message);
            }
        }

        public void LaunchCCBrowser(object sender, ExecutedEventArgs e)
        {
            try
            {
                var activeDoc = e?.ActiveDocument;
                var revitApp = activeDoc?.Application ?? _revitApplication;
                if (revitApp == null) return;

                var url = Commands.Util.GetUrl(revitApp, activeDoc);
                if (!string.IsNullOrEmpty(url))
                {
                    Commands.Util.LaunchBrowser(url);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("[ContentCatalog] LaunchCCBrowser failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Toggles the dockable pane registered under Util.PanelGuid: hides it when shown, shows it
        /// otherwise, and does nothing when no pane is returned.
        /// </summary>
        public void LaunchCCDock(object sender, ExecutedEventArgs e)
        {
            var dockablePane = _revitApp.GetDockablePane(Commands.Util.PanelGuid);
            if (dockablePane == null)
            {
                return;
            }

            if (dockablePane.IsShown())
            {
                dockablePane.Hide();
            }
            else
            {
                dockablePane.Show();
            }
        }

        private void ControlledApplicationOnApplicationInitialized(object sender,
            ApplicationInitializedEventArgs e)
        {
            //store app for use by other point in the code
            var app = sender as Autodesk.Revit.ApplicationServices.Application;
            // Stored for the launch handlers; sender is cast with as, so a sender of another type
            // would store null.
            _revitApplication = app;
            var baseWebService = _revitFactory.AdWebServicesBase.GetInstance();
            // Registers the signed-in user by login id and name, along with an OAuth2 access token
            // from the web services instance.
            DockPanelHelpers.RegisterUser(app.LoginUserId, app.Username, baseWebService.GetOAuth2AccessToken());

            AddinCommunicator.MainWindowHandle = _revitApp.MainWindowHandle;

            // Initialize dispatcher on main thread before any async operations
            Commands.Util.InitializeDispatcher();
        }

        /// <summary>
        /// Runs before each save, so a company id added here is written into the file by that same
        /// save.
        /// </summary>
        private void ControlledApplication_DocumentSaving(object sender, DocumentSavingEventArgs e)
        {
            var wrapper = new DocumentWrapper(e.Document);
            var schemaUtility = Utilities.Kernel.Get<ISchemaHandler>(new Ninject.Parameters.IParameter[] { });

            //First ensure the company Id is on this file before we save.
            if (BraririaClient.CompanyId.HasValue && !e.Document.IsFamilyDocument)
            {
                // GetCompanyIds and SetCompanyIds read and write the whole list; the id is added
                // once, and a list that already holds it is left untouched.
                var companyIds = schemaUtility.GetCompanyIds(wrapper);
                if (!companyIds.Contains(BraririaClient.CompanyId.Value))
                {
                    companyIds.Add(BraririaClient.CompanyId.Value);
                    schemaUtility.SetCompanyIds(wrapper, companyIds);
                }
            }

            // ResetStopwatches replaces both timers, so a sync timer still running is dropped and
            // the save timer starts from zero; DocumentSaved stops it.
            ResetStopwatches();
            _saveStopwatch.Start();
        }

        private void ControlledApplication_DocumentClosing(
            object sender,
            DocumentClosingEventArgs e)
        {
            // A close is refused while BraririaSyncing is set. DocumentSyncing sets it and
            // DocumentSynced clears it.
            if (Utilities.BraririaSyncing)
            {
                e.Cancel();
            }

            // The closing document is still counted in Documents during this event, so a size of 1
            // means it is the last open one.
            if ((sender as Autodesk.Revit.ApplicationServices.Application).Documents.Size == 1)
            {
                DockPanelHelpers.CloseDocument();
            }
        }

        private void ControlledApplication_DocumentOpened(
            object sender,
            DocumentOpenedEventArgs e)
        {
            // Check if the file exists
            var unifisettings = Path.Combine(Utilities.AddinsPath, "unifisettings.ivl");
            // Parsed as a JSON object with string keys; malformed JSON throws here, before any of
            // the steps below run.
            if (File.Exists(unifisettings))
            {
                // Deserialize the JSON text into the data object
                JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(unifisettings));
            }

            var wrapper = new DocumentWrapper(e.Document);
            Utilities.GetModelProjectPath(wrapper);

            Utilities.Kernel.Get<IExceptionHandler>(new Ninject.Parameters.IParameter[] { });

            EnigmaCleanHandler.CleanProject(wrapper, _revitFactory);

            var schemaUtility = Utilities.Kernel.Get<ISchemaHandler>(new Ninject.Parameters.IParameter[] { });
            var companyId = BraririaClient.CompanyId;
            // Unlike the save and sync handlers, the ids are read even for family documents or
            // when no company id is set; the write still needs a company id, a non-family document
            // and an id not yet in the list.
            var companyIds = schemaUtility.GetCompanyIds(wrapper);
            if (companyId.HasValue && !e.Document.IsFamilyDocument && !companyIds.Contains(companyId.Value))
            {
                companyIds.Add(companyId.Value);
                schemaUtility.SetCompanyIds(wrapper, companyIds);
            }

            // Project info and material assets are updated last, after the company id is in place.
            Utilities.Shim.UpdateProjectInfo(wrapper);

            _materialsHandler.DownloadMaterialAssets(wrapper);
        }

        /// <summary>
        /// Plain substring tests. Only the last test lower-cases the path first, so "Temp\BRARIRIA"
        /// matches there while the other tests are case-sensitive.
        /// </summary>
        private static bool IsBraririaProject(IDocument wrapper)
        {
            // Path.Combine joins with the platform separator, so on Windows these are
            // IxvoRa\DiscoverClient and temp\brariria.
            var defaultPath = Path.Combine("IxvoRa", "DiscoverClient");
            var braririaPath = Path.Combine("temp", "brariria");

            return wrapper.PathName.Contains(Utilities.TempPath) ||
                wrapper.PathName.Contains(Utilities.TemplatePath) ||
                wrapper.PathName.Contains(defaultPath) ||
                wrapper.PathName.ToLower().Contains(braririaPath);
        }

        private void ControlledApplication_DocumentSaved(
            object sender,
            DocumentSavedEventArgs e)
        {
            // An exception from the checks inside the try is logged, and the save still ends with
            // the timer stopped and BraririaSyncing cleared.
            var wrapper = new DocumentWrapper(e.Document);
            try
            {
                // Workshared files, files under the library paths, and saves flagged by the add-in
                // only stop the timer. BraririaSave is cleared so the flag covers just one save.
                if (wrapper.IsWorkshared || IsBraririaProject(wrapper) || Utilities.BraririaSave)
                {
                    _saveStopwatch.Stop();
                    Utilities.BraririaSave = false;
                    return;
                }

                Utilities.BraririaSyncing = true;
            }
            catch (Exception ex)
            {
                var exHandler = Utilities.Kernel.Get<IExceptionHandler>();
                exHandler.LogException(ex);
            }

            // Every other save also stops the timer and ends with BraririaSyncing false, so later
            // closes are not blocked.
            _saveStopwatch.Stop();
            Utilities.BraririaSyncing = false;
        }

        private void ControlledApplication_DocumentSyncing(
            object sender,
            DocumentSynchronizingWithCentralEventArgs e)
        {
            // Set first, so any close raised while the sync runs is refused until DocumentSynced
            // clears the flag.
            Utilities.BraririaSyncing = true;
            var wrapper = new DocumentWrapper(e.Document);
            var schemaUtility = Utilities.Kernel.Get<ISchemaHandler>(new Ninject.Parameters.IParameter[] { });

            //First ensure the company Id is on this file before we sync.
            if (BraririaClient.CompanyId.HasValue && !e.Document.IsFamilyDocument)
            {
                var companyIds = schemaUtility.GetCompanyIds(wrapper);
                if (!companyIds.Contains(BraririaClient.CompanyId.Value))
                {
                    companyIds.Add(BraririaClient.CompanyId.Value);
                    schemaUtility.SetCompanyIds(wrapper, companyIds);
                }
            }

            // Replaces both timers and starts the sync one; DocumentSynced stops it.
            ResetStopwatches();
            _syncStopwatch.Start();
        }

        private void ControlledApplication_DocumentSynced(
            object sender,
            DocumentSynchronizedWithCentralEventArgs e)
        {
            // Stops the sync timer started in DocumentSyncing.
            _syncStopwatch.Stop();
            Utilities.BraririaSyncing = false;
        }

        /// <summary>
        /// Swaps in new Stopwatch instances, so elapsed time from any earlier save or sync is
        /// dropped.
        /// </summary>
        private void ResetStopwatches()
        {
            _syncStopwatch = new Stopwatch();
            _saveStopwatch = new Stopwatch();

            _syncStopwatch.Reset();
            _saveStopwatch.Reset();
        }
        #endregion
    }
}
