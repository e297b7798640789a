using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    /// <summary>
    /// A drafting view or a schedule; FileType tells which.
    /// </summary>
    public class ViewDataModel : ElementDataModel
    {
        public int ElementId { get; set; }

        public FileType FileType { get; set; }
    }
}
