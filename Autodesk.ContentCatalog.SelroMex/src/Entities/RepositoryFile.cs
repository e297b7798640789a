/*
 * A repository file with its metadata, revisions, tags, libraries, ratings, channels, brands and
 * approval, parse and preview state. The constructor fills most collections with empty lists so
 * that the count and display properties work on a new instance. ActiveRevisionId selects one entry
 * of Revisions through ActiveRevision, and ApprovedRevisionId reads and writes that same id.
 * SizeString turns the byte count into readable text.
 */
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.SelroMex.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RepositoryFile
    {
        /// <summary>
        /// Unit labels indexed by how many times SizeString divided the size by 1024.
        /// </summary>
        private readonly string[] _units = { "B", "kB", "MB", "GB", "TB" };
        public Guid RepositoryFileId { get; set; }

        public int? RepositoryNumber { get; set; }

        public FileType FileType { get; set; }

        public string Title { get; set; }

        public string ServerPath { get; set; }

        public string LocalPath { get; set; }

        public bool ExistsOnServer { get; set; }

        public long Size { get; set; }

        public string Filename { get; set; }

        public byte[] FileImageBytes { get; set; }

        public bool HasTypeCatalog { get; set; }

        public byte[] TypeCatalogBytes { get; set; }

        public string CreatorUsername { get; set; }

        public ApprovalStatus ApprovalStatus { get; set; }

        public int Downloads { get; set; }

        public string StatusNote { get; set; }

        public DateTime? CreatedDate { get; set; }

        public DateTime? LastModifiedDate { get; set; }

        public double? AggregateRating { get; set; }

        public int UserRating { get; set; }

        public Guid? BatchId { get; set; }

        public String Description { get; set; }

        public String PreviewImageUrl { get; set; }

        public bool HasCustomPreviewImage { get; set; }

        public Guid? CurrentRevisionId { get; set; }

        public Guid? ActiveRevisionId { get; set; }

        /// <summary>
        /// An alias: reading or writing it reads or writes ActiveRevisionId, so the two ids can
        /// never differ.
        /// </summary>
        [Obsolete("Please use ActiveRevisionId instead.")]
        public Guid? ApprovedRevisionId { get { return ActiveRevisionId; } set { ActiveRevisionId = value; } }

        public string NextRevisionNumber { get; set; }

        public string RevisionNumber { get; set; }

        /// <summary>
        /// True exactly when ActiveRevisionId is set. This says nothing about whether Revisions
        /// contains a matching entry.
        /// </summary>
        public bool HasActiveRevisionId => ActiveRevisionId.HasValue;

        public bool IsActive { get; set; }

        public DateTime OriginalDateAdded { get; set; }

        public FileSearchResultScore Score { get; set; }
        public string HitExplanation { get; set; }

        public List<RepositoryFileRevision> Revisions { get; set; }

        /// <summary>
        /// Divides by 1024 until the value is below 1024 and counts the steps to pick the unit. For
        /// example, 5,242,880 bytes takes two steps and is shown as "5.0 MB".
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

                return string.Format("{0:#,##0.0} {1}", size, _units[i]);
            }
        }

        public int? RevitYear { get; set; }

        public string Category { get; set; }

        /// <summary>
        /// Finds the revision whose FileRevisionId equals ActiveRevisionId. It returns null when
        /// Revisions is null, when nothing matches, or when ActiveRevisionId is null.
        /// SingleOrDefault throws if two revisions share the id. Assigning to this property has no
        /// effect, because the value always comes from Revisions.
        /// </summary>
        public RepositoryFileRevision ActiveRevision
        {
            get
            {
                return Revisions?.SingleOrDefault(r => r.FileRevisionId == ActiveRevisionId);
            }

            set
            {
            }
        }
        public List<LibraryModel> Libraries { get; set; }

        /// <summary>
        /// Joins the library display names with semicolons. A new instance has an empty list, which
        /// gives an empty string.
        /// </summary>
        public string LibraryDisplay => string.Join(";", this.Libraries.Select(l => l.DisplayName));

        public List<RepositoryTag> Tags { get; set; }

        /// <summary>
        /// Relies on Tags not being null, which holds after the constructor unless Tags is later
        /// set to null.
        /// </summary>
        public int TagCount => this.Tags.Count;

        public ParseStatus ParseStatus { get; set; }

        
        public List<RepositoryFamilyType> FamilyTypes { get; set; }

        public List<RepositoryFavorite> Favorites { get; set; }

        /// <summary>
        /// Favorites is not set by the constructor, so this count treats a null list as zero
        /// favorites.
        /// </summary>
        public int FavoriteCount => this.Favorites == null ? 0 : this.Favorites.Count;

        public List<RepositoryRating> Ratings { get; set; }

        /// <summary>
        /// Ratings, Channels and Brands start as empty lists, so this count and the two below it
        /// are zero on a new file.
        /// </summary>
        public int RatingCount => this.Ratings.Count;

        public Dictionary<DesignProgram, string> VersionJsonData { get; set; }

        public List<ChannelDetail> Channels { get; set; }

        public int ChannelCount => this.Channels.Count;

        public List<BrandDetail> Brands { get; set; }

        public int BrandCount => this.Brands.Count;

        // FileInfo JSON
        public MeasurementSystem MeasurementSystem { get; set; }

        //Color values
        [JsonIgnore]
        public string MaterialClass { get; set; }

        /// <summary>
        /// Newtonsoft.Json neither writes nor reads MaterialClass or FillPatternType.
        /// </summary>
        [JsonIgnore]
        public string FillPatternType { get; set; }

        public PreviewStatus PreviewStatus { get; set; }

        /// <summary>
        /// A new file gets a random id, Uploaded approval, RFA type, Requested parse status, no
        /// custom preview and empty collections. Favorites, VersionJsonData and Revisions' active
        /// entry are left unset.
        /// </summary>
        public RepositoryFile()
        {
            RepositoryFileId = Guid.NewGuid();
            Tags = new List<RepositoryTag>();
            Revisions = new List<RepositoryFileRevision>();
            ApprovalStatus = ApprovalStatus.Uploaded;
            FileType = FileType.RFA;
            ParseStatus = ParseStatus.Requested;
            FamilyTypes = new List<RepositoryFamilyType>();
            PreviewImageUrl = null;
            HasCustomPreviewImage = false;
            // OriginalDateAdded defaults to one day after DateTime.MinValue.
            OriginalDateAdded = DateTime.MinValue.AddDays(1);
            Libraries = new List<LibraryModel>();
            Ratings = new List<RepositoryRating>();
            Channels = new List<ChannelDetail>();
            Brands = new List<BrandDetail>();
        }

        public override string ToString()
        {
            return string.Format("{0} - {1}", this.Title, this.RepositoryFileId);
        }
    }
}
