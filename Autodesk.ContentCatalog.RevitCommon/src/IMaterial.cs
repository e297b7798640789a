/*
 * Material element with a shading color, transparency, shininess and smoothness, and ids for its
 * appearance, structural and thermal assets. It also holds colors and pattern ids for cut and
 * surface patterns. Each comes in background and foreground variants beside an unqualified one.
 * Render appearance can be chosen for shading.
 */
using System.Collections.Generic;
namespace Autodesk.ContentCatalog.RevitCommon
{
    public interface IMaterial : IElement
    {
        IElementId AppearanceAssetId { get; set; }
        IColor Color { get; set; }
        IColor CutPatternColor { get; set; }
        IElementId CutPatternId { get; set; }
        IColor CutBackgroundPatternColor { get; set; }
        IColor CutForegroundPatternColor { get; set; }
        IElementId CutBackgroundPatternId { get; set; }
        IElementId CutForegroundPatternId { get; set; }
        string MaterialCategory { get; set; }
        string MaterialClass { get; set; }
        int Shininess { get; set; }
        int Smoothness { get; set; }
        IElementId StructuralAssetId { get; set; }
        IColor SurfacePatternColor { get; set; }
        IElementId SurfacePatternId { get; set; }
        IColor SurfaceBackgroundPatternColor { get; set; }
        IColor SurfaceForegroundPatternColor { get; set; }
        IElementId SurfaceBackgroundPatternId { get; set; }
        IElementId SurfaceForegroundPatternId { get; set; }
        IElementId ThermalAssetId { get; set; }
        int Transparency { get; set; }
        bool UseRenderAppearanceForShading { get; set; }
        /// <summary>
        /// Returns data for the given asset paths, read using a file schema and a files schema.
        /// Results come back as a dictionary from string keys to byte lists, so each entry holds
        /// raw bytes rather than parsed values.
        /// </summary>
        Dictionary<string, IList<byte>> GetAssetFileData(IDocument doc, ISchema fileSchema, ISchema filesSchema, List<string> assetPaths);
    }
}
