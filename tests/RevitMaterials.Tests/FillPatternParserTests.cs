/*
 * Tests FillPatternParser, which turns a fill pattern element into JSON data and into a preview
 * bitmap. NewPattern creates the element inside a document setup scope and wraps it through
 * RevitFactory. Hatch builds a drafting pattern, oriented to the view, from any number of grids.
 * The data test parses the JSON back with Newtonsoft, and the preview tests sample pixel
 * brightness, where 0 is black and 1 is white.
 */
using System;
using System.Drawing;
using System.Linq;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitMaterials;
using Autodesk.Revit.DB;
using Newtonsoft.Json.Linq;
using Xunit;
using Common = Autodesk.ContentCatalog.RevitCommon;

namespace RevitMaterials.Tests
{
    public class FillPatternParserTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own project document
        /// and patterns never carry over between tests.
        /// </summary>
        private readonly Document _document = new Document(null, "Project", false);
        private readonly FillPatternParser _parser = new FillPatternParser(new RevitFactory());

        private Common.IFillPatternElement NewPattern(FillPattern pattern)
        {
            using (_document.BeginSetup())
            {
                return (Common.IFillPatternElement)RevitFactory.Wrap(FillPatternElement.Create(_document, pattern));
            }
        }

        private static FillPattern Hatch(string name, params FillGrid[] grids)
        {
            var pattern = new FillPattern(name, FillPatternTarget.Drafting, FillPatternHostOrientation.ToView);
            pattern.SetFillGrids(grids);
            return pattern;
        }

        [Fact]
        public void TheDataOfAFillPatternListsItsGrids()
        {
            var dashed = new FillGrid { Angle = Math.PI / 4, Origin = new UV(0.5, 0), Offset = 0.25, Shift = 0.1 };
            dashed.SetSegments(new[] { 0.2, 0.05 });
            // The dashed grid is passed second, so the test reads grids[1], which shows that grids
            // keep the order they were given in.
            var element = NewPattern(Hatch("Diagonal dash", new FillGrid { Offset = 0.5 }, dashed));

            var data = JObject.Parse(_parser.GetFillPatternData(new DocumentWrapper(_document), element));

            Assert.Equal("Diagonal dash", (string)data["name"]);
            Assert.Equal("Drafting", (string)data["target"]);
            Assert.Equal("ToView", (string)data["hostOrientation"]);
            Assert.False((bool)data["isSolidFill"]);
            var grid = data["grids"][1];
            Assert.Equal(Math.PI / 4, (double)grid["angle"]);
            Assert.Equal(0.5, (double)grid["origin"]["u"]);
            Assert.Equal(0.1, (double)grid["shift"]);
            Assert.Equal(new[] { 0.2, 0.05 }, grid["segments"].Select(s => (double)s));
        }

        [Fact]
        public void ThePreviewDrawsTheLinesBlackOnWhite()
        {
            // Spacing 1 gives a view 8 wide, so the 256 pixel image has a line every 32 pixels.
            var image = (Bitmap)_parser.GetFillPatternPreviewImage(NewPattern(Hatch("Horizontal", new FillGrid { Offset = 1.0 })));

            Assert.Equal(256, image.Width);
            // The four-row band from 222 to 225 lets the seventh line, at 7 × 32 = 224, land a
            // pixel or two either side and still pass.
            Assert.True(Enumerable.Range(222, 4).Any(y => image.GetPixel(100, y).GetBrightness() < 0.5));
            // Row 208 lies halfway between the lines at 192 and 224, so it must be pure white.
            Assert.Equal(1.0f, image.GetPixel(100, 208).GetBrightness());
        }

        [Fact]
        public void ASolidFillPreviewIsBlack()
        {
            // A pattern built with no grids is the solid case, and only its centre pixel is
            // checked for black.
            var image = (Bitmap)_parser.GetFillPatternPreviewImage(NewPattern(Hatch("Solid")));

            Assert.Equal(0.0f, image.GetPixel(128, 128).GetBrightness());
        }
    }
}
