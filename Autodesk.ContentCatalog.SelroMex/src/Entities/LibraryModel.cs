/*
 * A library within a repository, with its owning company, type, protection flag and four
 * CompanySecuredEntity access lists for users, user groups, admin users and admin groups.
 * DisplayName adds the company name for two library types.
 */
using Autodesk.ContentCatalog.SelroMex.Enums;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Autodesk.ContentCatalog.SelroMex.Interfaces;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    [DataContract]
    public class LibraryModel
    {
        /// <summary>
        /// All four access lists start empty rather than null, so callers can add to them straight
        /// away.
        /// </summary>
        public LibraryModel()
        {
            AccessibleUserGroups = new List<CompanySecuredEntity>();
            AccessibleUsers = new List<CompanySecuredEntity>();
            AdminUsers = new List<CompanySecuredEntity>();
            AdminUserGroups = new List<CompanySecuredEntity>();
            // DateCreated starts at one day after DateTime.MinValue instead of MinValue itself.
            DateTime date = DateTime.MinValue + TimeSpan.FromDays(1);
            DateCreated = date;
        }

        /// <summary>
        /// A bare DataMember uses the property name itself as the serialized name.
        /// </summary>
        [DataMember]
        public Guid LibraryId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public Guid RepositoryId { get; set; }

        [DataMember]
        public LibraryType LibraryType { get; set; }

        [DataMember]
        public Guid CompanyId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public DateTime DateCreated { get; set; }

        [DataMember]
        public bool IsProtected { get; set; }

        [DataMember]
        public List<CompanySecuredEntity> AccessibleUsers { get; set; }

        [DataMember]
        public List<CompanySecuredEntity> AccessibleUserGroups { get; set; }

        [DataMember]
        public List<CompanySecuredEntity> AdminUsers { get; set; }

        [DataMember]
        public List<CompanySecuredEntity> AdminUserGroups { get; set; }

        public string DisplayName
        {
            get
            {
                var result = Name;
                //If this library is in a public repo, we need to tell them who the owning company is
                if (LibraryType == LibraryType.MCM || LibraryType == LibraryType.Multicat)
                {
                    // For example, Name "Doors" with CompanyName "North" and LibraryType Multicat
                    // gives "Doors (North)"; any other type gives just "Doors".
                    result = $"{Name} ({CompanyName})";
                }
                return result;
            }
        }

        /// <summary>
        /// Gives, for example, "Doors - " followed by the library id.
        /// </summary>
        public override string ToString()
        {
            return $"{Name} - {LibraryId}";
        }
    }
}
