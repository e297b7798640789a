/*
 * One file uploaded against a content request: its file name, title, file type and optional design
 * program, category, description, several paths, its size, its UTC upload time and uploader, plus
 * material class and fill pattern type strings.
 */
using System;
using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class ContentRequestUploadModel
    {
        public Guid ContentRequestUploadId { get; set; }

        public Guid ContentRequestId { get; set; }

        public string FileName { get; set; }

        public string Title { get; set; }

        public FileType FileType { get; set; }

        /// <summary>
        /// Nullable, unlike FileType, so an upload may carry no design program.
        /// </summary>
        public DesignProgram? DesignProgram { get; set; }

        public string Category { get; set; }

        public string Description { get; set; }

        public string FilePath { get; set; }

        public string TypeCatalogPath { get; set; }

        public string PreviewImagePath { get; set; }

        public string LocalPath { get; set; }

        public long Size { get; set; }

        public DateTime UploadDateUtc { get; set; }

        public Guid UploadUserId { get; set; }

        public string MaterialClass { get; set; }

        public string FillPatternType { get; set; }
    }
}
