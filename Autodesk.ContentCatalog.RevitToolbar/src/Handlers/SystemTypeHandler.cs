/*
 * Groups project element types into per-family catalog models, exports a chosen type to a file,
 * and imports a type from such a file into an open document. The constructor builds a fixed,
 * ordered list of exporters, and every method asks them in turn whether they can handle an element
 * type. Import reads a revision Guid from the file's folder path and compares it with the revision
 * stored on a same-named type in the project. Depending on the requested action it reuses that
 * type, copies the incoming type under another name, or replaces the type and moves its instances
 * over. CopyIntoProject and GetFamilyName open the export file as a second document to find the
 * type inside it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Exporters;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;

using Ninject;

namespace Autodesk.ContentCatalog.RevitToolbar.Handlers
{
    internal class SystemTypeHandler
    {
        readonly ISchemaHandler _schemaHandler;
        readonly IRevitFactory _revitFactory;

        /// <summary>
        /// Order matters here: the base SystemTypeExporter is last, so the assembly and model-group
        /// exporters get the first chance at any type they also accept. Export and CopyIntoProject
        /// only try a later exporter when the earlier ones return nothing.
        /// </summary>
        readonly List<SystemTypeExporter> _systemTypeExporters = new List<SystemTypeExporter>();

        public SystemTypeHandler(IRevitFactory revitFactory, ISchemaHandler schemaHandler, ITypeProvider typeProvider)
        {
            _revitFactory = revitFactory;
            _schemaHandler = schemaHandler;

            _systemTypeExporters.Add(new AssemblyExporter(revitFactory, schemaHandler, typeProvider));
            _systemTypeExporters.Add(new ModelGroupExporter(revitFactory, schemaHandler, typeProvider));
            _systemTypeExporters.Add(new SystemTypeExporter(revitFactory, schemaHandler, typeProvider));
        }

        /// <summary>
        /// Returns one FamilyDataModel per pair of family name and category name, each holding all
        /// its accepted types, sorted by category name. When listOfNames is given, a type is kept
        /// only if some entry starts with its family name; for example, the entry "Basic Wall -
        /// Generic 200" keeps the family "Basic Wall". A null list keeps everything.
        /// </summary>
        internal List<FamilyDataModel> GetAllSystemTypes(List<IElementType> projectTypes, string[] listOfNames = null)
        {

            List<FamilyDataModel> returnModels = new List<FamilyDataModel>();

            foreach (var type in projectTypes)
            {
                foreach (var exporter in _systemTypeExporters)
                {
                    if (exporter.CanExport(type))
                    {
                        var dataModel = exporter.GetDataModel(type);

                        // A type is skipped if its exporter yields an empty family name, if it has
                        // no category, or if its category is disallowed.
                        if (dataModel.FamilyName != "" && type.Category != null && !DisallowedCategories.IsDisallowed(type.Category))
                        {
                            if (listOfNames == null || listOfNames.Any(n => n.StartsWith(dataModel.FamilyName)))
                            {
                                // Families are merged on both name and category, so the same
                                // family name under two categories produces two models.
                                var model = returnModels.FirstOrDefault(f => f.Name == dataModel.FamilyName && f.CategoryName == dataModel.CategoryName);

                                Guid? revId = null;
                                // A failure to read the revision is swallowed and leaves revId
                                // null.
                                try
                                {
                                    revId = _schemaHandler.GetRevisionId(type);
                                }
                                catch { }
                                if (model == null)
                                {
                                    model = new FamilyDataModel
                                    {
                                        CategoryName = dataModel.CategoryName,
                                        Name = dataModel.FamilyName,
                                        HasSystemTypes = true,
                                        PreviewImageBytes = dataModel.PreviewImageBytes,
                                        RevisionId = revId
                                    };

                                    returnModels.Add(model);
                                }
                                // This runs for every type, so a family ends up with the revision
                                // of the last type added to it, which may be null.
                                model.RevisionId = revId;
                                model.Types.Add(dataModel);
                            }

                        }
                        // Only the first exporter whose CanExport is true handles a type, even
                        // when the type was filtered out above.
                        break;
                    }
                }
            }

            return returnModels.OrderBy(w => w.CategoryName).ToList();
        }

        /// <summary>
        /// Looks up the element by the model's SystemTypeId and returns the file name from the
        /// first accepting exporter that gives a non-blank result, or null if none does. Because
        /// the LINQ query is lazy, Extract stops being called once a non-blank name appears.
        /// </summary>
        internal string Export(IDocument doc, FamilySymbolDataModel type, int batchId)
        {
            var elementType = doc.GetElement(type.SystemTypeId) as IElementType;

            return _systemTypeExporters
                .Where(exporter => exporter.CanExport(elementType))
                .Select(exporter => exporter.Extract(doc, type, batchId, null))
                .FirstOrDefault(filename => !string.IsNullOrWhiteSpace(filename));
        }

        internal IElementId Import(IApplication app, IDocument doc, string filename, string originalTypeName, string newTypeName, string action = null, string renamed = null)
        {
            // The revision Guid is the name of the folder two levels up; for example,
            // "root\<guid>\sub\type.rvt" gives "<guid>". The Guid constructor throws if that
            // folder name is not a valid Guid.
            var element = Path.GetDirectoryName(filename);
            element = Path.GetDirectoryName(element);
            element = Path.GetFileName(element);

            if (element == null)
            {
                return null;
            }

            var revId = new Guid(element);

            Utilities.Kernel.Get<IFilteredElementCollectorFactory>();

            var col = _revitFactory.NewFilteredElementCollector(doc).OfClass(Utilities.TypeProvider.SystemTypeType);

            // The match is case-insensitive on "FamilyName - TypeName". Any exception, such as
            // from a missing parameter or a null newTypeName, counts as no match.
            var originSystemType = col.OfType<IElementType>().FirstOrDefault(e =>
            {
                try
                {
                    return newTypeName.ToLower() == (e.GetFamilyNameBuiltInParameter().AsString() + " - " + e.Name).ToLower();
                }
                catch
                {
                    return false;
                }
            });

            // Check if there is an element in the project with the same name
            if (originSystemType != null)
            {
                Guid? projSystemType = null;

                // Try to find the project element
                try
                {
                    projSystemType = _schemaHandler.GetRevisionId(originSystemType);
                }
                catch { }
                // If the project element has the same revision number as 
                // the one we are trying to import, then nothing needs to be done
                if (projSystemType.HasValue && projSystemType.Value == revId)
                {
                    return originSystemType.Id; 
                }

                // With no action, a name clash with a different revision returns null and changes
                // nothing.
                if (String.IsNullOrWhiteSpace(action))
                {
                    return null;
                }

                // The project has a new revision of the element we want to import
                switch (action)
                {
                    // Rename copies the incoming type under the renamed name and leaves the
                    // existing type untouched.
                    case "Rename":
                        return CopyIntoProject(app, doc, filename, originalTypeName, revId, originalTypeName, renamed);
                    case "Overwrite":
                        // Overwrite first appends "-TEMP" to the existing type's name in its own
                        // transaction, freeing the name for the incoming copy. The failures
                        // preprocessor is attached before Start, and a failed rename rolls back
                        // and the code carries on.
                        using (var t = _revitFactory.NewTransaction(doc, "Update " + originSystemType.Name))
                        {
                            var failuesProc = _revitFactory.NewFailuresProcessor();
                            var failOpt = t.GetFailureHandlingOptions();
                            failOpt.SetFailuresPreprocessor(failuesProc);
                            t.SetFailureHandlingOptions(failOpt);
                            t.Start();

                            try
                            {
                                originSystemType.Name = originSystemType.Name + "-TEMP";
                                t.Commit();
                            }
                            catch
                            {
                                t.RollBack();
                            }
                        }
                        break;
                    // Any other action keeps the existing type.
                    default:
                        return originSystemType.Id;
                }

                using (var t = _revitFactory.NewTransaction(doc, "Update " + originSystemType.Name))
                {
                    var failuesProc = _revitFactory.NewFailuresProcessor();
                    var failOpt = t.GetFailureHandlingOptions();
                    failOpt.SetFailuresPreprocessor(failuesProc);
                    t.SetFailureHandlingOptions(failOpt);

                    IElementId newElemType = null;
                    try
                    {
                        // The copy runs before t.Start(), outside this transaction. The prefix up
                        // to and including "- " is removed from the names; for example, in "Basic
                        // Wall - Generic 200" the dash is at index 11, so Remove(0, 13) leaves
                        // "Generic 200".
                        newElemType = CopyIntoProject(app, doc, filename, originalTypeName, revId, originalTypeName?.Remove(0, originalTypeName.IndexOf('-') + 2).Trim(), newTypeName?.Remove(0, newTypeName.IndexOf('-') + 2).Trim());
                        if (newElemType == null)
                        {
                            return null;
                        }

                        t.Start();

                        // Collects every non-type element so that instances of the old type can be
                        // moved to the copy.
                        col = _revitFactory.NewFilteredElementCollector(doc).WhereElementIsNotElementType();

                        foreach (var elem in col.Where(e =>
                        {
                            // Null or invalid elements, and elements without a type id, are left
                            // alone.
                            if (e == null || e.IsNull || e.GetTypeId() == null)
                            {
                                return false;
                            }

                            return e.GetTypeId().Value == originSystemType.Id.Value;
                        }))
                        {
                            elem.ChangeTypeId(newElemType);
                        }

                        // If deleting the old type fails, the error is ignored and the retyping is
                        // still committed.
                        try
                        {
                            doc.Delete(originSystemType);
                        }
                        catch { }


                        t.Commit();
                    }
                    catch
                    {
                        if (t.HasStarted())
                        {
                            t.RollBack();
                        }
                    }

                    return newElemType;
                }
            }

            // With no same-named type in the project, the type is copied directly. Prefixes are
            // stripped only from names that contain a '-'.
            return CopyIntoProject(app, doc, filename, originalTypeName, revId, originalTypeName.Contains("-") ? originalTypeName?.Remove(0, originalTypeName.IndexOf('-') + 2).Trim() : originalTypeName , newTypeName.Contains("-") ? newTypeName?.Remove(0, newTypeName.IndexOf('-') + 2).Trim() : newTypeName);
        }

        /// <summary>
        /// Opens the export file and finds the type in it. A negative watermark id means the type
        /// is looked up by its exact, case-sensitive "Family - Type" name, using typeName or
        /// originalElementName when typeName is null; otherwise the watermark id is used directly.
        /// Returns the id from the first accepting exporter that gives a non-null result.
        /// </summary>
        IElementId CopyIntoProject(IApplication app, IDocument doc, string filename, string typeName, Guid revisionId, string originalElementName, string newTypeName)
        {
            IElementType elementType = null;

            IDocument targetDoc = app.OpenDocumentFile(filename);
            var elemId = WatermarkHelper.GetTargetElementId(targetDoc);

            if (elemId < 0)
            {
                var col = _revitFactory.NewFilteredElementCollector(targetDoc).OfClass(Utilities.TypeProvider.SystemTypeType);

                elementType = col.OfType<IElementType>().FirstOrDefault(e =>
                {
                    try
                    {
                        var newName = e.GetFamilyNameBuiltInParameter().AsString() + " - " + e.Name;

                        return (typeName ?? originalElementName) == newName;
                    }
                    catch
                    {
                        return false;
                    }
                });
            }
            else
            {
                elementType = targetDoc.GetElement(elemId) as IElementType;
            }

            if (elementType != null)
            {
                return _systemTypeExporters
                    .Where(exporter => exporter.CanExport(elementType))
                    .Select(exporter => exporter.CopyIntoProject(elementType, targetDoc, doc, filename, revisionId, originalElementName, newTypeName))
                    .FirstOrDefault(id => id != null);
            }

            return null;
        }

        /// <summary>
        /// Reads the family name of the watermarked type in the export file, then closes that
        /// document. Only a positive watermark id is read, so an id of zero or below returns null.
        /// </summary>
        public string GetFamilyName(IApplication app, IDocument doc, string filename)
        {
            string typeName = null;

            IDocument targetDoc = app.OpenDocumentFile(filename);
            var elemId = WatermarkHelper.GetTargetElementId(targetDoc);

            if (elemId > 0)
            {
                if (targetDoc.GetElement(elemId) is IElementType elementType)
                {
                    typeName = elementType.FamilyName;
                }
            }

            targetDoc.Close();

            return typeName;
        }
    }
}
