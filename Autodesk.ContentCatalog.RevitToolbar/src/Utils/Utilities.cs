/*
 * Gathers process-wide helpers for the Revit toolbar add-in. The static constructor builds the
 * shared RaygunExceptionHandler from an environment variable, the app config and the registry, and
 * fills the region table that GetUrl reads. Registry settings are read through ReadRegistryValue,
 * which looks in HKCU, then HKLM, and on a miss writes the default back to HKCU, so a first read
 * also seeds the registry. GetEnvironment and BetaFeatures feed RibbonTabName and GetUrl. Path
 * properties create their folders on each read, and the Kernel setter registers handlers before it
 * resolves TypeProvider; the remaining members convert bitmaps, size files, detect duplicate view
 * names and narrow ids.
 */
using Autodesk.ContentCatalog.ApiClient.Model.Models;
using Autodesk.ContentCatalog.BraririaCommon;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.ContentCatalog.SelroMex.Parameters.Materials.Models;
using Autodesk.ContentCatalog.RevitToolbar.Common;
using Autodesk.ContentCatalog.RevitToolbar.CustomElements.ExplorerTree;
using Autodesk.ContentCatalog.BraririaCommon.ExceptionHandling;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.BraririaCommon.UserIdentity.Token;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Localization;
using Autodesk.ContentCatalog.RevitToolbar.Windows;
using DesktopCommon.Threading;
using Newtonsoft.Json;
using Ninject;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Autodesk.ContentCatalog.SelroMex.Auth;
using Autodesk.ContentCatalog.BraririaCommon.UserIdentity;
using Autodesk.ContentCatalog.BraririaCommon.ContentCatalog;
using Autodesk.ContentCatalog.RevitCommon;
using static Autodesk.ContentCatalog.RevitCommon.Entry;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Handlers;
using Autodesk.ContentCatalog.SelroMex.Serialization;

namespace Autodesk.ContentCatalog.RevitToolbar.Utils
{
    public static class Utilities
    {
        #region Win32 Imports

        /// <summary>
        /// SetLastError is true, so after a false return the Win32 error code can be read with
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "DeleteFile", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern bool DeleteFile(string path);

        /// <summary>
        /// When bFailIfExists is true, the copy returns false instead of overwriting an existing
        /// target.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CopyFile", CharSet = CharSet.Unicode)]
        public static extern bool CopyFile(string lpExistingFileName, string lpNewFileName, bool bFailIfExists);

        [DllImport("user32.dll")]
        internal static extern IntPtr SetForegroundWindow(IntPtr hWnd);

        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool DeleteObject(IntPtr hObject);
        #endregion

        #region Globals

        /// <summary>
        /// Assigned once in the static constructor; the Kernel setter also binds it as the
        /// IExceptionHandler constant, so both paths share one instance.
        /// </summary>
        public static readonly IExceptionHandler RaygunExceptionHandler;

        #endregion

        #region Statics

        /// <summary>
        /// Backing field for Kernel; it is only written through that setter, which also registers
        /// the bindings.
        /// </summary>
        private static IKernel _kernel;
        private static readonly string ProgramFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        /// <summary>
        /// Default subkey for ReadRegistryValue, and the string the Kernel setter binds under the
        /// name "key".
        /// </summary>
        private const string RegistrySubkeyFormat = @"SOFTWARE\BrineRen\BRARIRIA\";
        /// <summary>
        /// Subkey used only by GetRegistryValue, which keeps those settings apart from the default
        /// subkey.
        /// </summary>
        private const string CCRegistrySubkeyFormat = @"SOFTWARE\Autodesk\Content Catalog\";
        private static readonly string ProgramFiles86Path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
        /// <summary>
        /// This path and the two Program Files paths above are the install roots that
        /// IsAdminInstall matches against.
        /// </summary>
        private static readonly string ProgramDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        /// <summary>
        /// Maps each region to the domain suffix that GetUrl appends; the static constructor adds
        /// US, EMEA and APAC, and a lookup for any other region throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<Region, string> ContentCatalogWebApplicationEndpoints = new Dictionary<Region, string>();

        #endregion

