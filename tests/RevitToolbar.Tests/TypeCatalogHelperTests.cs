/*
 * Tests TypeCatalogHelper's reading of type catalog files: a header line, then comma-separated
 * rows in which a quoted field may contain commas and line breaks. GetTypeCatalogEntries yields
 * one entry per row, drops blank lines and joins the lines of a quoted field with
 * Environment.NewLine. GetTypeCatalogEntry splits the row found at a line offset into fields,
 * keeps their quotes and moves the offset past the lines that row used.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Autodesk.ContentCatalog.RevitToolbar.Helpers;
using Xunit;

namespace RevitToolbar.Tests
{
    public class TypeCatalogHelperTests
    {
        [Fact]
        public void EntriesAreReadFromACatalogWithQuotedFields()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            File.WriteAllLines(path, new[]
            {
                ",Width##length##millimeters,Note##other##",
                "W10x12,254,plain",
                "",
                "\"W12, heavy\",305,\"two",
                "lines\"",
            }, Encoding.Unicode);

            var entries = TypeCatalogHelper.GetTypeCatalogEntries(path).ToList();
            File.Delete(path);

            // Five written lines give three entries: the blank line is dropped and the last two
            // lines form one row.
            Assert.Equal(3, entries.Count);
            Assert.Equal(",Width##length##millimeters,Note##other##", entries[0]);
            Assert.Equal("W10x12,254,plain", entries[1]);
            Assert.Equal("\"W12, heavy\",305,\"two" + System.Environment.NewLine + "lines\"", entries[2]);

            var offset = 0;
            var fields = TypeCatalogHelper.GetTypeCatalogEntry(new List<string> { "\"W12, heavy\",305,\"two", "lines\"", "W14,356" }, ',', ref offset);
            Assert.Equal(new[] { "\"W12, heavy\"", "305", "\"two" + System.Environment.NewLine + "lines\"" }, fields);
            Assert.Equal(2, offset);
        }
    }
}
