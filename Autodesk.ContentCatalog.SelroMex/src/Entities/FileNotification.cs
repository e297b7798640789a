/*
 * A snapshot of a repository file: its approval status, creation date and creator, type, title,
 * category, revision, status note and libraries. The second constructor copies these from a
 * RepositoryFile, and the class is serialized under single-letter data-contract names.
 */
using Autodesk.ContentCatalog.SelroMex.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    /// <summary>
    /// Only the DataMember properties are serialized, each under its short Name, so changing a Name
    /// changes the serialized form that readers must match.
    /// </summary>
    [DataContract]
    public class FileNotification
    {
        [DataMember(Name = "a")]
        public ApprovalStatus ApprovalStatus { get; set; }

        [DataMember(Name = "d")]
        public DateTime? CreatedDate { get; set; }

        [DataMember(Name = "u")]
        public string CreatorUsername { get; set; }

        [DataMember(Name = "f")]
        public FileType FileType { get; set; }

        [DataMember(Name = "l")]
        public List<FileNotificationLibrary> Libraries { get; set; }

        [DataMember(Name = "i")]
        public Guid RepositoryFileId { get; set; }

        [DataMember(Name = "id")]
        public Guid? CurrentRevisionId { get; set; }

        [DataMember(Name = "r")]
        public string RevisionNumber { get; set; }

        [DataMember(Name = "n")]
        public string StatusNote { get; set; }

        [DataMember(Name = "t")]
        public string Title { get; set; }

        [DataMember(Name = "c")]
        public string Category { get; set; }

        /// <summary>
        /// Leaves every property at its default, so Libraries stays null.
        /// </summary>
        public FileNotification()
        {

        }

        public FileNotification(RepositoryFile f)
        {
            ApprovalStatus = f.ApprovalStatus;
            CreatedDate = f.CreatedDate;
            CreatorUsername = f.CreatorUsername;
            FileType = f.FileType;
            // Distinct relies on FileNotificationLibrary equality, which compares only LibraryId,
            // so two source libraries with the same id collapse into one entry. f.Libraries must
            // not be null, or Select throws.
            Libraries = f.Libraries.Select(l => new FileNotificationLibrary
                { LibraryType = l.LibraryType, Name = l.Name, RepositoryId = l.RepositoryId, LibraryId = l.LibraryId }).Distinct().ToList();
            RepositoryFileId = f.RepositoryFileId;
            CurrentRevisionId = f.CurrentRevisionId;
            RevisionNumber = f.RevisionNumber;
            StatusNote = f.StatusNote;
            Title = f.Title;
            Category = f.Category;
        }
    }
}