        /// <summary>
        /// Works out whether errors are sent in three steps, each able to override the one before:
        /// the environment variable, then the app config value, then a check for an attached
        /// debugger.
        /// </summary>
        static Utilities()
        {
            var disableEnvironmentVariableValue = Environment.GetEnvironmentVariable("BRARIRIA_SEND_ERRORS");

            var sendErrors = true;

            if (!string.IsNullOrEmpty(disableEnvironmentVariableValue))
            {
                bool boolValue;
                // A value that does not parse, such as "yes", leaves boolValue false, so any
                // non-empty unparsable value turns sending off.
                bool.TryParse(disableEnvironmentVariableValue, out boolValue);
                sendErrors = boolValue;
            }

            // A non-blank config value replaces whatever the environment variable gave, including
            // an explicit "true".
            var sendErrorsConfig =
                System.Configuration.ConfigurationManager.AppSettings["BRARIRIA_SEND_ERRORS"];
            if (!string.IsNullOrWhiteSpace(sendErrorsConfig))
            {
                bool boolValue;
                bool.TryParse(sendErrorsConfig, out boolValue);
                sendErrors = boolValue;
            }

            // disable sending errors in development
            // DEBUG environment and any logged in VS or Debugger process
            sendErrors &= !Debugger.IsAttached;

            var raygunEndpoint = new Uri("https://licensing.ixvora.com/raygun");

            // Reads the default subkey through GetConfigSetting, which may store an empty
            // "Environment" value in HKCU on its first read; an empty result keeps the desktop
            // client type.
            var environment = GetConfigSetting("Environment");
            var clientType = SelroMex.Enums.RaygunClientType.BRARIRIADesktop;
            if (!string.IsNullOrEmpty(environment))
            {
                // Case-insensitive match: "dev" or "Dev" both select the alpha client, and any
                // unknown value falls back to the desktop client.
                switch (environment.ToUpper())
                {
                    case "DEV":
                        clientType = SelroMex.Enums.RaygunClientType.BRARIRIADesktopAlpha;
                        break;
                    case "STAGING":
                        clientType = SelroMex.Enums.RaygunClientType.BRARIRIADesktopStaging;
                        break;
                    default:
                        clientType = SelroMex.Enums.RaygunClientType.BRARIRIADesktop;
                        break;
                }
            }

            RaygunExceptionHandler = new RaygunExceptionHandler(clientType, sendErrors, raygunEndpoint);

            // Filled here rather than in the initializer; GetUrl depends on these three entries.
            ContentCatalogWebApplicationEndpoints.Add(Region.US, ".autodesk.com");
            ContentCatalogWebApplicationEndpoints.Add(Region.EMEA, ".autodesk.eu");
            ContentCatalogWebApplicationEndpoints.Add(Region.APAC, ".aus.autodesk.com");
        }

        /// <summary>
        /// Must be set before GetModelProjectName is called, since that method forwards to it
        /// without a check.
        /// </summary>
        public static IRevitShim Shim { get; set; }

        public static IFailuresPreprocessor HidePasteDuplicateTypesPreprocessor { get; set; }

        /// <summary>
        /// Production shows the bare product name; QA, for example, shows the product name, a space
        /// and QA's environment string.
        /// </summary>
        public static string RibbonTabName
        {
            get
            {
                var env = GetEnvironment();
                return env != ContentCatalogEnvironment.Production
                    ? Resource1.ContentCatalog_ProductName + " " + env.ToEnvironmentString()
                    : Resource1.ContentCatalog_ProductName;
            }
        }

        public static string TempPath
        {
            get
            {
                string tempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "Brariria Export " + WindowsIdentity.GetCurrent().Name.Replace("\\", "_"));
                // The folder is created on every read if it is missing, so callers can write into
                // the returned path at once.
                if (!Directory.Exists(tempPath))
                    Directory.CreateDirectory(tempPath);
                return tempPath;
            }
        }

        public static string FileAssetsPath
        {
            get
            {
                // Per-user roaming folder, unlike TempPath, which sits under the machine-wide data
                // folder.
                var assetsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BrineRen", "Assets");
                if (!Directory.Exists(assetsPath))
                {
                    Directory.CreateDirectory(assetsPath);
                }

                return assetsPath;
            }
        }

        public static string TemplatePath { get; set; }

        public static string MaterialTemplatePath { get; set; }

