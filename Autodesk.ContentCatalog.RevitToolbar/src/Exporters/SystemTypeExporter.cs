using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Properties;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Util;

namespace Autodesk.ContentCatalog.RevitToolbar.Exporters
{
    /// <summary>
    /// Exports a system type to a catalog file (a project holding just that type, named
    /// ".systemtype", with a ".png" preview beside it) and copies one back into a project. The
    /// exporters for assemblies and model groups derive from it.
    /// </summary>
    internal class SystemTypeExporter
    {
        protected readonly IRevitFactory RevitFactory;
        protected readonly ISchemaHandler SchemaHandler;
        protected readonly ITypeProvider _typeProvider;

        public SystemTypeExporter(IRevitFactory revitFactory, ISchemaHandler schemaHandler, ITypeProvider typeProvider)
        {
            RevitFactory = revitFactory;
            SchemaHandler = schemaHandler;
            _typeProvider = typeProvider;
        }

        /// <summary>
        /// Any copyable system type; assemblies and model groups are left to their own exporters.
        /// </summary>
        internal virtual bool CanExport(IElementType elementType)
        {
            return elementType.Category != null
                   && !elementType.IsFamilySymbol
                   && !elementType.IsICADLinkType
                   && !elementType.Name.Contains(".dwg")
                   && elementType.CategoryName != "Assemblies"
                   && elementType.CategoryName != "Model Groups"
                   && elementType.CanBeCopied;
        }

        internal virtual FamilySymbolDataModel GetDataModel(IElementType elementType)
        {
            var model = new FamilySymbolDataModel
            {
                SystemTypeId = elementType.Id,
                Name = elementType.Name,
                FamilyName = elementType.FamilyName ?? "",
                CategoryName = elementType.Category?.Name,
                IsSystemType = true,
                IsSelected = false
            };

            using var stream = new MemoryStream();
            ((Image)elementType.GetPreviewImage(new Size(100, 100)) ?? Resources.braririaIcon).Save(stream, ImageFormat.Png);
            model.PreviewImageBytes = stream.ToArray();
            return model;
        }

        /// <summary>
        /// Copies the type into a new project from the template, marks it there as the file's
        /// target element, and saves it under TempPath\batchId as "family - type.systemtype";
        /// null on failure.
        /// </summary>
        internal virtual string Extract(IDocument doc, FamilySymbolDataModel model, int batchId, List<IElementId> elementsToCopy = null)
        {
            var ids = (elementsToCopy ?? new List<IElementId> { model.SystemTypeId }).Select(e => e.Value).ToList();
            var name = CategoryMap.CleanFileName(model.FamilyName + " - " + model.Name);
            var filename = Path.Combine(Utilities.TempPath, batchId.ToString(), name + ".rvt");
            var dir = Path.GetDirectoryName(filename);
            if (dir == null || filename.Length > 260)
            {
                return null;
            }

            Directory.CreateDirectory(dir);

            var targetDoc = doc.Application.NewProjectDocument(Utilities.TemplatePath);
            var transaction = RevitFactory.NewTransaction(targetDoc, "Copy Elements");
            var failureHandlingOptions = transaction.GetFailureHandlingOptions();
            failureHandlingOptions.SetFailuresPreprocessor(Utilities.HidePasteDuplicateTypesPreprocessor);
            transaction.SetFailureHandlingOptions(failureHandlingOptions);
            transaction.Start();

            try
            {
                var copiedIds = ExportUtils.CopyElementToProject(RevitFactory, doc, ids, targetDoc);
                var copied = copiedIds?.Select(targetDoc.GetElement).OfType<IElementType>()
                    .FirstOrDefault(t => t.Name == model.Name);
                if (copied == null)
                {
                    transaction.RollBack();
                    targetDoc.Close(false);
                    return null;
                }

                transaction.Commit();
                // The watermark is written in a transaction of its own, so after the copy's.
                WatermarkHelper.SetTargetElementId(targetDoc, Utilities.NarrowId(copied.Id.Value));
                targetDoc.SaveAs(filename);
                targetDoc.Close(false);

                var image = (doc.GetElement(model.SystemTypeId) as IElementType)?.GetPreviewImage(new Size(100, 100));
                image?.Save(Path.ChangeExtension(filename, ".png"), ImageFormat.Png);

                var outFilename = Path.ChangeExtension(filename, "systemtype");
                if (File.Exists(outFilename))
                {
                    File.Delete(outFilename);
                }

                File.Move(filename, outFilename);
                return outFilename;
            }
            catch (Exception)
            {
                if (transaction.HasStarted())
                {
                    transaction.RollBack();
                }

                targetDoc.Close(false);
            }

            return null;
        }

        /// <summary>
        /// Copies the type from the opened catalog file (targetDoc) into the project (doc),
        /// renamed to newTypeName when that differs from the original name, and stores the
        /// catalog revision on it. The catalog file is closed and deleted afterwards.
        /// </summary>
        internal virtual IElementId CopyIntoProject(IElementType elementType, IDocument targetDoc, IDocument doc, string filename, Guid revisionId, string originalElementName, string newTypeName)
        {
            IElementId elementId = null;
            try
            {
                // The source type is renamed first, so that it does not meet a project type of its
                // old name (whose type the copy would otherwise keep).
                if (!string.IsNullOrEmpty(newTypeName) && newTypeName != originalElementName)
                {
                    using var rename = RevitFactory.NewTransaction(targetDoc, "Rename Type");
                    rename.Start();
                    elementType.Name = ElementNameHelper.GetValidElementName(newTypeName);
                    rename.Commit();
                }

                using var transaction = RevitFactory.NewTransaction(doc, "Import " + elementType.Name);
                var failureHandlingOptions = transaction.GetFailureHandlingOptions();
                failureHandlingOptions.SetFailuresPreprocessor(Utilities.HidePasteDuplicateTypesPreprocessor);
                transaction.SetFailureHandlingOptions(failureHandlingOptions);
                transaction.Start();
                elementId = ExportUtils.CopyElementToProject(RevitFactory, targetDoc, new List<long> { elementType.Id.Value }, doc)?.FirstOrDefault();
                if (elementId != null && doc.GetElement(elementId) is IElementType systemType)
                {
                    SchemaHandler.SetRevisionId(systemType, revisionId);
                }

                transaction.Commit();
            }
            catch
            {
                elementId = null;
            }

            targetDoc.Close(false);
            File.Delete(filename);
            return elementId;
        }
    }
}
