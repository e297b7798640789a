// Stand-in of the CAD host's API (RevitAPI.dll) for building and testing the add-in; not the host's code.
// Export of views: images (a PNG per view made with System.Drawing) and FBX (a small text FBX scene).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ImageExportOptions : APIObject
    {
        private IList<ElementId> _views = new List<ElementId>();

        public ExportRange ExportRange { get; set; } = ExportRange.CurrentView;
        public string FilePath { get; set; } = string.Empty;
        public FitDirectionType FitDirection { get; set; } = FitDirectionType.Horizontal;
        public ImageFileType HLRandWFViewsFileType { get; set; } = ImageFileType.PNG;
        public ImageFileType ShadowViewsFileType { get; set; } = ImageFileType.PNG;
        public ImageResolution ImageResolution { get; set; } = ImageResolution.DPI_72;
        public int PixelSize { get; set; } = 512;
        public bool ShouldCreateWebSite { get; set; }
        public string ViewName { get; set; } = string.Empty;
        public int Zoom { get; set; } = 50;
        public ZoomFitType ZoomType { get; set; } = ZoomFitType.FitToPage;
        public IList<ElementId> GetViewsAndSheets() => _views.ToList();
        public void SetViewsAndSheets(IList<ElementId> views) => _views = views.ToList();
        public static string GetFileName(Document document, ElementId viewId) => (document.GetElement(viewId) as View)?.Name ?? viewId.ToString();
    }

    public class FBXExportOptions : APIObject
    {
    }

    public partial class Document
    {
        /// <summary>Writes one PNG per view (the views listed, or the first view) named after FilePath and the view.</summary>
        public void ExportImage(ImageExportOptions options)
        {
            var views = options.ExportRange == ExportRange.SetOfViews ? options.GetViewsAndSheets().ToList() : ElementList.OfType<View>().Take(1).Select(v => v.Id).ToList();
            if (views.Count == 0)
            {
                throw new Exceptions.InvalidOperationException("There is no view to export.");
            }
            var basePath = options.FilePath;
            var directory = Path.GetDirectoryName(basePath);
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                throw new Exceptions.ArgumentException("The folder does not exist: " + directory);
            }
            foreach (var id in views)
            {
                var view = GetElement(id) as View ?? throw new Exceptions.ArgumentException("An id is not a view.");
                var size = Math.Max(16, options.PixelSize);
                using (var bitmap = new Bitmap(size, size))
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(System.Drawing.Color.White);
                    var count = new FilteredElementCollector(this, id).GetElementCount();
                    using (var pen = new Pen(System.Drawing.Color.Black))
                    {
                        // The view's picture is drawn as up to 32 nested black rectangles, one for
                        // each element the view collects, where Revit renders what the view
                        // actually shows.
                        for (var i = 0; i < Math.Min(count, 32); i++)
                        {
                            graphics.DrawRectangle(pen, 4 + i * 3, 4 + i * 3, size - 8 - i * 6, size - 8 - i * 6);
                        }
                    }
                    var name = views.Count == 1 && options.ExportRange != ExportRange.SetOfViews ? basePath : basePath + " - " + view.ViewType + " - " + view.Name;
                    bitmap.Save(Path.ChangeExtension(name, ".png"), ImageFormat.Png);
                }
            }
        }

        /// <summary>Writes an ASCII FBX file listing each view's elements as nodes.</summary>
        public bool Export(string folder, string name, ViewSet views, FBXExportOptions options)
        {
            if (!Directory.Exists(folder))
            {
                throw new Exceptions.ArgumentException("The folder does not exist: " + folder);
            }
            var lines = new List<string> { "; FBX 7.4.0 project file", "Objects:  {" };
            foreach (View view in views)
            {
                foreach (var element in new FilteredElementCollector(this, view.Id).ToElements())
                {
                    // Each element becomes an empty mesh node with only its id and name and no
                    // geometry, whereas Revit writes the views' geometry to the FBX file.
                    lines.Add($"\tModel: {element.Id}, \"Model::{element.Name}\", \"Mesh\" {{ }}");
                }
            }
            lines.Add("}");
            File.WriteAllLines(Path.Combine(folder, name.EndsWith(".fbx", StringComparison.OrdinalIgnoreCase) ? name : name + ".fbx"), lines);
            return true;
        }
    }

    public class ViewSet : APIObject, System.Collections.IEnumerable
    {
        private readonly List<View> _items = new List<View>();
        public int Size => _items.Count;
        public bool IsEmpty => _items.Count == 0;
        public bool Insert(View item) { if (_items.Contains(item)) return false; _items.Add(item); return true; }
        public bool Contains(View item) => _items.Contains(item);
        public int Erase(View item) => _items.Remove(item) ? 1 : 0;
        public void Clear() => _items.Clear();
        public System.Collections.IEnumerator GetEnumerator() => _items.GetEnumerator();
    }
}
