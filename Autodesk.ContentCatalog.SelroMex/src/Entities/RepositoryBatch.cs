/*
 * Describes an uploaded batch of files in one repository, identified by both RepositoryId and
 * RepositoryNumber, with its approval status and note.
 */
using Autodesk.ContentCatalog.SelroMex.Enums;
using System;
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RepositoryBatch
    {
        public Guid BatchId { get; set; }

        public Int32 BatchCount { get; set; }

        public Guid RepositoryId { get; set; }

        public Int32 RepositoryNumber { get; set; }

        public String RepositoryLocation { get; set; }

        public String CreatorUsername { get; set; }

        public ApprovalStatus ApprovalStatus { get; set; }

        public String StatusNote { get; set; }

        public IEnumerable<LibraryModel> Libraries { get; set; }

        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// A new batch starts in the Uploaded status. Libraries and CreatedDate stay null until
        /// they are assigned.
        /// </summary>
        public RepositoryBatch()
        {
            this.ApprovalStatus = ApprovalStatus.Uploaded;
        }
    }
}
