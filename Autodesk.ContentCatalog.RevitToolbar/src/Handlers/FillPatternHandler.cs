/*
 * Moves fill patterns between a project document and standalone files by carrying each pattern
 * inside a temporary family built from a template. Export loads that family into the project,
 * points its Material parameter at the pattern, and trims the edited family down to that pattern.
 * It then saves the family and writes JSON data and a PNG preview beside it. Import opens such a
 * file, renames the pattern as the action requires, loads the family into the project and reads
 * the id back from the same parameter before deleting the family. Errors are logged and turned
 * into null results.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitMaterials;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.ContentCatalog.SelroMex.Util;
using Autodesk.ContentCatalog.RevitToolbar.Utils;

#endregion

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers;

internal class FillPatternHandler : BaseHandler
{
    private readonly IExceptionHandler _exceptionHandler;
    private readonly ITypeProvider _typeProvider;

    public static string _insertPath;

    public FillPatternHandler(IRevitFactory revitFactory, IExceptionHandler exceptionHandler, ITypeProvider typeProvider)
        : base(revitFactory)
    {
        _revitFactory = revitFactory;
        _exceptionHandler = exceptionHandler;
        _typeProvider = typeProvider;
    }

    /// <summary>
    /// Projects each element into a data model; GetFillPattern is called twice per element, and
    /// Target is stored as its ToString text.
    /// </summary>
    public List<FillPatternDataModel> GetAllFillPatterns(List<IFillPatternElement> projectDataFillPatterns)
    {
        return projectDataFillPatterns.Select(m => new FillPatternDataModel
        {
            Name = m.Name,
            Id = m.Id,
            FillPatternType = m.GetFillPattern().Target.ToString(),
            IsSolidFill = m.GetFillPattern().IsSolidFill
        }).ToList();
    }

    /// <summary>
    /// Returns the path of the .fillpattern file, or null if any step outside the inner load block
    /// and the preview block throws.
    /// </summary>
    public string Export(IDocument doc, FillPatternDataModel model, int batchId)
    {
        IDocument matchedDoc;
        IFamily family = null;
        try
        {
            var fillPattern = (IFillPatternElement)doc.GetElement(model.Id);

            var option = _revitFactory.NewFamilyLoadOptions();

            var insertTransaction = _revitFactory.NewTransaction(doc, "Material Export");
            try
            {
                // The template is opened only to supply the carrier family and is closed once that
                // family is loaded into doc.
                var tempDocument = doc.Application.OpenDocumentFile(Utilities.MaterialTemplatePath);

                family = Utilities.Shim.LoadFamily(tempDocument, doc, option);

                tempDocument.Close();

                var parameter = ((IElementType)family.Symbols.FirstOrDefault()).Parameters.FirstOrDefault(p => p.Definition.Name == "Material");
                // A failure anywhere in this block is logged and rolled back, but the export
                // carries on with whatever family was loaded.
                insertTransaction.Start();
                if (parameter != null)
                {
                    parameter.Set(((IElement)fillPattern).Id);
                }
                insertTransaction.Commit();
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex);
                insertTransaction.RollBack();
            }

            // Editing the family yields a separate family document, where the pattern list can be
            // trimmed without touching doc.
            matchedDoc = doc.EditFamily(family);

            var collector = _revitFactory.NewFilteredElementCollector(matchedDoc);

            // Each other fill pattern is deleted in its own transaction and failures are ignored,
            // so one pattern that cannot be deleted does not stop the rest being removed.
            foreach (var mat in collector.OfClass(_typeProvider.FillPatternElement).ToList())
            {
                if (mat.Name != ((IElement)fillPattern).Name)
                    try
                    {
                        DeleteWithTransaction(matchedDoc, mat);
                    }
                    catch
                    {
                    }
            }

            WithTransaction(matchedDoc, "Remove Materials", () =>
            {
                var collector = _revitFactory.NewFilteredElementCollector(matchedDoc);

                foreach (var mat in collector.OfClass(_typeProvider.Material).ToList())
                {
                    matchedDoc.Delete(mat);
                }
            });

            // For batch 7 and a cleaned name of Hatch, the family is saved as
            // TempPath/7/Hatch.rfa. Hatch.json is then written next to it, and the .rfa is renamed
            // to Hatch.fillpattern.
            var filename = CategoryMap.CleanFileName(((IElement)fillPattern).Name);

            var path = Path.Combine(Utilities.TempPath, batchId.ToString(), filename + ".rfa");

            if (!Directory.Exists(Path.GetDirectoryName(path)))
                Directory.CreateDirectory(Path.GetDirectoryName(path));

            matchedDoc.SaveAs(path);
            matchedDoc.Close();

            var parser = new FillPatternParser(_revitFactory);

            var jsonString = parser.GetFillPatternData(matchedDoc, fillPattern);

            File.WriteAllText(Path.ChangeExtension(path, ".json"), jsonString);

            var newPath = Path.ChangeExtension(path, ".fillpattern");
            File.Move(path, newPath);
            // Preview failures are only logged, so a missing PNG does not make the export return
            // null.
            try
            {
                var imagePath = Path.ChangeExtension(newPath, "png");
                
                var imageData = parser.GetFillPatternPreviewImage(fillPattern);
                imageData?.Save(imagePath, ImageFormat.Png);
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex);
            }

            return newPath;
        }
        catch (Exception ex)
        {
            _exceptionHandler.LogException(ex);
            return null;
        }
        finally
        {
            // Runs on success and failure alike, removing the carrier family from doc in its own
            // transaction so the project is not left holding it.
            if (family != null)
            {
                var cleanupTransaction = _revitFactory.NewTransaction(doc, "Fill Pattern Export Cleanup");

                try
                {
                    cleanupTransaction.Start();
                    doc.Delete(family);
                    cleanupTransaction.Commit();
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                    cleanupTransaction.RollBack();
                }
            }
        }
    }

    /// <summary>
    /// Returns the id of the fill pattern in doc for newElementName, or null when nothing matches
    /// or an exception is logged. PlaceExisting reuses the project's pattern, and RenameImport
    /// gives the import a free name. RenameExisting frees the requested name by renaming the
    /// project's pattern, and any other value imports under newElementName as given.
    /// </summary>
    internal IElementId Import(IDocument doc, string filename, string originalElementName, string newElementName, string action)
    {
        var viewMasterPatterns = _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FillPatternElement).OfType<IFillPatternElement>().ToList();

        // GetNextValidName picks a free name against this list, which is taken before any rename.
        var patternNames = viewMasterPatterns.Select(m => m.Name).ToList();

        var existingFillPattern = viewMasterPatterns.FirstOrDefault(m =>
            string.Equals(m.Name, newElementName, StringComparison.OrdinalIgnoreCase));
        // Skips the file entirely; the result is null when doc has no pattern of that name,
        // compared ignoring case.
        if (action == "PlaceExisting")
        {
            return existingFillPattern?.Id;
        }

        IDocument familyDoc = null;
        try
        {
            familyDoc = doc.Application.OpenDocumentFile(filename);
            var patternName = originalElementName;
            
            // The pattern in the file is found by its original name, ignoring case; a file without
            // it yields null before any change is made.
            var newPattern = _revitFactory.NewFilteredElementCollector(familyDoc)
                .OfClass(Utilities.TypeProvider.FillPatternElement).FirstOrDefault(m =>
                    string.Equals(m.Name, patternName, StringComparison.OrdinalIgnoreCase)) as IFillPatternElement;

            if (newPattern == null)
            {
                return null;
            }

            WithTransaction(familyDoc, "Import Fill Pattern", () =>
            {
                RenameElement(newPattern,
                    action == "RenameImport" ? GetNextValidName(newElementName, patternNames) : newElementName);
            });

            WithTransaction(familyDoc, "Remove Materials", () =>
            {
                var collector = _revitFactory.NewFilteredElementCollector(familyDoc);

                foreach (var mat in collector.OfClass(_typeProvider.Material).ToList())
                {
                    familyDoc.Delete(mat);
                }
            });

            if (action == "RenameExisting")
            {
                WithTransaction(doc, "Rename Existing Fill Pattern", () =>
                {
                    RenameElementToNextValid(existingFillPattern, patternNames);
                });
            }

            // Export stored the pattern's id in the first symbol's Material parameter, and that
            // parameter is read back here after loading. The null-conditionals turn a family with
            // no symbol or no such parameter into a null result.
            var tempFamily = Utilities.Shim.LoadFamily(familyDoc, doc, _revitFactory.NewFamilyLoadOptions());

            var elementId = tempFamily.Symbols.FirstOrDefault()?.Parameters
                .FirstOrDefault(p => p.Definition.Name == "Material")?.AsElementId();

            // Only the carrier family is deleted once the id has been read.
            DeleteWithTransaction(doc, tempFamily);

            return elementId;
        }
        catch (Exception ex)
        {
            _exceptionHandler.LogException(ex);
        }
        finally
        {
            // Closes the opened file without saving on every path, so the renames and deletions
            // made in it are not written back to the file.
            familyDoc?.Close(false);
        }

        return null;
    }

    /// <summary>
    /// Builds the preview with a new parser on each call; exceptions are logged and give null.
    /// </summary>
    internal Image GetPreviewImage(IFillPatternElement fillPatternElement)
    {
        try
        {
            var parser = new FillPatternParser(_revitFactory);
            var image = parser.GetFillPatternPreviewImage(fillPatternElement);

            return image;
        }
        catch (Exception ex)
        {
            _exceptionHandler.LogException(ex);
        }

        return null;
    }
}
