using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Ninject;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    /// <summary>
    /// The host calls that the wrapper interfaces cannot express (generic entity fields, family
    /// loading between documents, image export, idling), made on the wrapped host objects.
    /// </summary>
    public class Shim : IRevitShim
    {
        private readonly ISchemaHandler _schemaHandler;
        private readonly IExceptionHandler _exceptionHandler;

        public Shim(ISchemaHandler schemaHandler, IExceptionHandler exceptionHandler)
        {
            _schemaHandler = schemaHandler;
            _exceptionHandler = exceptionHandler;
        }

        private static IRevitFactory Revit => Utilities.Kernel.Get<IRevitFactory>();

        public IFamilyLoadOptions OverwriteOptions { get; } = new FamilyLoadOptionsWrapper(new OverwriteLoadOptions(false));

        public IFamilyLoadOptions OverwriteParametersOptions { get; } = new FamilyLoadOptionsWrapper(new OverwriteLoadOptions(true));

        public Type AppearanceAssetElementType => typeof(global::Autodesk.Revit.DB.AppearanceAssetElement);

        public Type PropertySetElementType => typeof(global::Autodesk.Revit.DB.PropertySetElement);

        public void SelectProjectBrowser(IDocument doc)
        {
            Revit.NewDockablePane(BuiltInDockablePanes.ProjectBrowser).Show();
        }

        /// <summary>
        /// Exports the view as a PNG of the given width to previewPath.
        /// </summary>
        public void SaveImage(IDocument doc, int p, string previewPath, int width = 1920)
        {
            var options = new global::Autodesk.Revit.DB.ImageExportOptions
            {
                FilePath = previewPath,
                ExportRange = global::Autodesk.Revit.DB.ExportRange.SetOfViews,
                PixelSize = width,
                HLRandWFViewsFileType = global::Autodesk.Revit.DB.ImageFileType.PNG,
                ShadowViewsFileType = global::Autodesk.Revit.DB.ImageFileType.PNG
            };
            options.SetViewsAndSheets(new List<global::Autodesk.Revit.DB.ElementId> { new global::Autodesk.Revit.DB.ElementId((long)p) });
            ((DocumentWrapper)doc).WrappedValue.ExportImage(options);

            // The host adds the view's name to the file name it writes; that file is moved to the
            // path asked for.
            var folder = Path.GetDirectoryName(previewPath);
            if (!File.Exists(previewPath) && folder != null)
            {
                var written = new DirectoryInfo(folder).GetFiles(Path.GetFileNameWithoutExtension(previewPath) + "*.png")
                    .OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault();
                written?.MoveTo(previewPath);
            }
        }

        /// <summary>
        /// Asks the host to raise Idling again at once rather than after its pause.
        /// </summary>
        public void NoDelay(EventArgs e)
        {
            switch (e)
            {
                case IIdlingEventArgs idling:
                    idling.SetRaiseWithoutDelay();
                    break;
                case global::Autodesk.Revit.UI.Events.IdlingEventArgs idling:
                    idling.SetRaiseWithoutDelay();
                    break;
            }
        }

        /// <summary>
        /// The central model's file name for a workshared document, else the document's title.
        /// </summary>
        public string GetModelProjectName(IDocument doc)
        {
            var centralPath = Utilities.GetModelProjectPath(doc);
            return string.IsNullOrEmpty(centralPath) ? doc.Title : Path.GetFileNameWithoutExtension(centralPath);
        }

        /// <summary>
        /// Fills the project information that the idle worker hands to the catalog app.
        /// </summary>
        public void UpdateProjectInfo(IDocument idoc)
        {
            try
            {
                var info = idoc.ProjectInformation;
                IdleWorker.ProjectInformation = new Dictionary<string, string>
                {
                    ["projectName"] = GetModelProjectName(idoc),
                    ["projectNumber"] = info?.Number,
                    ["clientName"] = info?.ClientName,
                    ["buildingName"] = info?.BuildingName,
                    ["address"] = info?.Address,
                    ["status"] = info?.Status,
                    ["issueDate"] = info?.IssueDate,
                    ["author"] = info?.Author,
                    ["organizationName"] = info?.OrganizationName,
                    ["projectId"] = idoc.IsFamilyDocument ? null : _schemaHandler.GetProjectId(idoc).ToString(),
                    ["pathName"] = idoc.PathName
                };
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex);
            }
        }

        public IElementId NewTempDraftingView(IDocument doc)
        {
            return CreateDraftingView(doc).Id;
        }

        /// <summary>
        /// A new drafting view of the document's drafting view type; the caller's transaction
        /// must be open.
        /// </summary>
        public IViewDrafting CreateDraftingView(IDocument targetDoc)
        {
            var viewType = Revit.NewFilteredElementCollector(targetDoc).OfClass(Utilities.TypeProvider.ViewFamilyType)
                .OfType<IViewFamilyType>().First(t => t.ViewFamily == ViewFamily.Drafting);
            return Revit.CreateViewDrafting(targetDoc, viewType.Id);
        }

        /// <summary>
        /// Loads the family document's family into the document.
        /// </summary>
        public IFamily LoadFamily(IDocument familyDocument, IDocument document, IFamilyLoadOptions options)
        {
            var family = ((DocumentWrapper)familyDocument).WrappedValue.LoadFamily(
                ((DocumentWrapper)document).WrappedValue, ((FamilyLoadOptionsWrapper)options).WrappedValue);
            return family == null ? null : new FamilyWrapper(family);
        }

        public void EntitySetEntities(IEntity entity, string fieldName, IList<IEntity> entities)
        {
            IList<global::Autodesk.Revit.DB.ExtensibleStorage.Entity> values = entities.Select(e => ((EntityWrapper)e).WrappedValue).ToList();
            ((EntityWrapper)entity).WrappedValue.Set(fieldName, values);
        }

        public IList<IEntity> EntityGetEntities(IEntity entity, IField field)
        {
            return ((EntityWrapper)entity).WrappedValue
                .Get<IList<global::Autodesk.Revit.DB.ExtensibleStorage.Entity>>(((FieldWrapper)field).WrappedValue)
                .Select(e => (IEntity)new EntityWrapper(e)).ToList();
        }

        /// <summary>
        /// Answers the host's question when a loaded family already exists: overwrite it, and its
        /// parameter values too when asked to.
        /// </summary>
        private class OverwriteLoadOptions : global::Autodesk.Revit.DB.IFamilyLoadOptions
        {
            private readonly bool _overwriteParameterValues;

            public OverwriteLoadOptions(bool overwriteParameterValues)
            {
                _overwriteParameterValues = overwriteParameterValues;
            }

            public bool OnFamilyFound(bool familyInUse, out bool overwriteParameterValues)
            {
                overwriteParameterValues = _overwriteParameterValues;
                return true;
            }

            public bool OnSharedFamilyFound(global::Autodesk.Revit.DB.Family sharedFamily, bool familyInUse, out global::Autodesk.Revit.DB.FamilySource source, out bool overwriteParameterValues)
            {
                source = global::Autodesk.Revit.DB.FamilySource.Family;
                overwriteParameterValues = _overwriteParameterValues;
                return true;
            }
        }
    }
}
