/*
 * Checks CategoryHelper's two lookups between numeric category ids and English names: what misses
 * return, and that the two tables agree entry by entry.
 */
using System.Linq;
using Autodesk.ContentCatalog.SelroMex.Util;
using Xunit;

namespace SelroMex.Tests
{
    public class CategoryHelperTests
    {
        [Fact]
        public void UnknownIdOrName_GivesSentinel()
        {
            Assert.Equal("INVALID", CategoryHelper.GetCategoryName(42));
            // An unknown id gives the string "INVALID" and an unknown name gives -1; "doors" in
            // lower case misses although "Doors" is found, so name lookup is case-sensitive.
            Assert.Equal(-1, CategoryHelper.GetCategoryId("doors"));
        }

        [Fact]
        public void IdAndName_LookUpEachOther()
        {
            Assert.Equal("Doors", CategoryHelper.GetCategoryName(-2000023));
            Assert.Equal(-2000023, CategoryHelper.GetCategoryId("Doors"));
            // Gathers every entry whose reverse lookup does not lead back, from both tables;
            // name-to-id pairs are flipped to id-name pairs so the two halves concatenate, and an
            // empty list means the tables mirror each other.
            var notMirrored = CategoryHelper.CategoryIdToEnglishName
                .Where(e => CategoryHelper.GetCategoryId(e.Value) != e.Key)
                .Concat(CategoryHelper.EnglishNameToCategoryId
                    .Where(e => CategoryHelper.GetCategoryName(e.Value) != e.Key)
                    .Select(e => new System.Collections.Generic.KeyValuePair<long, string>(e.Value, e.Key)))
                .ToList();

            Assert.Empty(notMirrored);
        }
    }
}
