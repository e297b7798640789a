/*
 * Tests RevitWatermarker, which stores a revision id and a list of watermarks on element types and
 * families, and a target element id and company ids on the document. Each test gets a fresh
 * project document that holds project info. Writes to elements go through InTransaction, which
 * starts a Transaction and commits it around one call, while SetTargetElementId is called without
 * one. Failures do not throw: a write returns false and passes a message to the log callback,
 * which appends to _log. Anything never stored reads as null, -1 or an empty list.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.Revit;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitWatermarking;
using Autodesk.Revit.DB;
using Xunit;

namespace RevitWatermarking.Tests
{
    public class RevitWatermarkerTests
    {
        static RevitWatermarkerTests()
        {
            Environment.SetEnvironmentVariable("BRARIRIA_SEND_ERRORS", "false");
        }

        /// <summary>
        /// Collects every message the watermarker logs, so tests can count failed writes.
        /// </summary>
        private readonly List<string> _log = new List<string>();
        private readonly Document _document = new Document(null, "Project", false);
        private readonly DocumentWrapper _documentWrapper;
        private readonly RevitWatermarker _watermarker;

        public RevitWatermarkerTests()
        {
            using (_document.BeginSetup())
            {
                new ProjectInfo(_document);
            }
            _documentWrapper = new DocumentWrapper(_document);
            _watermarker = new RevitWatermarker(new RevitFactory(), _log.Add);
        }

        private IElement NewElement(Func<Document, Element> create)
        {
            using (_document.BeginSetup())
            {
                // Elements are created inside a setup scope, not a transaction, then wrapped as
                // the IElement the watermarker takes.
                return RevitFactory.Wrap(create(_document));
            }
        }

        private bool InTransaction(Func<bool> write)
        {
            var transaction = new Transaction(_document, "test");
            transaction.Start();
            var result = write();
            // Commit runs only if write returns normally, and write's own result is what the test
            // asserts.
            transaction.Commit();
            return result;
        }

        [Fact]
        public void RevisionIdSetOnATypeIsReadBack()
        {
            var type = NewElement(d => new ElementType(d) { Name = "Wall 1" });
            var revisionId = Guid.NewGuid();

            Assert.True(InTransaction(() => _watermarker.SetRevisionId(type, revisionId)));
            Assert.Equal(revisionId, _watermarker.GetRevisionId(type));
        }

        [Fact]
        public void StampingAFamilyErasesTheTypeStampsOfItsDocument()
        {
            var type = NewElement(d => new ElementType(d) { Name = "Wall 1" });
            var family = NewElement(d => new Family(d, "Chair", null));
            var familyRevisionId = Guid.NewGuid();

            Assert.True(InTransaction(() => _watermarker.SetRevisionId(type, Guid.NewGuid())));
            // Stamping the family removes the revision id written on the type in the same
            // document, so the type reads null afterwards.
            Assert.True(InTransaction(() => _watermarker.SetRevisionId(family, familyRevisionId)));

            Assert.Equal(familyRevisionId, _watermarker.GetRevisionId(family));
            Assert.Null(_watermarker.GetRevisionId(type));
        }

        [Fact]
        public void AnEmptyRevisionIdReadsAsUnset()
        {
            var type = NewElement(d => new ElementType(d) { Name = "Wall 1" });

            // The write of Guid.Empty succeeds, yet reading it back gives null, just as for a type
            // that was never stamped.
            Assert.True(InTransaction(() => _watermarker.SetRevisionId(type, Guid.Empty)));
            Assert.Null(_watermarker.GetRevisionId(type));
        }

        [Fact]
        public void AWriteOutsideATransactionReportsFalseAndIsLogged()
        {
            var type = NewElement(d => new ElementType(d) { Name = "Wall 1" });

            // Outside a transaction both writes return false and each adds one log entry, so the
            // log holds 2 entries and nothing is stored.
            Assert.False(_watermarker.SetRevisionId(type, Guid.NewGuid()));
            Assert.False(_watermarker.SetWatermarks(type, new List<Watermark>()));
            Assert.Equal(2, _log.Count);
            Assert.Null(_watermarker.GetRevisionId(type));
        }

        [Fact]
        public void TargetElementIdIsWrittenInItsOwnTransactionAndReadBack()
        {
            // Unlike the element writes, this call needs no InTransaction, because
            // SetTargetElementId takes the document wrapper and writes in a transaction of its
            // own.
            Assert.True(_watermarker.SetTargetElementId(_documentWrapper, 4711));
            Assert.Equal(4711, _watermarker.GetTargetElementId(_documentWrapper));
        }

        [Fact]
        public void WatermarksAreReadBackAndAWriteReplacesTheWholeHistory()
        {
            var type = NewElement(d => new ElementType(d) { Name = "Wall 1" });
            var first = new Watermark { RevisionId = Guid.NewGuid(), Timestamp = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc) };
            var second = new Watermark { RevisionId = Guid.NewGuid(), Timestamp = new DateTime(2026, 2, 3, 4, 5, 6, DateTimeKind.Utc) };

            Assert.True(InTransaction(() => _watermarker.SetWatermarks(type, new List<Watermark> { first, second })));
            var read = _watermarker.GetWatermarks(type);
            // The list comes back in the order it was written, and the timestamps come back equal
            // to what was stored.
            Assert.Equal(new[] { first.RevisionId, second.RevisionId }, new[] { read[0].RevisionId, read[1].RevisionId });
            Assert.Equal(second.Timestamp, read[1].Timestamp);

            // The second write replaces the whole list, so only the second watermark remains.
            Assert.True(InTransaction(() => _watermarker.SetWatermarks(type, new List<Watermark> { second })));
            Assert.Equal(second.RevisionId, Assert.Single(_watermarker.GetWatermarks(type)).RevisionId);
        }

        [Fact]
        public void CompanyIdsAreStoredOnTheDocumentReadLastAndReadBack()
        {
            var companyIds = new List<Guid> { Guid.NewGuid(), Guid.NewGuid() };

            // This read also serves as the document read that SetCompanyIds writes to, so it has
            // to come before the set.
            Assert.Empty(_watermarker.GetCompanyIds(_documentWrapper));
            Assert.True(_watermarker.SetCompanyIds(companyIds));

            Assert.Equal(companyIds, _watermarker.GetCompanyIds(_documentWrapper));
        }

        [Fact]
        public void CompanyIdsCannotBeSetBeforeADocumentIsRead()
        {
            // With no document read yet, SetCompanyIds has nowhere to write and returns false.
            Assert.False(_watermarker.SetCompanyIds(new List<Guid> { Guid.NewGuid() }));
        }

        [Fact]
        public void NothingStoredReadsAsNullMinusOneOrEmpty()
        {
            var type = NewElement(d => new ElementType(d) { Name = "Wall 1" });

            Assert.Null(_watermarker.GetRevisionId(type));
            // An unset target element id reads as -1, not 0 or null.
            Assert.Equal(-1, _watermarker.GetTargetElementId(_documentWrapper));
            Assert.Empty(_watermarker.GetWatermarks(type));
            Assert.Empty(_watermarker.GetCompanyIds(_documentWrapper));
        }
    }
}
