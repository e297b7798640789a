/*
 * One revision of a repository file, with its author, notes, approval status, preview images and
 * two collections of file versions. The collections are ObservableCollection instances, so bound
 * views are notified when items are added or removed.
 */
using Autodesk.ContentCatalog.SelroMex.Enums;
using System;
using System.Collections.ObjectModel;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RepositoryFileRevision
    {
        /// <summary>
        /// Starts with empty version collections and stamps Created with the current UTC time.
        /// PreviewImages stays null.
        /// </summary>
        public RepositoryFileRevision()
        {
            FileVersions = new ObservableCollection<RepositoryFileVersion>();
            BaseFileVersions = new ObservableCollection<RepositoryFileVersion>();
            this.Created = DateTime.UtcNow;
        }

        public Guid FileRevisionId { get; set; }

        public int RevisionNumber { get; set; }

        public string Username { get; set; }

        public string Notes { get; set; }

        public DateTime Created { get; set; }

        public ApprovalStatus Status { get; set; }

        public ObservableCollection<RepositoryFileVersion> BaseFileVersions { get; set; }

        public ObservableCollection<RepositoryFileVersion> FileVersions { get; set; }

        public string MaterialClass { get; set; }

        public string FillPatternType { get; set; }
        
        public PreviewStatus PreviewStatus { get; set; }

        public ObservableCollection<RepositoryPreviewImage> PreviewImages { get; set; }

        /// <summary>
        /// The doubled braces print as literal braces, giving text like "{Number: 3, Date:
        /// &lt;Created&gt;, User: jdoe, ID: &lt;guid&gt;}".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{{Number: {0}, Date: {1}, User: {2}, ID: {3}}}",
                RevisionNumber, Created, Username, FileRevisionId);
        }
    }
}
