using Autodesk.ContentCatalog.SelroMex.Enums;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    /// <summary>
    /// A sheet; one that shows views that cannot be exported is listed with Exportable false.
    /// </summary>
    public class SheetDataModel : ElementDataModel
    {
        public int ElementId { get; set; }

        public string SheetNumber { get; set; }

        public bool IsPlaceholder { get; set; }

        public bool Exportable { get; set; }

        public FileType FileType { get; set; }
    }
}
