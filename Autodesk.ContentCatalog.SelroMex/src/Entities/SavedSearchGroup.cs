/*
 * Names a saved search group with optional user and company ids.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    using System;

    public class SavedSearchGroup
    {
        public virtual Guid SavedSearchGroupId { get; set; }

        /// <summary>
        /// Alias of SavedSearchGroupId that the data mapping leaves out, so no column backs it.
        /// </summary>
        [NotMapped]
        public Guid SmartFolderGroupId
        {
            get { return SavedSearchGroupId; }
            set { SavedSearchGroupId = value; }
        }
        /// <summary>
        /// The id as a string, recomputed on each read.
        /// </summary>
        public string Id => SavedSearchGroupId.ToString();
        public virtual Guid? UserId { get; set; }
        public virtual Guid? CompanyId { get; set; }
        public virtual string Name { get; set; }
    }
}
