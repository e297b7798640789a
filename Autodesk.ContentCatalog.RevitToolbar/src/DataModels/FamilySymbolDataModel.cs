using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    /// <summary>
    /// One type of a family, or one system type.
    /// </summary>
    public class FamilySymbolDataModel : ElementDataModel
    {
        public IElementId SystemTypeId { get; set; }

        public string FamilyName { get; set; }

        public string CategoryName { get; set; }

        public bool IsSystemType { get; set; }

        public byte[] PreviewImageBytes { get; set; }
    }
}
