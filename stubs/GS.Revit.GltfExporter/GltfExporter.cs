// Stand-in of the third-party glTF exporter API (GS.Revit.GltfExporter) for building and testing the
// add-in; not that exporter's code. The exporter is licensed: no licence can be had here, so
// validation always refuses and an export without a valid licence throws.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Autodesk.Revit.DB;

namespace GS.Revit.GltfExporter.API
{
    public static class License
    {
        /// <summary>True once a licence key has been accepted in this process.</summary>
        internal static bool IsValid { get; private set; }

        /// <summary>Checks a licence key. No licence service is reachable here, so every key is refused.</summary>
        public static bool Validate(string licenseKey, out string errorMessage)
        {
            IsValid = false;
            errorMessage = string.IsNullOrEmpty(licenseKey)
                ? "No licence key was given."
                : "The licence could not be validated: no licence service is available.";
            return false;
        }
    }

    public class GltfExportSettings
    {
        public GltfExportSettings(string outputPath) { OutputPath = outputPath; }

        public string OutputPath { get; }
        public bool ExportLights { get; set; }
        public bool ApplyDracoCompression { get; set; }
        public int LevelOfDetail { get; set; } = 8;
        public bool ExportColorsOnly { get; set; }
        public bool ExportMaterials { get; set; } = true;
    }

    public class GltfExporter
    {
        private readonly GltfExportSettings _settings;

        public GltfExporter(GltfExportSettings settings) { _settings = settings; }

        /// <summary>
        /// Writes a binary glTF (GLB) with one node per element that the view shows. Refused
        /// unless a licence was validated.
        /// </summary>
        public void Export(Document document, View view)
        {
            if (!License.IsValid)
            {
                throw new InvalidOperationException("The glTF exporter is not licensed.");
            }
            var nodes = new FilteredElementCollector(document, view.Id).ToElements()
                .Select(e => "{\"name\":\"" + e.Name.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"}").ToList();
            var json = "{\"asset\":{\"version\":\"2.0\"},\"scene\":0,\"scenes\":[{\"nodes\":[" +
                       string.Join(",", Enumerable.Range(0, nodes.Count)) + "]}],\"nodes\":[" + string.Join(",", nodes) + "]}";
            var jsonBytes = Encoding.UTF8.GetBytes(json);
            var padded = (jsonBytes.Length + 3) / 4 * 4;
            using (var stream = File.Create(_settings.OutputPath))
            using (var writer = new BinaryWriter(stream))
            {
                writer.Write(0x46546C67u);
                writer.Write(2u);
                writer.Write((uint)(12 + 8 + padded));
                writer.Write((uint)padded);
                writer.Write(0x4E4F534Au);
                writer.Write(jsonBytes);
                for (var i = jsonBytes.Length; i < padded; i++) writer.Write((byte)0x20);
            }
        }
    }
}
