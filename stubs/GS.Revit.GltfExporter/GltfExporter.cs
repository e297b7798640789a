// Stand-in of the third-party glTF exporter API (GS.Revit.GltfExporter) for building and testing the
// add-in; not that exporter's code. The exporter is licensed: no licence can be had here, so
// validation always refuses and every export throws.
using System;
using Autodesk.Revit.DB;

namespace GS.Revit.GltfExporter.API
{
    public static class License
    {
        /// <summary>Checks a licence key. No licence service is reachable here, so every key is refused.</summary>
        public static bool Validate(string licenseKey, out string errorMessage)
        {
            errorMessage = string.IsNullOrEmpty(licenseKey)
                ? "No licence key was given."
                : "The licence could not be validated: no licence service is available.";
            return false;
        }
    }

    public class GltfExportSettings
    {
        public GltfExportSettings(string outputPath) { }

        public bool ExportLights { get; set; }
        public bool ApplyDracoCompression { get; set; }
        public int LevelOfDetail { get; set; } = 8;
        public bool ExportColorsOnly { get; set; }
        public bool ExportMaterials { get; set; } = true;
    }

    public class GltfExporter
    {
        public GltfExporter(GltfExportSettings settings) { }

        /// <summary>Exports the view as binary glTF; refused, since no licence can be validated here.</summary>
        public void Export(Document document, View view)
        {
            throw new InvalidOperationException("The glTF exporter is not licensed.");
        }
    }
}
