/*
 * Moves a Revit material between a project document and a standalone family file, carrying the
 * material's texture files inside the material through extensible storage. Export loads a template
 * family into the document, points its Material parameter at the chosen material, and edits that
 * family. It then strips every other material, copies unit settings, embeds texture bytes, writes
 * .rfamat, .json and .png files, and rolls the document back. Import opens such a file, keeps and
 * renames the one material and its assets, writes embedded files that are missing on disk, loads
 * the family to bring the material in, and deletes the family again. DownloadMaterialAssets runs
 * the same extraction for watermarked materials already in a document, and both schemas are found
 * by fixed GUIDs and built on first use.
 */
namespace Autodesk.ContentCatalog.RevitToolbar.Handlers;

using System.Collections.Generic;

using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;
using Autodesk.ContentCatalog.RevitToolbar.DataModels;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Autodesk.ContentCatalog.RevitToolbar.Interfaces;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.ContentCatalog.SelroMex.Util;
using Ninject;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Autodesk.ContentCatalog.RevitMaterials;

internal class MaterialsHandler : BaseHandler, IMaterialsHandler
    {
        /// <summary>
        /// Lookup finds schemas by these GUIDs, so entities written under one GUID are only read
        /// back while the same GUID is used here.
        /// </summary>
        private static readonly Guid _fileSchemaGuid = Guid.Parse("4133b7a3-a953-42fe-b526-adb39448890e");
        private static readonly Guid _filesSchemaGuid = Guid.Parse("1e7dccfe-974a-4171-b4c0-a22112239515");

        private readonly IExceptionHandler _exceptionHandler;
        private readonly ITypeProvider _typeProvider;

        /// <summary>
        /// While this is false, both Log overloads return at once and nothing reaches the log file.
        /// </summary>
        private static readonly bool _doLogging = false;

        /// <summary>
        /// A new list is built on every read: the shared materials folder for the factory's Revit
        /// year, the shared Textures folder, and an Assets folder under the roaming application
        /// data folder. Export passes it to MaterialParser.GetMaterialData.
        /// </summary>
        public List<string> ImageSearchPaths =>
        [
            Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86),
                "Autodesk Shared",
                "Materials",
                this._revitFactory.RevitYear.ToString()),
            Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86),
                "Autodesk Shared",
                "Materials",
                "Textures"),
            Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "BraririaLabs\\Assets")
        ];
        public static string _insertPath;

        /// <summary>
        /// Returns the per-file schema, defining it only when Lookup gives null or a null schema.
        /// Each entity of it holds one embedded file as a string Filename plus the raw bytes in
        /// Data.
        /// </summary>
        private ISchema GetFileSchema()
        {
            var schema = this._revitFactory.Schema.Lookup(_fileSchemaGuid);
            if (schema != null && !schema.IsNull)
            {
                return schema;
            }
            else
            {
                var builder = this._revitFactory.NewSchemaBuilder(_fileSchemaGuid);

                // Name the schema and set its access levels and vendor id.
                builder.SetSchemaName("BRARIRIAExternalAsset");
                builder.SetReadAccessLevel(AccessLevel.Public);
                builder.SetWriteAccessLevel(AccessLevel.Public);
                builder.SetVendorId("INVL"); // The vendor id is required.

                // StoreAsset stores the full source path here, while ExtractFileAssets compares
                // only its file-name part.
                builder.AddSimpleField("Filename", typeof(string));
                builder.AddArrayField("Data", typeof(byte));

                return builder.Finish();
            }
        }

        /// <summary>
        /// Returns the list schema whose Files array holds entities of the per-file schema; one
        /// entity of it is attached to a material by ImportAssets and read back by
        /// ExtractFileAssets.
        /// </summary>
        private ISchema GetFilesSchema()
        {
            var schema = this._revitFactory.Schema.Lookup(_filesSchemaGuid);
            if (schema != null && !schema.IsNull)
            {
                return schema;
            }
            else
            {
                var builder = this._revitFactory.NewSchemaBuilder(_filesSchemaGuid);

                // Name the schema and set its access levels and vendor id.
                builder.SetSchemaName("BRARIRIAExternalAssetList");
                builder.SetReadAccessLevel(AccessLevel.Public);
                builder.SetWriteAccessLevel(AccessLevel.Public);
                builder.SetVendorId("INVL"); // The vendor id is required.

                builder.AddArrayField("Files", this._typeProvider.Entity).SetSubSchemaGUID(_fileSchemaGuid);

                return builder.Finish();
            }
        }

        public MaterialsHandler(IRevitFactory revitFactory, IExceptionHandler exceptionHandler, ITypeProvider typeProvider) : base(revitFactory)
        {
            _revitFactory = revitFactory;
            _exceptionHandler = exceptionHandler;
            _typeProvider = typeProvider;
        }
        /// <summary>
        /// Gets the Materials in a Revit Document.
        /// </summary>
        /// <returns></returns>
        public List<MaterialDataModel> GetAllMaterials(List<IMaterial> projectDataMaterials)
        {
            // Maps each material to a data model with name, id and class only, without touching
            // any document; an empty list gives an empty list.
            return projectDataMaterials.Select(
                m => new MaterialDataModel
                {
                    Name = m.Name,
                    MaterialId = m.Id,
                    MaterialClass = m.MaterialClass
                }).ToList();
        }

        /// <summary>
        /// Download Asssets from a Materials assets.
        /// </summary>
        /// <returns></returns>
        public void DownloadMaterialAssets(IDocument doc)
        {
            var collector = Utilities.Kernel.Get<DataCollector>();
            // Each material is handled on its own, so a failure with one is logged and the loop
            // moves on to the next.
            foreach (var material in collector.GetProjectData(doc, true).Materials)
            {
                Guid? revisionId = null;
                // A failure while reading the revision id is logged and leaves revisionId null, so
                // that material is skipped like one without a watermark.
                try
                {
                    revisionId = WatermarkHelper.GetRevisionId(material);
                }
                catch (Exception ex)
                {
                    _exceptionHandler.LogException(ex);
                }

                if (revisionId == null)
                {
                    continue;
                }

                // Each material gets its own transaction, which also covers creating the list
                // schema on first use; extraction errors are caught inside so the transaction
                // still ends normally.
                WithTransaction(doc, "Get assets from extensible storage", () =>
                {
                    try
                    {
                        this.ExtractFileAssets(doc, material, this.GetFilesSchema());
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                    }
                });
            }
        }

        /// <summary>
        /// Get Image for Preview
        /// </summary>
        /// <returns></returns>
        internal Image GetPreviewImage(IDocument doc, IMaterial material)
        {
            // Returns a new Bitmap read from the material's preview file, or null when there is no
            // path, the file is absent or loading fails; the caller owns the returned image.
            try
            {
                var previewPath = GetMaterialPreviewPath(material);
                if (previewPath != null && File.Exists(previewPath))
                {
                    return new Bitmap(previewPath);
                }
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex);
            }
            return null;
        }

        /// <summary>
        /// Export the Material from Autodesk Rendering Material to Adsk Materials from within rxt.
        /// </summary>
        /// <returns></returns>
        public string Export(IDocument doc, MaterialDataModel model, int batchId)
        { 
            // Every change to doc, including loading the template family, happens inside this
            // group, and the finally block rolls it back, so doc ends unchanged whether export
            // succeeds or not; only the files written to disk remain.
            ITransactionGroup tg = this._revitFactory.NewTransactionGroup(doc, "Temp Materials Export");
            try
            {
                tg.Start();

                var material = doc.GetElement(model.MaterialId) as IMaterial;

                IFamilyLoadOptions flo = this._revitFactory.NewFamilyLoadOptions();
                ITransaction tx = this._revitFactory.NewTransaction(doc, "Material Export");
                IFamily family = null;
                IDocument templateDoc = null;
                try
                {
                    // The template family is loaded into doc and its first type's Material
                    // parameter is set to the exported material, so the family now references it.
                    // A template without types throws here, which is logged and rolled back.
                    templateDoc = doc.Application.OpenDocumentFile(Utilities.MaterialTemplatePath);
                    family = Utilities.Shim.LoadFamily(templateDoc, doc, flo);
                    var symbol = family.Symbols.FirstOrDefault();
                    var materialParameter = symbol!.Parameters.FirstOrDefault(p => p.Definition.Name == "Material");

                    tx.Start();
                    materialParameter?.Set(material.Id);
                    tx.Commit();
                }
                catch (Exception ex)
                {
                    this._exceptionHandler.LogException(ex);
                    tx.RollBack();
                }
                finally
                {
                    // The template document is closed without saving in every case, leaving the
                    // template file as it was.
                    templateDoc?.Close(false);
                }

                // Source units are read before EditFamily so they can be copied onto the family
                // document in the next transaction.
                var sourceUnits = doc.GetUnits();
                var matchedDoc = doc.EditFamily(family);
                // The material is found again in the family document by exact name, because the
                // family document holds its own copy with its own id.
                var expMaterial = this._revitFactory.NewFilteredElementCollector(matchedDoc)!.OfClass(_typeProvider.Material)!.FirstOrDefault(m => m.Name == material!.Name) as IMaterial;
                // Unit format options are copied one spec at a time so that a spec the family
                // rejects is only logged and skipped. Then every material other than expMaterial
                // is deleted; if expMaterial was not found, its id compares as null and all
                // materials are deleted.
                WithTransaction(matchedDoc, "Remove Materials", () =>
                {
                    // Copy units from source document
                    var targetUnits = matchedDoc.GetUnits();
                    foreach (var spec in _revitFactory.Units.GetModifiableSpecs())
                    {
                        try
                        {
                            targetUnits.SetFormatOptions(spec, sourceUnits.GetFormatOptions(spec));
                        }
                        catch (Exception ex)
                        {
                            Log("Bad spec " + spec.TypeId);
                            Log(ex);
                        }
                    }
                    matchedDoc.SetUnits(targetUnits);

                    // Remove extraneous materials
                    var matsList = this._revitFactory.NewFilteredElementCollector(matchedDoc)
                        .OfClass(_typeProvider.Material).ToList();
                    foreach (var mat in matsList)
                    {
                        if (mat.Id.Value != expMaterial?.Id?.Value)
                        {
                            matchedDoc.Delete(mat);
                        }
                    }
                });

                // The per-file schema is fetched before the list schema that names it as
                // sub-schema, and both are passed on to the parser.
                var fileSchema = this.GetFileSchema();
                var filesSchema = this.GetFilesSchema();
                // ImportAssets changes the material, so it needs this transaction; on failure it
                // is rolled back only if it started, and export goes on without embedded files.
                ITransaction txz = this._revitFactory.NewTransaction(matchedDoc, "Import Assets");
                try
                {
                    txz.Start();
                    this.ImportAssets(matchedDoc, expMaterial, fileSchema, filesSchema);
                    txz.Commit();
                }
                catch (Exception ex)
                {
                    this._exceptionHandler.LogException(ex);
                    if (txz.HasStarted())
                    {
                        txz.RollBack();
                    }
                }

                MaterialParser parser = new Autodesk.ContentCatalog.RevitMaterials.MaterialParser(_revitFactory);
                // The parser's text result is logged and later written as the .json file beside
                // the family.
                var parseData = parser.GetMaterialData(matchedDoc, expMaterial, fileSchema, filesSchema, this.ImageSearchPaths);

                Log("Export, data " + parseData);
                // The output goes to TempPath, then a folder per batch id, then the cleaned
                // material name. For batch 7 and a cleaned name Oak this gives ...\7\Oak.rfa,
                // later Oak.rfamat, Oak.json and Oak.png.
                string fname = CategoryMap.CleanFileName(material.Name);
                var path = Path.Combine(
                    Utilities.TempPath,
                    batchId.ToString(),
                    fname);
                path = $"{path}.rfa";
                Log("Export, path " + path);
                // The batch folder is created on first use so that several exports in one batch
                // share it.
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }

                // The family is saved and closed before the move, since the file is renamed after
                // saving.
                matchedDoc.SaveAs(path);
                matchedDoc.Close(false);

                Log("Export saved file to " + path);
                File.WriteAllText(Path.ChangeExtension(path, ".json"), parseData);
                Log("Export parse to file to " + Path.ChangeExtension(path, ".json"));

                var newPath = Path.ChangeExtension(path, ".rfamat");
                // File.Move throws if an .rfamat of the same name already exists; the outer catch
                // then logs it and the method returns null.
                File.Move(path, newPath);
                Log("Export, newPath " + newPath);

                // A missing or uncopyable preview is only logged; File.Copy also throws when the
                // .png already exists, and that is logged the same way.
                try
                {
                    var previewPath = GetMaterialPreviewPath(material);
                    Log("Export, preview " + previewPath);
                    if (File.Exists(previewPath))
                    {
                        File.Copy(previewPath, Path.ChangeExtension(newPath, ".png"));
                    }
                }
                catch (Exception ex)
                {
                    Log(ex);
                }

                Log("Export returning " + newPath);

                return newPath;
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex);
            }
            finally
            {
                tg.RollBack();
            }
            // Reached only after an exception was logged, so callers get null for any failed
            // export.
            return null;
        }

        public string GetMaterialPreviewPath(IMaterial material)
        {
            // The preview is the file named by the BraririaPreview property of the material's
            // rendering asset; the first path found is returned, or null when FindAssetFile
            // returns null.
            IAppearanceAssetElement assetElement = material.Document.GetElement(material.AppearanceAssetId) as IAppearanceAssetElement;
            List<string> previewAssets = MaterialParser.FindAssetFile(assetElement?.GetRenderingAsset(), "BraririaPreview", false);
            if (previewAssets == null)
            {
                return null;
            }
            return previewAssets.FirstOrDefault();
        }

        /// <summary>
        /// Collects every texture file found under the material's rendering asset into one list
        /// entity and attaches it to the material. Nothing is attached when the material has no
        /// appearance asset. Export calls this inside its Import Assets transaction.
        /// </summary>
        public void ImportAssets(IDocument doc, IMaterial mat, ISchema fileSchema, ISchema filesSchema)
        {
            var asset = (doc.GetElement(mat.AppearanceAssetId) as IAppearanceAssetElement)?.GetRenderingAsset();
            if (asset == null)
            {
                return;
            }
            var fileEntity = _revitFactory.NewEntity(filesSchema);
            Utilities.Shim.EntitySetEntities(fileEntity, "Files", this.StoreAssets(asset, fileSchema));
            mat.SetEntity(fileEntity);
        }


        /// <summary>
        /// Walks every property of the asset by index, storing files for thumbnail and
        /// unifiedbitmap_Bitmap properties. It then recurses into connected assets, so textures
        /// held by nested bitmap assets are collected too.
        /// </summary>
        private List<IEntity> StoreAssets(IAsset asset, ISchema fileSchema)
        {
            var data = new List<IEntity>();
            for (var i = 0; i < asset.Size; ++i)
            {
                var property = asset.Get(i);
                if (property.Name == "thumbnail" || property.Name == "unifiedbitmap_Bitmap")
                {
                    var listData = this.StoreAsset(asset, property, fileSchema);
                    if (listData != null) data.AddRange(listData);
                }
                foreach (var nestedAsset in property.GetAllConnectedProperties().OfType<IAsset>())
                {
                    data.AddRange(this.StoreAssets(nestedAsset, fileSchema));
                }
            }
            return data;
        }

        /// <summary>
        /// Resolves the property to file paths and drops duplicate paths. Paths not on disk are
        /// skipped and each remaining file is read whole into one entity, so a null or empty result
        /// gives an empty list.
        /// </summary>
        private List<IEntity> StoreAsset(IAsset asset, IAssetProperty property, ISchema fileSchema)
        {
            var data = new List<IEntity>();
            var solvedAssets = MaterialParser.FindAssetFile(asset, property.Name, false);
            var distinctAssets = solvedAssets?.Distinct();
            if (distinctAssets == null || distinctAssets.Count() <= 0) return data;

            foreach (var file in distinctAssets)
            {
                if (!File.Exists(file)) continue;

                var fileEntity = _revitFactory.NewEntity(fileSchema);
                fileEntity.Set<string>("Filename", file);
                fileEntity.Set<IList<byte>>("Data", File.ReadAllBytes(file));
                data.Add(fileEntity);
            }

            return data;
        }

        /// <summary>
        /// Import Material from Adsk Autodesk Rendering to Autodesk Materials from within rxt.
        /// </summary>
        /// <returns></returns>
        public IElementId Import(IDocument doc, string filename, string originalElementName, string newElementName, string action, string renameMaterialName = "")
        {
            // Gets the materials in the current document
            var materials = this._revitFactory
                .NewFilteredElementCollector(doc)
                .OfClass(Utilities.TypeProvider.Material)
                .OfType<IMaterial>()
                .ToList();
            // Names are captured before any renaming, so later next-valid-name choices are made
            // against the document as it was on entry.
            var materialNames = materials.Select(m => m.Name).ToList();

            // Tries to find the CurrentRevitMaterial in list
            var existingMaterial = materials.FirstOrDefault(m => string.Equals(m.Name, newElementName, StringComparison.OrdinalIgnoreCase));

            if (action == "PlaceExisting")
            {
                return existingMaterial?.Id;
            }

            IDocument familyDoc = null;
            try
            {
                // The material is found by originalElementName, ignoring case; if it is not there,
                // null is returned and the finally block still closes the file.
                familyDoc = doc.Application.OpenDocumentFile(filename);
                string materialName = originalElementName;
                var newMaterial = this._revitFactory
                    .NewFilteredElementCollector(familyDoc)
                    .OfClass(this._typeProvider.Material)
                    .FirstOrDefault(m => string.Equals(m.Name, materialName, StringComparison.OrdinalIgnoreCase)) as IMaterial;

                if (newMaterial == null)
                {
                    return null;
                }

                // All materials except the one being imported are deleted so only it travels with
                // the family. The material is renamed, then its appearance, structural and thermal
                // assets are each renamed against the names of same-class elements already in doc.
                WithTransaction(familyDoc, "Import Material", () =>
                {
                    foreach (var featuredMat in this._revitFactory
                        .NewFilteredElementCollector(familyDoc)
                        .OfClass(this._typeProvider.Material)
                        .ToList())
                    {
                        if (featuredMat.Id.Value != newMaterial?.Id?.Value)
                        {
                            familyDoc.Delete(featuredMat);
                        }
                    }

                    RenameElement(newMaterial, action == "RenameImport" ? GetNextValidName(newElementName, materialNames) : newElementName);

                    RenameElementToNextValid(familyDoc.GetElement(newMaterial.AppearanceAssetId), [.. this._revitFactory.NewFilteredElementCollector(doc)
                        .OfClass(Utilities.Shim.AppearanceAssetElementType)
                        .ToElements().Select(e => e.Name)]);

                    RenameElementToNextValid(familyDoc.GetElement(newMaterial.StructuralAssetId), [.. this._revitFactory.NewFilteredElementCollector(doc)
                        .OfClass(Utilities.Shim.PropertySetElementType)
                        .ToElements().Select(e => e.Name)]);

                    RenameElementToNextValid(familyDoc.GetElement(newMaterial.ThermalAssetId), [.. this._revitFactory.NewFilteredElementCollector(doc)
                        .OfClass(Utilities.Shim.PropertySetElementType)
                        .ToElements().Select(e => e.Name)]);
                    return;
                });

                // The existing material keeps its name unless action is RenameExisting. It then
                // takes renameMaterialName, or a next valid name from the captured list when that
                // is empty, all before the family is loaded into doc.
                if (existingMaterial != null && action == "RenameExisting")
                {
                    if (renameMaterialName != "")
                    {
                        WithTransaction(doc, "Rename Existing Material", () =>
                        {
                            RenameElement(existingMaterial, renameMaterialName);
                            return;
                        });
                    }
                    else
                    {
                        WithTransaction(doc, "Rename Existing Material", () =>
                        {
                            RenameElementToNextValid(existingMaterial, materialNames);
                            return;
                        });
                    }
                }

                // Embedded files whose textures cannot be found are written to disk before
                // loading, inside their own transaction; errors are logged and the import
                // continues.
                WithTransaction(familyDoc, "Get assets from extensible storage", () =>
                {
                    try
                    {
                        this.ExtractFileAssets(familyDoc, newMaterial, this.GetFilesSchema());
                    }
                    catch (Exception ex)
                    {
                        _exceptionHandler.LogException(ex);
                    }
                });

                // Loading the family copies the material into doc, and the first type's Material
                // parameter then holds the id of that material in doc. The family is deleted
                // afterwards and the id read before deletion is returned.
                IFamily loadedFamily = Utilities.Shim.LoadFamily(familyDoc, doc, this._revitFactory.NewFamilyLoadOptions());

                var symbol = loadedFamily.Symbols.FirstOrDefault();

                IElementId newElementId = symbol?.Parameters.FirstOrDefault(p => p.Definition.Name == "Material")?.AsElementId();

                this.DeleteWithTransaction(doc, loadedFamily);

                return newElementId;
            }
            catch (Exception ex)
            {
                _exceptionHandler.LogException(ex);
            }
            finally
            {
                // The family document is closed without saving, so the deletions and renames above
                // never reach the file on disk.
                familyDoc?.Close(false);
            }
            return null;
        }

        /// <summary>
        /// Pairs every missing file name with every stored file entity and keeps the pairs whose
        /// stored path ends in that name. For example, missing wood.jpg matches a stored
        /// C:\Tex\wood.jpg, and its bytes are written as wood.jpg under the file assets folder.
        /// Several stored entities with the same name are all written, the last one winning.
        /// </summary>
        public void ExtractFileAssets(IDocument doc, IMaterial mat, ISchema filesSchema)
        {
            var asset = (doc.GetElement(mat.AppearanceAssetId) as IAppearanceAssetElement)?.GetRenderingAsset();
            if (asset == null)
            {
                return;
            }
            var missingFiles = GetMissingFiles(asset);
            var files = mat.GetEntity(filesSchema);
            var fileEntities = Utilities.Shim.EntityGetEntities(files, filesSchema.GetField("Files")).ToList();
            missingFiles.SelectMany(missingFile => { return fileEntities; }, (missingFile, fileEntity) => new { missingFile, fileEntity })
                .Where(a => a.missingFile == Path.GetFileName(a.fileEntity.Get<string>("Filename")))
                .Select(a => new { e = a.fileEntity, n = a.missingFile })
                .ToList().ForEach(x =>
            {
                this.SaveAssetFile(x.e, x.n);
                return;
            }
            );
        }

        /// <summary>
        /// Characters that are invalid in file names become '-', so a:b.png is written as a-b.png.
        /// Any write failure is swallowed and the file is simply not written.
        /// </summary>
        public void SaveAssetFile(IEntity fileEntity, string fileName)
        {
            Path.GetInvalidFileNameChars().ToList().ForEach(invalidChar =>
            {
                fileName = fileName.Replace(invalidChar, '-');
            });
            string path = Path.Combine(Utilities.FileAssetsPath, fileName);
            var data = fileEntity.Get<IList<byte>>("Data").ToArray();

            try
            {
                File.WriteAllBytes(path, data);
            }
            catch
            {
                // Don't worry about failed files
            }
        }

        /// <summary>
        /// Follows the same traversal as StoreAssets: for thumbnail and unifiedbitmap_Bitmap
        /// properties it checks the property's string value, then recurses into connected assets.
        /// </summary>
        private List<string> GetMissingFiles(IAsset asset)
        {
            List<string> missingFiles = new();
            for (int i = 0; i < asset.Size; ++i)
            {
                IAssetProperty property = asset.Get(i);
                if (property.Name == "thumbnail" || property.Name == "unifiedbitmap_Bitmap")
                {
                    missingFiles.AddRange(CheckAssetFile(asset, property.Name, (property as IAssetPropertyString)?.Value));
                }
                foreach (var nestedAsset in property.GetAllConnectedProperties().OfType<IAsset>())
                {
                    missingFiles.AddRange(GetMissingFiles(nestedAsset));
                }
            }
            return missingFiles;
        }

        /// <summary>
        /// Reports names only when FindAssetFile finds nothing (null) and the property has a value;
        /// an empty list from FindAssetFile reports nothing. The value is split on '|', duplicate
        /// full paths are removed, and then file names are taken. So C:\a\x.png|D:\b\x.png yields
        /// x.png twice.
        /// </summary>
        private List<string> CheckAssetFile(IAsset asset, string name, string path)
        {
            var solvedAssets = MaterialParser.FindAssetFile(asset, name, true);
 
            if (path != null  && solvedAssets == null)
            {
                return path.Split('|').Distinct().Select(Path.GetFileName).ToList();
            }

            return new List<string>();
        }
        /// <summary>
        /// Appends one timestamped line to a per-day file under C:\Data, named Log_ followed by the
        /// date as yyyyMMdd. Any write error is ignored.
        /// </summary>
        public static void Log(string message)
        {
            if (!_doLogging) return;
            DateTime currentTime = DateTime.Now;
            string fileName = $"C:\\Data\\Log_{currentTime.Date:yyyyMMdd}.txt";
            try
            {
                File.AppendAllLines(fileName, new List<string>() { $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}: {message}" });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Logs the exception's message and stack trace, then each inner exception on its own line,
        /// outermost first.
        /// </summary>
        public static void Log(Exception e)
        {
            if (!_doLogging) return;
            var innerException = e;
            Log(innerException.Message + " " + innerException.StackTrace);
            while (innerException.InnerException != null)
            {
                innerException = innerException.InnerException;
                Log("Inner exception: " + innerException.Message + " " + innerException.StackTrace);
            }
        }

    }
