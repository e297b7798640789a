/*
 * Image export settings: file path and view name, export range, fit direction, zoom type and
 * value, pixel size, resolution, and file types for HLRandWF views and shadow views, plus a
 * web-site flag.
 */
using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IImageExportOptions
    {
        ExportRange ExportRange { get; set; }
        string FilePath { get; set; }
        FitDirectionType FitDirection { get; set; }
        ImageFileType HLRandWFViewsFileType { get; set; }
        ImageResolution ImageResolution { get; set; }
        int PixelSize { get; set; }
        ImageFileType ShadowViewsFileType { get; set; }
        bool ShouldCreateWebSite { get; set; }
        string ViewName { get; set; }
        int Zoom { get; set; }
        ZoomFitType ZoomType { get; set; }
        /// <summary>
        /// Takes the ids of the views and sheets to export; the parameter is named element but
        /// holds a collection.
        /// </summary>
        void SetViewsAndSheets(ICollection<IElementId> element);
        /// <summary>
        /// Returns a file name for a given document and element id.
        /// </summary>
        string GetFileName(IDocument document, IElementId element);
    }
}