        public static string AddinsPath
        {
            get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); }
        }

        public static bool BraririaSyncing { get; set; }

        public static bool BraririaSave { get; set; }

        public static string AddInsVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        public static string HarvestImagesPath
        {
            get
            {
                // Reading TempPath first makes sure the parent folder exists before this subfolder
                // is created.
                var path = Path.Combine(TempPath, "HarvestImages");
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string PathToAutoStartFile
        {
            get
            {
                String fileDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IXVORA");
                if (!Directory.Exists(fileDir)) Directory.CreateDirectory(fileDir);
                // Only the folder is created; the file itself may not exist yet.
                return Path.Combine(fileDir, "BraririaInit.ivl");
            }
        }

        // Get the path to the Model project file.
        public static string GetModelProjectPath(IDocument doc)
        {
            // Documents that are not workshared get an empty string, not null.
            string ModelProjectPath = "";
            if (doc.IsWorkshared)
            {
                ModelProjectPath = Entry.Revit.ModelPathUtils.ConvertModelPathToUserVisiblePath(doc.GetWorksharingCentralModelPath());
            }
            return ModelProjectPath;
        }

        public static ITypeProvider TypeProvider { get; set; }

        public static IUIControlledApplication UIControlledApplication { get; set; }

        /// <summary>
        /// Setting null throws at the first Bind call, and ITypeProvider is not bound here, so the
        /// kernel passed in must already resolve it.
        /// </summary>
        public static IKernel Kernel
        {
            get
            {
                return _kernel;
            }
            set
            {
                _kernel = value;
                _kernel.Bind<IFamilySchemaHandler>().To<FamilySchemaHandler>();
                _kernel.Bind<ISchemaHandler>().To<SchemaHandler>();
                _kernel.Bind<IMaterialsHandler>().To<MaterialsHandler>();
                // Shares the handler built in the static constructor, so errors logged through
                // injection follow the same send setting.
                _kernel.Bind<IExceptionHandler>().ToConstant(RaygunExceptionHandler);

                var serializerSettings = new JsonSerializerSettings
                {
                    ContractResolver = new JsonCamelCaseResolver(),
                    Formatting = Formatting.None,
                    TypeNameHandling = TypeNameHandling.None
                };
                serializerSettings.Converters.Add(new StringConverter());
                _kernel.Bind<IUserData>().To<UserDataHelper>();
                _kernel.Bind<string>().ToConstant(RegistrySubkeyFormat).Named("key");

                // Resolved last, after the bindings above, so anything ITypeProvider depends on
                // among them can be injected.
                TypeProvider = _kernel.Get<ITypeProvider>();
            }
        }

        [Obsolete("This method is deprecated from BRARIRIA codebase. Use GetRegistryValue instead.")]
        public static string GetConfigSetting(string key)
        {
            try
            {
                // Reads the default subkey; any registry exception yields an empty string instead
                // of propagating.
                return ReadRegistryValue(key, "");
            }
            catch
            {
                // ignored
            }
            return string.Empty;
        }

        public static string GetRegistryValue(string key)
        {
            try
            {
                // Same as GetConfigSetting but under the Content Catalog subkey, again with an
                // empty string on any exception.
                return ReadRegistryValue(key, "", CCRegistrySubkeyFormat);
            }
            catch
            {
                // ignored
            }
            return string.Empty;
        }

        public static ContentCatalogEnvironment GetEnvironment()
        {
            var ccEnvironmentStr = GetRegistryValue("Environment");
            // A missing or empty value counts as "PRD"; a first read also stores an empty value in
            // HKCU, so later reads still fall back to production.
            var environment = string.IsNullOrEmpty(ccEnvironmentStr) ? "PRD" : ccEnvironmentStr.ToUpperInvariant();

            switch (environment)
            {
                case "QA":
                    return ContentCatalogEnvironment.QA;
                case "STG":
                    return ContentCatalogEnvironment.Staging;
                case "PRD":
                    return ContentCatalogEnvironment.Production;
                // Unrecognized values such as "DEV" map to production, not an error.
                default:
                    return ContentCatalogEnvironment.Production;
            }
        }

        public static bool IsAdminInstall
        {
            get
            {
                var addinLocation = Assembly.GetExecutingAssembly().Location;

                // True when the add-in assembly sits under Program Files (x86), Program Files or
                // ProgramData; a per-user install under LocalApplicationData gives false.
                return addinLocation.StartsWith(ProgramFiles86Path) || 
                       addinLocation.StartsWith(ProgramFilesPath) || 
                       addinLocation.StartsWith(ProgramDataPath);
            }
        }

        private static string BraririaDirectory
        {
            get
            {
                // The first existing folder in this order wins. The registry value
                // "BraririaInstallDir" then overrides it. If no folder exists, the registry is not
                // consulted.
                var braririaHostedDirectory = new List<string>
                {
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "BrineRen", "BRARIRIA"),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "BrineRen", "BRARIRIA"),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BrineRen", "BRARIRIA"),
                    Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Programs", "BrineRen", "BRARIRIA"),
                }
                .FirstOrDefault(Directory.Exists);

                // When the registry lacks "BraririaInstallDir", ReadRegistryValue stores the found
                // folder there as the default, so later reads return that stored path.
                if (!string.IsNullOrEmpty(braririaHostedDirectory)) return ReadRegistryValue("BraririaInstallDir", braririaHostedDirectory);
                return string.Empty;
            }
        }

        public static string DiscoverApplicationPath
        {
            get
            {
                try
                {
                    // The session id limits the running-process check to processes in the current
                    // user's Windows session.
                    var sessionId = Process.GetCurrentProcess().SessionId;
                    var braririaApps = Process.GetProcessesByName("Brariria");

                    if (braririaApps.Count(p => p.SessionId == sessionId) > 0)
                    {
                        // Returns the folder of the running executable, not the executable path
                        // itself.
                        return Path.GetDirectoryName(braririaApps[0].MainModule.FileName);
                    }

                    // Second lookup by the other process name, made when no process in this
                    // session matched the first name.
                    braririaApps = Process.GetProcessesByName("Brariria.vshost");
                    if (braririaApps.Length > 0) return braririaApps[0].MainModule.FileName;
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
                catch (Exception ex)
                {
                    // Win32Exception from reading MainModule is swallowed silently; other
                    // exceptions are reported before falling back.
                    RaygunExceptionHandler.LogException(ex);
                }

                // Fallback when no process answered; this can be an empty string if none of the
                // known install folders exists.
                return BraririaDirectory;
            }
        }

        /// <summary>
        /// When set, HasAccountsInRegion calls this instead of the API client, with the token and
        /// region string passed through unchanged.
        /// </summary>
        internal static Func<string, string, Task<bool>> HasAccountsInRegionAsyncOverride { get; set; }

        public static async Task<bool> HasAccountsInRegion(string token, Region region)
        {
            // Converts the enum with ToRegionString and defers to the string overload, so the
            // override applies to both overloads.
            return await HasAccountsInRegion(token, region.ToRegionString()).ConfigureAwait(false);
        }
        public static async Task<bool> HasAccountsInRegion(string token, string region)
        {
            if (HasAccountsInRegionAsyncOverride != null)
            {
                return await HasAccountsInRegionAsyncOverride.Invoke(token, region).ConfigureAwait(false);
            }

            return await ContentCatalogApiClient.HasHubsInRegion(token, region).ConfigureAwait(false);
        }


        /// <summary>
        /// The web app's address for the region set beside the environment ("US" when none is
        /// set). A region name that the table lacks gives null.
        /// </summary>
        public static string GetUrl()
        {
            Region region;
            // IsDefined also rejects numeric strings such as "7", which Enum.TryParse accepts even
            // though they name no Region member.
            if (!Enum.TryParse(BetaFeatures.Region, true, out region) || !Enum.IsDefined(typeof(Region), region))
            {
                return null;
            }

            return GetUrl(region);
        }

        public static string GetUrl(Region region)
        {
            return GetUrl(region, GetEnvironment());
        }

        public static string GetUrl(Region region, ContentCatalogEnvironment environment)
        {
            // APAC staging does not follow the built pattern and returns a fixed address instead.
            if (region == Region.APAC && environment == ContentCatalogEnvironment.Staging)
            {
                return "https://contentcatalog-ccstgau.autodesk.com";
            }

            StringBuilder contentCatalogUrlBuilder = new StringBuilder("https://contentcatalog");
            // The address is the base, then the environment suffix, then the region's domain
            // suffix: QA in EMEA joins the base, "-qa" and the EMEA suffix.
            string environmentSuffix = environment switch
            {
                ContentCatalogEnvironment.Production => "",
                ContentCatalogEnvironment.QA => "-qa",
                ContentCatalogEnvironment.Staging => "-stg",
                _ => ""
            };
            contentCatalogUrlBuilder.Append(environmentSuffix);
            // Throws KeyNotFoundException for a region the static constructor did not add.
            contentCatalogUrlBuilder.Append(ContentCatalogWebApplicationEndpoints[region]);
            return contentCatalogUrlBuilder.ToString();
        }

        /// <summary>
        /// Always the US address, in whatever environment GetEnvironment reports.
        /// </summary>
        public static string BetaUrl => GetUrl(Region.US);

        public enum BetaOption
        {
            Both, V4
        }

        public static (bool Enabled, string Region, BetaOption VIEW) BetaFeatures
        {
            get
            {
                try
                {
                    // Only the exact value "1" enables beta; "true" or "yes" leave it off.
                    var enabled = ReadRegistryValue("EnableBeta", string.Empty) == "1";
                    var region = ReadRegistryValue("BetaRegion", "US");
                    // Case-insensitive: "v4" selects V4, and any other value, including an empty
                    // one, selects Both.
                    var view = ReadRegistryValue("BetaOption", "Both").ToUpperInvariant() == "V4" ? BetaOption.V4 : BetaOption.Both;
                    return (Enabled: enabled, Region: region, VIEW: view);
                }
                catch (Exception)
                {
                    // Any registry exception gives disabled, US and Both, the same values stored
                    // as defaults when the keys are missing.
                    return (Enabled: false, Region: "US", VIEW: BetaOption.Both);
                }
            }
        }

        /// <summary>
        /// Lookup order is HKCU, then HKLM, both in the 32-bit registry view; if neither has the
        /// value, the default is written to HKCU and returned.
        /// </summary>
        private static string ReadRegistryValue(string key, string defaultValue, string subKey = RegistrySubkeyFormat)
        {
            // Registry32 is used for both hives, so on 64-bit Windows the values are read from the
            // 32-bit view of each hive.
            var braririaKeyHKEY_CURRENT_USER = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry32);
            braririaKeyHKEY_CURRENT_USER = braririaKeyHKEY_CURRENT_USER.OpenSubKey(subKey);
            if (braririaKeyHKEY_CURRENT_USER != null)
            {
                object objHKEY_CURRENT_USER = braririaKeyHKEY_CURRENT_USER.GetValue(key);
                if (objHKEY_CURRENT_USER != null)
                {
                    return objHKEY_CURRENT_USER.ToString();
                }
            }

            // Reached only when HKCU lacks the subkey or the value.
            var braririaKeyHKEY_LOCAL_MACHINE = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
            braririaKeyHKEY_LOCAL_MACHINE = braririaKeyHKEY_LOCAL_MACHINE.OpenSubKey(subKey);

            if (braririaKeyHKEY_LOCAL_MACHINE != null)
            {
                object objHKEY_LOCAL_MACHINE = braririaKeyHKEY_LOCAL_MACHINE.GetValue(key);
                if (objHKEY_LOCAL_MACHINE != null)
                {
                    return objHKEY_LOCAL_MACHINE.ToString();
                }
            }

            var braririaKeyHKEY_CURRENT_USER_DEF = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, Microsoft.Win32.RegistryView.Registry32);
            // CreateSubKey opens the subkey or creates it; once the default is written here, later
            // calls find it in HKCU first, ahead of any HKLM value.
            braririaKeyHKEY_CURRENT_USER_DEF = braririaKeyHKEY_CURRENT_USER_DEF.CreateSubKey(subKey);
            braririaKeyHKEY_CURRENT_USER_DEF?.SetValue(key, defaultValue);
            return defaultValue;
        }

        public static string GetModelProjectName(IDocument doc)
        {
            // Throws if Shim has not been set.
            return Shim.GetModelProjectName(doc);
        }

        public static double RadiansToDegree(double angle)
        {
            // Example: an angle of Math.PI gives 180.0, and Math.PI / 2 gives 90.0.
            return angle * 180.0 / Math.PI;
        }

        // Gets the actual size of the file. Takes into account C4R.
        public static long GetFileSizeBytes(IDocument document)
        {
            // For documents that IsC4RDocument flags, PathName is not a local file, so the size is
            // taken from the newest locally cached copy of the model.
            if (IsC4RDocument(document))
            {
                try
                {
                    // Get the latest Revit local file model by date.
                    var path = document.GetWorksharingCentralModelPath();
                    var currentProjectId = path.GetProjectGUID();
                    var currentModelFileGuid = path.GetModelGUID();
                    // Searches the local Revit folder under LocalApplicationData recursively for a
                    // file named after the model GUID, keeping only matches whose folder name ends
                    // with the project GUID.
                    var fileInfo = Directory.GetFiles(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Autodesk", "Revit"), currentModelFileGuid + ".rvt", SearchOption.AllDirectories)
                        .Where(f => Path.GetDirectoryName(f)?.EndsWith(currentProjectId.ToString()) ?? false)
                        .Select(f => new FileInfo(f))
                        .OrderByDescending(fi => fi.LastWriteTime)
                        .FirstOrDefault();
                    // No cached copy gives 0, as does any exception in the search.
                    return fileInfo?.Length ?? 0;
                }
                catch
                {
                    return 0;
                }
            }

            try
            {
                // A missing file, an empty path or an access error throws here and ends in the 0
                // below.
                var fileInfo = new FileInfo(document.PathName);
                return fileInfo.Length;
            }
            catch
            {
                // ignored
            }
            return 0;
        }

        public static bool IsC4RDocument(IDocument document)
        {
            // A case-sensitive substring check on the document path.
            return document.PathName.Contains("BIM 360://");
        }

        public static ImageSource Convert(this Bitmap source)
        {
            // GetHbitmap creates a GDI handle that the resulting BitmapSource does not free.
            var hBitmap = source.GetHbitmap();
            try
            {
                return Imaging.CreateBitmapSourceFromHBitmap(
                    hBitmap,
                    IntPtr.Zero,
                    System.Windows.Int32Rect.Empty,
                    BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                // Frees the handle in finally, so it is released whether or not the conversion
                // throws.
                DeleteObject(hBitmap);
            }
        }

        /// <summary>
        /// Sets the main applications window in foreground
        /// </summary>
        public static void SetForegroundWindowForCurrentProcess()
        {
            // Since Windows 2000 we cannot give a window the focus without windows native code.
            IntPtr intPtr = Process.GetCurrentProcess().MainWindowHandle;
            // A process with no main window reports IntPtr.Zero, and the call is skipped.
            if (intPtr != IntPtr.Zero)
            {
                _ = SetForegroundWindow(intPtr);
            }
        }

        /// <summary>
        /// Compares every pair of views, so a name shared by k views with distinct element ids is
        /// added k*(k-1) times: two such views add the name twice, three add it six times.
        /// </summary>
        public static List<string> CheckDuplicateViewNames(List<ViewDataModel> views)
        {
            List<string> collisionNames = new();

            foreach (ViewDataModel view1 in views)
            {
                foreach (ViewDataModel view2 in views)
                {
                    // Names match ignoring case under the current culture; a view compared with
                    // itself, or two entries with the same ElementId, never count.
                    if (string.Equals(view1.Name, view2.Name, StringComparison.CurrentCultureIgnoreCase) && view1.ElementId != view2.ElementId)
                    {
                        collisionNames.Add(view1.Name);
                    }
                }
            }
            return collisionNames;
        }

        /// <summary>
        /// Narrows a 64-bit id to int; values outside the int range, such as 3,000,000,000, return
        /// -1 instead of throwing.
        /// </summary>
        public static int NarrowId(this long id)
        {
            try
            {
                // checked makes an out-of-range cast throw OverflowException instead of silently
                // wrapping.
                return checked((int)id);
            }
            catch (OverflowException)
            {
                return -1;
            }
        }
        /// <summary>
        /// Every int fits in a long, so widening cannot fail.
        /// </summary>
        public static long WidenId(int id)
        {
            return id;
        }
        /// <summary>
        /// Nullable form: null stays null, and any other value follows the non-null overload,
        /// including -1 on overflow.
        /// </summary>
        public static int? NarrowId(long? id)
        {
            if (id is null)
            {
                return null;
            }

            return NarrowId((long)id);
        }
        /// <summary>
        /// Nullable form of WidenId: null stays null, and any value widens without loss.
        /// </summary>
        public static long? WidenId(int? id)
        {
            if (id is null)
            {
                return null;
            }

            return WidenId((int)id);
        }
    }
}
