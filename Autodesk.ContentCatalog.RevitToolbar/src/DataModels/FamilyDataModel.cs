using System.Collections.ObjectModel;
using Autodesk.ContentCatalog.RevitCommon;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    /// <summary>
    /// A loadable family, or the family-like entry that groups system types of one family name.
    /// </summary>
    public class FamilyDataModel : ElementDataModel
    {
        public IElementId FamilyId { get; set; }

        public string CategoryName { get; set; }

        public bool HasSystemTypes { get; set; }

        public bool? ModifiedInProject { get; set; }

        public byte[] PreviewImageBytes { get; set; }

        public ObservableCollection<FamilySymbolDataModel> Types { get; set; } = new ObservableCollection<FamilySymbolDataModel>();
    }
}
