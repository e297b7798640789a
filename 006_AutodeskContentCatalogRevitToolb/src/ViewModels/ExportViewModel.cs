using System.Collections.ObjectModel;
using System.Linq;
using Autodesk.ContentCatalog.RevitToolbar.Controls;

namespace Autodesk.ContentCatalog.RevitToolbar.ViewModels
{
    /// <summary>
    /// The export tree; export is enabled while at least one node of the shown tree is selected.
    /// </summary>
    public class ExportViewModel : ViewModelBase
    {
        private bool _isExportEnabled;

        /// <summary>
        /// The export tree being shown; the tree's nodes report their selection changes to it.
        /// </summary>
        public static ExportViewModel Current { get; set; }

        public ObservableCollection<TreeNodeViewModel> Nodes { get; set; } = new ObservableCollection<TreeNodeViewModel>();

        public bool IsExportEnabled
        {
            get { return _isExportEnabled; }
            set
            {
                _isExportEnabled = value;
                RaisePropertyChanged(() => IsExportEnabled);
            }
        }

        public static void CheckEnableExport()
        {
            if (Current == null)
            {
                return;
            }

            Current.IsExportEnabled = Current.Nodes.Any(AnySelected);
        }

        private static bool AnySelected(TreeNodeViewModel node)
        {
            return node.IsSelected || node.Children.Any(AnySelected);
        }
    }
}
