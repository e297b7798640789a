using System;
using System.Diagnostics;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitToolbar.Utils;
using Autodesk.ContentCatalog.RevitWatermarking;
using Autodesk.ContentCatalog.RevitWatermarking.Interfaces;
using Ninject;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    /// <summary>
    /// The catalog watermarks (revision id on an element, target element id on a catalog file)
    /// read and written through the watermarking part.
    /// </summary>
    public static class WatermarkHelper
    {
        private static IRevitWatermark Watermarker =>
            new RevitWatermarker(Utilities.Kernel.Get<IRevitFactory>(), message => Trace.WriteLine("[Watermark] " + message));

        public static Guid? GetRevisionId(IElement element)
        {
            return Watermarker.GetRevisionId(element);
        }

        /// <summary>
        /// The id of the element a catalog file was exported for; negative when the file names
        /// none.
        /// </summary>
        public static int GetTargetElementId(IDocument document)
        {
            return Watermarker.GetTargetElementId(document);
        }

        public static bool SetTargetElementId(IDocument document, int elementId)
        {
            return Watermarker.SetTargetElementId(document, elementId);
        }
    }
}
