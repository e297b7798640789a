/*
 * Holds the filter, sort and target-program settings for a content search, with value equality, a
 * copying Clone and a reset to default filters. Both constructors run the parameterless one, which
 * creates the collections, copies DefaultSearchFields into SearchFields and then calls
 * ResetFilters to set the scalar filters and the Authors, ElementTypes and FileTypes lists. Equals
 * compares most members one by one, GetHashCode mixes only a few scalar members, and the
 * IEqualityComparer members route back to Equals. FavoritesOnly is the one member that raises
 * PropertyChanged when set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Autodesk.ContentCatalog.SelroMex.Entities.Search;
using Autodesk.ContentCatalog.SelroMex.Util.CodeAttributes;
using Newtonsoft.Json;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class SearchFilterSettings : INotifyPropertyChanged, ICloneable, IEqualityComparer<SearchFilterSettings>
    {
        /// <summary>
        /// Shared list of default field names, in this order. Equals and Clone use it in place of a
        /// null SearchFields, so a null list counts as equal to a list holding these five names in
        /// the same order.
        /// </summary>
        public static readonly List<string> DefaultSearchFields = new List<string>(new[]
        {
            "Title",
            "Family",
            "Category",
            "MaterialClass",
            "Tag"
        });

        #region Members

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public FileActivityStatus FileActivityStatus { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public ApprovalStatus ApprovalStatus { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive", IsCollection = true)]
        public List<string> Authors { get; set; }

        [Obsolete("Obsolete after 2.2. We pretty much need to always use FileType instead of ElementType. If that's wrong, this will go away.")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Long, IsCollection = true)]
        public List<int> ElementTypes { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.Long, IsCollection = true)]
        public List<int> FileTypes { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string ExcludeNamesFilter { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string IncludeTagsFilter { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string ExcludeTagsFilter { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string FamilyCategory { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive", IsCollection = true)]
        public List<string> MaterialClasses { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive", IsCollection = true)]
        public List<string> FillPatternTypes { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.Long)]
        public int MinimumStarRating { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string NameFilter { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public SearchFilterSortMode SortMode { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.Long)]
        public int MeasurementSystem { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public DesignProgram? TargetDesignProgram { get; set; }

        /// <summary>
        /// Clone copies this flag, but Equals doesn't compare it.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Boolean)]
        public bool ShouldFindRevitProjectsLowerThanTheTargetDesignProramYear { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive", IsCollection = true)]
        public List<DesignProgram?> OtherDesignProgramsToCountOnly { get; set; }

        [NestMemberMapping("analytics", ElasticType = NestMappingType.String, ElasticAnalyzer = "exactCaseInsensitive")]
        public string FilterUsername { get; set; }

        /// <summary>
        /// The parameterless constructor sets this to an empty dictionary. Neither Equals nor Clone
        /// reads it, so a clone starts with its own empty dictionary.
        /// </summary>
        [Obsolete("last valid in 3.5.0.0")]
        public Dictionary<SearchField, Dictionary<SearchSubfield, bool>> IncludeSearchFields { get; set; }

        /// <summary>
        /// Each constructor replaces the list this initializer creates, so an instance starts with
        /// the default names or, through the JSON constructor with false, with an empty list.
        /// </summary>
        public List<string> SearchFields { get; set; } = new List<string>();

        [Obsolete("Obsoleted as of 2.2")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Long)]
        public int TargetYear
        {
            // With no target program set, the year reads as the integer value of the last member
            // Enum.GetValues returns for DesignProgram, which is sorted by underlying value.
            get => TargetDesignProgram != null
                ? (int)TargetDesignProgram
                : (int)Enum.GetValues(typeof(DesignProgram)).Cast<DesignProgram>().Last();
            set
            {
                // Zero selects the last DesignProgram member, so writing 0 and reading back gives
                // that member's value, not 0. Any other number is cast as given, even if no member
                // has that value.
                if (value == 0)
                {
                    TargetDesignProgram = ((DesignProgram[])Enum.GetValues(typeof(DesignProgram))).Last();
                }
                else
                {
                    TargetDesignProgram = (DesignProgram)value;
                }
            }
        }

        private bool _favorites;

        [NestMemberMapping("analytics", ElasticType = NestMappingType.Boolean)]
        public bool FavoritesOnly
        {
            get
            {
                return _favorites;
            }

            set
            {
                // The event fires on every set, even when the value is unchanged, and also during
                // ResetFilters in the constructor, before any handler can be attached.
                _favorites = value;
                // Only FavoritesOnly raises PropertyChanged.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(FavoritesOnly)));
            }
        }

        [Obsolete("Obsolete as of 3.3.0 - browse determined by other means")]
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Boolean)]
        public bool IsMaterialorFillPatternBrowse { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;


        #endregion

        /// <summary>
        /// ResetFilters runs last, so its values override anything set above for the members it
        /// touches. The lists created here for MaterialClasses, FillPatternTypes and
        /// OtherDesignProgramsToCountOnly are left alone by it.
        /// </summary>
        public SearchFilterSettings()
        {
            IncludeSearchFields =
                new Dictionary<SearchField, Dictionary<SearchSubfield, bool>>();

            // This assigns a copy of the shared static list, so every instance built this way
            // starts with its own list object.
            SearchFields = new List<string>(DefaultSearchFields);

            MaterialClasses = new List<string>();

            FillPatternTypes = new List<string>();

            OtherDesignProgramsToCountOnly = new List<DesignProgram?>();

            TargetDesignProgram = null;

            ResetFilters();
        }

        
        /// <summary>
        /// When Json.NET picks this constructor and the JSON has no value for initDefaults, the
        /// parameter is false. SearchFields then starts empty before any deserialized value is
        /// applied.
        /// </summary>
        [JsonConstructor]
        public SearchFilterSettings(bool initDefaults):this()
        {
            SearchFields = initDefaults ? new List<string>(DefaultSearchFields) : new List<string>();
        }

        public override bool Equals(object obj)
        {
            // Null and objects of any other type are never equal to these settings.
            if (!(obj is SearchFilterSettings) )
            {
                return false;
            }
            var otherSettings = (SearchFilterSettings)obj;
            var searchFieldsEqual = false;
            // Two null lists are equal, and a single null side is replaced by DefaultSearchFields.
            // For example, null against the five default names in the same order is equal, but
            // against the same names in a different order it is not, because SequenceEqual checks
            // order.
            if (otherSettings.SearchFields == null && this.SearchFields == null)
            {
                searchFieldsEqual = true;
            }
            else if((otherSettings?.SearchFields ?? DefaultSearchFields).SequenceEqual(this.SearchFields ?? DefaultSearchFields))
            {
                searchFieldsEqual = true;
            }

            // Every list here is compared in order with SequenceEqual, so a null list on either
            // side throws ArgumentNullException. Strings compare ordinally and case-sensitively,
            // so an empty filter and a null filter differ.
            return otherSettings.ApprovalStatus == this.ApprovalStatus &&
                otherSettings.Authors.SequenceEqual(this.Authors) &&
                otherSettings.ElementTypes.SequenceEqual(this.ElementTypes) &&
                otherSettings.ExcludeNamesFilter == this.ExcludeNamesFilter &&
                otherSettings.ExcludeTagsFilter == this.ExcludeTagsFilter &&
                otherSettings.FamilyCategory == this.FamilyCategory &&
                otherSettings.FavoritesOnly == this.FavoritesOnly &&
                otherSettings.FileActivityStatus == this.FileActivityStatus &&
                otherSettings.FileTypes.SequenceEqual(this.FileTypes) &&
                otherSettings.FillPatternTypes.SequenceEqual(this.FillPatternTypes) &&
                otherSettings.FilterUsername == this.FilterUsername &&
                otherSettings.IncludeTagsFilter == this.IncludeTagsFilter &&
                otherSettings.MaterialClasses.SequenceEqual(this.MaterialClasses) &&
                otherSettings.MeasurementSystem == this.MeasurementSystem &&
                otherSettings.MinimumStarRating == this.MinimumStarRating &&
                otherSettings.NameFilter == this.NameFilter &&
                otherSettings.OtherDesignProgramsToCountOnly.SequenceEqual(this.OtherDesignProgramsToCountOnly) &&
                otherSettings.RevitParameterFilters.SequenceEqual(this.RevitParameterFilters) &&
                otherSettings.SortMode == this.SortMode &&
                otherSettings.TargetDesignProgram == this.TargetDesignProgram && searchFieldsEqual;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each step multiplies by 23 and adds one member, and unchecked lets the sum wrap
                // rather than throw. If every member contributed 0, the result would be 17 × 23^5
                // = 109417831. Only members that Equals also compares are mixed in, so equal
                // settings get equal hashes.
                var hash = 17;
                hash = hash * 23 + ApprovalStatus.GetHashCode();
                hash = hash * 23 + FileActivityStatus.GetHashCode();
                // The int members are added directly as their own values.
                hash = hash * 23 + MinimumStarRating;
                hash = hash * 23 + MeasurementSystem;
                hash = hash * 23 + (NameFilter?.GetHashCode() ?? 0);
                return hash;
            }
        }

        /// <summary>
        /// Only this initializer sets the list. Neither constructor nor ResetFilters replaces it,
        /// so a reset keeps the parameter filters.
        /// </summary>
        [NestMemberMapping("analytics", ElasticType = NestMappingType.Container, ElasticAnalyzer = "exactCaseInsensitive", IsCollection = true)]
        public List<RevitParameterFilter> RevitParameterFilters { get; set; } = new List<RevitParameterFilter>();

        /// <summary>
        /// Assigns new lists instead of clearing the old ones, so a list someone got before the
        /// reset keeps its contents. SearchFields, MaterialClasses, FillPatternTypes,
        /// OtherDesignProgramsToCountOnly, RevitParameterFilters and the program-year flag are left
        /// as they are.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public void ResetFilters()
        {
            this.FileActivityStatus = FileActivityStatus.Active;
            this.ApprovalStatus = ApprovalStatus.Approved;
            this.Authors = new List<string>();
            this.ElementTypes = new List<int>();
            this.FileTypes = new List<int>();
            // This assignment raises PropertyChanged, so a reset notifies FavoritesOnly listeners.
            this.FavoritesOnly = false;
            this.FamilyCategory = "";
            this.MinimumStarRating = 0;
            this.NameFilter = "";
            this.SortMode = SearchFilterSortMode.Default;
            this.ExcludeNamesFilter = string.Empty;
            this.IncludeTagsFilter = string.Empty;
            this.ExcludeTagsFilter = string.Empty;
            this.TargetDesignProgram = null;
            this.FilterUsername = null;
            this.MeasurementSystem = 0;
        }

        public object Clone()
        {
            // Builds the copy with the parameterless constructor, so any member not named in the
            // initializer keeps the value the constructor and ResetFilters gave it. Each list is
            // copied into a new list, so adding to or removing from the copy doesn't change the
            // original. A null source list makes the List constructor throw ArgumentNullException,
            // except SearchFields, which falls back to the defaults.
            return new SearchFilterSettings
            {
                ApprovalStatus = this.ApprovalStatus,
                ExcludeNamesFilter = this.ExcludeNamesFilter,
                FamilyCategory = this.FamilyCategory,
                FavoritesOnly = this.FavoritesOnly,
                Authors = new List<string>(Authors),
                IncludeTagsFilter = this.IncludeTagsFilter,
                ExcludeTagsFilter = this.ExcludeTagsFilter,
                FileActivityStatus = this.FileActivityStatus,
                FileTypes = new List<int>(this.FileTypes),
                FillPatternTypes = new List<string>(this.FillPatternTypes),
                FilterUsername = this.FilterUsername,
                MaterialClasses = new List<string>(this.MaterialClasses),
                MinimumStarRating = this.MinimumStarRating,
                NameFilter = this.NameFilter,
                OtherDesignProgramsToCountOnly = new List<DesignProgram?>(this.OtherDesignProgramsToCountOnly),
                RevitParameterFilters = new List<RevitParameterFilter>(this.RevitParameterFilters),
                SearchFields = new List<string>(SearchFields ?? DefaultSearchFields),
                ShouldFindRevitProjectsLowerThanTheTargetDesignProramYear = this.ShouldFindRevitProjectsLowerThanTheTargetDesignProramYear,
                SortMode = this.SortMode,
                TargetDesignProgram = this.TargetDesignProgram,
                MeasurementSystem = this.MeasurementSystem
            };
        }

        public bool Equals(SearchFilterSettings x, SearchFilterSettings y)
        {
            // Two nulls are equal and exactly one null is unequal, so x.Equals(y) is called only
            // with two non-null arguments.
            if (x == null && y == null)
            {
                return true;
            }
            else if (x == null || y == null)
            {
                return false;
            }
            else
            {
                return x.Equals(y);
            }
        }

        public int GetHashCode(SearchFilterSettings obj)
        {
            return base.GetHashCode();
        }
    }
}
