/*
 * Lists a project's families as data models with preview images, exports a family to an .rfa file
 * in a per-batch temp folder, and loads families or chosen type-catalog types into a project. Both
 * import paths take a revision GUID from the name of the folder two levels above the file. They
 * load through CopyIntoProject or CopyFamilySymbolsIntoProject, then write schema values on the
 * loaded family through the injected IFamilySchemaHandler inside a transaction. ShrinkTypeCatalog
 * rewrites a type catalog so that only the chosen types are loaded. Opening an exported file is
 * deferred to the UI application through WorkQueue.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Localization;
using Autodesk.ContentCatalog.RevitToolbar.Properties;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.ContentCatalog.SelroMex.Util;
using Size = System.Drawing.Size;

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers;

/// <summary>
/// Provides functionalities regarding revit families
/// </summary>
internal class FamilyHandler
{
    /// <summary>
    /// Injected collaborators shared by every method: the factory creates transactions, collectors
    /// and load options, and the schema handler reads and writes per-family values.
    /// </summary>
    private readonly IFamilySchemaHandler _familySchemaHandler;private readonly IRevitFactory _revitFactory;
    
    /// <summary>
    /// Used only to log the failure of a single type load in CopyFamilySymbolsIntoProject, so one
    /// bad type does not stop the others.
    /// </summary>
    private readonly IExceptionHandler _exceptionHandler;
    public FamilyHandler(IRevitFactory revitFactory, IFamilySchemaHandler familySchemaHandler, IExceptionHandler exceptionHandler)
    {
        _revitFactory = revitFactory;
        _familySchemaHandler = familySchemaHandler;
        _exceptionHandler = exceptionHandler;
    }


    /// <summary>
    /// Provides a list of all families in the project.
    /// </summary>
    /// <returns></returns>
    public List<FamilyDataModel> GetAllFamilies(List<IFamily> projectFamilies, string[] listOfNames = null)
    {
        // A null listOfNames means no name filter, but an empty array skips every family, because
        // no name is contained in it.
        var families = new List<FamilyDataModel>();
        var inputNames = new List<string>();
        if (listOfNames != null)
        {
            // Names are lowercased on both sides, so "Door" in the list matches a family named
            // "DOOR".
            inputNames = listOfNames.Select(x => x.ToLower()).ToList();
        }
        foreach (var family in projectFamilies)
        {
            if (listOfNames != null && !inputNames.Contains(family.Name.ToLower()))
            {
                continue;
            }
            // Families in disallowed categories never reach the result, even when they are named
            // in listOfNames.
            if (DisallowedCategories.IsDisallowed(family.FamilyCategory))
            {
                continue;
            }
            var types = new ObservableCollection<FamilySymbolDataModel>();
            foreach (var familySymbol in family.Symbols)
            {
                var type = new FamilySymbolDataModel
                {
                    SystemTypeId = familySymbol.Id,
                    Name = familySymbol.Name,
                    IsSelected = false,
                    IsSystemType = false
                };
                // Each type's preview is rendered at 100x100 and encoded as PNG. When
                // GetPreviewImage returns null, the bundled braririaIcon is encoded instead, so
                // every type gets preview bytes.
                using var stream = new MemoryStream();
                ((Image)familySymbol.GetPreviewImage(new Size(100, 100)) ?? Resources.braririaIcon).Save(
                    stream, ImageFormat.Png);
                type.PreviewImageBytes = stream.ToArray();
                types.Add(type);
            }

            var familyData = new FamilyDataModel
            {
                FamilyId = family.Id,
                CategoryName = family.FamilyCategory.Name,
                HasSystemTypes = false,
                IsSelected = false,
                Name = family.Name,
                Types = types,
                RevisionId = _familySchemaHandler.GetRevisionId(family),
                ModifiedInProject = _familySchemaHandler.GetIsModifiedInProject(family)
            };
            // The family reuses its first type's preview. A family with no symbols keeps
            // PreviewImageBytes unset.
            if (types.Count > 0)
            {
                familyData.PreviewImageBytes = types.First().PreviewImageBytes;
            }
            
            families.Add(familyData);
        }

        return families;
    }

    /// <summary>
    /// export a family from the given document and returns the file path to the family file.
    /// </summary>
    /// <param name="doc">The current document</param>
    /// <param name="model">the family to export</param>
    /// <param name="batchId"></param>
    /// <returns></returns>
    internal string Export(IDocument doc, FamilyDataModel model, int batchId)
    {
        try
        {
            var family = (IFamily)doc.GetElement(model.FamilyId);
            var aDoc = doc.EditFamily(family);
            var familyName = family.Name;
            // Every invalid file-name character except '"', '*' and '/' becomes '-', and
            // CategoryMap.CleanFileName is then applied. For example, "Door|Single" becomes
            // "Door-Single" before that second cleaning.
            var invalidChars = Path.GetInvalidFileNameChars().ToList()
                .Except(new List<char>{ '"', '*', '/' }).ToList();
            invalidChars.ForEach(invalidChar => { familyName = familyName.Replace(invalidChar, '-'); });
            familyName = CategoryMap.CleanFileName(familyName);
            // Files are grouped by batch: batchId 7 gives TempPath\7\<name>.rfa. Two families that
            // clean to the same name in one batch write to the same path.
            var outPath = Path.Combine(Utilities.TempPath, batchId.ToString(), familyName + ".rfa");
            var folder = Path.GetDirectoryName(outPath);
            // Path.GetDirectoryName returns null only for a root path, so this guard is reached
            // only if the combined path is a root.
            if (folder == null)
            {
                return null;
            }

            if (!Directory.Exists(Path.GetDirectoryName(outPath)))
            {
                Directory.CreateDirectory(folder);
            }

            // The family document opened by EditFamily is saved and then closed. Any exception
            // from the lookup, the cast, the edit or the save makes Export return null.
            aDoc.SaveAs(outPath);
            aDoc.Close();
            return outPath;
        }
        catch
        {
            return null;
        }
    }

    internal void EditFamily(string path)
    {
        // The open does not happen here; the queued action runs later with the UI application.
        WorkQueue.Add(uiapp => { uiapp.OpenAndActivateDocument(path); });
    }

    /// <summary>
    /// Copy a family file into the project
    /// set overwrite choice to true so that it doesnt prompt an overwrite dialog.
    /// </summary>
    /// <param name="doc">Target document</param>
    /// <param name="filename">family to be copied in</param>
    /// <param name="elementName"></param>
    /// <param name="action"></param>
    /// <returns></returns>
    internal IElementId ImportFamily(IApplication app, IDocument doc, string filename, string elementName = null, string action = null)
    {
        try
        {
            
            // The revision id is the name of the file's grandparent folder; for example,
            // ...\<guid>\Chair\Chair.rfa yields <guid>. A folder name that is not a GUID throws
            // FormatException, which falls to the general catch and returns null.
            var projectRevisionId = new Guid(Directory
                .GetParent(Directory.GetParent(Path.GetFullPath(filename)).ToString()).Name);
            var exisitingFamilies = _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FamilyType);
            
            // The match uses elementName when one is given, otherwise the cleaned file name, and
            // it ignores case.
            var targetElementName = elementName ?? CategoryMap.CleanFileName(Path.GetFileNameWithoutExtension(filename));
            var existingFamily = exisitingFamilies.FirstOrDefault(f => string.Equals(f.Name, targetElementName, StringComparison.OrdinalIgnoreCase)) as IFamily;
            
            if (existingFamily != null)
            {
                // An existing family with no types is reported to the caller as
                // ArrayTypeMismatchException rather than loaded over.
                if (!existingFamily.Symbols.Any())
                {
                    throw new ArrayTypeMismatchException(
                        $"{Resource1.FamilyExistsWIthoutTypesError_Start}: {existingFamily.Name} {Resource1.FamilyExistsWithoutTypesError_End}");
                }
                // With "PlaceExisting", the existing family's first type is returned and nothing
                // is loaded or stamped.
                if (action == "PlaceExisting")
                {
                    return existingFamily.Symbols.First().Id;
                }
            
            }
            // A null action is passed through as null and not replaced by CopyIntoProject's
            // default. It then selects OverwriteOptions, like any value other than
            // "OverwriteParameters".
            var family = CopyIntoProject(doc, filename, elementName, action);


            using (var transaction = _revitFactory.NewTransaction(doc, "LoadFamilySymbols"))
            {
                transaction.Start();
                // After a load, the family is marked to overwrite without remembering the choice
                // and as not modified in project. The folder's revision id is written only when
                // the family has none.
                _familySchemaHandler.SetOverwriteChoice(family, true);
                _familySchemaHandler.SetRememberOverwriteChoice(family, false);
                _familySchemaHandler.SetIsModifiedInProject(family, false);
                var familyRevisionId = _familySchemaHandler.GetRevisionId(family);
                if (familyRevisionId == null || familyRevisionId == Guid.Empty)
                {
                    _familySchemaHandler.SetRevisionId(family, projectRevisionId);    
                }
                transaction.Commit();    
            }
            // If CopyIntoProject returned null, this block fails and the general catch returns
            // null.
            return family.Symbols.First().Id;
        }
        catch (ArrayTypeMismatchException e)
        {
            // These two exception types are rethrown to the caller with the same message, so they
            // are not swallowed by the general catch below. The new exception does not carry the
            // original stack trace.
            throw new ArrayTypeMismatchException(e.Message);
        }
        catch (OperationCanceledException e)
        {
            throw new OperationCanceledException(e.Message);
        }
        catch (Exception)
        {
            // Any other failure unlocks Revit and yields null.
            BraririaClient.UnlockRevit();
            // Don't show message box as this breaks the overwrite
        }

        return null;
    }

    /// <summary>
    /// Loading family symbols loads certain types from a family defined in the typecatalog
    /// </summary>
    /// <param name="doc">Project document</param>
    /// <param name="filename">Name of the file we're pulling it from</param>
    /// <param name="typeNames">List of selected types to load</param>
    /// <param name="elementName">Name of element we're loading</param>
    internal IElementId ImportTypeCatalog(IApplication app, IDocument doc, string filename, List<string> typeNames, string elementName = null)
    {
        try
        {
            // Same grandparent-folder rule as ImportFamily, but here a failure shows a message box
            // with the stack trace instead of unlocking.
            var projectRevisionId = new Guid(Directory
                .GetParent(Directory.GetParent(Path.GetFullPath(filename)).ToString()).Name);
            // Load Family Symbols
            var newType = CopyFamilySymbolsIntoProject(doc, filename, typeNames, elementName);
            if (newType != null && !newType.IsNull)
            {
                if (newType.Family != null)
                {
                    var family = newType.Family;
                    using (var transaction = _revitFactory.NewTransaction(doc, "LoadFamilySymbols"))
                    {
                        transaction.Start();
                        _familySchemaHandler.SetOverwriteChoice(family, true);
                        _familySchemaHandler.SetRememberOverwriteChoice(family, false);
                        // Unlike ImportFamily, a family loaded through a type catalog is marked as
                        // modified in project.
                        _familySchemaHandler.SetIsModifiedInProject(family, true);
                        var familyRevisionId = _familySchemaHandler.GetRevisionId(family);
                        if (familyRevisionId == null || familyRevisionId == Guid.Empty)
                        {
                            _familySchemaHandler.SetRevisionId(family, projectRevisionId);    
                        }
                        
                        transaction.Commit();    
                    }
                    
                }
                if (newType != null && !newType.IsNull)
                {
                    return newType.Id;
                }
            }
            // When no type could be loaded, the method falls back to the first family symbol in
            // the project whose name equals the first requested type exactly, with case mattering.
            // If none matches, it returns null.
            return (_revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FamilySymbolType)
                .FirstOrDefault(f => f.Name == typeNames[0]) as IFamilySymbol)?.Id;
        }
        catch (Exception e)
        {
            MessageBox.Show(e.Message + "\n\n" + e.StackTrace, Resource1.ImportTypeCatalog_ExceptionTitle);
        }
        return null;
    }

    /// <summary>
    /// Insert our family from a file and load selected types from type catalog
    /// </summary>
    /// <param name="doc">Document to import family into</param>
    /// <param name="filenameIn">Path to file</param>
    /// <param name="selectedTypes">Selected types to load</param>
    /// <param name="elementName">Element/Family name</param>
    /// <returns>One of the selected types</returns>
    private IFamilySymbol CopyFamilySymbolsIntoProject(IDocument doc, string filenameIn, List<string> selectedTypes, string elementName = null)
    {
        string filename = filenameIn;
        IFamilySymbol familySymbol = null;
        // One load-options object is created and reused for every selected type.
        var options = _revitFactory.NewFamilyLoadOptions();

        var family = Path.GetFileNameWithoutExtension(filename);
        var extension = Path.GetExtension(filename);
        // The types are determined by trimming the start of each line in the type catalog txt file
        // We have to do this before any potential move operation because the path to this file is dependant on the path of the RFA file thats passed in.
        var typeCatalogFilename = Path.ChangeExtension(filename, ".txt");
        // Path.ChangeExtension returns null only when the path is null.
        if (typeCatalogFilename == null)
        {
            return null;
        }
        IElementId existingFamilyElementId = null;
        // Move and rename file to match selected name if need be...
        if (!string.IsNullOrEmpty(elementName) && family != elementName)
        {
            // If the requested name differs from the file name and a family with that name already
            // exists, the .rfa and its .txt are moved to a new GUID name. Inside the transaction,
            // the existing family is renamed to that same GUID before loading. For example, with
            // Chair.rfa, elementName "Office Chair" and an existing "Office Chair", both files
            // become <guid>.rfa and <guid>.txt.
            if ((_revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FamilyType)
                .FirstOrDefault(f => string.Equals(f.Name, elementName, StringComparison.OrdinalIgnoreCase)) as IFamily) is { } existingFamily)
            {
                existingFamilyElementId = existingFamily.Id;
                family = $"{Guid.NewGuid()}";
                var directoryName = Path.GetDirectoryName(filename);
                if (directoryName == null)
                {
                    return null;
                }

                filename = Path.Combine(directoryName, family + extension);
                File.Move(filenameIn, filename);
                var oldTypeCatalog = typeCatalogFilename;
                typeCatalogFilename = Path.ChangeExtension(filename, ".txt");
                File.Move(oldTypeCatalog, typeCatalogFilename);
            }
        }

        // The catalog is read only after any move, so the path matches the file that will be
        // loaded.
        var fileEntries = TypeCatalogHelper.GetTypeCatalogEntries(typeCatalogFilename).ToList();

        // Rewrite type catalog file without entries which aren't selected
        selectedTypes = selectedTypes.Select(t => t.Trim()).ToList();
        // Selected names are trimmed first, and the trimmed list is what ShrinkTypeCatalog
        // compares against and what is loaded below.
        var linesToWrite = ShrinkTypeCatalog(selectedTypes, fileEntries);

        // The catalog beside the .rfa is overwritten on disk with only the header and the selected
        // lines. ShrinkTypeCatalog's argument checks fire here, when its result is first
        // enumerated.
        File.WriteAllLines(typeCatalogFilename,
            linesToWrite,
            Encoding.Unicode); // Write new type catalog - we want the type catalog converted to UTF-16

        using (var loadFamilies = _revitFactory.NewTransaction(doc, "Load Family Symbols"))
        {
            loadFamilies.Start();
            if (existingFamilyElementId != null)
            {
                var existingFamilyElement = doc.get_Element(existingFamilyElementId);
                if (existingFamilyElement != null)
                {
                    existingFamilyElement.Name = family;
                }
            }
            // Each type is loaded on its own. A failed or null load is logged and skipped, so
            // familySymbol ends up holding the last type that loaded, or null if none did.
            foreach (var selectedType in selectedTypes)
            {
                try
                {
                    var loadedSymbol = doc.LoadFamilySymbol(filename, selectedType, options);
                    //we return one of the selected types later, so this must not be null
                    if (loadedSymbol.IsNull)
                    {
                        throw new NullReferenceException("Type Not loaded properly.");
                    }
                    familySymbol = loadedSymbol;
                }
                catch (Exception e)
                {
                    _exceptionHandler.LogException(e);
                }
            }

            // Update the family name if needed
            if (familySymbol != null && !familySymbol.IsNull && !string.IsNullOrEmpty(elementName) && family != elementName)
            {
                // The loaded type's family is given the requested name, for example turning the
                // GUID-named family back into "Office Chair".
                doc.GetElement(familySymbol.Family.Id).Name = elementName;
            }

            // The transaction is committed even when every type failed to load, which keeps the
            // renames and the rewritten catalog.
            loadFamilies.Commit();

        }

        return familySymbol;
    }

    /// <summary>
    /// Given list of selected/chosen types and a list of the types contained in the typeView catalog,
    /// returns the header line and the lines of the selected types.
    /// </summary>
    /// <param name="selectedTypes"></param>
    /// <param name="types"></param>
    /// <returns></returns>
    internal static IEnumerable<string> ShrinkTypeCatalog(IEnumerable<string> selectedTypes,
        IEnumerable<string> types)
    {
        // Because this is an iterator, none of these argument checks run until the result is first
        // enumerated.
        if (selectedTypes == null)
        {
            throw new ArgumentNullException(nameof(selectedTypes));
        }

        // A list passed in is used as given, untrimmed; any other sequence is trimmed. Matching
        // below uses exact, case-sensitive List.Contains.
        IList<string> typesToInsert = selectedTypes as IList<string> ?? selectedTypes.Select(t => t.Trim()).ToList();

        if (!typesToInsert.Any())
        {
            throw new ArgumentException(@"Selected types list cannot be empty", nameof(selectedTypes));
        }

        if (types == null)
        {
            throw new ArgumentNullException(nameof(types));
        }

        IList<string> typeCatalogLines = types as IList<string> ?? types.ToList();

        if (!typeCatalogLines.Any())
        {
            throw new ArgumentException(@"Types list cannot be empty", nameof(types));
        }

        // The header line is always yielded first, and its first character is taken as the field
        // separator. A header such as ",Width##LENGTH##MILLIMETERS" gives ','.
        var header = typeCatalogLines.First();

        yield return header;

        // An empty header yields only itself, since no separator can be read from it.
        if (string.IsNullOrEmpty(header))
        {
            yield break;
        }
        var separator = header[0];

        foreach (var line in typeCatalogLines.Skip(1))
        {
            // The offset starts at zero for each line, so GetTypeCatalogEntry reads the first
            // field, which is the type name.
            var offset = 0;
            var familyTypeName =
                TypeCatalogHelper.GetTypeCatalogEntry(new List<string> { line }, separator, ref offset).FirstOrDefault();

            if (!string.IsNullOrEmpty(familyTypeName))
            {
                // In the Typecatalog Dialog, Revit brackets the family names in double quotes sometimes.
                // We need to remove those double quotes so that we can compare string names of types properly
                familyTypeName = familyTypeName.Trim();
                // A name extracted as "\"Type A\"" becomes Type A, so it can match a plain
                // selected name. Lines whose first field is empty are dropped.
                if (familyTypeName.StartsWith("\"") && familyTypeName.EndsWith("\""))
                {
                    familyTypeName = familyTypeName.Substring(1, familyTypeName.Length - 2);
                }

                if (!typesToInsert.Contains(familyTypeName))
                {
                    continue;
                }

                yield return line;
            }
        }
    }

    private IFamily CopyIntoProject(IDocument doc,
        string filename, string elementName = null, string action = "Overwrite")
    {
        // Lookup is by the file's name, not elementName. If such a family exists, its edit
        // document is saved, or saved to a new GUID folder under the system temp path when it has
        // no file on disk. Any failure in that step is ignored.
        var existingFamily = _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FamilyType).FirstOrDefault(f => string.Equals(f.Name, Path.GetFileNameWithoutExtension(filename), StringComparison.OrdinalIgnoreCase)) as IFamily;
        if (existingFamily != null)
        {
            try
            {
                var editDoc = doc.EditFamily(existingFamily);
                var newName = FilenameHelper.CleanFilename(existingFamily.Name);
                if (!File.Exists(editDoc.PathName))
                {
                    var temporaryPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                    Directory.CreateDirectory(temporaryPath);

                    var temporaryLocation = Path.Combine(temporaryPath, $"{newName}.rfa");
                    editDoc.SaveAs(temporaryLocation, true);
                }
                else
                {
                    editDoc.Save();
                }
            }
            catch
            {
            }
        }

        // "OverwriteParameters" selects the parameter-overwriting options; every other action,
        // including null, selects OverwriteOptions.
        var options = action == "OverwriteParameters"
            ? Utilities.Shim.OverwriteParametersOptions
            : Utilities.Shim.OverwriteOptions;
        IFamily newFamily;
        using (var loadFamilies = _revitFactory.NewTransaction(doc, "LoadTargetFamily"))
        {
            loadFamilies.Start();
            newFamily = doc.LoadFamily(filename, options, null);
            loadFamilies.Commit();
        }

        // A returned family flagged IsNull is replaced by the project family named after the file.
        // A null reference takes the else branch, where the failure is swallowed and the method
        // returns null.
        if ((newFamily != null) && newFamily.IsNull)
        {
            newFamily = _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.FamilyType).FirstOrDefault(f => string.Equals(f.Name, Path.GetFileNameWithoutExtension(filename), StringComparison.OrdinalIgnoreCase)) as IFamily;
        }
        else
        {
            try
            {
                // The loaded family's edit document gets a file under a temp GUID folder when it
                // has none, and is then closed.
                var editDoc = doc.EditFamily(newFamily);
                var newName = FilenameHelper.CleanFilename(newFamily.Name);
                if (!File.Exists(editDoc.PathName))
                {
                    var temporaryPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                    Directory.CreateDirectory(temporaryPath);

                    var temporaryLocation = Path.Combine(temporaryPath, $"{newName}.rfa");
                    editDoc.SaveAs(temporaryLocation, true);
                }
                editDoc.Close();
                // No need to save because we haven't actually changed anything.
                if (!string.IsNullOrEmpty(elementName))
                {
                    // When elementName is given, the family takes that name, and each type name is
                    // rewritten only where ElementNameHelper.CleanElementName changes it.
                    using (var transaction = _revitFactory.NewTransaction(doc, "RenameElement"))
                    {
                        transaction.Start();
                        doc.GetElement(newFamily.Id).Name = elementName;
                        foreach (var type in newFamily.Symbols)
                        {
                            if (type.Name != ElementNameHelper.CleanElementName(type.Name))
                            {
                                type.Name = ElementNameHelper.CleanElementName(type.Name);
                            }
                        }

                        transaction.Commit();    
                    }
                }
            }
            catch
            {

            }
        }
        // Callers get null instead of a family flagged IsNull.
        if (newFamily is not null && !newFamily.IsNull)
        {
            return newFamily;
        }

        return null;
    }
}
