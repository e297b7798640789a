/*
 * Turns deserialized content search service output into the BRARIRIA file search model.
 * ContentSearchResults holds per-program hit counts, elapsed time and result entries.
 * ToBraririaFileSearchResults converts each entry's File through ToRepositoryFile, which calls the
 * To* converter of every nested class (revision, versions, families, favorites, libraries,
 * channels, tags, brands, scoring) and assembles one RepositoryFile. Every nested list that the
 * converters walk must be non-null, because each is enumerated with Select and there are no null
 * guards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Autodesk.ContentCatalog.SelroMex.Enums;
using System.Collections.ObjectModel;
using Autodesk.ContentCatalog.SelroMex.Searching;

namespace Autodesk.ContentCatalog.SelroMex.Entities.Search
{
    /// <summary>
    /// The object that comes from the generic content search service (this is deserialized from json)
    /// </summary>
    public class ContentSearchResults
    {
        /// <summary>
        /// Converts this instance of the content catalog search results in to the valuable data exptected
        /// for the v1 BRARIRIA API
        /// </summary>
        public BraririaFileSearchResults ToBraririaFileSearchResults(DesignProgram targetProgram)
        {

            // An entry keyed DesignProgram.None is taken as the all-years total. When no such
            // entry exists, FirstOrDefault returns a default tuple, so Item2 is 0. For example,
            // with a (None, 40) entry the total is 40.
            long totalHits = this.DetailedHits.FirstOrDefault(h => h.Item1 == DesignProgram.None).Item2;

            // A zero total, whether the None entry is missing or holds 0, falls back to summing
            // every entry. For example, (A, 10) and (B, 5) with no None entry give 15.
            if (totalHits == 0)
            {
                totalHits = this.DetailedHits.Sum(h => h.Item2);
            }

            // Build the response with elapsed search details and the wrapped results.
            return new BraririaFileSearchResults
            {
                AllYearsHitCount = totalHits,
                ElapsedSearchMilliseconds = this.Elapsed,
                RepositoryFiles = this.Results.Select(r => r.SearchResult.ToRepositoryFile()).ToList(),
                TargetYearHits = this.DetailedHits.Single(r => r.Item1 == targetProgram).Item2,
                YearlyHitCounts = this.DetailedHits.ToDictionary(h => h.Item1, h => h.Item2)
            };
        }

        /// <summary>
        /// Stays -1 when the payload carries no elapsed value, and that -1 is copied straight into
        /// ElapsedSearchMilliseconds.
        /// </summary>
        public int Elapsed { get; set; } = -1;
        /// <summary>
        /// ToBraririaFileSearchResults needs exactly one entry for the target program, because
        /// Single throws on none or several. It also needs distinct programs, because ToDictionary
        /// throws on a duplicate key.
        /// </summary>
        public List<ValueTuple<DesignProgram, long>> DetailedHits { get; set; } = new List<ValueTuple<DesignProgram, long>>();
        /// <summary>
        /// Each entry becomes one RepositoryFile, and the output keeps this list's order.
        /// </summary>
        public List<ContentSearchResult> Results { get; set; } = new List<ContentSearchResult>();
        public string DebugInformation { get; set; }
    }

    /// <summary>
    /// The actual search result from REMS
    /// </summary>
    public class ContentSearchResult
    {
        /// <summary>
        /// Reads SearchResult.Score.Score, so both SearchResult and its Score must be set before
        /// this is called.
        /// </summary>
        public override string ToString()
        {
            return $"[{SearchResult.Score.Score}] {SearchResult.FileId} {SearchResult.Filename}";
        }

        /// <summary>
        /// The file payload; ToBraririaFileSearchResults dereferences it for every result entry.
        /// </summary>
        public File SearchResult { get; set; }

        /// <summary>
        /// Flat file document from the search service. ToRepositoryFile maps its int codes onto
        /// enums and reshapes it into the API's RepositoryFile.
        /// </summary>
        public class File
        {
            /// <summary>
            /// Converts the results objects in to the repository file object expected of the SelroMex API
            /// </summary>
            public RepositoryFile ToRepositoryFile()
            {
                // Stays null when the file has no active revision. The revision id fields then
                // come out null, and Revisions comes out as an empty list.
                RepositoryFileRevision activeRevision = null;

                if (this.ActiveRevision != null)
                {
                    // ToRepositoryFileRevision starts the revision with empty version collections,
                    // which the next lines fill. When ActiveRevision is set,
                    // ActiveRevisionVersions must be non-null too.
                    activeRevision = this.ActiveRevision.ToRepositoryFileRevision();
                    activeRevision.FileVersions = new ObservableCollection<RepositoryFileVersion>(this.ActiveRevisionVersions.Select(v => v.ToFileVersion()));
                    // The revision's user comes from the file's last-modified user, not from the
                    // revision payload.
                    activeRevision.Username = LastModifiedUser;

                    // BaseFileVersions receives the versions flagged IsBaseVersion, so it is a
                    // subset of FileVersions. This must run after FileVersions has been filled.
                    activeRevision.FileVersions
                        .Where(v => v.IsBaseVersion)
                        .ToList()
                        .ForEach(v => activeRevision.BaseFileVersions.Add(v));
                }

                // Each of these lists, and Score below, must be non-null. A missing array in the
                // payload makes Select throw ArgumentNullException, or makes Score throw
                // NullReferenceException.
                List<RepositoryFamilyType> families = this.FamilyTypes.Select(f => f.ToRepositoryFamily()).ToList();
                List<RepositoryFavorite> favorites = this.Favorites.Select(f => f.ToRepositoryFavorite()).ToList();
                List<LibraryModel> libraries = this.Libraries.Select(l => l.ToLibraryModel()).ToList();
                List<ChannelDetail> channels = this.Channels.Select(c => c.ToChannelDetail()).ToList();
                List<RepositoryTag> keyValTags = this.Tags.Select(t => t.ToRepositoryTag()).ToList();
                List<BrandDetail> brands = this.Brands.Select(b => b.ToBrandDetail()).ToList();
                // One conversion supplies both the RepositoryFile's Score and its HitExplanation.
                FileSearchResultScore scoringInfo = this.Score.ToFileSearchResultScore();

                // And now the final object...
                return new RepositoryFile
                {
                    // Revisions/versions
                    ActiveRevisionId = activeRevision?.FileRevisionId,
                    CurrentRevisionId = activeRevision?.FileRevisionId,

                    // General file info
                    AggregateRating = this.AggregateRating,
                    Category = this.CategoryKeyword,

                    Channels = channels,
                    CreatedDate = this.CreatedDate,
                    CreatorUsername = this.CreatorUsername,
                    FamilyTypes = families,
                    Favorites = favorites,
                    RepositoryFileId = this.FileId,

                    Filename = this.Filename,
                    FileType = (Enums.FileType)this.FileType,
                    HasCustomPreviewImage = this.HasCustomPreviewImage,
                    HasTypeCatalog = activeRevision?.FileVersions?.Any(x => x.HasTypeCatalog) == true,
                    HitExplanation = scoringInfo.HitExplanation,
                    IsActive = this.IsActive,
                    Libraries = libraries,
                    LastModifiedDate = this.LastModifiedDate,
                    MeasurementSystem = (MeasurementSystem)this.MeasurementSystem,
                    PreviewImageUrl = this.PreviewImageUrl,
                    Revisions = activeRevision != null ? new List<RepositoryFileRevision>() { activeRevision } : new List<RepositoryFileRevision>(),
                    RevitYear = this.RevitYear,
                    Score = scoringInfo,
                    Size = this.Size ?? 0,
                    Tags = keyValTags,
                    Title = this.Title,
                    Brands = brands
                };
            }

            public override string ToString()
            {
                return $"[{FileId}] {Filename}";
            }

            /// <summary>
            /// Both ActiveRevisionId and CurrentRevisionId on the output take this revision's
            /// FileRevisionId.
            /// </summary>
            public ContentSearchResult.Revision ActiveRevision { get; set; }
            /// <summary>
            /// Converted as the active revision's versions; it is read only when ActiveRevision is
            /// set.
            /// </summary>
            public List<Version> ActiveRevisionVersions { get; set; }
            public double? AggregateRating { get; set; }
            public string CategoryKeyword { get; set; }
            /// <summary>
            /// ToRepositoryFile fills RepositoryFile.Category from CategoryKeyword, not from this
            /// property.
            /// </summary>
            public string Category { get; set; }
            public List<Channel> Channels { get; set; }
            public DateTime CreatedDate { get; set; }
            public string CreatorUsername { get; set; }
            public List<Family> FamilyTypes { get; set; }
            public List<Favorite> Favorites { get; set; }
            public Guid FileId { get; set; }
            public string Filename { get; set; }
            public int FileType { get; set; }
            public bool HasCustomPreviewImage { get; set; }
            /// <summary>
            /// ToRepositoryFile does not read this. The output flag is true only if at least one
            /// active-revision version has HasTypeCatalog set.
            /// </summary>
            public bool HasTypeCatalog { get; set; }
            public bool IsActive { get; set; }
            public List<Library> Libraries { get; set; }
            public DateTime LastModifiedDate { get; set; }
            public string LastModifiedUser { get; set; }
            public int MeasurementSystem { get; set; }
            public string PreviewImageUrl { get; set; }
            public int? RevitYear { get; set; }
            /// <summary>
            /// A null size is written as 0 on the RepositoryFile.
            /// </summary>
            public int? Size { get; set; }
            public List<Tag> Tags { get; set; }
            public string Title { get; set; }
            public List<Brand> Brands { get; set; }
            public Scoring Score { get; set; }
        }

        /// <summary>
        /// Active revision payload; ApprovalStatus is an int code cast to the ApprovalStatus enum.
        /// </summary>
        public class Revision
        {
            public Guid FileRevisionId { get; set; }
            public int ApprovalStatus { get; set; }
            public int RevisionNumber { get; set; }

            /// <summary>
            /// Both version collections are created empty, so ToRepositoryFile can assign and add
            /// to them without null checks.
            /// </summary>
            public RepositoryFileRevision ToRepositoryFileRevision()
            {
                return new RepositoryFileRevision
                {
                    FileRevisionId = this.FileRevisionId,
                    RevisionNumber = this.RevisionNumber,
                    Status = (ApprovalStatus)this.ApprovalStatus,
                    FileVersions = new ObservableCollection<RepositoryFileVersion>(),
                    BaseFileVersions = new ObservableCollection<RepositoryFileVersion>()
                };
            }
        }

        public class Version
        {
            public Guid FileVersionId { get; set; }
            public int DesignProgram { get; set; }
            public string MaterialClass { get; set; }
            public string FillPatternType { get; set; }
            public bool IsBaseVersion { get; set; }
            public string OriginalFilename { get; set; }
            public int RepositoryNumber { get; set; }
            public bool HasTypeCatalog { get; set; }

            /// <summary>
            /// Copies every field and casts the int DesignProgram code to the enum.
            /// </summary>
            public RepositoryFileVersion ToFileVersion()
            {
                return new RepositoryFileVersion
                {
                    FileVersionId = this.FileVersionId,
                    DesignProgram = (Enums.DesignProgram)this.DesignProgram,
                    MaterialClass = this.MaterialClass,
                    FillPatternType = this.FillPatternType,
                    IsBaseVersion = this.IsBaseVersion,
                    OriginalFilename = this.OriginalFilename,
                    RepositoryNumber = this.RepositoryNumber,
                    HasTypeCatalog = this.HasTypeCatalog
                };
            }
        }

        public class Family
        {
            public string FamilyName { get; set; }
            public Guid FamilyTypeId { get; set; }

            /// <summary>
            /// Only FamilyName is carried across; FamilyTypeId is not copied.
            /// </summary>
            public RepositoryFamilyType ToRepositoryFamily()
            {
                var f = new RepositoryFamilyType
                {
                    Name = this.FamilyName
                };
                return f;
            }
        }

        public class Favorite
        {
            public Guid FavoriteId { get; set; }
            public string Username { get; set; }

            public RepositoryFavorite ToRepositoryFavorite()
            {
                return new RepositoryFavorite
                {
                    FavoriteId = this.FavoriteId,
                    Username = this.Username
                };
            }
        }

        /// <summary>
        /// Library identity is LibraryId alone, so two entries with the same id but different names
        /// count as equal.
        /// </summary>
        public class Library : IEquatable<Library>
        {
            public Guid LibraryId { get; set; }
            public string LibraryName { get; set; }
            public Guid CompanyId { get; set; }
            public LibraryModel ToLibraryModel()
            {
                return new LibraryModel
                {
                    LibraryId = this.LibraryId,
                    Name = this.LibraryName,
                    CompanyId = this.CompanyId
                };
            }

            public override string ToString()
            {
                return $"{LibraryId} - {LibraryName}";
            }

            /// <summary>
            /// Hashes only LibraryId, which keeps the hash consistent with Equals in sets and
            /// dictionaries.
            /// </summary>
            public override int GetHashCode()
            {
                return this.LibraryId.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                return Equals((ContentSearchResult.Library)obj);
            }

            public bool Equals(Library other)
            {
                return other.LibraryId == this.LibraryId;
            }
        }

        /// <summary>
        /// Parameter payload whose owning file id arrives inside a nested join_field object.
        /// </summary>
        public class RevitParameter
        {
            public string ParameterName { get; set; }

            public string ParameterValue { get; set; }

            public string ParameterFamily { get; set; }

            public Guid ParameterFileId { get; set; }

            /// <summary>
            /// Write-only. Setting it copies parent into ParameterFileId and drops name.
            /// </summary>
            public Join_Field join_field
            {
                set => ParameterFileId = value.parent;
            }

            /// <summary>
            /// Only the name and value are carried; category and type are set to null, and
            /// ParameterFamily and ParameterFileId are dropped.
            /// </summary>
            public RepositoryParameter ToRepositoryParameter()
            {
                return new RepositoryParameter
                {
                    Name = ParameterName,
                    Value = ParameterValue,
                    ParameterCategory = null,
                    ParameterType = null,
                };
            }

            public override string ToString()
            {
                return $"[{ParameterFamily}] :: {ParameterName} :: {ParameterValue}";
            }

            public class Join_Field
            {
                public string name { get; set; }
                public Guid parent { get; set; }
            }
        }

        /// <summary>
        /// Copied field for field into ChannelDetail by ToChannelDetail.
        /// </summary>
        public class Channel
        {
            public Guid ChannelId { get; set; }
            public string ChannelName { get; set; }
            public Guid CompanyId { get; set; }
            public Guid BrandId { get; set; }
            public string IconUrl { get; set; }
            public bool IsPublished { get; set; }

            public ChannelDetail ToChannelDetail()
            {
                return new ChannelDetail
                {
                    ChannelId = this.ChannelId,
                    BrandId = this.BrandId,
                    ChannelName = this.ChannelName,
                    CompanyId = this.CompanyId,
                    IconUrl = this.IconUrl,
                    IsPublished = this.IsPublished
                };
            }
        }

        /// <summary>
        /// Copied field for field into BrandDetail by ToBrandDetail.
        /// </summary>
        public class Brand
        {
            public Guid BrandId { get; set; }

            public Guid CompanyId { get; set; }

            public string BrandName { get; set; }

            public string IconUrl { get; set; }

            public string Description { get; set; }

            public string WebsiteAddress { get; set; }

            public string ContactEmail { get; set; }

            public BrandDetail ToBrandDetail()
            {
                return new BrandDetail
                {
                    BrandId = this.BrandId,
                    CompanyId = this.CompanyId,
                    BrandName = this.BrandName,
                    IconUrl = this.IconUrl,
                    Description = this.Description,
                    WebsiteAddress = this.WebsiteAddress,
                    ContactEmail = this.ContactEmail
                };
            }
        }

        public class Tag
        {
            public string TagStringKeyword { get; set; }
            public string TagString { get; set; }
            public Guid TagId { get; set; }

            /// <summary>
            /// RepositoryTag.TagString is filled from TagStringKeyword; the TagString property here
            /// is not copied.
            /// </summary>
            public RepositoryTag ToRepositoryTag()
            {
                return new RepositoryTag
                {
                    TagString = this.TagStringKeyword,
                    TagId = this.TagId
                };
            }
        }

        public class Scoring
        {
            public Guid FileId { get; set; }
            public double Score { get; set; }
            public string HitExplanation { get; set; }

            /// <summary>
            /// Copies FileId, score and hit explanation unchanged.
            /// </summary>
            public FileSearchResultScore ToFileSearchResultScore()
            {
                return new FileSearchResultScore
                {
                    FileId = this.FileId,
                    Score = this.Score,
                    HitExplanation = this.HitExplanation
                };
            }
        }
    }
}
