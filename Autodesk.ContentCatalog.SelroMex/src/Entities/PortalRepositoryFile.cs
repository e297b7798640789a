/*
 * A file in a repository as the portal shows it, carrying metadata, approval and parse state,
 * tags, family types, favorites, libraries and history. The constructor gives a new instance a
 * fresh id and empty collections. The computed LibraryDisplay and SizeString properties build
 * display text from Libraries and Size.
 */
using Autodesk.ContentCatalog.SelroMex.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class PortalRepositoryFile
    {
        public Guid RepositoryFileId { get; set; }

        public IEnumerable<LibraryModel> Libraries { get; set; }

        /// <summary>
        /// Joins the library display names with semicolons, for example "Doors;Windows". With the
        /// empty list the constructor sets, the result is an empty string.
        /// </summary>
        public string LibraryDisplay => string.Join(";", Libraries.Select(l => l.DisplayName));

        public FileType FileType { get; set; }

        public string Title { get; set; }

        public string ServerPath { get; set;  }

        public string LocalPath { get; set; }

        public Boolean ExistsOnServer { get; set; }

        public Int64 Size { get; set; }

        public string Filename { get; set; }

        public byte[] FileImageBytes { get; set; }

        public bool HasTypeCatalog { get; set; }

        public byte[] TypeCatalogBytes { get; set; }

        public String CreatorUsername { get; set; }

        public ApprovalStatus ApprovalStatus { get; set; }

        public Int32 Downloads { get; set; }

        public String StatusNote { get; set; }

        public DateTime? CreatedDate { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        public double? AggregateRating { get; set; }

        public Int32 UserRating { get; set; }

        public Guid? BatchId { get; set; }

        public String Description { get; set; }

        public String PreviewImageUrl { get; set; }

        public FileSearchResultScore Score { get; set; }

        public string HitExplanation { get; set; }

        /// <summary>
        /// Unit labels indexed by how many times SizeString divided the size by 1024.
        /// </summary>
        private readonly String[] units = { "B", "kB", "MB", "GB", "TB" };
        /// <summary>
        /// Divides by 1024 until the value is below 1024 and counts the steps to pick the unit. For
        /// example, Size 1536 becomes 1.5 after one step and is shown as "1.5 kB", while 500 stays
        /// at step 0 and is shown as "500.0 B".
        /// </summary>
        public String SizeString
        {
            get
            {
                double size = Size;
                var i = 0;

                while (size >= 1024)
                {
                    size /= 1024;
                    ++i;
                }

                // The format always shows one decimal and groups thousands, so 1023 bytes shows as
                // "1,023.0 B".
                return String.Format("{0:#,##0.0} {1}", size, units[i]);
            }
        }

        public int? RevitYear { get; set; }

        public string Category { get; set; }

        public RepositoryFileHistory History { get; set; }
        public List<RepositoryTag> Tags { get; set; }
        public ParseStatus ParseStatus { get; set; }
        public Guid? CurrentRevisionId { get; set; }
        public string RevisionNumber { get; set; }
        public DateTime OriginalDateAdded { get; set; }
        public List<RepositoryFamilyType> FamilyTypes { get; set; }
        public List<RepositoryFavorite> Favorites { get; set; }

        public Dictionary<DesignProgram, string> VersionJsonData { get; set; }

        /// <summary>
        /// A new file starts with a new random id, Uploaded approval, RFA type and a Requested
        /// parse status. Tags, FamilyTypes and Libraries start as empty lists, and History starts
        /// as an empty history. Favorites and VersionJsonData stay null.
        /// </summary>
        public PortalRepositoryFile()
        {
            RepositoryFileId = Guid.NewGuid();
            Tags = new List<RepositoryTag>();
            History = new RepositoryFileHistory();
            ApprovalStatus = ApprovalStatus.Uploaded;
            FileType = FileType.RFA;
            ParseStatus = ParseStatus.Requested;
            FamilyTypes = new List<RepositoryFamilyType>();
            PreviewImageUrl = null;
            // OriginalDateAdded defaults to one day after DateTime.MinValue rather than to
            // MinValue itself.
            OriginalDateAdded = DateTime.MinValue.AddDays(1);
            Libraries = new List<LibraryModel>();
        }

        /// <summary>
        /// Gives the title and id, for example "Chair - 3f2b...".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", this.Title, this.RepositoryFileId);
        }
    }
}
