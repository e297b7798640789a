/*
 * Summarizes a file's history as flat records. It holds the active revision for each Revit year,
 * and the base files, each with its own list of revisions. Both lists start empty.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RepositoryFileHistory
    {
        public RepositoryFileHistory()
        {
            ActiveRevisions = new List<VersionRevision>();
            BaseFiles = new List<BaseFile>();
        }

        /// <summary>
        /// Each entry pairs a Revit year with a revision number and tells whether that revision was
        /// cloud-generated.
        /// </summary>
        public List<VersionRevision> ActiveRevisions { get; set; }
        public List<BaseFile> BaseFiles { get; set; }

        public class VersionRevision
        {
            public int RevitYear { get; set; }
            public int RevisionNumber { get; set; }
            public bool IsCloudGenerated { get; set; }
        }

        public class Revision
        {
            public int RevisionNumber { get; set; }
            /// <summary>
            /// UploadDate and the status fields are plain strings and are not parsed here.
            /// </summary>
            public string UploadDate { get; set; }
            public string Status { get; set; }
            public string ExtractionStatus { get; set; }
            public string FileName { get; set; }
            public long FileSize { get; set; }
            public string Notes { get; set; }
            public string Author { get; set; }
        }

        /// <summary>
        /// Groups revisions under one Revit year. Its revision list starts empty.
        /// </summary>
        public class BaseFile
        {
            public BaseFile()
            {
                Revisions = new List<Revision>();
            }

            public int RevitYear { get; set; }
            public List<Revision> Revisions { get; set; }
        }
    }    
}
