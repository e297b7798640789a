/*
 * Checks ToBraririaFileSearchResults, which turns search-service JSON for one target design
 * program into hit counts per program and a list of file results.
 */
using System;
using Autodesk.ContentCatalog.SelroMex.Entities.Search;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Newtonsoft.Json;
using Xunit;

namespace SelroMex.Tests
{
    public class SearchResultsTests
    {
        /// <summary>
        /// One hit with a null Size, two active-revision versions of which only the first is a base
        /// version with a type catalog, and a score carrying a hit explanation.
        /// </summary>
        private const string File = "{\"SearchResult\":{\"FileId\":\"11111111-1111-1111-1111-111111111111\",\"Filename\":\"Door.rfa\",\"Title\":\"Door\","
            + "\"FileType\":1,\"Size\":null,\"CategoryKeyword\":\"Doors\",\"LastModifiedUser\":\"jo\","
            + "\"ActiveRevision\":{\"FileRevisionId\":\"22222222-2222-2222-2222-222222222222\",\"ApprovalStatus\":1,\"RevisionNumber\":3},"
            + "\"ActiveRevisionVersions\":[{\"DesignProgram\":38,\"IsBaseVersion\":true,\"HasTypeCatalog\":true},{\"DesignProgram\":39}],"
            + "\"FamilyTypes\":[{\"FamilyName\":\"900x2100\"}],\"Favorites\":[],\"Libraries\":[],\"Channels\":[],\"Tags\":[{\"TagStringKeyword\":\"wood\"}],"
            + "\"Brands\":[{\"BrandName\":\"Acme\"}],\"Score\":{\"Score\":2.5,\"HitExplanation\":\"title\"}}}";

        [Fact]
        public void ServiceResults_ConvertedToFileSearchResults()
        {
            // Each DetailedHits pair is Item1 with a count: the -2 entry gives the all-years total
            // of 7, 38 gives the target count of 5 for Revit2024, and 39 is reported under
            // Revit2025 with 2.
            var json = "{\"Elapsed\":35,\"DetailedHits\":[{\"Item1\":-2,\"Item2\":7},{\"Item1\":38,\"Item2\":5},{\"Item1\":39,\"Item2\":2}],\"Results\":[" + File + "]}";

            var results = JsonConvert.DeserializeObject<ContentSearchResults>(json).ToBraririaFileSearchResults(DesignProgram.Revit2024);

            Assert.Equal(7, results.AllYearsHitCount);
            Assert.Equal(5, results.TargetYearHits);
            Assert.Equal(2, results.YearlyHitCounts[DesignProgram.Revit2025]);
            var file = Assert.Single(results.RepositoryFiles);
            // A null Size becomes 0 and FileType 1 becomes RFA; the category keyword, the score's
            // hit explanation and the brand name are carried over.
            Assert.Equal((FileType.RFA, 0L, "Doors", "title", "Acme"), (file.FileType, file.Size, file.Category, file.HitExplanation, file.Brands[0].BrandName));
            Assert.Equal(new Guid("22222222-2222-2222-2222-222222222222"), file.ActiveRevisionId);
            Assert.Equal(ApprovalStatus.Approved, file.ActiveRevision.Status);
            // The revision's Username is taken from the file's LastModifiedUser.
            Assert.Equal("jo", file.ActiveRevision.Username);
            Assert.Single(file.ActiveRevision.BaseFileVersions);
            Assert.True(file.HasTypeCatalog);
        }

        [Fact]
        public void NoOverallEntry_TotalIsSumOfPrograms()
        {
            var json = "{\"DetailedHits\":[{\"Item1\":38,\"Item2\":40},{\"Item1\":39,\"Item2\":60}]}";

            var results = JsonConvert.DeserializeObject<ContentSearchResults>(json).ToBraririaFileSearchResults(DesignProgram.Revit2025);

            // With no -2 entry the total is the sum of the programs, 40 + 60 = 100, and with no
            // Results the file list is empty, not null.
            Assert.Equal(100, results.AllYearsHitCount);
            Assert.Equal(60, results.TargetYearHits);
            Assert.Empty(results.RepositoryFiles);
        }
    }
}
