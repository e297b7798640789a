using System.Collections.ObjectModel;

namespace Autodesk.ContentCatalog.RevitToolbar.DataModels
{
    /// <summary>
    /// The families of one category.
    /// </summary>
    public class CategoryDataModel
    {
        public string Name { get; set; }

        public ObservableCollection<FamilyDataModel> Families { get; set; } = new ObservableCollection<FamilyDataModel>();
    }
}
