/*
 * Checks the reversible escaping of file-name characters in CategoryMap, and what
 * ElementNameHelper makes of an escaped name.
 */
using Autodesk.ContentCatalog.SelroMex.Util;
using Xunit;

namespace SelroMex.Tests
{
    public class NameTests
    {
        [Fact]
        public void FileName_EscapedAndRestored()
        {
            var escaped = CategoryMap.CleanFileName("[A1] - Plan: Level 1/2 *\"new\"?");

            // Colon, slash, star, double quote and question mark each become an ampersand entity,
            // brackets, hyphen and spaces stay, and UncleanFileName restores the exact input.
            Assert.Equal("[A1] - Plan&colon; Level 1&slash;2 &star;&quot;new&quot;&question;", escaped);
            Assert.Equal("[A1] - Plan: Level 1/2 *\"new\"?", CategoryMap.UncleanFileName(escaped));
        }

        [Fact]
        public void FileName_NullPassesThrough()
        {
            Assert.Null(CategoryMap.CleanFileName(null));
            Assert.Null(CategoryMap.UncleanFileName(null));
        }

        [Fact]
        public void ElementName_KeepsSlashQuoteStar_ReplacesInvalidChars()
        {
            // CleanElementName turns the slash, quote and star entities back into characters,
            // while a NUL becomes a hyphen.
            Assert.Equal("Door/Frame *\"2\"", ElementNameHelper.CleanElementName(CategoryMap.CleanFileName("Door/Frame *\"2\"")));
            Assert.Equal("a-b", ElementNameHelper.CleanElementName("a\0b"));
        }
    }
}
