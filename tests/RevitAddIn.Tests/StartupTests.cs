/*
 * Verifies the template files that add-in startup writes into Utilities.TempPath. File names carry
 * the host year taken from RevitFactory. Startup runs with any exception captured, so the tests
 * check only the files written before it stops. A material template of the wrong size is renamed
 * to the first free "(n)" name before the embedded copy is written.
 */
using System;
using System.IO;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitAddIn;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.UI;
using Xunit;

namespace RevitAddIn.Tests
{
    /// <summary>
    /// The template files that OnStartup writes to TempPath. Under Mono startup then stops at the
    /// window hook in IdleWorker's constructor (WPF), after the templates.
    /// </summary>
    public class StartupTests
    {
        static StartupTests()
        {
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
        }

        /// <summary>
        /// The year comes from the factory, so the names match the ones startup builds.
        /// </summary>
        private static readonly int Year = new RevitFactory().RevitYear;

        private static string Temp(string name) => Path.Combine(Utilities.TempPath, name);

        private static byte[] Embedded(string name)
        {
            // Resources are looked up as "Autodesk.ContentCatalog.RevitAddIn.Resources." plus the
            // file name.
            using (var stream = typeof(BraririaApplication).Assembly.GetManifestResourceStream("Autodesk.ContentCatalog.RevitAddIn.Resources." + name))
            using (var memory = new MemoryStream())
            {
                stream.CopyTo(memory);
                return memory.ToArray();
            }
        }

        private static void StartUp()
        {
            var addin = new BraririaApplication();
            // Record.Exception captures and discards whatever OnStartup throws, so the test goes
            // on to inspect the files.
            Record.Exception(() => addin.OnStartup(new UIControlledApplication(new Application())));
        }

        [Fact]
        public void StartupWritesTheBlankAndMaterialTemplates()
        {
            // Deleting both files first means that startup has to write them itself.
            File.Delete(Temp($"Blank{Year}.rte"));
            File.Delete(Temp($"Material{Year}.rfa"));

            StartUp();

            Assert.Equal(Temp($"Blank{Year}.rte"), Utilities.TemplatePath);
            Assert.Equal(Embedded("Blank.rte"), File.ReadAllBytes(Utilities.TemplatePath));
            Assert.Equal(Temp($"Material{Year}.rfa"), Utilities.MaterialTemplatePath);
            Assert.Equal(Embedded("Material.rfa"), File.ReadAllBytes(Utilities.MaterialTemplatePath));
        }

        [Fact]
        public void AWrongSizeMaterialTemplateIsMovedAsideToTheFirstFreeName()
        {
            // Three bytes differ in size from the embedded template, which is what makes startup
            // move the file aside.
            var old = new byte[] { 1, 2, 3 };
            File.WriteAllBytes(Temp($"Material{Year}.rfa"), old);
            // The "(1)" name is taken and "(2)" is deleted, so "(2)" is the first free name; for
            // example, Material2024.rfa would move to Material2024(2).rfa.
            File.WriteAllText(Temp($"Material{Year}(1).rfa"), "taken");
            File.Delete(Temp($"Material{Year}(2).rfa"));
            try
            {
                StartUp();

                Assert.Equal(old, File.ReadAllBytes(Temp($"Material{Year}(2).rfa")));
                Assert.Equal("taken", File.ReadAllText(Temp($"Material{Year}(1).rfa")));
                Assert.Equal(Embedded("Material.rfa"), File.ReadAllBytes(Temp($"Material{Year}.rfa")));
            }
            finally
            {
                // Only the renamed files are removed here; the main template stays with the
                // embedded content.
                File.Delete(Temp($"Material{Year}(1).rfa"));
                File.Delete(Temp($"Material{Year}(2).rfa"));
            }
        }
    }
}
