/*
 * Tests that a material, built in memory through MaterialDocument from appearance, structural and
 * thermal assets, is parsed into catalog data. The result holds a name, an ordered list of assets
 * with named sections of name/value rows, and a files map of stored textures. Each test sets only
 * the assets it needs, calls Parse, then uses Section and Row to check labels, order and converted
 * values. Appearance tests cover how the appearance kind is chosen; structural and thermal tests
 * cover how class, behavior and material type shape the sections.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using Xunit;
using static RevitMaterials.Tests.MaterialDocument;
using Common = Autodesk.ContentCatalog.RevitCommon;

namespace RevitMaterials.Tests
{
    public class MaterialParserTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a fresh instance for each test, so every test gets its own GUID-named
        /// folder under the temp path and its own MaterialDocument. Dispose deletes that folder
        /// with its contents.
        /// </summary>
        private readonly string _folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "RevitMaterials.Tests", Guid.NewGuid().ToString())).FullName;
        private readonly MaterialDocument _material = new MaterialDocument();

        public void Dispose() => Directory.Delete(_folder, true);

        /// <summary>
        /// Builds the physical asset under the name Physical, with SubClass set to the class name;
        /// the parser later shows that as the Type row. Behavior defaults to isotropic.
        /// </summary>
        private static StructuralAsset Structural(StructuralAssetClass assetClass, StructuralBehavior behavior = StructuralBehavior.kStructuralBehaviorIsotropic) =>
            new StructuralAsset("Physical", assetClass) { SubClass = assetClass.ToString(), Behavior = behavior };

        [Fact]
        public void AMaterialBecomesCatalogDataWithItsAssetsAndStoredTextures()
        {
            var texture = Path.Combine(_folder, "brick.png");
            // The texture must exist on disk in the folder passed to Parse. StoreFiles pairs the
            // same path with its bytes, which come back base64-encoded under the bare file name.
            File.WriteAllBytes(texture, new byte[] { 1, 2, 3 });
            _material.SetAppearance(Appearance(
                new AssetPropertyString("UIDefinition", "Mats\\Generic\\GenericUI.xml"),
                new AssetPropertyString("description", "Red clay brick"),
                WithBitmap(Color("generic_diffuse", 1.0, 0.5, 0.0), texture),
                new AssetPropertyDouble("generic_diffuse_image_fade", 0.5),
                new AssetPropertyDouble("generic_glossiness", 0.25),
                new AssetPropertyBoolean("generic_is_metal", false)));
            _material.SetStructural(Structural(StructuralAssetClass.Metal),
                (Common.BuiltInParameter.PHY_MATERIAL_PARAM_STRUCTURAL_DENSITY, 7850.0),
                (Common.BuiltInParameter.STRUCTURAL_MATERIAL_THERMALLY_TREATED, 1));
            _material.SetThermal(new ThermalAsset("Thermal", ThermalMaterialType.Solid) { ThermalConductivity = 45.0, TransmitsLight = true });
            _material.StoreFiles((texture, new byte[] { 1, 2, 3 }));

            var data = _material.Parse(_folder);

            Assert.Equal("Brick", (string)data["name"]);
            // Assets come out in the order Appearance, Physical, Thermal.
            Assert.Equal(new[] { "Appearance", "Physical", "Thermal" }, data["assets"].Select(a => (string)a["type"]));
            var information = Section(data, "Appearance", "Information");
            Assert.Equal("Brick Appearance", (string)Row(information, "Name")["value"]);
            Assert.Equal("Red clay brick", (string)Row(information, "Description")["value"]);
            var generic = Section(data, "Appearance", "Generic");
            // Color channels are scaled to 0–255 and written as hex: 1.0 is FF, 0.5 gives 127.5,
            // which shows as 80, and 0.0 is 00.
            Assert.Equal("#FF8000", (string)Row(generic, "Color")["value"]);
            Assert.Equal("brick.png", (string)Row(generic, "Image")["value"]);
            // Fractions become percentages, so a fade of 0.5 reads 50 and a glossiness of 0.25
            // reads 25. The metal flag false is shown as the text Non-Metallic.
            Assert.Equal(50.0, (double)Row(generic, "Image Fade")["value"]);
            Assert.Equal(25.0, (double)Row(generic, "Glossiness")["value"]);
            Assert.Equal("Non-Metallic", (string)Row(generic, "Highlights")["value"]);
            // A section whose properties are absent from the asset is still listed, with one row
            // named Data Unavailable.
            Assert.Equal("Data Unavailable", (string)Section(data, "Appearance", "Tint").Single()["name"]);
            // Density comes back as text with two decimals. The integer 1 set for thermally
            // treated comes back as a boolean.
            Assert.Equal("7850.00", (string)Row(Section(data, "Physical", "Mechanical"), "Density")["value"]);
            Assert.True((bool)Row(Section(data, "Physical", "Strength"), "Thermally Treated")["value"]);
            var thermal = Section(data, "Thermal", "Properties");
            Assert.Equal(45.0, (double)Row(thermal, "Thermal Conductivity")["value"]);
            Assert.True((bool)Row(thermal, "Transmits Light")["value"]);
            Assert.Equal(Convert.ToBase64String(new byte[] { 1, 2, 3 }), (string)data["files"]["brick.png"]);
        }

        [Fact]
        public void TheUiDefinitionChoosesTheAppearanceKindBeforeTheLocalName()
        {
            // localname says Wood, but the UIDefinition path points at the opaque kind. The
            // sections follow UIDefinition, so no Wood section is made.
            _material.SetAppearance(Appearance(
                new AssetPropertyString("localname", "Wood"),
                new AssetPropertyString("UIDefinition", "Mats\\PrismOpaque\\PrismOpaqueUI.xml"),
                new AssetPropertyBoolean("opaque_translucency", false),
                new AssetPropertyBoolean("opaque_emission", false),
                new AssetPropertyDouble("surface_normal", 0.0),
                new AssetPropertyDouble("surface_cutout", 0.0)));

            var data = _material.Parse();

            var sections = data["assets"][0]["sections"].Select(s => (string)s["name"]).ToList();
            Assert.Equal(new[] { "Information", "Parameters", "Translucency", "Emissivity" }, sections.Take(4));
            Assert.DoesNotContain("Wood", sections);
        }

        [Fact]
        public void AnAppearanceKnownOnlyByItsLocalNameTakesThatKind()
        {
            // With no UIDefinition, localname alone chooses the Wood kind. Integer codes become
            // labels: finish 2 is Satin Varnish and application 0 is Flooring. The tint flag 1 is
            // shown as Stain true, and its color 0,0,1 as #0000FF.
            _material.SetAppearance(Appearance(
                new AssetPropertyString("localname", "Wood"),
                new AssetPropertyInteger("hardwood_tint_enabled", 1),
                Color("hardwood_tint_color", 0.0, 0.0, 1.0),
                new AssetPropertyInteger("hardwood_finish", 2),
                new AssetPropertyInteger("hardwood_application", 0),
                WithBitmap(Color("hardwood_color", 0.5, 0.5, 0.5), Path.Combine(_folder, "oak.jpg"))));

            var wood = Section(_material.Parse(), "Appearance", "Wood");

            Assert.Equal("oak.jpg", (string)Row(wood, "Image")["value"]);
            Assert.True((bool)Row(wood, "Stain")["value"]);
            Assert.Equal("#0000FF", (string)Row(wood, "Stain Color")["value"]);
            Assert.Equal("Satin Varnish", (string)Row(wood, "Finish")["value"]);
            Assert.Equal("Flooring", (string)Row(wood, "Used For")["value"]);
        }

        [Fact]
        public void AnUnknownAppearanceKindIsLeftOutAndTheOtherAssetsAreKept()
        {
            // Fabric is not a recognized kind, so the appearance asset is dropped without failing
            // the parse, and only Physical remains.
            _material.SetAppearance(Appearance(new AssetPropertyString("localname", "Fabric")));
            _material.SetStructural(Structural(StructuralAssetClass.Generic));

            var data = _material.Parse();

            Assert.Equal("Physical", (string)data["assets"].Single()["type"]);
        }

        [Fact]
        public void GenericTransparencyShowsTranslucencyAndRefractionOnlyWhenSeeThrough()
        {
            // Transparency 0.25 and translucency weight 0.1 are shown as 25 and 10 percent.
            // Refraction index 1.52 is shown with the material it matches, Glass (1.52).
            _material.SetAppearance(Appearance(
                new AssetPropertyString("localname", "Generic"),
                new AssetPropertyDouble("generic_transparency", 0.25),
                new AssetPropertyDouble("generic_transparency_image_fade", 1.0),
                new AssetPropertyDouble("generic_refraction_translucency_weight", 0.1),
                new AssetPropertyDouble("generic_refraction_index", 1.52)));

            var transparency = Section(_material.Parse(), "Appearance", "Transparency");

            Assert.Equal(25.0, (double)Row(transparency, "Amount")["value"]);
            Assert.Equal(10.0, (double)Row(transparency, "Translucency")["value"]);
            Assert.Equal("Glass (1.52)", (string)Row(transparency, "Refraction")["value"]);
        }

        [Fact]
        public void ABasicStructuralAssetListsOnlyTheSharedSections()
        {
            // A basic structural asset gets only the three sections every class shares. The
            // description set as a parameter fills the Information section.
            _material.SetStructural(Structural(StructuralAssetClass.Basic),
                (Common.BuiltInParameter.PHY_MATERIAL_PARAM_DESCRIPTION, "Plain"));

            var data = _material.Parse();

            Assert.Equal(new[] { "Information", "Basic Thermal", "Mechanical" }, data["assets"][0]["sections"].Select(s => (string)s["name"]));
            Assert.Equal("Plain", (string)Row(Section(data, "Physical", "Information"), "Description")["value"]);
            Assert.Equal("Basic", (string)Row(Section(data, "Physical", "Information"), "Type")["value"]);
        }

        [Fact]
        public void WoodListsItsGrainStrengthsBeforeTheSharedOnes()
        {
            // Skip(10) leaves exactly two rows, so the wood rows, starting with Species, take the
            // first ten places and the shared yield and tensile strengths follow them.
            _material.SetStructural(Structural(StructuralAssetClass.Wood),
                (Common.BuiltInParameter.STRUCTURAL_MATERIAL_WOOD_PLANT_NAME, "Oak"));

            var strength = Section(_material.Parse(), "Physical", "Strength");

            Assert.Equal("Species", (string)strength.First["name"]);
            Assert.Equal("Oak", (string)strength.First["value"]);
            Assert.Equal(new[] { "Yield Strength", "Tensile Strength" }, strength.Skip(10).Select(p => (string)p["name"]));
        }

        [Fact]
        public void ConcreteKeepsItsStrengthsInTheConcreteSection()
        {
            // Concrete adds its own section after Mechanical. The lightweight flag 1 becomes true,
            // and the shear reduction set as text stays the string 0.85.
            _material.SetStructural(Structural(StructuralAssetClass.Concrete),
                (Common.BuiltInParameter.CONCRETE_LIGHTWEIGHT, 1), (Common.BuiltInParameter.CONCRETE_SHEAR_STRENGTH_REDUCTION, "0.85"));

            var data = _material.Parse();

            Assert.Equal(new[] { "Information", "Basic Thermal", "Mechanical", "Concrete" }, data["assets"][0]["sections"].Select(s => (string)s["name"]));
            Assert.True((bool)Row(Section(data, "Physical", "Concrete"), "Lightweight")["value"]);
            Assert.Equal("0.85", (string)Row(Section(data, "Physical", "Concrete"), "Shear Strength Modification")["value"]);
        }

        [Fact]
        public void OrthotropicBehaviourListsEachDirection()
        {
            // Orthotropic behavior gives one thermal expansion coefficient per axis, X, Y and Z.
            // The Mechanical section then holds 11 rows.
            _material.SetStructural(Structural(StructuralAssetClass.Plastic, StructuralBehavior.kStructuralBehaviorOrthotropic));

            var data = _material.Parse();

            Assert.Equal(new[] { "Thermal Expansion Coefficient X", "Thermal Expansion Coefficient Y", "Thermal Expansion Coefficient Z" },
                Section(data, "Physical", "Basic Thermal").Select(p => (string)p["name"]));
            var mechanical = Section(data, "Physical", "Mechanical");
            Assert.Equal("Orthotropic", (string)Row(mechanical, "Behavior")["value"]);
            Assert.Equal(11, mechanical.Count);
        }

        [Fact]
        public void AGasThermalAssetListsCompressibilityAndViscosity()
        {
            // A gas adds Compressibility and Viscosity after the four common rows. Viscosity 0.2
            // keeps its raw value and is not turned into a percentage.
            _material.SetThermal(new ThermalAsset("Air", ThermalMaterialType.Gas) { Compressibility = 0.5, GasViscosity = 0.2 });

            var thermal = Section(_material.Parse(), "Thermal", "Properties");

            Assert.Equal(new[] { "Thermal Conductivity", "Specific Heat", "Density", "Emissivity", "Compressibility", "Viscosity" }, thermal.Select(p => (string)p["name"]));
            Assert.Equal(0.2, (double)Row(thermal, "Viscosity")["value"]);
        }
    }
}
