/*
 * One preview image record, with its parent entity type, image type, sort order, status, three
 * size URLs and creation time in UTC.
 */
using Autodesk.ContentCatalog.SelroMex.Enums;
using System;

namespace Autodesk.ContentCatalog.SelroMex.Entities
{
    public class RepositoryPreviewImage
    {
        public Guid PreviewImageId { get; set; }
        public EntityType ParentEntityType { get; set; }
        public ImageType ImageType { get; set; }
        public int SortOrder { get; set; }
        public ImageStatus ImageStatus { get; set; }

        public string SmallImageUrl { get; set; }
        public string MediumImageUrl { get; set; }
        public string LargeImageUrl { get; set; }
        public DateTime CreatedUtc { get; set; }
    }
}
