/*
 * Replays, against the host's application and UI objects, the wrapper calls that IdleWorker makes
 * for each web-app command. GetAuth reads the signed-in user, LoadProject turns a workshared file
 * into a central model, and the template cases create, save and activate documents.
 * GetParameterNames reads a family's parameters. Each test gets its own temporary folder and a
 * fresh unsaved project document. The UI wrapper sits over the same application, so documents
 * opened through it share that application.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Xunit;
using DB = Autodesk.Revit.DB;

namespace Revit.Tests
{
    /// <summary>
    /// The wrapper calls that IdleWorker's web-app command cases make (its own methods name WPF),
    /// in the order each case makes them.
    /// </summary>
    public class WebAppCommandTests
    {
        static WebAppCommandTests()
        {
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
        }

        private readonly IRevitFactory _factory = new RevitFactory();
        private readonly Autodesk.Revit.ApplicationServices.Application _application = new Autodesk.Revit.ApplicationServices.Application();
        private readonly DB.Document _saved;
        private readonly IUIApplication _uiApp;
        /// <summary>
        /// A Guid-named folder gives each test instance files that no other test touches.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public WebAppCommandTests()
        {
            _uiApp = new UIApplicationWrapper(new Autodesk.Revit.UI.UIApplication(_application));
            Directory.CreateDirectory(_folder);
            // The template and LoadProject tests save this document to disk to get their input
            // files.
            _saved = _application.NewProjectDocument(DB.UnitSystem.Metric);
        }

        [Fact]
        public void GetAuthReadsTheSignedInUser()
        {
            var expiry = new DateTime(2030, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // The user is signed in on the host singleton; the factory's GetInstance below must
            // read that same state.
            Autodesk.Revit.AdWebServicesBase.GetInstance().SignIn("Ana", "U-1", "token-1", expiry);

            var auth = _factory.AdWebServicesBase.GetInstance();

            Assert.Equal(("Ana", "U-1", "token-1"), (auth.GetLoginUserName(), auth.GetUserId(), auth.GetOAuth2AccessToken()));
            // GetLoginExpiryDate returns Unix seconds: 2030-01-01T00:00Z is 1,893,456,000 s, which
            // converts back to the expiry.
            Assert.Equal(expiry, DateTimeOffset.FromUnixTimeSeconds(auth.GetLoginExpiryDate()).UtcDateTime);
        }

        [Fact]
        public void LoadProjectOpensAWorksharedProjectDetachedSavesItAsCentralAndActivatesIt()
        {
            var path = Path.Combine(_folder, "Tower.rvt");
            // Setting the workshared flag before SaveAs makes the file on disk a workshared
            // project; Close(false) then shuts it without saving again.
            _saved.IsWorkshared = true;
            _saved.SaveAs(path);
            _saved.Close(false);

            var modelPath = _factory.ModelPathUtils.ConvertUserVisiblePathToModelPath(new FileInfo(path).FullName);
            var openOptions = _factory.CreateOpenOptions();
            // The file is opened detached while keeping its worksets, and it must still report as
            // workshared afterwards.
            openOptions.DetachFromCentralOption = DetachFromCentralOption.DetachAndPreserveWorksets;
            openOptions.AllowOpeningLocalByWrongUser = true;
            var tempDoc = _uiApp.Application.OpenDocumentFile(modelPath, openOptions);
            Assert.True(tempDoc.IsWorkshared);
            var wsOptions = _factory.CreateWorksharingSaveAsOptions();
            var saveAsOptions = _factory.CreateSaveAsOptions();
            // Overwrite is required because the central model is saved to the same path the
            // detached copy was opened from.
            saveAsOptions.OverwriteExistingFile = true;
            wsOptions.SaveAsCentral = true;
            wsOptions.OpenWorksetsDefault = SimpleWorksetConfiguration.CloseAll;
            saveAsOptions.SetWorksharingOptions(wsOptions);
            tempDoc.SaveAs(modelPath, saveAsOptions);
            // The temporary document is closed before the saved central file is opened and
            // activated.
            tempDoc.Close();
            // The returned UI document and the application's active UI document must both point to
            // the original path.
            var uidoc = _uiApp.OpenAndActivateDocument(modelPath, openOptions, false);

            Assert.Equal(path, uidoc.Document.PathName);
            Assert.Equal(path, _uiApp.ActiveUIDocument.Document.PathName);
        }

        [Fact]
        public void TemplatesBecomeSavedDocumentsThatAreActivatedAndListed()
        {
            // LoadProjectWithTemplate: a new project from the .rte, saved beside it as .rvt.
            var template = Path.Combine(_folder, "Office.rte");
            _saved.SaveAs(template);
            _saved.Close(false);
            var project = _uiApp.Application.NewProjectDocument(template);
            project.SaveAs(template.Replace(".rte", ".rvt"));
            // PathName is read before Close so that the saved project's path is available for
            // reopening.
            var projectPath = project.PathName;
            project.Close();
            _uiApp.OpenAndActivateDocument(projectPath);

            // LoadFamilyTemplate: a new family from the .rft, saved beside it as .rfa.
            var familyTemplate = Path.Combine(_folder, "Chair.rft");
            var rft = new DB.Document(_application, "Chair.rft", true);
            rft.SaveAs(familyTemplate);
            rft.Close(false);
            var family = _uiApp.Application.NewFamilyDocument(familyTemplate);
            family.SaveAs(Path.ChangeExtension(familyTemplate, ".rfa"));
            // The family document opened at 372 is still open; the listing below shows Chair.rfa
            // only once.
            var uidoc = _uiApp.OpenAndActivateDocument(Path.ChangeExtension(familyTemplate, ".rfa"));

            Assert.True(uidoc.Document.IsFamilyDocument);
            Assert.Equal(uidoc.Document.PathName, _uiApp.ActiveUIDocument.Document.PathName);
            // GetOpenDocuments lists what is open.
            Assert.Equal(new[] { ("Chair.rfa", true), ("Office.rvt", false) },
                _uiApp.Application.Documents.Select(d => (Path.GetFileName(d.PathName), d.IsFamilyDocument)).OrderBy(d => d.Item1));
        }

        [Fact]
        public void GetParameterNamesReadsTheFamilysParameters()
        {
            var family = new DB.Document(_application, "Desk.rfa", true);
            using (family.BeginSetup())
            {
                // The last argument differs for the two parameters, and both must be listed;
                // sorting makes the check independent of enumeration order.
                family.FamilyManager.AddParameter("Width", DB.GroupTypeId.Geometry, DB.SpecTypeId.Length, false);
                family.FamilyManager.AddParameter("Depth", DB.GroupTypeId.Geometry, DB.SpecTypeId.Length, true);
            }

            var doc = new DocumentWrapper(family);

            Assert.True(doc.IsFamilyDocument);
            Assert.Equal(new[] { "Depth", "Width" }, doc.FamilyManager.Parameters.Cast<IFamilyParameter>().Select(p => p.Definition.Name).OrderBy(n => n));
        }
    }
}
