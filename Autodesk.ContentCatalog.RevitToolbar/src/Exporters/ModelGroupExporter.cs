/*
 * Exports a model group type from an open Revit document as a standalone project file, with a
 * preview image and a JSON metadata file beside it. CanExport admits only copyable, non-family,
 * non-CAD-link types in the "Model Groups" category. Extract copies the requested ids, plus group
 * types whose family name matches the model name, into a new extraction document and from there
 * into a second holder document. The holder document is saved in a per-batch temp folder and
 * renamed to the .systemtype extension, and that path is returned. On any exception, it rolls back
 * and closes whatever is still open and returns null.
 */
using System.Drawing.Imaging;
using System.IO;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitToolbar.Exporters;

internal class ModelGroupExporter : SystemTypeExporter
{
    public ModelGroupExporter(
        IRevitFactory revitFactory,
        ISchemaHandler schemaHandler,
        ITypeProvider typeProvider) : base(revitFactory, schemaHandler, typeProvider)
    {
    }

    internal override bool CanExport(IElementType elementType)
    {
        // All six conditions must hold. A name containing ".dwg" is rejected even in the right
        // category, and the category name is matched as an exact string.
        return elementType.Category != null
               && !elementType.IsFamilySymbol
               && !elementType.IsICADLinkType
               && !elementType.Name.Contains(".dwg")
               && elementType.CategoryName == "Model Groups"
               && elementType.CanBeCopied;
    }

