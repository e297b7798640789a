/*
 * A minimal library reference used by FileNotification. Its equality and hash code both use
 * LibraryId alone, so Distinct and hashed collections treat libraries that share an id as one.
 */
using Autodesk.ContentCatalog.SelroMex.Enums;
using System;
using System.Runtime.Serialization;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    [DataContract]
    public class FileNotificationLibrary
    {
        [DataMember(Name = "t")]
        public LibraryType LibraryType { get; set; }

        [DataMember(Name = "n")]
        public string Name { get; set; }

        [DataMember(Name = "i")]
        public Guid RepositoryId { get; set; }

        [DataMember(Name = "id")]
        public Guid LibraryId { get; set; }

        /// <summary>
        /// Any object that is not a FileNotificationLibrary, including null, is unequal. Two
        /// entries with the same LibraryId are equal even when their names, types or repositories
        /// differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is FileNotificationLibrary)
            {
                return LibraryId == ((FileNotificationLibrary)obj).LibraryId;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return LibraryId.GetHashCode();
        }
    }
}
