using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.SelroMex.Entities.Revit;

namespace Autodesk.ContentCatalog.RevitToolbar.Helpers
{
    public static class ProjectContentsHelper
    {
        /// <summary>
        /// Every element of every list of the contents.
        /// </summary>
        public static IEnumerable<RevitElement> Elements(ProjectContents contents)
        {
            // The elements come out in the order of the lists below. A list added to
            // ProjectContents must also be added here, or CopyContentsIntoProject will not copy
            // its elements.
            return Enumerable.Empty<RevitElement>()
                .Concat(contents.Areas)
                .Concat(contents.DraftingViews)
                .Concat(contents.Schedules)
                .Concat(contents.Sheets)
                .Concat(contents.Families)
                .Concat(contents.SystemTypes)
                .Concat(contents.Materials)
                .Concat(contents.FillPatterns)
                .Concat(contents.ImageViews)
                .Concat(contents.Legends)
                .Concat(contents.Levels)
                .Concat(contents.CadLinks)
                .Concat(contents.Rooms)
                .Concat(contents.Spaces)
                .Concat(contents.Worksets)
                .Concat(contents.Walls);
        }
    }
}
