/*
 * Exports a Revit 3D view to a GLB file with the glTF exporter library, retrying with fewer
 * features until a file appears. Each of the five attempts writes to the same path and removes any
 * partial file if it throws. The first attempt that leaves a file returns a success message naming
 * that stage. When all five fail, the method throws with the failure messages gathered so far.
 */
using Autodesk.ContentCatalog.RevitCommon;
using GS.Revit.GltfExporter.API;
using System;
using System.IO;

namespace Autodesk.ContentCatalog.Revit
{
    public class GlbHelper
    {
        /// <summary>
        /// Starts false and is read on each call to decide whether to call License.Validate first.
        /// </summary>
        static bool _validated = false;
        public bool GlbSupported() { return true; }

        public string ExportGlb(IDocument doc, IView view, string exportPath, int lod)
        {
            string status = null;
            if ( !_validated )
            {
                string errorMessage;
                GS.Revit.GltfExporter.API.License.Validate("YOUR-LICENSE-KEY", out errorMessage);
            }
            // These casts require the concrete DocumentWrapper and View3DWrapper. Any other
            // implementation throws InvalidCastException here, outside any try block, so it
            // reaches the caller before any file is touched or any export is tried.
            var d = ((DocumentWrapper)doc).WrappedValue;
            var v = ((View3DWrapper)view).WrappedValue;
            if (File.Exists(exportPath))
                File.Delete(exportPath);
            try
            {
                var s = new GltfExportSettings(exportPath)
                {
                    ExportLights = true,
                    ApplyDracoCompression = true,
                    LevelOfDetail = lod
                };
                var exporter = new GltfExporter(s);
                exporter.Export(d, v);
            }
            catch (Exception ex)
            {
                // status starts null and collects one line per attempt that throws; two throwing
                // attempts, for example, leave both messages joined by a newline. An attempt that
                // returns without throwing yet writes no file adds nothing.
                status = "Failed with all options: " + ex.Message;
                if (File.Exists(exportPath))
                    File.Delete(exportPath);
            }

            // Success is judged by the file existing, not by the absence of an exception. Any file
            // already at exportPath is removed before the first attempt.
            if (File.Exists(exportPath))
            {
                status = "GLB full export succeeded.";
                return status;
            }

            try
            {
                // Second attempt: the same as the first but without setting ExportLights, which is
                // left at the settings object's default.
                var s = new GltfExportSettings(exportPath)
                {
                    ApplyDracoCompression = true,
                    LevelOfDetail = lod
                };
                var exporter = new GltfExporter(s);
                exporter.Export(d, v);
            }
            catch (Exception ex)
            {
                status += "\nFailed without lights: " + ex.Message;
                if (File.Exists(exportPath))
                    File.Delete(exportPath);
            }

            if (File.Exists(exportPath))
            {
                // A success message replaces status, so failure text from earlier attempts is
                // discarded.
                status = "GLB export succeeded without lights.";
                return status;
            }

            try
            {
                // Third attempt sets only LevelOfDetail, dropping the explicit Draco compression.
                var s = new GltfExportSettings(exportPath)
                {
                    LevelOfDetail = lod
                };
                var exporter = new GltfExporter(s);
                exporter.Export(d, v);
            }
            catch (Exception ex)
            {
                status += "\nFailed without compression: " + ex.Message;
                if (File.Exists(exportPath))
                    File.Delete(exportPath);
            }

            if (File.Exists(exportPath))
            {
                status = "GLB export succeeded without compression.";
                return status;
            }

            try
            {
                // Fourth attempt asks for colours only through ExportColorsOnly.
                var s = new GltfExportSettings(exportPath)
                {
                    ExportColorsOnly = true,
                    LevelOfDetail = lod
                };
                var exporter = new GltfExporter(s);
                exporter.Export(d, v);
            }
            catch (Exception ex)
            {
                status += "\nFailed without textures: " + ex.Message;
                if (File.Exists(exportPath))
                    File.Delete(exportPath);
            }

            if (File.Exists(exportPath))
            {
                status = "GLB export succeeded without textures.";
                return status;
            }

            try
            {
                // Last attempt turns materials off entirely.
                var s = new GltfExportSettings(exportPath)
                {
                    ExportMaterials = false,
                    LevelOfDetail = lod
                };
                var exporter = new GltfExporter(s);
                exporter.Export(d, v);
            }
            catch (Exception ex)
            {
                status += "\nFailed without materials: " + ex.Message;
                if (File.Exists(exportPath))
                    File.Delete(exportPath);
            }

            if (File.Exists(exportPath))
            {
                status = "GLB export succeeded without materials.";
                return status;
            }
            else
            {
                // Reached only when no attempt produced a file. The message carries the
                // accumulated failure lines, or none if no attempt threw, since concatenating a
                // null status adds nothing.
                throw new Exception("Unable to produce a GLB file with any combination of options.\n" + status);
            }
        }
    }
}
