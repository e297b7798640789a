/*
 * Maps image export settings between the catalog's interfaces and Revit's ImageExportOptions. Each
 * setting reads or writes the wrapped options object directly, so a change shows up on it at once.
 * Enum settings are converted by plain casts in both directions. Element and document arguments
 * must be the concrete wrappers, whose WrappedValue is unwrapped before the Revit call. Every
 * setting except ExportRange is an explicit interface member, reachable only through an
 * IImageExportOptions reference.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.RevitCommon;
using Enums = Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.Revit
{
    /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions"/>
    public class ImageExportOptionsWrapper : IImageExportOptions
    {
        protected Autodesk.Revit.DB.ImageExportOptions _imageExportOptions;

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions"/>
        public ImageExportOptionsWrapper(Autodesk.Revit.DB.ImageExportOptions imageExportOptions)
        {
            _imageExportOptions = imageExportOptions;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions"/>
        public Autodesk.Revit.DB.ImageExportOptions WrappedValue => _imageExportOptions;
        
        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.SetViewsAndSheets"/>
        public void SetViewsAndSheets(ICollection<IElementId> element)
        {
            // Copies the unwrapped ElementIds into a new list before handing them to Revit; each
            // item must be an ElementIdWrapper, or its as cast gives null and the lambda throws.
            _imageExportOptions.SetViewsAndSheets(element.Select(e => (e as ElementIdWrapper).WrappedValue).ToList());
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.GetFileName"/>
        public string GetFileName(IDocument document, IElementId element)
        {
            // Calls the static Revit method, so the result depends only on the two arguments and
            // not on this options instance.
            return Autodesk.Revit.DB.ImageExportOptions.GetFileName((document as DocumentWrapper).WrappedValue,
                (element as ElementIdWrapper).WrappedValue);
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.ExportRange"/>
        public Enums.ExportRange ExportRange
        {
            // Enum casts keep the numeric value, so the common enum and Revit's enum must agree
            // member by member; a value with no counterpart passes through as an unnamed number.
            get => (Enums.ExportRange)WrappedValue.ExportRange;
            set => WrappedValue.ExportRange = (Autodesk.Revit.DB.ExportRange)value;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.FilePath"/>
        string IImageExportOptions.FilePath
        {
            // Explicit implementation: code holding an ImageExportOptionsWrapper variable must
            // cast it to IImageExportOptions to reach this and the following settings.
            get => WrappedValue.FilePath;
            set => WrappedValue.FilePath = value;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.FitDirection"/>
        Enums.FitDirectionType IImageExportOptions.FitDirection
        {
            get => (Enums.FitDirectionType)WrappedValue.FitDirection;
            set => WrappedValue.FitDirection = (Autodesk.Revit.DB.FitDirectionType)value;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.HLRandWFViewsFileType"/>
        Enums.ImageFileType IImageExportOptions.HLRandWFViewsFileType
        {
            get => (Enums.ImageFileType)WrappedValue.HLRandWFViewsFileType;
            set => WrappedValue.HLRandWFViewsFileType = (Autodesk.Revit.DB.ImageFileType)value;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.ImageResolution"/>
        Enums.ImageResolution IImageExportOptions.ImageResolution
        {
            get => (Enums.ImageResolution)WrappedValue.ImageResolution;
            set => WrappedValue.ImageResolution = (Autodesk.Revit.DB.ImageResolution)value;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.PixelSize"/>
        int IImageExportOptions.PixelSize
        {
            // No range check is made here; the value goes to Revit's setter as given.
            get => WrappedValue.PixelSize;
            set => WrappedValue.PixelSize = value;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.ShadowViewsFileType"/>
        Enums.ImageFileType IImageExportOptions.ShadowViewsFileType
        {
            get => (Enums.ImageFileType)WrappedValue.ShadowViewsFileType;
            set => WrappedValue.ShadowViewsFileType = (Autodesk.Revit.DB.ImageFileType)value;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.ShouldCreateWebSite"/>
        bool IImageExportOptions.ShouldCreateWebSite
        {
            get => WrappedValue.ShouldCreateWebSite;
            set => WrappedValue.ShouldCreateWebSite = value;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.ViewName"/>
        string IImageExportOptions.ViewName
        {
            get => WrappedValue.ViewName;
            set => WrappedValue.ViewName = value;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.Zoom"/>
        int IImageExportOptions.Zoom
        {
            // Passed through as given, like PixelSize; the zoom value and ZoomType are set
            // independently here, so their combination is up to the caller.
            get => WrappedValue.Zoom;
            set => WrappedValue.Zoom = value;
        }

        /// <inheritdoc cref="Autodesk.Revit.DB.ImageExportOptions.ZoomType"/>
        Enums.ZoomFitType IImageExportOptions.ZoomType
        {
            get => (Enums.ZoomFitType)WrappedValue.ZoomType;
            set => WrappedValue.ZoomType = (Autodesk.Revit.DB.ZoomFitType)value;
        }
    }
}
