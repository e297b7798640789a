using System.Collections.Generic;
using Autodesk.ContentCatalog.RevitCommon;
using Autodesk.ContentCatalog.RevitCommon.Enums;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    /// <summary>
    /// Categories whose families and types are not offered to the catalog: links, imports, images
    /// and the view-like types that only make sense inside their project.
    /// </summary>
    public static class DisallowedCategories
    {
        private static readonly HashSet<long> Categories = new HashSet<long>
        {
            (long)BuiltInCategory.OST_RvtLinks,
            (long)BuiltInCategory.OST_ImportObjectStyles,
            (long)BuiltInCategory.OST_RasterImages,
            (long)BuiltInCategory.OST_Cameras,
            (long)BuiltInCategory.OST_Viewers,
            (long)BuiltInCategory.OST_Views,
            (long)BuiltInCategory.OST_Sheets,
        };

        public static bool IsDisallowed(ICategory category)
        {
            return category?.Id != null && Categories.Contains(category.Id.Value);
        }
    }
}
