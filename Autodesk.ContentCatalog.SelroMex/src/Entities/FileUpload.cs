/*
 * One queued upload: a new UploadQueueId for each instance, the file and its libraries, notes,
 * start and finish times, an attempt count, error text, a revision id and an auto-approve flag.
 * FileSize is worked out whenever File is set.
 */
using Autodesk.ContentCatalog.SelroMex.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class FileUpload
    {
        private RepositoryFile _file;

        public FileUpload()
        {
            // Each new instance gets its own queue id; callers can still replace it through the
            // public setter.
            UploadQueueId = Guid.NewGuid();
        }

        public Guid UploadQueueId { get; set; }

        public Guid? FileId { get; set; }

        public bool IsRevision { get; set; }

        public RepositoryFile File 
        {
            get
            {
                return _file;
            }
            set
            {
                _file = value;
                // The value must not be null, because LocalPath is read at once. If the file
                // exists, FileSizeHelper turns its byte length into the size text; otherwise
                // FileSize becomes "Missing". The size is worked out only at this assignment.
                if (System.IO.File.Exists(_file.LocalPath))
                {
                    FileSize = FileSizeHelper.BytesToString(new System.IO.FileInfo(_file.LocalPath).Length);
                }
                else
                {
                    FileSize = "Missing";
                }
            }
        }

        public List<LibraryModel> Libraries { get; set; }

        public string LibraryString
        {
            // Joins DisplayName values with commas and no spaces, for example "Doors,Walls
            // (North)"; Libraries must be set before this is read.
            get { return string.Join(",", Libraries.Select(l => l.DisplayName).ToArray()); }
        }

        public string FileSize { get; set; }

        public string Notes { get; set; }

        public DateTime? UploadStart { get; set; }

        public DateTime? UploadFinished { get; set; }

        public string ErrorMessage { get; set; }

        public int NumberOfAttemptUpload { get; set; }

        public Guid? RevisionId { get; set; }

        public bool AutoApprove { get; set; }
    }
}
