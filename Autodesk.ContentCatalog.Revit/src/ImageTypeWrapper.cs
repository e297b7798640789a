/*
 * Wraps a Revit ImageType as an IImageType, storing it in the element type field of the base class
 * and casting it back for each read of path, source and wrapped value. The obsolete
 * IsLoadedFromFile is true for every source other than Internal.
 */
using System;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.Revit.DB;
using Enums = Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.DB.ImageType"/>
    public class ImageTypeWrapper : ElementTypeWrapper, IImageType
    {
        protected Autodesk.Revit.DB.ImageType ImageType
        {
            get
            {
                return _elementType as Autodesk.Revit.DB.ImageType;
            }
            set
            {
                _elementType = value;
            }
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageType"/>
        public ImageTypeWrapper(Autodesk.Revit.DB.ImageType imageType) : base(imageType)
        {
            // Reassigns the object that the base constructor already stored, so the typed view
            // sees the same instance either way.
            ImageType = imageType;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageType.Path"/>
        public string Path => ImageType.Path;

        /// <inheritdoc cref="ImageType.Source"/>
        [Obsolete("Use Source property")]
        public bool IsLoadedFromFile => ImageType.Source != Autodesk.Revit.DB.ImageTypeSource.Internal;

        /// <inheritdoc cref="ImageType.Source"/>
        public Enums.ImageTypeSource Source => (Enums.ImageTypeSource)ImageType.Source;

        /// <summary>
        /// Returns the base field cast to ImageType, so it is null whenever that field holds some
        /// other element type.
        /// </summary>
        public Autodesk.Revit.DB.ImageType WrappedValue => ImageType;
    }
}
