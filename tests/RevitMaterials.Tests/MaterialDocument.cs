/*
 * Builds a material in a family document and runs the material export's parser over it. A test
 * gives the one Material its appearance, structural and thermal assets and its stored files
 * through the Set and Store methods, each of which writes inside its own document setup scope. It
 * then calls Parse, which returns the exported JSON as a JObject, and Section and Row pick rows
 * out of that JSON. The two extensible storage schemas for stored files are looked up by GUID or
 * built on first use, and the same Schema objects go both to StoreFiles and to the parser.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitMaterials;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Visual;
using Newtonsoft.Json.Linq;
using Common = Autodesk.ContentCatalog.RevitCommon;

namespace RevitMaterials.Tests
{
    /// <summary>
    /// A family document holding one material with the assets a test gives it, parsed the way the
    /// material export does.
    /// </summary>
    internal class MaterialDocument
    {
        /// <summary>
        /// These GUIDs must not change between calls, because Schema.Lookup finds a schema already
        /// built in this process by its GUID and the files schema names the file schema as its
        /// sub-schema.
        /// </summary>
        private static readonly Guid FileSchemaGuid = new Guid("4133b7a3-a953-42fe-b526-adb39448890e");
        private static readonly Guid FilesSchemaGuid = new Guid("1e7dccfe-974a-4171-b4c0-a22112239515");

        static MaterialDocument()
        {
            // The static constructor runs before any member is used, so BRARIRIA_SEND_ERRORS is
            // already false when the first parser runs.
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
        }

        public readonly Document Document = new Document(null, "Material", true);
        public readonly Material Material;

        public MaterialDocument()
        {
            using (Document.BeginSetup())
            {
                // Material.Create returns an element id, so the element is fetched back from the
                // document to keep the Material object itself.
                Material = (Material)Document.GetElement(Material.Create(Document, "Brick"));
            }
        }

        public static Asset Appearance(params AssetProperty[] properties)
        {
            // Properties are added in the order given, and the asset's name and its type are both
            // Appearance.
            var asset = new Asset("Appearance", "Appearance", AssetType.Appearance);
            foreach (var property in properties)
            {
                asset.Add(property);
            }
            return asset;
        }

        /// <summary>
        /// The fourth component is fixed at 1.0, so only the first three values come from the
        /// caller.
        /// </summary>
        public static AssetPropertyDoubleArray4d Color(string name, double red, double green, double blue) =>
            new AssetPropertyDoubleArray4d(name, new[] { red, green, blue, 1.0 });

        /// <summary>Connects a bitmap texture asset naming the file to the property.</summary>
        public static T WithBitmap<T>(T property, string file) where T : AssetProperty
        {
            // Connects a bitmap schema asset and reads it back as connected property 0 to add the
            // file name. Index 0 is that new asset only when the property had no connected asset
            // before.
            property.AddConnectedAsset("UnifiedBitmapSchema");
            ((Asset)property.GetConnectedProperty(0)).Add(new AssetPropertyString("unifiedbitmap_Bitmap", file));
            return property;
        }

        public void SetAppearance(Asset asset)
        {
            using (Document.BeginSetup())
            {
                // Each call creates a new appearance element and points the material at it,
                // replacing any earlier appearance id.
                Material.AppearanceAssetId = AppearanceAssetElement.Create(Document, "Brick Appearance", asset).Id;
            }
        }

        /// <summary>Each parameter is a built-in parameter with a text or number value.</summary>
        public void SetStructural(StructuralAsset asset, params (Common.BuiltInParameter, object)[] parameters)
        {
            using (Document.BeginSetup())
            {
                var element = PropertySetElement.Create(Document, asset);
                foreach (var (parameter, value) in parameters)
                {
                    // A string is stored as String, an int as Integer and anything else as Double.
                    // A value written as 2 therefore gets Integer storage, while 2.0 gets Double.
                    var storage = value is string ? StorageType.String : value is int ? StorageType.Integer : StorageType.Double;
                    var spec = value is string ? SpecTypeId.String : SpecTypeId.Number;
                    // The definition takes the enum member's name as its name and the common
                    // enum's number cast to Revit's BuiltInParameter as its id, so the two enums
                    // must share numbers.
                    element.AddParameter(new InternalDefinition(parameter.ToString(), (BuiltInParameter)(int)parameter, spec), storage, value);
                }
                Material.StructuralAssetId = element.Id;
            }
        }

        public void SetThermal(ThermalAsset asset)
        {
            using (Document.BeginSetup())
            {
                Material.ThermalAssetId = PropertySetElement.Create(Document, asset).Id;
            }
        }

        /// <summary>Stores file contents on the material as the export's asset import does.</summary>
        public void StoreFiles(params (string Path, byte[] Data)[] files)
        {
            using (Document.BeginSetup())
            {
                // Each file becomes one file-schema entity holding its path and bytes. All of them
                // go into a single list entity set on the material, so a later call replaces the
                // earlier call's files.
                var entities = files.Select(file =>
                {
                    var entity = new Entity(FileSchema);
                    entity.Set("Filename", file.Path);
                    entity.Set<IList<byte>>("Data", file.Data.ToList());
                    return entity;
                }).ToList();
                var filesEntity = new Entity(FilesSchema);
                filesEntity.Set<IList<Entity>>("Files", entities);
                Material.SetEntity(filesEntity);
            }
        }

        public JObject Parse(params string[] imageSearchPaths)
        {
            var factory = new RevitFactory();
            // The parser receives the same two schemas that StoreFiles wrote with, and the image
            // search paths as a list, which is empty when none are given.
            var json = new MaterialParser(factory).GetMaterialData(
                new DocumentWrapper(Document),
                (Common.IMaterial)RevitFactory.Wrap(Material),
                new SchemaWrapper(FileSchema),
                new SchemaWrapper(FilesSchema),
                imageSearchPaths.ToList());
            return JObject.Parse(json);
        }

        /// <summary>The rows of a section of an asset, by the asset's type and the section's name.</summary>
        public static JArray Section(JObject data, string assetType, string section) =>
            (JArray)data["assets"].Single(a => (string)a["type"] == assetType)["sections"].Single(s => (string)s["name"] == section)["properties"];

        /// <summary>
        /// Single, here as in Section, throws when no entry or more than one entry has the name, so
        /// a missing or duplicated row fails the test.
        /// </summary>
        public static JToken Row(JArray section, string name) => section.Single(p => (string)p["name"] == name);

        /// <summary>
        /// Reuses the schema if this process already has it; otherwise it builds one with a
        /// Filename string field and a Data byte-array field.
        /// </summary>
        private static Schema FileSchema => Schema.Lookup(FileSchemaGuid) ?? Build(FileSchemaGuid, "BRARIRIAExternalAsset", builder =>
        {
            builder.AddSimpleField("Filename", typeof(string));
            builder.AddArrayField("Data", typeof(byte));
        });

        /// <summary>
        /// Its Files array is typed to entities of the file schema, which is the shape StoreFiles
        /// fills.
        /// </summary>
        private static Schema FilesSchema => Schema.Lookup(FilesSchemaGuid) ?? Build(FilesSchemaGuid, "BRARIRIAExternalAssetList", builder =>
            builder.AddArrayField("Files", typeof(Entity)).SetSubSchemaGUID(FileSchemaGuid));

        /// <summary>
        /// The name and fields must be set before Finish, which returns the completed schema.
        /// </summary>
        private static Schema Build(Guid guid, string name, Action<SchemaBuilder> fields)
        {
            var builder = new SchemaBuilder(guid);
            builder.SetSchemaName(name);
            fields(builder);
            return builder.Finish();
        }
    }
}
