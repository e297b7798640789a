/*
 * Sorts uploaded file names into valid, preview image, type catalog, invalid and duplicate lists.
 */
using System.Collections.Generic;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class ScreenedFileUpload
    {
        public List<string> ValidFiles { get; set; }
        public List<string> PreviewImageFiles { get; set; }
        public List<string> TypeCatalogFiles { get; set; }
        public List<string> InvalidFiles { get; set; }
        public List<string> DuplicateFiles { get; set; }

        /// <summary>
        /// Starts every list empty, not null, so callers can add names or read counts without null
        /// checks.
        /// </summary>
        public ScreenedFileUpload()
        {
            ValidFiles = new List<string>();
            PreviewImageFiles = new List<string>();
            TypeCatalogFiles = new List<string>();
            InvalidFiles = new List<string>();
            DuplicateFiles = new List<string>();
        }
    }
}