    internal override string Extract(IDocument doc, FamilySymbolDataModel model, int batchId, List<IElementId> elementsToCopy = null)
    {
        // With no explicit list, only the model's own system type is copied.
        if (elementsToCopy == null)
        {
            elementsToCopy = new List<IElementId> { model.SystemTypeId };
        }

        var fileName = CategoryMap.CleanFileName(model.FamilyName + " - " + model.Name);

        // The layout is TempPath/batchId/name.rvt, so each batch gets its own folder. The icon
        // shares the base name with a .png extension.
        var filepath = Path.Combine(Utilities.TempPath, batchId.ToString(), fileName + ".rvt");
        var icon = Path.ChangeExtension(filepath, ".png");
        var dir = Path.GetDirectoryName(filepath);
        if (dir == null) { return null; }
        if (!Directory.Exists(dir))
            Directory.CreateDirectory(dir);
        // Paths over 260 characters return null before any document is opened.
        if (filepath.Length > 260) { return null; }

        var extractionDocument = doc.Application.NewProjectDocument(Utilities.TemplatePath);
        var holderDocument = doc.Application.NewProjectDocument(Utilities.TemplatePath);
        var extractionTransaction = RevitFactory.NewTransaction(extractionDocument, "Copy Elements");
        var holderTransaction = RevitFactory.NewTransaction(holderDocument, "Copy Elements");

        // Both transactions receive this one options object, so the preprocessor for
        // duplicate-type paste warnings applies to both copies.
        var failureHandlingOptions = holderTransaction.GetFailureHandlingOptions();
        var failuresPreprocessor = Utilities.HidePasteDuplicateTypesPreprocessor;
        failureHandlingOptions.SetFailuresPreprocessor(failuresPreprocessor);

        extractionTransaction.SetFailureHandlingOptions(failureHandlingOptions);
        extractionTransaction.Start();

        holderTransaction.SetFailureHandlingOptions(failureHandlingOptions);
        holderTransaction.Start();

        // These flags record which cleanup steps already ran, so the catch block rolls back only
        // uncommitted transactions and closes only documents still open.
        var extractionCommitted = false;
        var holderCommitted = false;
        var holderClosed = false;
        var extractionClosed = false;

        try
        {
            var i = 0;
            //The copy stuttered if duplicates were present
            foreach (var id in elementsToCopy.ToArray())
            {
                var sourceElement = doc.GetElement(id) as IElementType;

                // A type matches when both its family name parameter and its Name equal the
                // source's. Any exception during the lookup counts as no match.
                bool IsSameType(IElementType e)
                {
                    try
                    {
                        return e.GetFamilyNameBuiltInParameter().AsString() == sourceElement?.GetFamilyNameBuiltInParameter().AsString() && e.Name == sourceElement?.Name;
                    }
                    catch
                    {
                        return false;
                    }
                }

                // Types in the new documents that match are renamed "Deleted 0", "Deleted 1" and
                // so on. One counter runs across both documents and all ids, so no two renamed
                // types share a name.
                foreach (var elementType in RevitFactory.NewFilteredElementCollector(extractionDocument).OfClass(sourceElement?.GetWrappedType()).OfType<IElementType>().Where(IsSameType).ToList())
                {
                    elementType.Name = $"Deleted {i++}";
                }

                foreach (var elementType in RevitFactory.NewFilteredElementCollector(holderDocument).OfClass(sourceElement?.GetWrappedType()).OfType<IElementType>().Where(IsSameType).ToList())
                {
                    elementType.Name = $"Deleted {i++}";
                }
            }

            var list = new List<long>();
            elementsToCopy.ForEach(e => list.Add(e.Value));
            // Null group types and those whose family name parameter is null are skipped.
            var groupTypes = RevitFactory.NewFilteredElementCollector(doc).OfClass(_typeProvider.SystemTypeType).ToElements().OfType<IGroupType>().Where(e =>
            {
                if (e.IsNull) { return false; }
                var familyName = e.GetFamilyNameBuiltInParameter();
                return !familyName.IsNull && familyName.AsString() == model.Name;
            }).ToList();

            list.AddRange(groupTypes.Select(e => e.Id.Value));

            var symbols = ExportUtils.CopyElementToProject(RevitFactory, doc, list, extractionDocument);

            // The extraction transaction is committed before its copied elements are used as the
            // source of the second copy.
            extractionTransaction.Commit();
            extractionCommitted = true;

            // The ids returned by the first copy feed the second, so the holder document receives
            // the elements as they exist in the extraction document.
            symbols = ExportUtils.CopyElementToProject(RevitFactory, extractionDocument, symbols.Select(e => e.Value).ToList(), holderDocument);

            holderTransaction.Commit();
            holderCommitted = true;

            // Both documents are closed before the null check below, so neither is left open on
            // that return.
            holderDocument.SaveAs(filepath);
            holderDocument.Close(false);
            holderClosed = true;
            extractionDocument.Close(false);
            extractionClosed = true;

            if (symbols == null)
            {
                return null;
            }

            #region export drawing

            // Saves a rasterized version of the element
            var enteredType = doc.GetElement(model.SystemTypeId) as IElementType;
            // The preview comes from the type in the original document at 100 by 100. If the type
            // or its image is missing, no icon is written.
            enteredType?.GetPreviewImage(new System.Drawing.Size(100, 100))?.Save(icon, ImageFormat.Png);
            #endregion

            #region export json metadata

            var systemtype = Path.ChangeExtension(filepath, "systemtype");

            // An earlier .systemtype file is deleted first because File.Move does not overwrite an
            // existing target.
            if (File.Exists(systemtype))
            {
                File.Delete(systemtype);
            }

            File.Move(filepath, systemtype);

            // Save metadata
            var category = enteredType?.Category;
            // The JSON holds only the category's id value and name, as properties named Value and
            // Name.
            File.WriteAllText(Path.ChangeExtension(systemtype, ".json"),
                JsonConvert.SerializeObject(
                    new { category?.Id?.Value, category?.Name }));

            #endregion
            return systemtype;
        }
        catch (Exception)
        {
            if (!holderCommitted) holderTransaction.RollBack();
            if (!holderClosed) holderDocument.Close(false);
            if (!extractionCommitted) extractionTransaction.RollBack();
            if (!extractionClosed) extractionDocument.Close(false);
            return null;
        }
    }
}
