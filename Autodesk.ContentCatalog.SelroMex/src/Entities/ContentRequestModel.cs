/*
 * Holds one content request: its number, dates, priority, project, required version, units,
 * standards, family name and instructions, status, requester, target repository, and collections
 * of libraries, attachments, content files, uploads, notification users and tags.
 */
using System;
using System.Collections.Generic;
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class ContentRequestModel
    {
        /// <summary>
        /// Only Tags is created here, so a new request starts with an empty tag list while every
        /// other collection stays null until it is assigned.
        /// </summary>
        public ContentRequestModel()
        {
            Tags = new List<string>();
        }

        public Guid ContentRequestId { get; set; }

        public Guid CompanyId { get; set; }

        public int RequestNumber { get; set; }

        public DateTime RequestDate { get; set; }

        public string ProjectNumber { get; set; }

        public string ProjectName { get; set; }

        public RequestPriority RequestedPriority { get; set; }

        public DateTime? DueDate { get; set; }

		public string RequiredRevitVersion { get; set; }

        public UnitOfMeasurement UnitsOfMeasurement { get; set; }

        public string StandardsToBeUsedInCreation { get; set; }

        public string FamilyName { get; set; }

        public string Instructions { get; set; }

        public RequestStatus RequestStatus { get; set; }

        public string ContentRequestedByUsername { get; set; }

        public Guid? FileId { get; set; }

        public string RequestUsername { get; set; }

        public Guid RepositoryId { get; set; }

        public int RepositoryNumber { get; set; }

        public bool IsUpdateRequest { get; set; }

        /// <summary>
        /// Nullable, so a request may leave the wanted file type unset.
        /// </summary>
        public DesignProgram? RequestedFileType { get; set; }

        public ICollection<LibraryModel> Libraries { get; set; }
        public ICollection<ContentRequestAttachmentModel> ContentRequestAttachments { get; set; }
        public ICollection<RepositoryFile> ContentFiles { get; set; }
        public ICollection<ContentRequestUploadModel> ContentRequestUploads { get; set; }
        public ICollection<ContentRequestNotificationUserModel> ContentRequestNotificationUsers { get; set; }
        public IList<string> Tags { get; set; }

        /// <summary>
        /// NotMapped keeps CommentCount out of any mapping that honours data annotations, so its
        /// value is not read from or written to a column.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public int CommentCount { get; set; }

        /// <summary>
        /// For example, "Doors - " followed by the request id; a null FamilyName leaves just " - "
        /// and the id.
        /// </summary>
        public override string ToString()
        {
            return $"{FamilyName} - {ContentRequestId}";
        }
    }
}
